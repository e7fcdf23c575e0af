/*
 * Reads and writes ward, department, room, bed and player-to-ward rows by building SQL text with
 * AppendFormat and running it through DbHelper on a connection the caller supplies. Caller strings
 * go through SqlText before they are placed inside a quoted literal, and numeric fields go through
 * SqlNumber so they can stay unquoted. Each paged list method runs a count query and then a page
 * query with the same filters. It then closes the reader and runs one extra GROUP_CONCAT query per
 * row to fill a joined-name column. Most inserts are insert-select from dual with a not-exists
 * guard, so a duplicate key inserts zero rows and the method returns false.
 */
using RendaDex.Media.IDAO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;
using RendaDex.Media.Model;
using RendaDex.DBUtility;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Holds no fields of its own; each method takes an open DbConnection. NewID and PrepareSql are
    /// inherited from BaseDAO, so every query here runs on whatever connection, and any transaction
    /// on it, the caller passes in.
    /// </summary>
    public class WmAreaDAO : BaseDAO, IWmAreaDAO
    {
        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Backslashes are doubled first and single quotes second, so the backslashes added for
            // quotes are not doubled again. Example: O'B\x becomes O''B\\x. A null input returns
            // null, and AppendFormat writes null as an empty string, so a null value ends up as ''
            // in the SQL.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 校验SQL数值，非数值时返回null
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlNumber(string value)
        {
            // The parsed decimal is written back with the invariant culture, so the SQL always
            // uses a dot as the decimal separator, whatever the thread culture is.
            decimal number;
            // NumberStyles.Float accepts a sign, a decimal point and an exponent, so "1e3" becomes
            // "1000" and "12.50" stays "12.50". Unparsable, empty or null input returns the
            // literal text null, which callers insert unquoted, so the column is set to SQL NULL.
            return decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number.ToString(CultureInfo.InvariantCulture) : "null";
        }

        /// <summary>
        /// 获取病区编码信息
        /// </summary>
        /// <param name="start">开始</param>
        /// <param name="limit">数量</param>
        /// <param name="count">输出总量</param>
        /// <param name="ModuleName">病区名称</param>
        /// <param name="WardCode">科室Code</param>
        /// <param name="connection">链接</param>
        /// <returns></returns>
        public List<WmWardModel> GetAllWmWardInfo(int start, int limit, out int count, string ModuleName, List<string> WardCode, DbConnection connection)
        {
            // Builds the ward page in three steps: a count under the name filter, the page itself,
            // and then one department-name lookup per ward. The ModuleName filter must be added
            // the same way to both the count and the page queries, or the total will not match the
            // rows that are paged.
            List<WmWardModel> list = new List<WmWardModel>();


            StringBuilder afterSqlstr = new StringBuilder();
            // The where 1=1 lets each optional filter be appended as " and ..." without checking
            // whether it is the first condition.
            afterSqlstr.AppendFormat("select count(*) from wm_ward where 1=1");

            if (!string.IsNullOrWhiteSpace(ModuleName))
            {
                // Wraps the name in % on both sides, so it matches anywhere in the ward name. A
                // blank or whitespace-only name adds no filter.
                afterSqlstr.AppendFormat(" and name like '%{0}%'", SqlText(ModuleName));
            }

            // The scalar is converted to text and then parsed, so the count is a plain int
            // whatever numeric type the provider returns.
            count = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, afterSqlstr.ToString()).ToString());


            StringBuilder sql = new StringBuilder();
            sql.Append("select * from wm_ward where 1=1");

            if (!string.IsNullOrWhiteSpace(ModuleName))
            {
                sql.AppendFormat(" and name like '%{0}%'", SqlText(ModuleName));
            }
            // order_no is null evaluates to 0 for set values and 1 for nulls, so wards with no
            // order number sort last. Example: order numbers 3, null and 1 come back as 1, 3,
            // null. The limit clause is offset then row count, so start 20 and limit 10 return
            // rows 21 to 30.
            sql.AppendFormat(" order by order_no is null,order_no,name,create_time desc limit {0},{1}", start, limit);

            // Columns are read by name, so the select * row must contain Id, ward_code, name,
            // type, order_no, create_time, modify_id and Modify_time.
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql));
            while (reader.Read())
            {
                // An empty or NULL create_time or modify time is filled with the current local
                // time rather than left unset. A non-empty value that DateTime.Parse cannot read
                // throws.
                WmWardModel model = new WmWardModel()
                {
                    Id = reader["Id"].ToString(),
                    WardCode = reader["ward_code"].ToString(),
                    Name = reader["name"].ToString(),
                    Type = reader["type"].ToString(),
                    OrderNo = reader["order_no"].ToString(),
                    CreateTime = string.IsNullOrEmpty(reader["create_time"].ToString()) ? DateTime.Now : DateTime.Parse(reader["create_time"].ToString()),
                    ModifyId = reader["modify_id"].ToString(),
                    ModifyTime = string.IsNullOrEmpty(reader["Modify_time"].ToString()) ? DateTime.Now : DateTime.Parse(reader["Modify_time"].ToString()),
                };
                list.Add(model);
            }
            // The main reader is closed before the loop below, which opens a new reader on the
            // same connection for each ward.
            reader.Close();
            for (int i = 0; i < list.Count; i++)
            {
                // Clear returns the same builder, so the page SQL is discarded here and the
                // builder is reused for each lookup.
                sql = sql.Clear();
                // Joins the ward's department references to wm_dept and collapses the distinct
                // department names into one comma-separated string. A ward with no departments
                // gets an empty DeptName, because GROUP_CONCAT gives NULL and that converts to an
                // empty string.
                sql.AppendFormat("SELECT  GROUP_CONCAT(DISTINCT(b.dept_name)) deptname from wm_ward_dept_ref a,wm_dept b where a.dept_code=b.dept_code and a.ward_code='{0}'"
                    , SqlText(list[i].WardCode));
                DbDataReader rdr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql));
                while (rdr.Read())
                {
                    list[i].DeptName = rdr["deptname"].ToString();
                }
                rdr.Close();
            }
            return list;
        }

        /// <summary>
        /// Removes every department link of one ward, finding the ward_code from the ward id
        /// through a subquery. If the id matches no ward, the subquery is NULL and no rows are
        /// deleted.
        /// </summary>
        public bool DeleteWmWardRel(string WmWardId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("delete from wm_ward_dept_ref where ward_code=(select ward_code from wm_ward where id='{0}')",
                 SqlText(WmWardId)
                );
            // The result is true whenever the statement runs, including when zero rows were
            // deleted, so true does not mean that links existed.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) >= 0;
        }

        /// <summary>
        /// Inserts one ward-department link with a new id. The ward and department codes are looked
        /// up from their ids inside the insert, and both the create and modify audit columns are
        /// set to userId and NOW().
        /// </summary>
        public bool AddWmWardRel(int i, string WmDeptIds, string WmWardId, string userId, DbConnection connection)
        {

            StringBuilder sqlBuilder = new StringBuilder();
            var id = NewID();

            // An id that matches no row makes its subselect NULL, so the insert still runs with a
            // NULL code. Placeholder {3} appears twice, which is why userId is passed only once.
            sqlBuilder.AppendFormat("insert into wm_ward_dept_ref (id,ward_code,dept_code,create_id,create_time,modify_id,modify_time) values('{0}',(select ward_code from wm_ward where id='{1}'),(select dept_code from wm_dept where id='{2}'),'{3}',NOW(),'{3}',NOW())",
                id, SqlText(WmWardId), SqlText(WmDeptIds), SqlText(userId), i);
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlBuilder.ToString()) > 0;
        }









        /// <summary>
        /// Removes every ward link of one department, the mirror of DeleteWmWardRel. It resolves
        /// dept_code from the department id and returns true even when nothing was deleted.
        /// </summary>
        public bool DeleteWmDeptRel(string WmDeptId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("delete from wm_ward_dept_ref where dept_code=(select dept_code from wm_dept where id='{0}')",
                SqlText(WmDeptId)
                );
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) >= 0;
        }

        /// <summary>
        /// Builds the same insert as AddWmWardRel, with the ward and department ids taken in the
        /// other parameter order. Either method leaves one ward_code and dept_code pair in
        /// wm_ward_dept_ref.
        /// </summary>
        public bool AddWmDeptRel(int i, string WmWardIds, string WmDeptId, string userId, DbConnection connection)
        {

            StringBuilder sqlBuilder = new StringBuilder();
            var id = NewID();

            sqlBuilder.AppendFormat("insert into wm_ward_dept_ref (id,ward_code,dept_code,create_id,create_time,modify_id,modify_time) values('{0}',(select ward_code from wm_ward where id='{1}'),(select dept_code from wm_dept where id='{2}'),'{3}',NOW(),'{3}',NOW())",
                id, SqlText(WmWardIds), SqlText(WmDeptId), SqlText(userId), i);
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlBuilder.ToString()) > 0;
        }

        /// <summary>
        /// 获取可以选中的科室
        /// </summary>
        /// <param name="WardCodeId">病区ID</param>
        /// <param name="conneciton">链接</param>
        /// <returns></returns>
        public List<PlayerModel> GetCanSelectedDept(string WardCodeId, DbConnection conneciton)
        {

            // Lists the departments that are not yet linked to the given ward, in order_no order.
            // Together with GetAlreadySelectedDept, it splits all departments into two disjoint
            // lists for one ward.
            List<PlayerModel> list = new List<PlayerModel>();
            StringBuilder sql = new StringBuilder();
            // The inner query turns the ward id into its ward_code through the join on wm_ward,
            // and then collects the dept_codes already linked to that code.
            sql.AppendFormat(
                "SELECT a.id,a.dept_name FROM wm_dept A WHERE A.dept_code NOT IN(SELECT B.dept_code FROM wm_ward_dept_ref B,wm_ward c WHERE b.ward_code=c.ward_code and c.id='{0}') "
                + " ORDER BY A.order_no", SqlText(WardCodeId));
            DbDataReader reader = DbHelper.ExecuteReader(conneciton, CommandType.Text, sql.ToString());
            while (reader.Read())
            {
                // NULL id or name columns become empty strings. PlayerModel is used here only as
                // an Id and Name pair for each department.
                list.Add(new PlayerModel()
                {
                    Id = (Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString()),
                    Name = (Convert.IsDBNull(reader["dept_name"]) ? "" : reader["dept_name"].ToString()),
                }
                    );
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 获取已选中的科室
        /// </summary>
        /// <param name="WardCodeId">病区ID</param>
        /// <param name="conneciton">链接</param>
        /// <returns></returns>
        public List<PlayerModel> GetAlreadySelectedDept(string WardCodeId, DbConnection conneciton)
        {

            // Uses the same inner query as GetCanSelectedDept but with IN instead of NOT IN, so it
            // returns the departments already linked to the ward.
            List<PlayerModel> list = new List<PlayerModel>();
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("SELECT a.id,a.dept_name FROM wm_dept A WHERE A.dept_code IN(SELECT B.dept_code FROM wm_ward_dept_ref B, wm_ward c WHERE b.ward_code=c.ward_code and c.id='{0}') "
                             + " ORDER BY A.order_no", SqlText(WardCodeId));
            DbDataReader reader = DbHelper.ExecuteReader(conneciton, CommandType.Text, sql.ToString());
            while (reader.Read())
            {
                list.Add(new PlayerModel()
                {
                    Id = (Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString()),
                    Name = (Convert.IsDBNull(reader["dept_name"]) ? "" : reader["dept_name"].ToString()),
                }
                    );
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 获取可以选中的病区
        /// </summary>
        /// <param name="deptCodeId">科室ID</param>
        /// <param name="conneciton">链接</param>
        /// <returns></returns>
        public List<PlayerModel> GetCanSelectedWard(string deptCodeId, DbConnection conneciton)
        {
            // Lists the wards that are not linked to the given department, resolving the
            // department id to its dept_code inside the subquery. This is the ward-side
            // counterpart of GetCanSelectedDept.
            List<PlayerModel> list = new List<PlayerModel>();
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("SELECT a.id,a.name FROM wm_ward A WHERE A.ward_code NOT IN(SELECT B.ward_code FROM wm_ward_dept_ref B,wm_dept c WHERE b.dept_code=c.dept_code and c.id='{0}') "
                + " ORDER BY A.order_no", SqlText(deptCodeId));
            DbDataReader reader = DbHelper.ExecuteReader(conneciton, CommandType.Text, sql.ToString());
            while (reader.Read())
            {
                list.Add(new PlayerModel()
                {
                    Id = (Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString()),
                    Name = (Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString()),
                }
                    );
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 获取已经选择的病区
        /// </summary>
        /// <param name="deptCodeId">科室ID</param>
        /// <param name="conneciton">链接</param>
        /// <returns></returns>
        public List<PlayerModel> GetAlreadySelectedWard(string deptCodeId, DbConnection conneciton)
        {
            // Returns the wards already linked to the department, ordered by the ward's order_no.
            // It pairs with GetCanSelectedWard, which returns the rest.
            List<PlayerModel> list = new List<PlayerModel>();
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("SELECT a.id,a.name FROM wm_ward A WHERE A.ward_code IN(SELECT B.ward_code FROM wm_ward_dept_ref B, wm_dept c WHERE b.dept_code=c.dept_code and c.id='{0}') "
                             + " ORDER BY A.order_no", SqlText(deptCodeId));
            DbDataReader reader = DbHelper.ExecuteReader(conneciton, CommandType.Text, sql.ToString());
            while (reader.Read())
            {
                list.Add(new PlayerModel()
                {
                    Id = (Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString()),
                    Name = (Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString()),
                }
                    );
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 删除病区列表信息
        /// </summary>
        /// <param name="wardIds"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteWmWardInfo(List<string> wardIds, DbConnection connection)
        {
            // The ids are escaped one by one and joined with ',' between them, so ids a and b
            // become in ('a','b'). An empty list gives in (''), which deletes nothing, so the
            // method returns false. This deletes only wm_ward rows; their department links are not
            // touched here.
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("delete from wm_ward where id in ('{0}')", string.Join("','", wardIds.Select(x => SqlText(x)).ToArray()));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// 删除科室列表信息
        /// </summary>
        /// <param name="deptIds"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteWmDeptInfo(List<string> deptIds, DbConnection connection)
        {
            // Uses the same id-list pattern as DeleteWmWardInfo but on wm_dept. It returns true
            // only when at least one row was deleted.
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("delete from wm_dept where id in ('{0}')", string.Join("','", deptIds.Select(x => SqlText(x)).ToArray()));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// 删除病区房间信息
        /// </summary>
        /// <param name="deptIds">房间ID列表</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteWmWardRoomInfo(List<string> deptIds, DbConnection connection)
        {
            // The parameter is named deptIds, but the values are matched against wm_ward_room ids.
            // Rooms are removed by id, and the true result needs at least one deleted row.
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("delete from wm_ward_room where id in ('{0}')", string.Join("','", deptIds.Select(x => SqlText(x)).ToArray()));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// 删除病区床位信息
        /// </summary>
        /// <param name="BedIds"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteWmWardBedInfo(List<string> BedIds, DbConnection connection)
        {
            // Deletes beds by id with the quoted, comma-joined list. A list that is empty or
            // matches no rows returns false.
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("delete from wm_ward_bed where id in ('{0}')", string.Join("','", BedIds.Select(x => SqlText(x)).ToArray()));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// 获取科室列表信息
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="count"></param>
        /// <param name="categoryName">科室名称</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<WmDeptModel> GetAllWmDeptInfo(int start, int limit, out int count, string categoryName, DbConnection connection)
        {
            // Pages departments the same way GetAllWmWardInfo pages wards: a count, then the page,
            // then one ward-name lookup per department.
            List<WmDeptModel> list = new List<WmDeptModel>();

            StringBuilder beforSqlstr = new StringBuilder();
            beforSqlstr.AppendFormat("select count(*) from wm_dept where 1=1");
            // Only an empty string skips the filter. A null name adds like '%%', because
            // SqlText(null) writes as empty, and that matches every non-NULL dept_name.
            if (categoryName != "")
            {
                beforSqlstr.AppendFormat(" and dept_name like '%{0}%'", SqlText(categoryName));
            }
            count = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, beforSqlstr.ToString()).ToString());


            StringBuilder sql = new StringBuilder();
            sql.Append("select * from wm_dept where 1=1");
            if (categoryName != "")
            {
                sql.AppendFormat(" and dept_name like '%{0}%'", SqlText(categoryName));
            }
            // Departments with no order_no sort last. Within each order_no they sort by name, and
            // then by the newest create_time.
            sql.AppendFormat(" order by order_no is null,order_no, dept_name,create_time desc limit {0},{1}", start, limit);
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql));
            while (reader.Read())
            {
                // Type is read with ToString, so a NULL type becomes an empty string like the
                // other columns. Missing times are filled with the current time.
                WmDeptModel model = new WmDeptModel()
                {
                    Id = (Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString()),
                    DeptCode = (Convert.IsDBNull(reader["dept_code"]) ? "" : reader["dept_code"].ToString()),
                    DeptName = (Convert.IsDBNull(reader["dept_name"]) ? "" : reader["dept_name"].ToString()),
                    OrderNo = (Convert.IsDBNull(reader["order_no"]) ? "" : reader["order_no"].ToString()),
                    Type = reader["type"].ToString(),
                    CreateTime = (Convert.IsDBNull(reader["create_time"]) ? DateTime.Now : DateTime.Parse(reader["create_time"].ToString())),
                    ModifyTime = (Convert.IsDBNull(reader["modify_time"]) ? DateTime.Now : DateTime.Parse(reader["modify_time"].ToString()))

                };
                list.Add(model);
            }
            reader.Close();
            for (int i = 0; i < list.Count; i++)
            {
                sql = sql.Clear();
                // Keyed on the department's code rather than its id. Each department's WardName
                // becomes the distinct linked ward names joined with commas, or empty when there
                // are none.
                sql.AppendFormat("SELECT  GROUP_CONCAT(DISTINCT(b.name)) wardname from wm_ward_dept_ref a,wm_ward b where a.ward_code=b.ward_code and a.dept_code='{0}'"
                    , SqlText(list[i].DeptCode));
                DbDataReader rdr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql));
                while (rdr.Read())
                {
                    list[i].WardName = rdr["wardname"].ToString();
                }
                rdr.Close();
            }

            return list;
        }

        /// <summary>
        /// 病区房间列表
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="count"></param>
        /// <param name="categoryName">房间名称</param>
        /// <param name="WardCode">病区code</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<WmWardRoomModel> GetAllWmWardRoomInfo(int start, int limit, out int count, string categoryName, string WardCode, DbConnection connection)
        {
            // Pages rooms together with their ward name and any call_number from a linked player.
            // It then fills BedName from the beds assigned to each room.
            List<WmWardRoomModel> list = new List<WmWardRoomModel>();


            StringBuilder afterSqlstr = new StringBuilder();
            // The count uses the same two left joins as the page query, so a room that appears on
            // several player-link rows is counted once per row, just as it is listed.
            afterSqlstr.Append("select count(*) from wm_ward_room a left join wm_ward b on a.ward_code=b.ward_code left join wm_player_ward_ref c on a.id=c.room_id where 1=1");
            if (categoryName != "")
            {
                afterSqlstr.AppendFormat(" and room like '%{0}%'", SqlText(categoryName));
            }
            // An empty or null WardCode lists rooms of all wards. Otherwise only rooms whose own
            // ward_code equals it are returned.
            if (!string.IsNullOrEmpty(WardCode))
            {
                afterSqlstr.AppendFormat(" and a.ward_code='{0}'", SqlText(WardCode));
            }
            count = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, afterSqlstr.ToString()).ToString());


            StringBuilder sql = new StringBuilder();
            // The bare name column comes from wm_ward through the join. A room with no ward keeps
            // its row, but WardName is empty.
            sql.Append("select a.*,name,c.call_number from wm_ward_room a left join wm_ward b on a.ward_code=b.ward_code left join wm_player_ward_ref c on a.id=c.room_id where 1=1");
            if (categoryName != "")
            {
                sql.AppendFormat(" and room like '%{0}%'", SqlText(categoryName));
            }
            if (!string.IsNullOrEmpty(WardCode))
            {
                sql.AppendFormat(" and a.ward_code='{0}'", SqlText(WardCode));
            }
            // The page is ordered by order_no, then room name, then newest create_time, and cut
            // with offset,count as in the other list methods.
            sql.AppendFormat(" order by order_no, room,create_time desc limit {0},{1}", start, limit);
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql));
            while (reader.Read())
            {
                // Id and RoomId are both filled from the id column, so callers can use either one
                // for the room.
                WmWardRoomModel model = new WmWardRoomModel()
                {
                    Id = (Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString()),
                    RoomId = (Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString()),
                    Room = (Convert.IsDBNull(reader["room"]) ? "" : reader["room"].ToString()),
                    OrderNo = (Convert.IsDBNull(reader["order_no"]) ? "" : reader["order_no"].ToString()),
                    CreateTime = (Convert.IsDBNull(reader["create_time"]) ? DateTime.Now : DateTime.Parse(reader["create_time"].ToString())),
                    ModifyTime = (Convert.IsDBNull(reader["modify_time"]) ? DateTime.Now : DateTime.Parse(reader["modify_time"].ToString())),
                    WardName = (Convert.IsDBNull(reader["name"]) ? "" : reader["name"].ToString()),
                    WardCode = (Convert.IsDBNull(reader["ward_code"]) ? "" : reader["ward_code"].ToString()),
                    CallNumber = (Convert.IsDBNull(reader["call_number"]) ? "" : reader["call_number"].ToString())
                };
                list.Add(model);
            }
            reader.Close();
            for (int i = 0; i < list.Count; i++)
            {
                sql = sql.Clear();
                // Beds are linked by room_id equal to the room's id, so BedName lists the distinct
                // bed labels for that room with commas, for example 1,2.
                sql.AppendFormat("SELECT GROUP_CONCAT(DISTINCT(a.bed)) bedName from wm_ward_bed a where a.room_id='{0}'", SqlText(list[i].Id));
                DbDataReader rdr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql));
                while (rdr.Read())
                {
                    list[i].BedName = rdr["bedName"].ToString();
                }
                rdr.Close();
            }

            return list;
        }

        /// <summary>
        /// 病区床位列表
        /// </summary>
        /// <returns></returns>
        public List<WmWardBedModel> GetAllWmWardBedInfo(int start, int limit, out int count, string wardCode, DbConnection connection)
        {
            // Pages beds, optionally for one ward, together with the ward's name. No extra per-row
            // query is needed here because the ward fields come from the join.
            List<WmWardBedModel> list = new List<WmWardBedModel>();
            StringBuilder beforSqlstr = new StringBuilder();
            // The count reads wm_ward_bed alone, while the page adds a left join to wm_ward. A
            // left join keeps every bed row, so both queries see the same beds under the same ward
            // filter.
            beforSqlstr.AppendFormat("select count(*) from wm_ward_bed where 1=1");
            if (wardCode != "")
            {
                beforSqlstr.AppendFormat(" and ward_code ='{0}'", SqlText(wardCode));
            }
            count = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, beforSqlstr.ToString()).ToString());

            StringBuilder sql = new StringBuilder();
            // The ward's name is selected again under the alias ward_name, so it can be read
            // without clashing with the other columns that a.* and c.* bring in.
            sql.Append("select a.*,c.*,c.name ward_name from wm_ward_bed a left join wm_ward c on a.ward_code=c.ward_code where 1=1");
            if (wardCode != "")
            {
                sql.AppendFormat(" and a.ward_code = '{0}'", SqlText(wardCode));
            }
            // Beds are grouped by ward type, then ward order and code, and then by bed order and
            // bed label within each ward.
            sql.AppendFormat(" order by c.type,c.order_no,c.ward_code, a.order_no,a.bed limit {0},{1}", start, limit);
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql));
            while (reader.Read())
            {
                WmWardBedModel model = new WmWardBedModel()
                {
                    Id = (Convert.IsDBNull(reader["id"]) ? "" : reader["id"].ToString()),
                    Bed = (Convert.IsDBNull(reader["bed"]) ? "" : reader["bed"].ToString()),
                    OrderNo = (Convert.IsDBNull(reader["order_no"]) ? "" : reader["order_no"].ToString()),
                    CreateTime = (Convert.IsDBNull(reader["create_time"]) ? DateTime.Now : DateTime.Parse(reader["create_time"].ToString())),
                    ModifyTime = (Convert.IsDBNull(reader["modify_time"]) ? DateTime.Now : DateTime.Parse(reader["modify_time"].ToString())),
                    WardName = (Convert.IsDBNull(reader["ward_name"]) ? "" : reader["ward_name"].ToString()),
                    WardCode = (Convert.IsDBNull(reader["ward_code"]) ? "" : reader["ward_code"].ToString())
                };
                list.Add(model);
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 病区最大序号
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public int GetWardRefInfoMaxOrderNO(DbConnection connection)
        {
            // Returns the largest ward order_no, or 0 when the table is empty. Callers can add one
            // to it to get a next order number.
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("SELECT MAX(order_no) FROM  wm_ward");
            // On an empty table MAX returns NULL, and the scalar converts to an empty string,
            // which the next line maps to 0. A stored value that is not an integer, such as 2.5,
            // makes int.Parse throw.
            string orderno = DbHelper.ExecuteScalar(connection, CommandType.Text, sql.ToString()).ToString();
            return int.Parse(string.IsNullOrEmpty(orderno) ? "0" : orderno);
        }

        /// <summary>
        /// 科室最大序号
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public int GetDeptInfoMaxOrderNO(DbConnection connection)
        {
            // This is the same maximum-order lookup for wm_dept. It also returns 0 when the table
            // has no rows or only NULL order numbers.
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("SELECT MAX(order_no) FROM  wm_dept");
            string orderno = DbHelper.ExecuteScalar(connection, CommandType.Text, sql.ToString()).ToString();
            return int.Parse(string.IsNullOrEmpty(orderno) ? "0" : orderno);
        }

        /// <summary>
        /// show病区列表
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="count"></param>
        /// <param name="codeList">code列表</param>
        /// <param name="wardcode">病区code</param>
        /// <param name="groupIdList">组ID列表</param>
        /// <param name="TvName">外屏名称</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<WmTvWardRefModel> GetAllWmTvWardRefInfo(int start, int limit, out int count, List<string> codeList, string wardcode, List<string> groupIdList, string TvName, DbConnection connection)
        {
            // Pages players with their ward link, room and settings. The filters are an optional
            // device code attribute, a required set of group ids, an optional ward code and an
            // optional name fragment. BedName is then filled per device from its link rows. The
            // count and page queries repeat the same filters in the same order and must stay in
            // step.
            List<WmTvWardRefModel> list = new List<WmTvWardRefModel>();

            StringBuilder afterSqlstr = new StringBuilder();
            // Every player row is kept even without a ward link, because of the left joins.
            // Players with no link show empty ward fields.
            afterSqlstr.AppendFormat("SELECT count(*) from player a left join  wm_player_ward_ref b on a.deviceId=b.deviceId left join wm_ward c on b.ward_code = c.ward_code ");
            // The code filter applies when the list holds one or more codes. A null or empty list
            // leaves players unfiltered by code. When it does apply, the where on d.name drops
            // players that have no matching attribute.
            if (codeList != null && codeList.Count > 0)
            {
                afterSqlstr.AppendFormat(" left join player_attribute d on a.id = d.playerid where d.name = 'code' and d.value in( '{0}') ", string.Join("','", codeList.Select(x => SqlText(x)).ToArray()));
            }
            else
            {
                afterSqlstr.Append(" where 1=1 ");
            }
            // groupIdList must not be null, because Select is called on it here. An empty list
            // gives groupId in (''), which keeps no players unless defaultGroup also applies.
            afterSqlstr.AppendFormat(" and a.id in (select playerId from group_player_ref where groupId in ('{0}') ", string.Join("','", groupIdList.Select(x => SqlText(x)).ToArray()));
            // When defaultGroup is among the ids, the union adds players that belong to no
            // existing group. Its text closes both nested subqueries and also the outer a.id in (.
            // Otherwise, the single ) below closes only the outer one.
            if (groupIdList.Contains("defaultGroup"))
                afterSqlstr.Append(" union select id as playerId from player where id not in (select playerId from `group_player_ref` where groupId in (select id from `group`))) ");
            else
                afterSqlstr.Append(" ) ");
            // This filter uses the joined ward's code, so setting it drops the players that have
            // no ward link.
            if (!string.IsNullOrEmpty(wardcode))
            {
                afterSqlstr.AppendFormat(" and c.ward_code='{0}'", SqlText(wardcode));
            }
            if (!string.IsNullOrEmpty(TvName))
            {
                afterSqlstr.AppendFormat(" and a.name like '%{0}%'", SqlText(TvName));
            }
            count = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, afterSqlstr.ToString()).ToString());


            StringBuilder sql = new StringBuilder();
            // The room join is added in both branches below but at different points. This is
            // because the where clause has to come after all joins, and the code branch adds the
            // attribute join first.
            sql.AppendFormat("SELECT a.id,a.DeviceId,a.name playername,b.ward_code,b.call_number,b.room_id,b.enable,c.`name` as wardName,e.room from player a left join  wm_player_ward_ref b on a.deviceId=b.deviceId left join wm_ward c on b.ward_code = c.ward_code ");
            if (codeList != null && codeList.Count > 0)
            {
                sql.AppendFormat(" left join player_attribute d on a.id = d.playerid left join wm_ward_room e on b.room_id=e.id where d.name = 'code' and d.value in( '{0}') ", string.Join("','", codeList.Select(x => SqlText(x)).ToArray()));
            }
            else
            {
                sql.Append(" left join wm_ward_room e on b.room_id=e.id where 1=1 ");
            }
            sql.AppendFormat(" and a.id in (select playerId from group_player_ref where groupId in ('{0}') ", string.Join("','", groupIdList.Select(x => SqlText(x)).ToArray()));
            if (groupIdList.Contains("defaultGroup"))
                sql.Append(" union select id as playerId from player where id not in (select playerId from `group_player_ref` where groupId in (select id from `group`))) ");
            else
                sql.Append(" ) ");
            if (!string.IsNullOrEmpty(wardcode))
            {
                sql.AppendFormat(" and c.ward_code='{0}'", SqlText(wardcode));
            }
            if (!string.IsNullOrEmpty(TvName))
            {
                sql.AppendFormat(" and a.name like '%{0}%'", SqlText(TvName));
            }
            // The page is sorted by player name and then ward code. A player linked to several
            // wards appears once per link.
            sql.AppendFormat(" order by playername,c.ward_code limit {0},{1}", start, limit);
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql));
            while (reader.Read())
            {
                // Id is filled from DeviceId rather than the player's id column. The bed lookup
                // below and the ref-table methods all key on that device id.
                WmTvWardRefModel model = new WmTvWardRefModel()
                {
                    Id = (Convert.IsDBNull(reader["DeviceId"]) ? "" : reader["DeviceId"].ToString()),
                    PlayerName = Convert.IsDBNull(reader["playername"]) ? "" : reader["playername"].ToString(),
                    WardName = Convert.IsDBNull(reader["wardname"]) ? "" : reader["wardname"].ToString(),
                    WardCode = Convert.IsDBNull(reader["ward_code"]) ? "" : reader["ward_code"].ToString(),
                    CallNumber = Convert.IsDBNull(reader["call_number"]) ? "" : reader["call_number"].ToString(),
                    Room = Convert.IsDBNull(reader["room"]) ? "" : reader["room"].ToString(),
                    RoomId = Convert.IsDBNull(reader["room_id"]) ? "" : reader["room_id"].ToString(),
                    Enable = Convert.IsDBNull(reader["enable"]) ? "" : reader["enable"].ToString()
                };
                list.Add(model);
            }
            reader.Close();
            for (int i = 0; i < list.Count; i++)
            {
                sql = sql.Clear();
                // Collects the bed labels from all of the device's link rows, sorted, for example
                // 3 and 1 become 1,3. Without DISTINCT, a bed that appears on two links is listed
                // twice.
                sql.AppendFormat("SELECT GROUP_CONCAT(a.bed ORDER BY a.bed) bedName from wm_player_ward_ref a where a.DeviceId='{0}'", SqlText(list[i].Id));
                DbDataReader rdr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql));
                while (rdr.Read())
                {
                    list[i].BedName = rdr["bedName"].ToString();
                }
                rdr.Close();
            }

            return list;
        }











        /// <summary>
        /// 添加病区信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool AddWmWardInfo(WmWardModel model, string userId, DbConnection connection)
        {
            // Assigns a new id to the model before the insert, so the model carries that id even
            // when the insert is skipped. The insert is skipped when the ward_code already exists,
            // and the method then returns false.
            StringBuilder sql = new StringBuilder();
            model.Id = NewID();
            sql.AppendFormat(@"insert into wm_ward(id,ward_code,name,type,order_no,create_id,create_time,modify_id,modify_time) 
                               select '{0}','{1}','{2}','{3}',{4},'{5}',NOW(), '{5}',NOW() 
                               from dual  
                               where not exists ( select * from wm_ward where ward_code = '{1}'  );",
                               model.Id, SqlText(model.WardCode), SqlText(model.Name), SqlText(model.Type == null ? "0" : model.Type), string.IsNullOrWhiteSpace(model.OrderNo) ? "null" : SqlNumber(model.OrderNo), SqlText(userId));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// 修改病区信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool ModifyWmWardInfo(WmWardModel model, string userId, DbConnection connection)
        {
            // Updates every editable ward column by id, including ward_code. Nothing here checks
            // that the new code is unused. The result is false when no row has that id.
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("update wm_ward set ward_code='{0}',name='{1}',type='{2}',order_no={3},modify_id='{4}',modify_time=NOW() where id='{5}'",
                SqlText(model.WardCode), SqlText(model.Name), SqlText(model.Type), string.IsNullOrWhiteSpace(model.OrderNo) ? "null" : SqlNumber(model.OrderNo), SqlText(userId), SqlText(model.Id));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }



        /// <summary>
        /// 添加病区房间
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public string AddWmWardRoomInfo(WmWardRoomModel model, string userId, DbConnection connection)
        {
            // Inserts a room with a fresh id and returns that id on success or an empty string
            // otherwise, so callers can then link beds to the new room.
            StringBuilder sql = new StringBuilder();
            model.Id = NewID();
            // Enable and OrderNo default to "0" when null. Unlike the ward insert, order_no is
            // written as a quoted string, and there is no duplicate check.
            sql.AppendFormat("insert into wm_ward_room(id,ward_code,room,enable,order_no,create_id,create_time,modify_id,modify_time) values('{0}','{1}','{2}','{3}','{4}','{5}',NOW(),'{5}',NOW())",
                model.Id, SqlText(model.WardCode), SqlText(model.Room), SqlText(model.Enable == null ? "0" : model.Enable), SqlText(model.OrderNo == null ? "0" : model.OrderNo), SqlText(userId));
            bool IsSuccess = DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
            if (IsSuccess)
            {
                return model.Id;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 添加病区床位
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool AddWmWardBedInfo(WmWardBedModel model, string userId, DbConnection connection)
        {
            // Adds a bed unless the same ward already has a bed with that label. Example: a second
            // bed 12 in one ward inserts nothing and returns false.
            StringBuilder sql = new StringBuilder();
            model.Id = NewID();
            sql.AppendFormat(@"insert into wm_ward_bed (id,ward_code,bed,order_no,create_id,create_time,modify_id,modify_time)  
                               select '{0}', '{1}', '{2}', '{3}', '{4}',now(), '{4}',now()  
                               from dual  
                               where not exists ( select * from wm_ward_bed where ward_code = '{1}' and bed ='{2}' );",
                                        model.Id, SqlText(model.WardCode), SqlText(model.Bed), SqlText(model.OrderNo), SqlText(userId));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// 更新病房床位，清空已删除病房的床位关联
        /// </summary>
        /// <param name="RoomId"></param>
        /// <param name="connection"></param>
        /// <returns></returns> 
        public bool ModifyWmWardBedByRoomId(string RoomId, DbConnection connection)
        {
            // Detaches all beds from one room by setting their room_id to an empty string. It
            // returns true even when the room had no beds.
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("update wm_ward_bed set room_id='' where room_id in('{0}')"
                , SqlText(RoomId)
                );
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) >= 0;
        }

        public bool ModifyWmWardBedByBedId(string RoomId, List<string> BedIds, DbConnection connection)
        {
            // Assigns the given room to each listed bed. An empty list gives in (''), which
            // changes nothing, and the method still returns true.
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("update wm_ward_bed set room_id='{0}' where id in('{1}')"
                , SqlText(RoomId)
                , string.Join("','", BedIds.Select(x => SqlText(x)).ToArray())
                );
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) >= 0;
        }

        /// <summary>
        /// 修改病区房间
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool ModifyWmWardRoomInfo(WmWardRoomModel model, string userId, DbConnection connection)
        {
            // Every column is written as a quoted string, including enable and order_no. A null
            // field is written as an empty string, not NULL.
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("update wm_ward_room set ward_code='{0}',room='{1}',enable='{2}',order_no='{3}',modify_id='{4}',modify_time=NOW() where id='{5}'",
                SqlText(model.WardCode), SqlText(model.Room), SqlText(model.Enable), SqlText(model.OrderNo), SqlText(userId), SqlText(model.Id));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// 修改病区床位
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool ModifyWmWardBedInfo(WmWardBedModel model, string userId, DbConnection connection)
        {
            // room_id is written from the model's RoomName property. All values are quoted, and
            // the method returns false when the bed id does not exist.
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("update wm_ward_bed set ward_code='{0}',bed='{1}',room_id='{2}',order_no='{3}',modify_id='{4}',modify_time=NOW() where id='{5}'",
                SqlText(model.WardCode), SqlText(model.Bed), SqlText(model.RoomName), SqlText(model.OrderNo), SqlText(userId), SqlText(model.Id));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// 添加科室信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool AddWmDeptInfo(WmDeptModel model, string userId, DbConnection connection)
        {
            // Does the same as AddWmWardInfo but for departments: the insert is skipped and the
            // method returns false when dept_code already exists. A null Type is passed through as
            // is, so it is stored as an empty string.
            StringBuilder sql = new StringBuilder();
            model.Id = NewID();
            sql.AppendFormat(@"insert into wm_dept(id,dept_code,dept_name,type,order_no,create_id,create_time,modify_id,modify_time) 
                               select '{0}','{1}','{2}','{3}',{4},'{5}',NOW(), '{5}',NOW()
                               from dual  
                               where not exists ( select * from wm_dept where dept_code = '{1}'  );",
                               model.Id, SqlText(model.DeptCode), SqlText(model.DeptName), SqlText(model.Type), string.IsNullOrWhiteSpace(model.OrderNo) ? "null" : SqlNumber(model.OrderNo), SqlText(userId));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// 修改科室信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool ModifyWmDeptInfo(WmDeptModel model, string userId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            // modify_time is written from the application clock in the sortable "s" pattern
            // instead of NOW(). type goes through SqlNumber, so non-numeric input is stored as
            // NULL.
            sql.AppendFormat("update wm_dept set dept_code='{0}',dept_name='{1}',order_no={2},modify_id='{3}',modify_time='{4}',type={5} where id='{6}'",
                SqlText(model.DeptCode), SqlText(model.DeptName), string.IsNullOrWhiteSpace(model.OrderNo) ? "null" : SqlNumber(model.OrderNo), SqlText(userId), DateTime.Now.ToString("s"), SqlNumber(model.Type), SqlText(model.Id));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// 添加TV病区关系
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="wardCode"></param>
        /// <param name="userId"></param>
        /// <param name="roomId"></param>
        /// <param name="callNumber"></param>
        /// <param name="enable"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool AddWmTvWardRefInfo(string deviceId, string wardCode, string userId, string roomId, string callNumber, string enable, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            // Links a device to a ward once. If the same deviceId and ward_code pair already
            // exists, nothing is inserted and the method returns false.
            sql.AppendFormat(@"insert into wm_player_ward_ref(id,deviceId,ward_code,create_id,create_time,modify_id,modify_time,room_id,call_number,enable) 
                               select '{0}','{1}','{2}','{3}',NOW(),'{3}',NOW(),'{4}','{5}','{6}'  
                               from dual  
                               where not exists ( select * from wm_player_ward_ref where deviceId = '{1}' and ward_code = '{2}' );",
                               NewID(), SqlText(deviceId), SqlText(wardCode), SqlText(userId), SqlText(roomId), SqlText(callNumber), SqlText(enable));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// Does the same as AddWmTvWardRefInfo but also records a bed label and bed id. The
        /// duplicate guard includes bed, so one device can hold several beds in the same ward.
        /// </summary>
        public bool AddWmTvWardBedRefInfo(string deviceId, string wardCode, string bed, string bedId, string userId, string roomId, string callNumber, string enable, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat(@"insert into wm_player_ward_ref(id,deviceId,ward_code,bed,create_id,create_time,modify_id,modify_time,bed_id,room_id,call_number,enable) 
                               select '{0}','{1}','{2}','{3}','{4}',NOW() ,'{4}',NOW(),'{5}','{6}','{7}','{8}'  
                               from dual  
                               where not exists ( select * from wm_player_ward_ref where deviceId = '{1}' and ward_code = '{2}' and bed = '{3}' );",
                               NewID(), SqlText(deviceId), SqlText(wardCode), SqlText(bed), SqlText(userId), SqlText(bedId), SqlText(roomId), SqlText(callNumber), SqlText(enable));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

        /// <summary>
        /// 删除TV病区关系
        /// </summary>
        /// <param name="deviceIds"></param>
        /// <param name="wardCode"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteWmTvWardRefInfo(List<string> deviceIds, string wardCode, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            // Removes the links between the listed devices and one ward only, leaving their links
            // to other wards in place. It returns true even when nothing matched.
            sql.AppendFormat("delete from wm_player_ward_ref where deviceId in ('{0}') and ward_code = '{1}'", string.Join("','", deviceIds.Select(x => SqlText(x)).ToArray()), SqlText(wardCode));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) >= 0;
        }

        /// <summary>
        /// 删除播放器的全部病区关系
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteWmTvWardRefInfo(string deviceId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            // Removes every ward and bed link of a single device. It returns true whenever the
            // delete runs.
            sql.AppendFormat("delete from wm_player_ward_ref where deviceId = '{0}' ", SqlText(deviceId));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) >= 0;
        }


        /// <summary>
        /// Removes every link of each listed device, whatever the ward. An empty list matches
        /// nothing and still returns true.
        /// </summary>
        public bool DelWmTvWardRef(List<string> deviceIds, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("delete from wm_player_ward_ref where deviceId in ('{0}') ", string.Join("','", deviceIds.Select(x => SqlText(x)).ToArray()));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) >= 0;
        }



        /// <summary>
        /// 获取播放器相关病区CODE
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<String> GetWardCodeByPlayer(string deviceId, DbConnection connection)
        {
            List<String> list = new List<string>();
            StringBuilder sql = new StringBuilder();
            // DISTINCT collapses the device's per-bed link rows, so each ward appears once even
            // when several beds of that ward are linked.
            sql.AppendFormat("select distinct ward_code from wm_player_ward_ref where deviceId = '{0}'", SqlText(deviceId));
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql));
            while (reader.Read())
            {
                // A NULL ward_code is returned as an empty string, not skipped, so callers may see
                // an empty entry.
                list.Add(Convert.IsDBNull(reader["ward_code"]) ? "" : reader["ward_code"].ToString());
            }
            reader.Close();
            return list;
        }





    }
}
