/*
 * Reads and writes the video-on-demand admin tables: categories (wm_vod_category), category groups
 * (wm_vod_cate_group) with their member links (wm_vod_cate_group_detail), films (wm_film),
 * film-to-video links (wm_film_video_ref) and media resources (wm_resource). Every statement is
 * MySQL-style SQL text built with StringBuilder.AppendFormat, and string values pass through
 * EscapeSqlValue or JoinSqlValues before they are spliced into quoted literals. Callers supply an
 * open DbConnection and, for list queries, a UserModel whose IsAdmin and WardCodeList limit rows
 * to that user's wards. Some tasks span several calls in a set order: resource lookups and deletes
 * reach wm_resource through wm_film rows, so they must run before DeleteVideoInfo; a group's
 * member list is replaced by DeleteGroupOnDemandRel followed by AddGroupOnDemandRel per item; a
 * single default group needs SetAllOnDemandGroupNotDefault before SetDefaultOnDemandGroup.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RendaDex.DBUtility;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Inherits DbHelper access, NewID and PrepareSql from BaseDAO. No method here opens, closes or
    /// disposes the connection it is given; each closes only the readers it opens, so the caller
    /// owns the connection and any transaction around a sequence of calls.
    /// </summary>
    public class OnDemandServiceDAO : BaseDAO, RendaDex.Media.IDAO.IOnDemandServiceDAO
    {
        /// <summary>
        /// 转义SQL字符串值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each backslash first and then each single quote, so the value can sit inside
            // a '...' literal. Example: O'Brien\x becomes O''Brien\\x. The order matters: doing
            // quotes first would not change the result here, but a backslash left single could
            // escape the closing quote. A null input is returned as null, and String.Format writes
            // a null argument as an empty string, so a null field ends up as '' in the SQL.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 转义并拼接SQL in 列表的值
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        private static string JoinSqlValues(IEnumerable<string> values)
        {
            // Builds the body of an IN list; every caller wraps the result as ('{0}') so the outer
            // quotes come from the format string.
            List<string> escaped = new List<string>();
            // Enumerating a null collection throws NullReferenceException, so callers must pass a
            // list, even an empty one.
            foreach (string value in values)
            {
                // A null element is escaped to null, and string.Join writes null elements as empty
                // strings, so it matches only '' in the list.
                escaped.Add(EscapeSqlValue(value));
            }
            // Joins with the separator ',' (quote, comma, quote). Example: ["a","b"] gives a','b,
            // which the caller's ('{0}') turns into ('a','b'). An empty list gives an empty
            // string, so the clause becomes ('') and matches only rows whose column is the empty
            // string.
            return string.Join("','", escaped.ToArray());
        }

        #region 点播分类

        /// <summary>
        /// 获取点播分类信息
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="count"></param>
        /// <param name="categoryName"></param>
        /// <param name="connection"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public List<OnDemandCategoryModel> GetAllCategoryInfo(int start, int limit, out int count, string categoryName, DbConnection connection, UserModel user)
        {
            // Returns one page of categories plus, through count, the total number of matching
            // rows so the caller can page. The count query and the page query apply the same ward
            // and name filters; if a filter is added to one it must be added to the other or the
            // total and the page will disagree.
            List<OnDemandCategoryModel> result = new List<OnDemandCategoryModel>();

            //获取总数
            StringBuilder sb_count = new StringBuilder();
            // The always-true where 1=1 lets every optional filter below start with " and"
            // regardless of which filters are present.
            sb_count.Append("select count(*) from wm_vod_category where 1=1");
            // Non-admin users only see categories whose ward_code is in their WardCodeList; with
            // an empty list the clause becomes ward_code in ('') and the count is normally zero.
            if (!user.IsAdmin)
            {
                sb_count.AppendFormat(" and ward_code in ('{0}')", JoinSqlValues(user.WardCodeList));
            }
            // Only the empty string skips the name filter; a null categoryName escapes to null, is
            // written as empty text and becomes like '%%', which matches every non-null name.
            if (categoryName != "")
            {
                sb_count.AppendFormat(" and name like '%{0}%'", EscapeSqlValue(categoryName));
            }
            // ExecuteScalar returns the single count value; it is turned into text and parsed, so
            // a non-numeric result would throw FormatException.
            count = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, sb_count.ToString()).ToString());

            StringBuilder sb = new StringBuilder();
            // The ward table is joined only to supply ward_name and the ward type, order and code
            // used for sorting; a LEFT OUTER JOIN keeps categories whose ward_code matches no
            // ward, with ward columns as NULL.
            sb.Append(@"SELECT
	                    WMVC.id,
	                    WMVC.name,
	                    WMVC.belong,
	                    WMVC.ward_code,
	                    WMVC.order_no,
	                    WMVC.`enable`,
	                    WMVC.create_time,
	                    WMVC.modify_time,
                        WMW.name ward_name, WMW.order_no,WMW.type,WMW.ward_code 
                    FROM
	                    wm_vod_category WMVC
                    LEFT OUTER JOIN wm_ward WMW ON WMVC.ward_code = WMW.ward_code where 1=1");
            // Same ward restriction as the count query, qualified with the WMVC alias because
            // ward_code also exists on the joined ward table.
            if (!user.IsAdmin)
            {
                sb.AppendFormat(" and WMVC.ward_code in ('{0}')", JoinSqlValues(user.WardCodeList));
            }

            // Same name filter as the count query; both must stay in step for the paging total to
            // be right.
            if(categoryName != "")
            {
                sb.AppendFormat(" and WMVC.name like '%{0}%'", EscapeSqlValue(categoryName));
            }
            // Rows are ordered by category belong, then ward type, ward order number, ward code
            // and category order number. MySQL reads limit start,limit as offset and row count:
            // start 20, limit 10 returns the 21st to 30th rows of that order.
            sb.AppendFormat(" order by WMVC.belong, WMW.type, WMW.order_no,WMW.ward_code,WMVC.order_no limit {0},{1}", start, limit);
            // The page query text goes through BaseDAO's PrepareSql before it is run.
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb));
            // Each row becomes one model; NULL text columns become empty strings and NULL
            // timestamps become the current time.
            while (reader.Read())
            {
                // DateTime.Parse reads the timestamp from its text form, so it relies on the
                // database value's string format being parseable in the current culture.
                result.Add(new OnDemandCategoryModel
                {
                    Id = Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString(),
                    Name = Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString(),
                    Belong = Convert.IsDBNull(reader["belong"]) ? "" : reader["belong"].ToString(),
                    WardCode = Convert.IsDBNull(reader["ward_code"]) ? "" : reader["ward_code"].ToString(),
                    WardName = Convert.IsDBNull(reader["ward_name"]) ? "" : reader["ward_name"].ToString(),
                    OrderNo = Convert.IsDBNull(reader["order_no"]) ? "" : reader["order_no"].ToString(),
                    Enable = Convert.IsDBNull(reader["enable"]) ? "" : reader["enable"].ToString(),
                    CreateTime = Convert.IsDBNull(reader["create_time"]) ? DateTime.Now : DateTime.Parse(reader["create_time"].ToString()),
                    ModifyTime = Convert.IsDBNull(reader["modify_time"]) ? DateTime.Now : DateTime.Parse(reader["modify_time"].ToString())
                });
            }
            // The reader is closed here so the connection can run the next command; an exception
            // inside the loop leaves it open for the caller's connection cleanup.
            reader.Close();
            return result;
        }

        /// <summary>
        /// 删除点播分类
        /// </summary>
        /// <param name="categoryIds"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteCategoryInfo(List<string> categoryIds, DbConnection connection)
        {
            // Deletes all listed categories in one statement; the group links in
            // wm_vod_cate_group_detail that point at them are not touched by this method.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_vod_category where id in ('{0}')", JoinSqlValues(categoryIds));
            // Returns true when at least one row was deleted; an empty id list becomes id in ('')
            // and normally returns false.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 新增点播分类
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool AddCategoryInfo(OnDemandCategoryModel model, string userId, DbConnection connection)
        {
            // Inserts one category using the caller-supplied model.Id; create_id and modify_id
            // both take userId through the repeated {6} placeholder, and both times are set by the
            // server's NOW().
            StringBuilder sb = new StringBuilder();
            // OrderNo "" is written as SQL null, any other value as a quoted string that MySQL
            // converts to the column type; a null OrderNo is not "", so it is written as ''
            // instead.
            sb.AppendFormat("insert into wm_vod_category(id,name,belong,ward_code,order_no,enable,create_id,create_time,modify_id,modify_time) " +
                            "values('{0}','{1}','{2}','{3}',{4},'{5}','{6}',NOW(),'{6}',NOW())",
                            EscapeSqlValue(model.Id), EscapeSqlValue(model.Name), EscapeSqlValue(model.Belong), EscapeSqlValue(model.WardCode), model.OrderNo == "" ? "null" : "'" + EscapeSqlValue(model.OrderNo) + "'", EscapeSqlValue(model.Enable), EscapeSqlValue(userId));
            // ExecuteNonQuery's affected-row count is round-tripped through text and parsed; true
            // means one row was inserted.
            return int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) > 0;
        }


        /// <summary>
        /// 关联分类与节目组
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool AddCategoryGroupRel(OnDemandCategoryModel model, string userId, DbConnection connection)
        {
            // Adds one link row putting category model.Id into group model.GroupId, with a fresh
            // id from NewID; nothing here checks whether the same link already exists.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("insert into wm_vod_cate_group_detail(id,vod_cate_group_id,vod_cate_id,create_id,create_time,modify_id,modify_time) " +
                            "values('{0}','{1}','{2}','{3}',NOW(),'{3}',NOW())",NewID(),EscapeSqlValue(model.GroupId),EscapeSqlValue(model.Id),EscapeSqlValue(userId));
            // True when the link row was inserted.
            return int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) > 0;
        }
        /// <summary>
        /// 修改点播分类
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool ModifyCategoryInfo(OnDemandCategoryModel model, string userId, DbConnection connection)
        {
            // Overwrites every editable column of the category identified by model.Id and stamps
            // modify_id and modify_time.
            StringBuilder sb = new StringBuilder();
            // Unlike AddCategoryInfo, order_no is always quoted: a null OrderNo becomes '0', an
            // empty one becomes ''. A null Enable likewise becomes '0'. create_id and create_time
            // are left unchanged.
            sb.AppendFormat("update wm_vod_category set name='{0}',belong='{1}',ward_code='{2}',order_no='{3}',enable='{4}',modify_id='{5}',modify_time=NOW() where id='{6}'",
                            EscapeSqlValue(model.Name), EscapeSqlValue(model.Belong), EscapeSqlValue(model.WardCode),EscapeSqlValue(model.OrderNo==null?"0":model.OrderNo.ToString()),EscapeSqlValue(model.Enable==null?"0":model.Enable.ToString()),EscapeSqlValue(userId), EscapeSqlValue(model.Id));
            // False when no row has this id, or when MySQL reports zero changed rows because the
            // new values equal the old ones.
            return int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) > 0;
        }

        /// <summary>
        /// 修改分类与节目组的关联关系
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool ModifyCategoryGroupRel(OnDemandCategoryModel model, string userId, DbConnection connection)
        {
            // Removes every existing group link for this category before adding the new one, so
            // afterwards the category belongs to exactly one group (model.GroupId).
            StringBuilder sb_delete = new StringBuilder();
            sb_delete.AppendFormat("delete from wm_vod_cate_group_detail where vod_cate_id='{0}'", EscapeSqlValue(model.Id));
            // The delete's row count is ignored; zero deleted rows is normal for a category that
            // had no group.
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb_delete.ToString());
            // The two statements run as separate commands; if this insert fails after the delete
            // succeeded, the category is left with no group link unless the caller's transaction
            // rolls back.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("insert into wm_vod_cate_group_detail(id,vod_cate_group_id,vod_cate_id,create_id,create_time,modify_id,modify_time) " +
                            "values('{0}','{1}','{2}','{3}',NOW(),'{3}',NOW())", NewID(), EscapeSqlValue(model.GroupId), EscapeSqlValue(model.Id), EscapeSqlValue(userId));
            // The result reflects only the insert, not the delete.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }
        #endregion

        
        #region 节目组

        /// <summary>
        /// 获取节目组信息
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="count"></param>
        /// <param name="groupName"></param>
        /// <param name="wardName"></param>
        /// <param name="connection"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public List<OnDemandGroupModel> GetAllGroupInfo(int start, int limit, out int count, string groupName, string wardName, DbConnection connection, UserModel user)
        {
            // Pages through category groups the same way GetAllCategoryInfo pages through
            // categories, returning the rows and the total through count.
            List<OnDemandGroupModel> result = new List<OnDemandGroupModel>();

            //获取总数
            StringBuilder sb_count = new StringBuilder();
            // Count query with the same 1=1 pattern; its ward and name filters match those on the
            // page query below.
            sb_count.Append("select count(*) from wm_vod_cate_group where 1=1");
            if (!user.IsAdmin)
            {
                // Non-admin users are limited to groups in their own wards; an empty WardCodeList
                // gives ward_code in ('').
                sb_count.AppendFormat(" and ward_code in ('{0}')", JoinSqlValues(user.WardCodeList));
            }
            // As with categories, only "" skips the name filter; null turns into like '%%'.
            if (groupName!="")
            {
                sb_count.AppendFormat(" and name like '%{0}%'", EscapeSqlValue(groupName));
            }
            // Total rows for paging, parsed from the scalar's text.
            count = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, sb_count.ToString()).ToString());

            StringBuilder sb = new StringBuilder();
            // Ward columns come from a LEFT OUTER JOIN, so a group with an unknown ward_code is
            // still listed with an empty ward name.
            sb.Append(@"SELECT
	                    WMVCG.id,
	                    WMVCG.name,
	                    WMVCG.belong,
	                    WMVCG.ward_code,
	                    WMW.`name` ward_name,
	                    WMVCG.order_no,
	                    WMVCG.create_time,
	                    WMVCG.modify_time
                    FROM
	                    wm_vod_cate_group WMVCG
                    LEFT OUTER JOIN wm_ward WMW ON WMVCG.ward_code = WMW.ward_code where 1=1");
            if (!user.IsAdmin)
            {
                sb.AppendFormat(" and WMVCG.ward_code in ('{0}')", JoinSqlValues(user.WardCodeList));
            }
            // Despite its name, wardName is compared with ward_code, so the caller must pass a
            // ward code here; both null and "" skip this filter.
            if (wardName != "" && wardName != null)
            {
                sb.AppendFormat(" and WMVCG.ward_code='{0}'", EscapeSqlValue(wardName));
            }
            if (groupName != "")
            {
                sb.AppendFormat(" and WMVCG.name like '%{0}%'", EscapeSqlValue(groupName));
            }
            // is_default desc puts the default group first within each belong value, before the
            // ward-based ordering.
            sb.AppendFormat("  order by WMVCG.belong, WMVCG.is_default desc,WMW.type, WMW.order_no,WMW.ward_code ");
            // MySQL offset and row count: start 0, limit 25 returns the first 25 groups.
            sb.AppendFormat(" limit {0},{1}", start, limit);
            // The page query text goes through PrepareSql before it is run.
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb));
            while (reader.Read())
            {
                // NULL text columns become empty strings and NULL timestamps become the current
                // time, as in the category list.
                result.Add(new OnDemandGroupModel
                {
                    Id = Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString(),
                    Name = Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString(),
                    Belong = Convert.IsDBNull(reader["belong"]) ? "" : reader["belong"].ToString(),
                    WardCode = Convert.IsDBNull(reader["ward_code"]) ? "" : reader["ward_code"].ToString(),
                    WardName = Convert.IsDBNull(reader["ward_name"]) ? "" : reader["ward_name"].ToString(),
                    OrderNo = Convert.IsDBNull(reader["order_no"]) ? "" : reader["order_no"].ToString(),
                    CreateTime = Convert.IsDBNull(reader["create_time"]) ? DateTime.Now : DateTime.Parse(reader["create_time"].ToString()),
                    ModifyTime = Convert.IsDBNull(reader["modify_time"]) ? DateTime.Now : DateTime.Parse(reader["modify_time"].ToString())
                });
            }
            // Closing the reader frees the connection for the caller's next command.
            reader.Close();
            return result;
        }

        /// <summary>
        /// 删除节目组
        /// </summary>
        /// <param name="groupIds"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteGroupInfo(List<string> groupIds, DbConnection connection)
        {
            // Deletes the listed groups only; their member links must be removed separately, for
            // example with DeleteGroupOnDemandRel per group.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_vod_cate_group where id in ('{0}')", JoinSqlValues(groupIds));
            // True when at least one group row was deleted.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 新增节目组
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool AddGroupInfo(OnDemandGroupModel model, string userId, DbConnection connection)
        {
            // The new id is written back to model.Id before the insert so the caller can link
            // categories to the group after this call returns.
            StringBuilder sb = new StringBuilder();
           //点播分类页面关联分组的需求，故取出id传入
           model.Id = NewID();
           // INSERT ... SELECT FROM dual WHERE NOT EXISTS inserts only when no group already has
           // the same belong and ward_code, so there is at most one group per (belong, ward_code).
           // When one exists, zero rows are inserted and the method returns false, but model.Id
           // still holds the unused new id. IsDefault is formatted with its own ToString inside
           // quotes.
           sb.AppendFormat(@"insert into wm_vod_cate_group (id,name,belong, ward_code,is_default,create_id,create_time,modify_id,modify_time)  
                               select '{0}', '{1}', '{2}', '{3}', '{4}', '{5}',now(), '{5}',now()  
                               from dual  
                               where not exists ( select * from wm_vod_cate_group where belong = '{2}' and ward_code ='{3}' );",
                            model.Id, EscapeSqlValue(model.Name), EscapeSqlValue(model.Belong), EscapeSqlValue(model.WardCode), model.IsDefault, EscapeSqlValue(userId));
            // True only when the conditional insert actually added a row.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;

        }

        /// <summary>
        /// 修改节目组
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool ModifyGroupInfo(OnDemandGroupModel model, string userId, DbConnection connection)
        {
            // Placeholder {0} is the id and appears only in the where clause; the other
            // placeholders are the new values.
            StringBuilder sb = new StringBuilder();
            // OrderNo "" becomes SQL null and any other value is quoted; belong and ward_code can
            // be changed here without the uniqueness check that AddGroupInfo applies.
            sb.AppendFormat("update wm_vod_cate_group set name='{1}',belong='{2}',ward_code='{3}',order_no={4},modify_id='{5}',modify_time=NOW() where id='{0}'",
                            EscapeSqlValue(model.Id), EscapeSqlValue(model.Name), EscapeSqlValue(model.Belong), EscapeSqlValue(model.WardCode), model.OrderNo == "" ? "null" : "'" + EscapeSqlValue(model.OrderNo) + "'", EscapeSqlValue(userId));
            // False when no group has this id or nothing changed.
            return int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) > 0;
        }

        /// <summary>
        /// 设置所有点播组非默认
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool SetAllOnDemandGroupNotDefault(DbConnection conn)
        {
            // Clears the default flag on every group. To make exactly one group the default, call
            // this first and then SetDefaultOnDemandGroup; calling only the latter can leave
            // several defaults.
            StringBuilder sb = new StringBuilder();
            sb.Append("update wm_vod_cate_group set is_default=0");
            // Uses >= 0, so it returns true even when the table is empty or every flag was already
            // 0.
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) >= 0;
        }
        #endregion

        #region 分组管理
        /// <summary>
        /// 根据groupId获取分组内容
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="conneciton"></param>
        /// <returns></returns>
        public OnDemandCategoryModel GetwmVodCateGroupById(string groupId, DbConnection conneciton)
        {
            // Only Belong and WardCode are filled in; for an unknown groupId the returned model is
            // new and empty rather than null.
            OnDemandCategoryModel result = new OnDemandCategoryModel();
            StringBuilder sb = new StringBuilder();
            // Selects every column of the group row by id; only belong and ward_code are read
            // below.
            sb.AppendFormat(@"SELECT * from wm_vod_cate_group a where a.id = '{0}'",EscapeSqlValue(groupId));
            DbDataReader reader = DbHelper.ExecuteReader(conneciton, CommandType.Text, sb.ToString());
            // The id is expected to be unique; if several rows matched, the last one's values
            // would win.
            while (reader.Read())
            {
                result.Belong = Convert.IsDBNull(reader["belong"]) ? "" : reader["belong"].ToString();
                result.WardCode = Convert.IsDBNull(reader["ward_code"]) ? "" : reader["ward_code"].ToString();
            }
            reader.Close();
            return result;
        }
        /// <summary>
        /// 根据节目组Id查询选择节目
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="conneciton"></param>
        /// <returns></returns>
        public List<OnDemandCategoryModel> GetCanSelectedOnDemandByPublic(string groupId,string Belong,string WardCode, DbConnection conneciton)
        {
            // Lists the categories with belong = 0 that are not yet linked to this group, in
            // category order, for the picker of selectable items.
            List<OnDemandCategoryModel> list = new List<OnDemandCategoryModel>();
            StringBuilder sb = new StringBuilder();
            // The NOT IN subquery excludes categories already in wm_vod_cate_group_detail for
            // groupId. The format string has only the {0} placeholder, so the Belong argument does
            // not appear in the SQL.
            sb.AppendFormat(@"SELECT * from wm_vod_category b where b.id not in (select vod_cate_id from wm_vod_cate_group_detail where vod_cate_group_id = '{0}') and b.belong = 0 order by b.belong, b.order_no", EscapeSqlValue(groupId),Belong);
            DbDataReader reader = DbHelper.ExecuteReader(conneciton, CommandType.Text, sb.ToString());
            // Only Id and Name are filled; Name gets a fixed suffix chosen by the row's belong
            // value, which is always 0 for this query.
            while (reader.Read())
            {
                list.Add(new OnDemandCategoryModel
                {
                    Id = Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString(),
                    Name = (Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString())+((reader["belong"].ToString()).Equals("0") ?"（全院）" : "()"),
                });
            }
            // Closing the reader frees the connection for the next command.
            reader.Close();
            return list;
        }

        /// <summary>
        /// 根据wm_vod_cate_id视频点播栏目，名称wm_film获取Id
        /// </summary>
        /// <param name="vodcateId"></param>
        /// <param name="filmName"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public string GetWmFilmInfoByVodcateId(string vodcateId, string filmName, DbConnection connection)
        {
            // Looks up a film by exact category and exact name; CheckVideoExist uses the same two
            // conditions to test for existence.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT id from  wm_film where vod_cate_id='{0}' and film_name='{1}' ", EscapeSqlValue(vodcateId),EscapeSqlValue(filmName));
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sb.ToString());
            // Stays empty when no film matches, so callers can test for string.Empty.
            string wmFilmId = string.Empty;
            // If several films share the category and name, the id of the last row read is
            // returned.
            while (reader.Read())
            {
                // A NULL id also yields an empty string.
                wmFilmId = Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString();
            }
            reader.Close();
            return wmFilmId;
        }

        /// <summary>
        /// 根据节目组Id查询选择节目
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="conneciton"></param>
        /// <returns></returns>
        public List<OnDemandCategoryModel> GetCanSelectedOnDemandByPrivate(string groupId, string Belong, string WardCode, DbConnection conneciton)
        {
            // Like GetCanSelectedOnDemandByPublic, but a group that belongs to a ward can also
            // pick that ward's own categories (belong = 1 with the given WardCode) besides all
            // belong = 0 categories.
            List<OnDemandCategoryModel> list = new List<OnDemandCategoryModel>();
            StringBuilder sb = new StringBuilder();
            // Placeholder {2} is WardCode and {0} the group id; the Belong argument sits in
            // position {1}, which the SQL text never references. wm_ward is left-joined only to
            // supply the ward name for the label.
            sb.AppendFormat(@"SELECT b.*,c.name wardname from wm_vod_category b left join wm_ward c on b.ward_code=c.ward_code where b.id not in (select vod_cate_id from wm_vod_cate_group_detail where vod_cate_group_id = '{0}') and (b.belong=0 or (belong = 1 and b.ward_code='{2}')) order by b.belong,b.order_no", EscapeSqlValue(groupId), Belong, EscapeSqlValue(WardCode));
            DbDataReader reader = DbHelper.ExecuteReader(conneciton, CommandType.Text, sb.ToString());
            // Results are ordered by belong then order_no, so the belong = 0 categories come
            // before the ward's own ones.
            while (reader.Read())
            {
                // For belong 0 the name gets the fixed label; otherwise the ward name is added in
                // full-width parentheses, and a missing ward gives empty parentheses because
                // DBNull.ToString() is "".
                list.Add(new OnDemandCategoryModel
                {
                    Id = Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString(),
                    Name = (Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString()) + ((reader["belong"].ToString()).Equals("0") ? "（全院）" : "（" + reader["wardname"].ToString() + "）"),
                });
            }
            // Closing the reader frees the connection for the next command.
            reader.Close();
            return list;
        }

        /// <summary>
        /// 根据节目组Id查询已选择节目
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="conneciton"></param>
        /// <returns></returns>
        public List<OnDemandCategoryModel> GetAlreadySelectedOnDemand(string groupId, DbConnection conneciton)
        {
            // Lists the categories already in the group, in the link table's order_no, which
            // AddGroupOnDemandRel sets from its index argument.
            List<OnDemandCategoryModel> list = new List<OnDemandCategoryModel>();
            StringBuilder sb = new StringBuilder();
            // The where condition on WMCGD.vod_cate_group_id discards rows without a matching
            // link, so the outer join returns only linked categories; ward names come from a
            // separate left join.
            sb.AppendFormat(@"select WMC.id,WMC.name,wmc.belong,ww.name wardname from wm_vod_category WMC left outer join wm_vod_cate_group_detail WMCGD on WMC.id=WMCGD.vod_cate_id left join wm_ward ww on wmc.ward_code=ww.ward_code where WMCGD.vod_cate_group_id = '{0}' order by WMCGD.order_no",
                            EscapeSqlValue(groupId));
            DbDataReader reader = DbHelper.ExecuteReader(conneciton, CommandType.Text, sb.ToString());
            // Name gets the same suffix rule as the private picker: a fixed label for belong 0,
            // otherwise the ward name in full-width parentheses.
            while (reader.Read())
            {
                list.Add(new OnDemandCategoryModel
                {
                    Id = Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString(),
                    Name = Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString() + ((reader["belong"].ToString()).Equals("0") ? "（全院）" : "（"+reader["wardname"].ToString()+"）"),
                });
            }
            // Closing the reader frees the connection for the next command.
            reader.Close();
            return list;
        }

        /// <summary>
        /// 删除分组下的频道
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteGroupOnDemandRel(string groupId, DbConnection connection)
        {
            // Removes every member link of the group; used before re-adding the full list with
            // AddGroupOnDemandRel.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_vod_cate_group_detail where vod_cate_group_id='{0}'", EscapeSqlValue(groupId));
            // Uses >= 0, so it is true even when the group had no links.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) >= 0;
        }

        /// <summary>
        /// 添加分组下的点播栏目
        /// </summary>
        /// <param name="i"></param>
        /// <param name="channelId"></param>
        /// <param name="groupId"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool AddGroupOnDemandRel(int i, string channelId, string groupId, string userId, DbConnection connection)
        {
            // Adds one category to a group; i is stored as order_no and drives the display order
            // in GetAlreadySelectedOnDemand. Example: adding ids [c1, c2, c3] with i = 0, 1, 2
            // lists them back in that order.
            StringBuilder sb = new StringBuilder();
            // Each link row gets its own new id; adding the same category twice creates two links,
            // since nothing here checks for an existing one.
            string newid = NewID();
            // The int i is written unquoted; the string values are escaped and quoted, and userId
            // fills both create_id and modify_id through the repeated {4}.
            sb.AppendFormat("insert into wm_vod_cate_group_detail (id,vod_cate_group_id,vod_cate_id,order_no,create_id,create_time,modify_id,modify_time) values('{0}','{1}','{2}',{3},'{4}',NOW(),'{4}',NOW())", newid, EscapeSqlValue(groupId), EscapeSqlValue(channelId), i, EscapeSqlValue(userId));
            // True when the link row was inserted.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 设置分组为默认分组
        /// </summary>
        /// <param name="id"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool SetDefaultOnDemandGroup(string id, DbConnection conn)
        {
            // Sets is_default on one group without clearing the others; see
            // SetAllOnDemandGroupNotDefault for the required call order.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("update wm_vod_cate_group set is_default=1 where id='{0}'", EscapeSqlValue(id));
            // False when no group has this id or its flag was already 1.
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) > 0;
        }

        #endregion

        #region 点播节目

        /// <summary>
        /// 获取点播节目信息
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="count"></param>
        /// <param name="id"></param>
        /// <param name="videoName"></param>
        /// <param name="videoCategory"></param>
        /// <param name="videoState"></param>
        /// <param name="videoCheckState"></param>
        /// <param name="connection"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public List<OnDemandVideoModel> GetAllVideoInfo(int start, int limit, out int count, string id, string videoName, string videoCategory, string videoState, string videoCheckState, DbConnection connection, UserModel user)
        {
            // Returns one page of films with category, ward, resource state and a playable URL,
            // plus the total count. The count and page queries share joins and filters, and one
            // enabled streaming server row supplies the URL prefix that is put in front of each
            // resource path.
            List<OnDemandVideoModel> result = new List<OnDemandVideoModel>();

            StringBuilder sb_count = new StringBuilder();
            // The same joins as the page query are needed because filters use WMR and WMVC
            // columns; a film with several video links is counted once per link, just as it
            // appears once per link in the page. Only films with enable 1 or 2 are included.
            sb_count.Append("SELECT  count(*) FROM wm_film WMF left join wm_film_video_ref FVR on WMF.id=FVR.film_id LEFT OUTER JOIN wm_resource WMR ON FVR.film_resource_id = WMR.resource_id LEFT OUTER JOIN wm_vod_category WMVC on WMF.vod_cate_id = WMVC.id WHERE 1=1 and WMF.enable in(1,2)");

            if (!user.IsAdmin)
            {
                // Non-admin users are limited by the category's ward_code; a film whose category
                // is missing has a NULL ward_code and is therefore excluded for them.
                sb_count.AppendFormat(" and WMVC.ward_code in ('{0}')", JoinSqlValues(user.WardCodeList));
            }
            // Unlike the category and group lists, every filter here is skipped for both null and
            // empty input because string.IsNullOrEmpty is used.
            if (!string.IsNullOrEmpty(id))
            {
                sb_count.AppendFormat(" and WMF.id = '{0}'", EscapeSqlValue(id));
            }
            if (!string.IsNullOrEmpty(videoName))
            {
                sb_count.AppendFormat(" and WMF.film_name like '%{0}%'", EscapeSqlValue(videoName));
            }
            if (!string.IsNullOrEmpty(videoCheckState))
            {
                sb_count.AppendFormat(" and WMF.check_state ='{0}'", EscapeSqlValue(videoCheckState));
            }
            if (!string.IsNullOrEmpty(videoCategory))
            {
                sb_count.AppendFormat(" and WMF.vod_cate_id = '{0}'", EscapeSqlValue(videoCategory));
            }
            // videoState "0" selects resources with state_code 1 to 7, "1" selects state_code 8 on
            // films with enable 1, and "2" selects films with enable 2; any other value adds no
            // condition to the count.
            if (!string.IsNullOrEmpty(videoState))
            {
                if (videoState == "0")
                {
                    sb_count.AppendFormat(" and WMR.state_code in(1,2,3,4,5,6,7)");
                }
                else if (videoState == "1")
                {
                    sb_count.AppendFormat(" and WMR.state_code in(8) and WMF.enable=1");
                }
                else if (videoState == "2")
                {
                    sb_count.AppendFormat(" and WMF.enable=2");
                }
            }
           
            // Total rows for paging, parsed from the scalar's text.
            count = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, sb_count.ToString()).ToString());
            // Clear returns the same builder, so sb_count is reused for the server lookup that
            // follows.
            sb_count = sb_count.Clear();

            // Holds the single server row used to build the URL prefix; if no row is found its
            // fields keep their defaults.
            WmServerModel model = new WmServerModel();
            // Picks the first enabled wm_server row with type 2, ordered by order_no, then name,
            // then newest create_time.
            sb_count.AppendFormat(" select * from wm_server where type=2 and `enable` = '1' order by order_no, `name`,create_time desc limit 1 ");
            // The using block disposes this reader before the page query opens its own, so only
            // one reader is open on the connection at a time.
            using (DbDataReader dataReader = DbHelper.ExecuteReader(connection, CommandType.Text, sb_count.ToString()))
            {
                while (dataReader.Read())
                {
                    // With limit 1 the loop body runs at most once; NULL text columns become empty
                    // strings and a NULL port becomes 0.
                    model.Protocol = Convert.IsDBNull(dataReader["protocol"]) ? "" : dataReader["protocol"].ToString();
                    model.Ip = Convert.IsDBNull(dataReader["ip"]) ? "" : dataReader["ip"].ToString();
                    model.Port = Convert.IsDBNull(dataReader["port"]) ? 0 : Convert.ToInt32(dataReader["port"].ToString());
                    model.PublishPath = Convert.IsDBNull(dataReader["publish_path"]) ? "" : dataReader["publish_path"].ToString();
                }
            }


            StringBuilder sb = new StringBuilder();
            // Same joins as the count query plus wm_ward for the ward name; column aliases such as
            // categoryName and playCount are the names read back from the reader below.
            sb.Append(@"SELECT
	                        WMF.id,
	                        WMF.film_name name,
	                        WMF.vod_cate_id categoryId,
	                        WMVC.`name` categoryName,
	                        WMF.order_no orderNo,
	                        WMF.icon_resource_id,
                            FVR.film_resource_id,
	                        WMF.`year`,
	                        WMF.star,
                            WMF.check_state,
                            WMR.state_desc,
                            WMF.director,
	                        WMR.duration,
	                        WMF.play_count playCount,
	                        WMF.create_time createTime,
	                        WMF.modify_time modifyTime,
	                        WMR.state,
                            WMVC.belong,
                            WMVC.ward_code,
                            WMW.`name` ward_name,
                            WMF.enable,
							WMR.path,
                            WMF.introduction
                        FROM
	                        wm_film WMF
                        left join wm_film_video_ref FVR on WMF.id=FVR.film_id
                        LEFT OUTER JOIN wm_resource WMR ON FVR.film_resource_id = WMR.resource_id
                        left outer join wm_vod_category WMVC on WMF.vod_cate_id=WMVC.id 
                        LEFT OUTER JOIN wm_ward WMW ON WMVC.ward_code = WMW.ward_code ");

            // Same base filter as the count query: only films with enable 1 or 2.
            sb.AppendFormat(" where WMF.enable in(1,2)");

            if (!user.IsAdmin)
            {
                // Same non-admin ward restriction as the count query.
                sb.AppendFormat(" and WMVC.ward_code in ('{0}')", JoinSqlValues(user.WardCodeList));
            }
            if (!string.IsNullOrEmpty(id))
            {
                sb.AppendFormat(" and WMF.id = '{0}'", EscapeSqlValue(id));
            }
            if (!string.IsNullOrEmpty(videoCheckState))
            {
                sb.AppendFormat(" and WMF.check_state ='{0}'", EscapeSqlValue(videoCheckState));
            }
            if (!string.IsNullOrEmpty(videoName))
            {
                sb.AppendFormat(" and WMF.film_name like '%{0}%'", EscapeSqlValue(videoName));
            }
            // videoState "0" and "1" map to the same conditions as in the count query; here every
            // other non-empty value falls to enable = 2.
            if (!string.IsNullOrEmpty(videoState))
            {
                if (videoState == "0")
                {
                    sb.AppendFormat(" and WMR.state_code in(1,2,3,4,5,6,7)");
                }
                else if (videoState == "1")
                {
                    sb.AppendFormat(" and WMR.state_code in(8) and WMF.enable=1");
                }
                else
                {
                    sb.AppendFormat(" and WMF.enable=2");
                }
            }
            if (!string.IsNullOrEmpty(videoCategory))
            {
                sb.AppendFormat(" and WMF.vod_cate_id = '{0}'", EscapeSqlValue(videoCategory));
            }
            // Sorting is by category (belong, ward, order, newest first), then film order. In
            // MySQL, order_no is null evaluates to 0 or 1, so films with an order number come
            // before those without; ties fall back to newest create_time.
            sb.AppendFormat(" order by WMVC.belong,WMVC.ward_code ,WMVC.order_no ,WMVC.ward_code,WMVC.create_time desc,WMF.order_no is null, WMF.order_no ,WMF.create_time desc limit {0},{1}", start, limit);
            // The page query text is run as is, without PrepareSql.
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sb.ToString());
            // The URL prefix is computed once for the whole page, since every row uses the same
            // server.
            string path = "";
            // A publish path that is empty or just "/" adds nothing after the port.
            if (!string.IsNullOrEmpty(model.PublishPath) && !model.PublishPath.Equals("/"))
            {
                if (model.PublishPath.Substring(0, 1).Equals("/"))
                {
                    path = model.Protocol + "://" + model.Ip + ":" + model.Port.ToString() + model.PublishPath;
                }
                else
                {
                    path = model.Protocol + "://" + model.Ip + ":" + model.Port.ToString() + "/" + model.PublishPath;
                }
            }
            else
            {
                path = model.Protocol + "://" + model.Ip + ":" + model.Port.ToString();
            }
            // Each row becomes one OnDemandVideoModel; NULL text columns become empty strings
            // unless noted.
            while (reader.Read())
            {
                OnDemandVideoModel vd = new OnDemandVideoModel();
                vd.Id = Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString();
                vd.Name = Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString();
                vd.Wardcode = Convert.IsDBNull(reader["ward_code"]) ? "" : reader["ward_code"].ToString();
                string WardName = Convert.IsDBNull(reader["ward_name"]) ? "" : reader["ward_name"].ToString();
                // belong "0" marks a category that is not tied to one ward; for it the ward name
                // is replaced by a fixed label.
                string Belong = Convert.IsDBNull(reader["belong"]) ? "" : reader["belong"].ToString();
                if (Belong == "0")
                {
                    WardName = "全院";
                }
                
                // The category name is followed by the ward name (or the fixed label) in plain
                // parentheses, for example News(Ward A).
                vd.CategoryName = Convert.IsDBNull(reader["categoryName"]) ? "" : reader["categoryName"].ToString()+"("+WardName+")";
                vd.CategoryId = Convert.IsDBNull(reader["categoryId"]) ? "" : reader["categoryId"].ToString();
                vd.OrderNo = Convert.IsDBNull(reader["orderNo"]) ? "" : reader["orderNo"].ToString();
                vd.IconResourceId = Convert.IsDBNull(reader["icon_resource_id"]) ? "" : reader["icon_resource_id"].ToString();
                vd.FilmResourceId = Convert.IsDBNull(reader["film_resource_id"]) ? "" : reader["film_resource_id"].ToString();
                vd.Year = Convert.IsDBNull(reader["year"]) ? "" : reader["year"].ToString();
                vd.Star = Convert.IsDBNull(reader["star"]) ? "" : reader["star"].ToString();
                vd.Director = Convert.IsDBNull(reader["director"]) ? "" : reader["director"].ToString();
                vd.Duration = Convert.IsDBNull(reader["duration"]) ? "" : reader["duration"].ToString();
                vd.PlayCount = Convert.IsDBNull(reader["playCount"]) ? "" : reader["playCount"].ToString();
                // A NULL check_state is reported as "1", not as an empty string.
                vd.CheckState = Convert.IsDBNull(reader["check_state"]) ? "1" : reader["check_state"].ToString();
                // NULL times become the current time; other values are parsed from text.
                vd.ModifyTime = Convert.IsDBNull(reader["modifyTime"]) ? DateTime.Now : DateTime.Parse(reader["modifyTime"].ToString());
                vd.CreateTime = Convert.IsDBNull(reader["createTime"]) ? DateTime.Now : DateTime.Parse(reader["createTime"].ToString());
                vd.State = Convert.IsDBNull(reader["state"]) ? "" : reader["state"].ToString();
                vd.StateDesc = Convert.IsDBNull(reader["state_desc"]) ? "" : reader["state_desc"].ToString();
                vd.Enable = Convert.IsDBNull(reader["enable"]) ? "" : reader["enable"].ToString();
                vd.Path = path + (Convert.IsDBNull(reader["path"]) ? "" : reader["path"].ToString());
                vd.Introduction = Convert.IsDBNull(reader["introduction"]) ? "" : reader["introduction"].ToString();
                result.Add(vd);
            }
            // Closing the reader frees the connection for the caller.
            reader.Close();
            return result;
        }

        /// <summary>
        /// 获取单个节目信息
        /// </summary>
        /// <param name="filmId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public OnDemandVideoModel GetVideoInfo(string filmId, DbConnection connection, UserModel userModel)
        {
            // Stays null when no film has this id, so callers must check for null.
            OnDemandVideoModel result = null;
            StringBuilder sb = new StringBuilder();
            // Same columns and joins as the list query, without the ward table and without any
            // ward or enable filter; the userModel argument is not used in the SQL.
            sb.AppendFormat(@"SELECT
	                        WMF.id,
	                        WMF.film_name name,
	                        WMF.vod_cate_id categoryId,
	                        WMVC.`name` categoryName,
	                        WMF.order_no orderNo,
	                        WMF.icon_resource_id,
                            FVR.film_resource_id,
	                        WMF.`year`,
	                        WMF.star,
                            WMF.check_state,
                            WMR.state_desc,
                            WMF.director,
	                        WMR.duration,
	                        WMF.play_count playCount,
	                        WMF.create_time createTime,
	                        WMF.modify_time modifyTime,
	                        WMR.state,
                            WMVC.ward_code,
                            WMF.enable,
							WMR.path,
                            WMF.introduction
                        FROM
	                        wm_film WMF
                        left join wm_film_video_ref FVR on WMF.id=FVR.film_id
                        LEFT OUTER JOIN wm_resource WMR ON FVR.film_resource_id = WMR.resource_id
                        left outer join wm_vod_category WMVC on WMF.vod_cate_id=WMVC.id where WMF.id = '{0}' ", EscapeSqlValue(filmId));
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sb.ToString());
            // A film with several video links returns several rows; each one replaces result, so
            // the last row read wins.
            while (reader.Read())
            {
                result = new OnDemandVideoModel
                {
                    Id = Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString(),
                    Name = Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString(),
                    CategoryName = Convert.IsDBNull(reader["categoryName"]) ? "" : reader["categoryName"].ToString(),
                    Wardcode = Convert.IsDBNull(reader["ward_code"]) ? "" : reader["ward_code"].ToString(),
                    CategoryId = Convert.IsDBNull(reader["categoryId"]) ? "" : reader["categoryId"].ToString(),
                    OrderNo = Convert.IsDBNull(reader["orderNo"]) ? "" : reader["orderNo"].ToString(),
                    IconResourceId = Convert.IsDBNull(reader["icon_resource_id"]) ? "" : reader["icon_resource_id"].ToString(),
                    FilmResourceId = Convert.IsDBNull(reader["film_resource_id"]) ? "" : reader["film_resource_id"].ToString(),
                    Year = Convert.IsDBNull(reader["year"]) ? "" : reader["year"].ToString(),
                    Star = Convert.IsDBNull(reader["star"]) ? "" : reader["star"].ToString(),
                    Director = Convert.IsDBNull(reader["director"]) ? "" : reader["director"].ToString(),
                    Duration = Convert.IsDBNull(reader["duration"]) ? "" : reader["duration"].ToString(),
                    PlayCount = Convert.IsDBNull(reader["playCount"]) ? "" : reader["playCount"].ToString(),
                    CheckState = Convert.IsDBNull(reader["check_state"]) ? "1" : reader["check_state"].ToString(),
                    ModifyTime = Convert.IsDBNull(reader["modifyTime"]) ? DateTime.Now : DateTime.Parse(reader["modifyTime"].ToString()),
                    CreateTime = Convert.IsDBNull(reader["createTime"]) ? DateTime.Now : DateTime.Parse(reader["createTime"].ToString()),
                    State = Convert.IsDBNull(reader["state"]) ? "" : reader["state"].ToString(),
                    StateDesc = Convert.IsDBNull(reader["state_desc"]) ? "" : reader["state_desc"].ToString(),
                    Enable = Convert.IsDBNull(reader["enable"]) ? "" : reader["enable"].ToString(),
                    Introduction = Convert.IsDBNull(reader["introduction"]) ? "" : reader["introduction"].ToString(),

                };
            }
            // Closing the reader frees the connection for the caller.
            reader.Close();
            return result;
        }

        /// <summary>
        /// 新增节目视频
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public string AddVideoInfo(WmResourceModel model, DbConnection connection, UserModel user)
        {
            // Creates a video resource row and returns its new id, or "" when no row was inserted.
            StringBuilder sb = new StringBuilder();
            // The new id is also written back into model.RescourceId, whether or not the insert
            // succeeds.
            model.RescourceId = NewID();
            // INSERT ... SELECT takes state_code and state_desc from wm_dictionary: B is the child
            // of the entry whose dic_code is wm_resource_state_desc and whose dic_value is '2'. If
            // that dictionary entry is missing, the select yields no rows and nothing is inserted;
            // if it appears twice, two rows with the same id are attempted.
            sb.AppendFormat("insert into wm_resource(resource_id,name,path,size,extension,category,duration,state,state_code,state_desc,access_time,create_id,create_time,modify_id,modify_time,local_path) " +
                            "(select '{0}','{1}','{2}',{3},'{4}',{5},'{6}',{7}, B.dic_value,B.dic_name,now(),'{8}',now(),'{9}',now(),'{10}' from wm_dictionary A, wm_dictionary B where B.parent_id = A.dic_id and A.dic_code = 'wm_resource_state_desc' and B.dic_value = '2' )",
                            model.RescourceId, EscapeSqlValue(model.Name), EscapeSqlValue(model.Path), model.Size, EscapeSqlValue(model.Extension), model.Category, model.Duration, model.State,  EscapeSqlValue(user.Account), EscapeSqlValue(user.Account),EscapeSqlValue(model.LocalPath));
            // The affected-row count decides between returning the id and returning "".
            bool flag = int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) > 0;
            if (flag)
            {
                return model.RescourceId;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 新增节目图片
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public string AddImageInfo(WmResourceModel model, DbConnection connection, UserModel user)
        {
            // Same as AddVideoInfo but with a plain VALUES insert and no state_code or state_desc,
            // so it does not depend on the dictionary entries.
            StringBuilder sb = new StringBuilder();
            model.RescourceId = NewID();
            // Size, category and state are written unquoted, so they must format as valid SQL
            // numbers; duration is quoted.
            sb.AppendFormat("insert into wm_resource(resource_id,name,path,size,extension,category,duration,state,access_time,create_id,create_time,modify_id,modify_time,local_path) " +
                            "values ('{0}','{1}','{2}',{3},'{4}',{5},'{6}',{7}, now(),'{8}',now(),'{9}',now(),'{10}' )",
                            model.RescourceId, EscapeSqlValue(model.Name), EscapeSqlValue(model.Path), model.Size, EscapeSqlValue(model.Extension), model.Category, model.Duration, model.State, EscapeSqlValue(user.Account), EscapeSqlValue(user.Account), EscapeSqlValue(model.LocalPath));
            // The affected-row count decides between returning the new id and returning "".
            bool flag = int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) > 0;
            if (flag)
            {
                return model.RescourceId;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 新增视频信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public OnDemandVideoModel AddWmFilmInfo(OnDemandVideoModel model, DbConnection connection)
        {
            // Inserts a film with a new id and returns the same model object with Id set; the
            // success of the insert is not part of the return value, so callers cannot tell
            // success from the result.
            StringBuilder sb = new StringBuilder();
            bool flag = false;
            // The new id is written into the caller's model before the insert, so it is available
            // for AddWmFilmVideoRefInfo afterwards.
            model.Id = NewID();
            // A null Enable is stored as 0, otherwise Convert.ToInt32 parses it and throws
            // FormatException for non-numeric text. A blank or whitespace OrderNo becomes SQL
            // null; any other value is quoted.
            sb.AppendFormat("insert into wm_film" +
                            "(id,vod_cate_id,film_name,icon_resource_id,location,star,director,year,introduction,enable,play_count,order_no,create_id,create_time,modify_id,modify_time,check_state) " +
                            "values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}',{11},'{12}',NOW(),'{13}',NOW(),'{14}')",
                            model.Id, EscapeSqlValue(model.CategoryId), EscapeSqlValue(model.Name), EscapeSqlValue(model.IconResourceId), EscapeSqlValue(Convert.ToString(model.location)), EscapeSqlValue(model.Star), EscapeSqlValue(model.Director), EscapeSqlValue(model.Year),
                            EscapeSqlValue(model.Introduction), model.Enable==null?0:Convert.ToInt32( model.Enable), EscapeSqlValue(model.PlayCount),
                            string.IsNullOrWhiteSpace(model.OrderNo) ? "null" : "'" + EscapeSqlValue(model.OrderNo) + "'", EscapeSqlValue(Convert.ToString(model.CreateId)), EscapeSqlValue(Convert.ToString(model.ModifyId)),EscapeSqlValue(model.CheckState));
            // ExecuteNonQuery's count is parsed into flag, which is not used further.
            flag = int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) > 0;
            return model;
        }

        /// <summary>
        /// 新增视频文件资源与点播节目关联
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool AddWmFilmVideoRefInfo(WmFilmVideoRefModel model, DbConnection connection)
        {
            // Links a film to one media resource under a new id, written back into model.Id;
            // id-typed fields go through Convert.ToString before escaping, so null values end up
            // as ''.
            StringBuilder sb = new StringBuilder();
            model.Id = NewID();
            sb.AppendFormat("INSERT INTO wm_film_video_ref (id, film_id, film_resource_id, resource_name, order_no,create_id, create_time, modify_id, modify_time) " +
                            "VALUES ('{0}','{1}','{2}','{3}','{4}','{5}',NOW(),'{6}',NOW())",
                            model.Id, EscapeSqlValue(Convert.ToString(model.FilmId)), EscapeSqlValue(Convert.ToString(model.FilmResourceId)), EscapeSqlValue(model.ResourceName), EscapeSqlValue(Convert.ToString(model.OrderNo)), EscapeSqlValue(Convert.ToString(model.CreateId)), EscapeSqlValue(Convert.ToString(model.ModifyId)));
            // True when the link row was inserted.
            return int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) > 0;
        }
        /// <summary>
        /// 修改视频信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="Account"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool ModifyVideoInfo(OnDemandVideoModel model, string Account, DbConnection connection)
        {
            // Updates the editable film columns by model.Id; location, play_count and the create
            // fields are not changed, and Account is stored as modify_id.
            StringBuilder sb = new StringBuilder();
            // Same conversions as AddWmFilmInfo: a null Enable becomes 0, a non-numeric one
            // throws, and a blank OrderNo becomes SQL null.
            sb.AppendFormat("update wm_film set vod_cate_id='{0}',film_name='{1}',icon_resource_id='{2}',star='{3}',director='{4}',year='{5}',enable='{6}',order_no={7},modify_id='{8}',modify_time=NOW(),introduction='{9}',check_state='{10}' where id='{11}'",
                            EscapeSqlValue(model.CategoryId), EscapeSqlValue(model.Name), EscapeSqlValue(model.IconResourceId), EscapeSqlValue(model.Star), EscapeSqlValue(model.Director), EscapeSqlValue(model.Year),
                            model.Enable == null ? 0 : Convert.ToInt32(model.Enable), string.IsNullOrWhiteSpace(model.OrderNo) ? "null" : "'" + EscapeSqlValue(model.OrderNo) + "'", EscapeSqlValue(Account), EscapeSqlValue(model.Introduction),EscapeSqlValue(model.CheckState), EscapeSqlValue(model.Id));
            // False when no film has this id or nothing changed.
            return int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) > 0;
        }
        /// <summary>
        /// 根据视频的id得到图片的地址
        /// </summary>
        /// <param name="id"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public string GetImagePath(string id, DbConnection connection)
        {
            // Returns the path of the film's icon resource through a left join on
            // icon_resource_id.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"SELECT
	                                WMR.path
                                FROM
	                                wm_film WMF
                                LEFT OUTER JOIN wm_resource WMR ON WMF.icon_resource_id = WMR.resource_id
                                WHERE
	                                WMF.id = '{0}'", EscapeSqlValue(id));
            // A film without an icon resource gives a NULL path, which ToString turns into ""; no
            // film with this id makes ExecuteScalar return null, and ToString then throws
            // NullReferenceException.
            return DbHelper.ExecuteScalar(connection, CommandType.Text, sb.ToString()).ToString();
        }

        /// <summary>
        /// 得到状态信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public WmResourceModel GetVideoState(string id, DbConnection connection)
        {
            // Returned even when nothing matches, with State 0 and the text fields unset.
            WmResourceModel filmModel = new WmResourceModel();
            StringBuilder sb = new StringBuilder();
            // Reads the video resource's state through the film's video link; a film with several
            // links yields one row per link.
            sb.AppendFormat(@"SELECT
	                                WMR.state,WMR.state_code,state_desc
                                FROM
	                                wm_film WMF
                                left join wm_film_video_ref FVR on WMF.id=FVR.film_id
                                LEFT OUTER JOIN wm_resource WMR ON FVR.film_resource_id = WMR.resource_id
                                WHERE 
                                    WMF.id = '{0}'", EscapeSqlValue(id));
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sb.ToString());
            // Each row overwrites the previous values, so the last linked resource read wins.
            while (reader.Read())
            {
                filmModel.State = Convert.IsDBNull(reader["state"]) ? 0 : Convert.ToInt32(reader["state"].ToString());
                filmModel.StateCode = Convert.IsDBNull(reader["state_code"]) ? "" : reader["state_code"].ToString();
                filmModel.StateDesc = Convert.IsDBNull(reader["state_code"]) ? "" : reader["state_desc"].ToString();
            }
            // Closing the reader frees the connection for the caller.
            reader.Close();
            return filmModel;
        }

        /// <summary>
        /// 删除视频信息
        /// </summary>
        /// <param name="videoIds"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteVideoInfo(List<string> videoIds, DbConnection connection)
        {
            // Two statements in one command delete the films and their video links; wm_resource
            // rows are not touched. Resource cleanup through DeleteVideoResourceInfo or
            // DeleteIconResourceInfo finds resources through these film rows, so it must run
            // before this call.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_film where id in ('{0}'); delete from wm_film_video_ref where film_id in ('{0}')", JoinSqlValues(videoIds));
            // Uses >= 0, so it returns true whenever the command runs without error, even if
            // nothing was deleted.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) >= 0;
        }

        /// <summary>
        /// 删除视频资源信息
        /// </summary>
        /// <param name="filmIds"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteVideoResourceInfo(List<string> filmIds, DbConnection connection)
        {
            // Deletes both kinds of resource for the given films: icon resources referenced by
            // wm_film.icon_resource_id, united with video resources referenced through
            // wm_film_video_ref. SelectVideoResourceInfo uses the same union, so it lists exactly
            // the rows this deletes.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_resource where resource_id in( (select icon_resource_id from wm_film where id in('{0}') union select b.film_resource_id as icon_resource_id from wm_film a,wm_film_video_ref b where a.id=b.film_id and a.id in('{0}')))",
                JoinSqlValues(filmIds));
            // Uses >= 0, so it is true even when the films had no resources.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) >= 0;
        }
        /// <summary>
        /// 删除图片资源信息
        /// </summary>
        /// <param name="filmIds"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteIconResourceInfo(List<string> filmIds, DbConnection connection)
        {
            // Deletes only the icon resources of the given films; the film rows must still exist
            // for the subquery to find them.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_resource where resource_id in( select icon_resource_id from wm_film where id in('{0}'))",
                JoinSqlValues(filmIds));
            // Unlike DeleteVideoResourceInfo, this returns false when nothing was deleted.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 根据ResourceId删除WM_Resource
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteWmResourceInfo(string ResourceId, DbConnection connection)
        {
            // Deletes one resource row by id; links or film columns that refer to it are left as
            // they are.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_resource where resource_id='{0}'", EscapeSqlValue(ResourceId));
            // True when a row was deleted.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 根据ResourceId修改WM_Resource状态
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool UpdateWmResourceInfo(WmResourceModel model, DbConnection connection)
        {
            // Rewrites a resource by id. state_desc is looked up from the child dictionary entry
            // whose dic_value equals the new StateCode (placeholder {10}, also stored as
            // state_code); the model's StateDesc argument at {8} does not appear in the SQL. No
            // matching entry sets state_desc to NULL, and more than one makes MySQL reject the
            // subquery.
            StringBuilder sb = new StringBuilder();
            // Size, category, duration, state and access time are formatted with their own
            // ToString and quoted; only the id, name, path, extension and state code are escaped.
            sb.AppendFormat("update wm_Resource set name='{1}',path='{2}',size= '{3}',extension='{4}',category='{5}',duration='{6}',state='{7}',state_desc=(select B.dic_name from\r\n                              wm_dictionary A, wm_dictionary B where B.parent_id = A.dic_id and A.dic_code = 'wm_resource_state_desc' and B.dic_value = '{10}'),access_time='{9}',state_code='{10}' where resource_id='{0}'",
                EscapeSqlValue(model.RescourceId), EscapeSqlValue(model.Name), EscapeSqlValue(model.Path), model.Size, EscapeSqlValue(model.Extension), model.Category, model.Duration, model.State,model.StateDesc,model.AccessTime,EscapeSqlValue(model.StateCode));
            // False when no resource has this id or nothing changed.
            return int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) > 0;
        }

        /// <summary>
        /// 根据State修改WmResource状态为作废
        /// </summary>
        /// <param name="list"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool UpdateWmResourceByState(List<string> list, DbConnection connection)
        {
            // Sets state 3 on every listed resource in one statement.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("update wm_Resource set state=3 where resource_id in('{0}')", JoinSqlValues(list));
            // Uses >= 0, so it is true even when no listed id exists.
            return int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) >= 0;
        }

        /// <summary>
        /// 根据ResourceIds和state修改WmResoure状态
        /// </summary>
        /// <param name="State"></param>
        /// <param name="StateCode"></param>
        /// <param name="ResourceId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool UpdateWmResourceByStateAndStateCode(string State, string StateCode, string ResourceId, DbConnection connection)
        {
            // Sets state and state_code on one resource and looks up state_desc from the
            // dictionary by the same state code, as UpdateWmResourceInfo does.
            StringBuilder sb = new StringBuilder();
            // ResourceId is one escaped value inside in('...'), so a comma-separated string is
            // matched as a single literal id rather than split into several.
            sb.AppendFormat("update wm_Resource set state='{1}',state_code='{2}',state_desc=(select B.dic_name from\r\nwm_dictionary A, wm_dictionary B where B.parent_id = A.dic_id and A.dic_code = 'wm_resource_state_desc' and B.dic_value = '{2}') where resource_id in('{0}')", EscapeSqlValue(ResourceId), EscapeSqlValue(State),EscapeSqlValue(StateCode));
            // Uses >= 0, so it is true whenever the command runs, even if no row changed.
            return int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) >= 0;
        }

        /// <summary>
        /// 根据状态修改状态为整体删除
        /// </summary>
        /// <param name="videoIds"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool UpdateWmflilmByEnable(List<string> videoIds, DbConnection connection)
        {
            // Writes 3 into the state column of every listed film in one statement.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("update wm_film set state=3 where id in('{0}')", JoinSqlValues(videoIds));
            // Uses >= 0, so it is true even when none of the ids exist.
            return int.Parse(DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()).ToString()) >= 0;
        }

        /// <summary>
        /// 根据VideoIds查找视频资源
        /// </summary>
        /// <param name="videoIds"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<WmResourceModel> SelectVideoResourceInfo(List<string> videoIds, DbConnection connection)
        {
            // Lists the icon and video resources of the given films, the same set that
            // DeleteVideoResourceInfo removes, so callers can read paths, for example to delete
            // files, before the rows go.
            StringBuilder sb = new StringBuilder();
            List<WmResourceModel> list = new List<WmResourceModel>();
            // The union removes duplicate ids, so a resource used both as icon and as video is
            // returned once.
            sb.AppendFormat("select * from wm_resource where resource_id in(select icon_resource_id from wm_film where id in('{0}') union SELECT b.film_resource_id as icon_resource_id from wm_film a,wm_film_video_ref b where a.id=b.film_id and a.id in('{0}'))", JoinSqlValues(videoIds));
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sb.ToString());
            // Columns are read with plain ToString, so NULL values become empty strings.
            while (reader.Read())
            {
                list.Add(new WmResourceModel()
                {
                    RescourceId = reader["resource_id"].ToString(),
                    Path = reader["path"].ToString(),
                    LocalPath=reader["local_path"].ToString(),
                    Extension = reader["extension"].ToString()
                });
            }
            // Closing the reader frees the connection for the next command.
            reader.Close();
            return list;
        }

        /// <summary>
        /// 根据图片Ids查找图片资源
        /// </summary>
        /// <param name="IconIds"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<WmResourceModel> SelectIconResourceInfo(List<string> IconIds, DbConnection connection)
        {
            // Looks up resources directly by resource id, without going through wm_film; unlike
            // SelectVideoResourceInfo it does not fill LocalPath.
            StringBuilder sb = new StringBuilder();
            List<WmResourceModel> list = new List<WmResourceModel>();
            sb.AppendFormat("select * from wm_resource where resource_id in('{0}')", JoinSqlValues(IconIds));
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sb.ToString());
            // NULL columns become empty strings through DBNull.ToString().
            while (reader.Read())
            {
                list.Add(new WmResourceModel()
                {
                    RescourceId = reader["resource_id"].ToString(),
                    Path = reader["path"].ToString(),
                    Extension = reader["extension"].ToString()
                });
            }
            // Closing the reader frees the connection for the next command.
            reader.Close();
            return list;
        }

        /// <summary>
        /// 根据Ids查找一个视频资源
        /// </summary>
        /// <param name="Ids"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public WmResourceModel SelectWmResourceByPath(string Ids, DbConnection connection)
        {
            // Despite its name, this looks up a film's video resource by film id; Ids is a single
            // id compared with =.
            StringBuilder sb = new StringBuilder();
            // Returned even when nothing matches, with its fields unset.
            WmResourceModel model = new WmResourceModel();
            sb.AppendFormat("select * from wm_resource where resource_id in(select b.film_resource_id from wm_film a,wm_film_video_ref b where a.id=b.film_id and a.id='{0}')", EscapeSqlValue(Ids));
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sb.ToString());
            // If the film has several video links, the last resource read wins.
            while (reader.Read())
            {
                model.LocalPath = Convert.IsDBNull(reader["local_path"]) ? "" : reader["local_path"].ToString();
                model.Path = Convert.IsDBNull(reader["path"]) ? "" : reader["path"].ToString();
                model.RescourceId = Convert.IsDBNull(reader["resource_id"]) ? "" : reader["resource_id"].ToString();
            }
            // Closing the reader frees the connection for the caller.
            reader.Close();
            return model;
        }

        /// <summary>
        /// 获取点播分类的最大排序号
        /// </summary>
        /// <param name="wardCode"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public int GetMaxOrderNoCategoryInfo(string wardCode, DbConnection conn)
        {
            // Starts at 0, which is also the result for an empty wardCode (no query runs) and for
            // a ward with no categories (MAX returns NULL).
            int maxOrderNo = 0; 
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(wardCode))
            {
                // Example: a ward whose categories have order_no 1, 3 and 7 returns 7.
                sb.AppendFormat("select max(order_no) MaxOrderNo from wm_vod_category A where ward_code ='{0}'", EscapeSqlValue(wardCode));

                DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, sb.ToString());
                while (reader.Read())
                {
                    // Convert.ToInt32 accepts the numeric value MAX returns; the single aggregate
                    // row makes the loop run once.
                    maxOrderNo =Convert.IsDBNull(reader["MaxOrderNo"])? 0: Convert.ToInt32(reader["MaxOrderNo"]);
                }
                // Only a reader that was opened is closed, which is why this sits inside the if.
                reader.Close();
            }
            return maxOrderNo;
        }

        /// <summary>
        /// 查找视频节目分类中的医院
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public List<WmWardModel> SelectWardByVod(DbConnection connection, UserModel user)
        {
            // Lists wards that have no row in wm_vod_cate_group yet, that is, wards that can still
            // get a group; only ward_code and name are filled in.
            StringBuilder sb = new StringBuilder();
            if (user.IsAdmin)
            {
                // Admins see every ward without a group, ordered by ward type, order number and
                // code.
                sb.AppendFormat("select ward_code, name,order_no,type from Wm_Ward  A where A.ward_code not in (select ward_code from wm_vod_cate_group ) order by A.type,A.order_no,A.ward_code ");
            }
            else
            {
                // Non-admins also get the WardCodeList restriction; an empty list gives ward_code
                // in ('') and normally no rows.
                sb.AppendFormat("select ward_code, name,order_no,type from Wm_Ward  A where A.ward_code not in (select ward_code from wm_vod_cate_group )  and A.ward_code in ('{0}')  order by A.type,A.order_no,A.ward_code ", JoinSqlValues(user.WardCodeList));
            }
            List <WmWardModel> list = new List<WmWardModel>();
            // The using block disposes the reader even if reading a row throws.
            using (DbDataReader dataReader = DbHelper.ExecuteReader(connection, CommandType.Text, sb.ToString()))
            {
                while (dataReader.Read())
                {
                    WmWardModel model = new WmWardModel();
                    // NULL columns become empty strings through DBNull.ToString().
                    model.WardCode = dataReader["ward_code"].ToString();
                    model.Name = dataReader["name"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }
        /// <summary>
        /// 批量审核点播节目
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="user"></param>
        /// <param name="filmIds"></param>
        /// <param name="checkState"></param>
        /// <param name="checkWord"></param>
        /// <returns></returns>
        public bool CheckVideoInfo(DbConnection connection, UserModel user, List<string> filmIds, string checkState, string checkWord)
        {
            // Sets the check state, remark, checking account and time for many films at once.
            StringBuilder sb = new StringBuilder();
            // The check_state != condition skips films already in the target state, so re-checking
            // them keeps their earlier check_word, check_id and check_time.
            sb.AppendFormat("update wm_film set check_state='{0}', check_word='{1}',check_id='{2}', check_time= now() where id in ('{3}') and check_state != '{0}' ",EscapeSqlValue(checkState),EscapeSqlValue(checkWord),EscapeSqlValue(user.Account),JoinSqlValues(filmIds));
            // Uses >= 0, so it is true even when every film was already in the target state.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) >= 0;
        }

        /// <summary>
        /// 获取点播节目的最大排序号
        /// </summary>
        /// <param name="cateId"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public int GetMaxOrderNoFilmByCate(string cateId, DbConnection conn)
        {
            // Same pattern as GetMaxOrderNoCategoryInfo, within one category: 0 for an empty
            // cateId or a category with no films.
            int maxOrderNo = 0;
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(cateId))
            {
                // Example: films in the category with order_no 2, 5 and 9 give 9.
                sb.AppendFormat("select max(order_no) MaxOrderNo from wm_film A where vod_cate_id ='{0}'", EscapeSqlValue(cateId));

                DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, sb.ToString());
                while (reader.Read())
                {
                    // A NULL maximum, which means no films, becomes 0.
                    maxOrderNo = Convert.IsDBNull(reader["MaxOrderNo"]) ? 0 : Convert.ToInt32(reader["MaxOrderNo"]);
                }
                // Only a reader that was opened is closed, which is why this sits inside the if.
                reader.Close();
            }
            return maxOrderNo;
        }

        /// <summary>
        /// 获取节目全局的最大排序号
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public int GetMaxFilmByCate(DbConnection conn)
        {
            // Highest film order number across all categories, or 0 when the table is empty.
            int maxOrderNo = 0;
            StringBuilder sb = new StringBuilder();
            // No filter: every film counts, including those whose enable value excludes them from
            // GetAllVideoInfo.
            sb.AppendFormat("select max(order_no) MaxOrderNo from wm_film ");

            DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, sb.ToString());
            while (reader.Read())
            {
                // A NULL maximum, which means an empty table, becomes 0.
                maxOrderNo = Convert.IsDBNull(reader["MaxOrderNo"]) ? 0 : Convert.ToInt32(reader["MaxOrderNo"]);
            }
            // Closing the reader frees the connection for the caller.
            reader.Close();
            return maxOrderNo;
        }

        /// <summary>
        /// 校验节目唯一性
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="cateId"></param>
        /// <param name="filmName"></param>
        /// <returns></returns>
        public bool CheckVideoExist(DbConnection connection,string cateId, string filmName)
        {
            // True when any film in the category has exactly this name; matching follows the
            // column's collation, so it may ignore case.
            StringBuilder sb = new StringBuilder();
            // Uses the same conditions as GetWmFilmInfoByVodcateId, which returns the id of such a
            // film.
            sb.AppendFormat(@"select count(*) from  wm_film where vod_cate_id = '{0}' and film_name = '{1}' ", EscapeSqlValue(cateId), EscapeSqlValue(filmName));
            // The scalar count is parsed from text; one or more matches count as existing.
            return int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, sb.ToString()).ToString()) >= 1;
        }
        #endregion
    }
}
