/*
 * Reads and writes doctor records in the wm_doctor_info table and runs the lookups that go with
 * them: ward, department, title dictionary and media resource tables. Each method builds SQL text
 * in a StringBuilder, runs it through DbHelper on the connection the caller passes in, and copies
 * reader columns into model objects or returns a single scalar as text. Almost all values are
 * pasted into the SQL text after going through the private EscapeSql overloads. Select is the only
 * method that passes a DbParameter. When no ward is named, a non-admin user only sees wards in the
 * user's WardCodeList, and so do the departments linked to those wards. GetAllDoctor runs a count
 * query and then a page query built from the same branches and filters, so the returned total
 * describes the rows that paging walks through.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using System.Collections.Generic;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.DBDAO
{
	/// <summary>
    /// 维护医生信息类：DAO实现
	/// </summary>
    public class WmDoctorInfoDAO : BaseDAO,IWmDoctorInfoDAO
    {
        /// <summary>
        /// 维护医生信息查询
        /// </summary>
        /// <param name="connection">DB连接</param>
        /// <param name="start">分页开始顺序</param>
        /// <param name="limit">分页每页数量</param>
        /// <param name="wardId">台历关联ID</param>
        /// <returns>医生信息列表</returns>
        public IList<WmDoctorInfoModel> Select(DbConnection connection, int start, int limit, string wardId)
        {
            //创建医生信息实体数组
            List<WmDoctorInfoModel> array = new List<WmDoctorInfoModel>();
            //创建SQL语句
            StringBuilder sbSql = new StringBuilder();
            // The constant "where 1=1" lets each optional condition be appended as " and ...",
            // whatever came before it.
            sbSql.Append("select * from wm_doctor_info where 1=1");
            
            //存在台历关联ID
            if (!string.IsNullOrEmpty(wardId))
            {
                // With an empty or null wardId no condition is added and every doctor row is read,
                // although the @wardId parameter is still built and passed below.
                sbSql.Append(" and ward_code=@wardId");
            }
            
            //创建参数
            DbParameter[] parameters = new DbParameter[] {
                DbHelper.MakeInParameter("@wardId", DbType.String, 64, wardId)
            };

            //得到医生信息列表
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sbSql.ToString(), parameters))
            {
                //循环得到维护医生信息实体类
                while (reader.Read())
                {
                    //创建医生信息实体类
                    WmDoctorInfoModel entity = new WmDoctorInfoModel();
                    //编号
                    entity.Id = reader["id"].ToString();
                    //医生职称
                    entity.DoctorTitle = reader["doctor_title"].ToString();
                    //医生名称
                    entity.DoctorName = reader["doctor_name"].ToString();
                    //医生工号
                    entity.DoctorCode = reader["doctor_code"].ToString();
                    //科室编号
                    entity.DeptCode = reader["dept_code"].ToString();
                    //关联专科编号
                    entity.WardCode = reader["ward_code"].ToString();
                    //专家/医生
                    entity.DoctorType = reader["doctor_type"].ToString();
                    //性别
                    entity.Sex = reader["sex"].ToString();
                    //简介
                    entity.Introduction = reader["introduction"].ToString();
                    //擅长
                    entity.GoodAt = reader["good_at"].ToString();
                    //是否展示
                    entity.IsDisplay = reader["is_display"].ToString();
                    //排序号
                    entity.OrderNo = reader["order_no"].ToString();
                    //有效标记
                    entity.Enable = reader["enable"].ToString();
                    //创建者ID
                    entity.CreateId = reader["create_id"].ToString();
                    //创建日期
                    entity.CreateTime = string.IsNullOrEmpty(reader["create_time"].ToString()) ? 
                        DateTime.Now : DateTime.Parse(reader["create_time"].ToString());
                    //修改者ID
                    entity.ModifyId = reader["modify_id"].ToString();
                    //修改日期
                    entity.ModifyTime = string.IsNullOrEmpty(reader["modify_time"].ToString()) ? 
                        DateTime.Now : DateTime.Parse(reader["modify_time"].ToString());

                    //添加到数组中
                    array.Add(entity);
                }
            }

            //返回数组
            return array;
        }


        /// <summary>
        /// 维护医生信息查询
        /// </summary>
        /// <param name="connection">DB连接</param>
        /// <param name="start">分页开始顺序</param>
        /// <param name="limit">分页每页数量</param>
        /// <param name="count">医生总数</param>
        /// <param name="wardCode">专科编码</param>
        /// <param name="doctorName">医生姓名</param>
        /// <param name="doctorCode">医生工号</param>
        /// <param name="deptCode">科室编码</param>
        /// <param name="user">当前用户</param>
        /// <returns>医生信息列表</returns>
        public IList<WmDoctorInfoModel> GetAllDoctor(DbConnection connection, int start, int limit,out int count,  string wardCode, string doctorName,string doctorCode, string deptCode, UserModel user)
        {
            //创建医生信息实体数组
            List<WmDoctorInfoModel> array = new List<WmDoctorInfoModel>();

            //创建SQL语句查询总数
            StringBuilder sbSql = new StringBuilder();
            // An explicit wardCode decides the row set on its own, whatever the user's role, and
            // the user object is not touched in this branch. The inner query adds the joined ward
            // and department names and order numbers under alias f. The outer filters appended
            // below therefore address f's columns by plain name.
            if (!string.IsNullOrEmpty(wardCode))
            {
                // The count wraps the same subquery as the page query below, so the filters
                // appended later see the same alias f and the total matches what paging walks
                // through. Keep the two texts in step.
                sbSql.AppendFormat("select count(*)  from (SELECT distinct h.*,j.name wardName,j.order_no ward_order_no,j.type ward_type,i.dept_name deptName, i.order_no dept_order_no  from wm_doctor_info h   left join wm_dept i on h.dept_code = i.dept_code left join wm_ward j on h.ward_code = j.ward_code where  h.ward_code = '{0}' )as f  where 1=1", EscapeSql(wardCode));

            }
            else
            {
                // With no wardCode, user must not be null. Non-admins are limited to their own
                // wards and admins get every doctor.
                if(!user.IsAdmin)
                {
                    // Each code is escaped, then joined with "','", and the format supplies the
                    // outer quotes. For example, codes A1 and B2 give in ('A1','B2'). An empty
                    // WardCodeList gives in (''), which only matches rows whose ward_code is an
                    // empty string.
                    sbSql.AppendFormat("select count(*)  from (SELECT distinct h.*,j.name wardName,j.order_no ward_order_no,j.type ward_type,i.dept_name deptName, i.order_no dept_order_no  from wm_doctor_info h   left join wm_dept i on h.dept_code = i.dept_code left join wm_ward j on h.ward_code = j.ward_code  where  h.ward_code in ('{0}')  )as f  where 1=1",
                        string.Join("','", EscapeSql(user.WardCodeList.ToArray())));
                }
                else
                {
                    // With no ward filter at all, the left joins still keep doctors whose
                    // dept_code or ward_code has no match, and their wardName and deptName come
                    // back null.
                    sbSql.AppendFormat("select count(*)  from (SELECT distinct h.*,j.name wardName,j.order_no ward_order_no,j.type ward_type,i.dept_name deptName, i.order_no dept_order_no  from wm_doctor_info h   left join wm_dept i on h.dept_code = i.dept_code left join wm_ward j on h.ward_code = j.ward_code  )as f  where 1=1"
                        );
                }
            }
            // A substring match on the name: "Li" becomes like '%Li%'. EscapeSql only handles
            // backslashes and quotes, so a % or _ in the input still acts as a LIKE wildcard.
            if (!string.IsNullOrEmpty(doctorName))
            {
                sbSql.AppendFormat(" and doctor_name like '%{0}%'", EscapeSql(doctorName));
            }

            //存在医生工号
            if (!string.IsNullOrEmpty(doctorCode))
            {
                // Also a substring match, so doctorCode "12" finds a doctor coded "0123".
                sbSql.AppendFormat(" and doctor_code like '%{0}%'", EscapeSql(doctorCode));
            }

            //存在科室
            if (!string.IsNullOrEmpty(deptCode))
            {
                // The department is matched exactly, unlike the two LIKE filters above.
                sbSql.AppendFormat(" and dept_code = '{0}'", EscapeSql(deptCode));
            }

                // count(*) always returns one row, so the scalar is present and its text parses as
                // an int. The out parameter count is assigned here, before the page query runs.
                count = int.Parse(DbHelper.ExecuteScalar(connection,
                    CommandType.Text, sbSql.ToString()).ToString());

            
            //创建SQL语句
            sbSql.Clear();
            // This repeats the count query's branching above so that the page holds the rows the
            // count counted.
            if (!string.IsNullOrEmpty(wardCode))
            {
                sbSql.AppendFormat("select *  from (SELECT distinct h.*,j.name wardName,j.order_no ward_order_no,j.type ward_type,i.dept_name deptName, i.order_no dept_order_no  from wm_doctor_info h   left join wm_dept i on h.dept_code = i.dept_code left join wm_ward j on h.ward_code = j.ward_code where  h.ward_code = '{0}' )as f  where 1=1", EscapeSql(wardCode));
            }
            else
            {
                if (!user.IsAdmin)
                {
                    // The non-admin page query uses the same ward list and join as the count query
                    // on the same branch.
                    sbSql.AppendFormat("select *  from (SELECT distinct h.*,j.name wardName,j.order_no ward_order_no,j.type ward_type,i.dept_name deptName, i.order_no dept_order_no  from wm_doctor_info h   left join wm_dept i on h.dept_code = i.dept_code left join wm_ward j on h.ward_code = j.ward_code  where  h.ward_code in ('{0}')   )as f  where 1=1",
                        string.Join("','", EscapeSql(user.WardCodeList.ToArray())));
                }
                else
                {
                    sbSql.AppendFormat("select *  from ( SELECT distinct h.*,j.name wardName,j.order_no ward_order_no,j.type ward_type,i.dept_name deptName, i.order_no dept_order_no  from wm_doctor_info h   left join wm_dept i on h.dept_code = i.dept_code left join wm_ward j on h.ward_code = j.ward_code   )as f  where 1=1");
                }
            }

            // These must stay identical to the count query's filters above, or the total and the
            // pages disagree.
            if (!string.IsNullOrEmpty(doctorName))
            {
                sbSql.AppendFormat(" and doctor_name like '%{0}%'", EscapeSql(doctorName));
            }

            //存在医生工号
            if (!string.IsNullOrEmpty(doctorCode))
            {
                sbSql.AppendFormat(" and doctor_code like '%{0}%'", EscapeSql(doctorCode));
            }

            //存在科室
            if (!string.IsNullOrEmpty(deptCode))
            {
                sbSql.AppendFormat(" and dept_code = '{0}'", EscapeSql(deptCode));
            }

            // Rows are grouped by ward type, ward order and ward name, then by department order
            // and name, and then by doctor type and title. A ward's doctors therefore come out
            // together, department by department. The doctor's own order_no is not part of the
            // sort.
            sbSql.AppendFormat(" order by ward_type,ward_order_no,wardName,dept_order_no,deptName, doctor_type, doctor_title");
            // start is a zero-based row offset and limit is the page size. For example, start 20
            // and limit 10 returns rows 21 to 30 of the sorted result. Both are ints, so they go
            // into the text directly.
            sbSql.AppendFormat(" limit {0},{1}", start, limit);

            //得到医生信息列表
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSql)))
            {
                //循环得到维护医生信息实体类
                while (reader.Read())
                {
                    //创建医生信息实体类
                    WmDoctorInfoModel entity = new WmDoctorInfoModel();
                    //编号
                    entity.Id = reader["id"].ToString();
                    //医生职称
                    entity.DoctorTitle = reader["doctor_title"].ToString();
                    //医生名称
                    entity.DoctorName = reader["doctor_name"].ToString();
                    //医生工号
                    entity.DoctorCode = reader["doctor_code"].ToString();
                    //科室编号
                    entity.DeptCode = reader["dept_code"].ToString();
                    //关联专科编号
                    entity.WardCode = reader["ward_code"].ToString();

                    //关联专科
                    entity.WardName = reader["wardName"].ToString();
                    //科室名称
                    entity.DeptName = reader["deptName"].ToString();

                    //专家/医生
                    entity.DoctorType = reader["doctor_type"].ToString();
                    //性别
                    entity.Sex = reader["sex"].ToString();
                    //简介
                    entity.Introduction = reader["introduction"].ToString();
                    //擅长
                    entity.GoodAt = reader["good_at"].ToString();

                    //医生照片resource外键
                    entity.IconResourceId = reader["icon_resource_id"].ToString();
                    //医生视频resource外键
                    entity.VideoResourceId = reader["video_resource_id"].ToString();
                    // Unlike Select, this mapping also reads the joined wardName and deptName and
                    // the icon and video resource ids. As in Select, an empty create_time or
                    // modify_time is replaced with DateTime.Now, and any other value must parse
                    // with DateTime.Parse.
                    entity.IsDisplay = reader["is_display"].ToString();

                    //排序号
                    entity.OrderNo = reader["order_no"].ToString();
                    //有效标记
                    entity.Enable = reader["enable"].ToString();
                    //创建者ID
                    entity.CreateId = reader["create_id"].ToString();
                    //创建日期
                    entity.CreateTime = string.IsNullOrEmpty(reader["create_time"].ToString()) ?
                        DateTime.Now : DateTime.Parse(reader["create_time"].ToString());
                    //修改者ID
                    entity.ModifyId = reader["modify_id"].ToString();
                    //修改日期
                    entity.ModifyTime = string.IsNullOrEmpty(reader["modify_time"].ToString()) ?
                        DateTime.Now : DateTime.Parse(reader["modify_time"].ToString());

                    //添加到数组中
                    array.Add(entity);
                }
            }

            //返回数组
            return array;
        }

        /// <summary>
        /// 维护医生信息删除
        /// </summary>
        /// <param name="deptIds">医生信息Ids</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>操作成功结果</returns>
        public bool DeleteWmDeptInfo(List<string> deptIds, DbConnection connection)
        {
            //创建SQL语句
            StringBuilder sbSql = new StringBuilder();
            // Every row whose id is in the list is removed, and ids with no row are ignored. The
            // result is true when at least one row went. An empty list gives in (''), which
            // deletes nothing unless a row has an empty id.
            sbSql.AppendFormat("delete from wm_doctor_info where id in ('{0}')", string.Join("','", EscapeSql(deptIds.ToArray())));
            
            //执行SQL语句
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sbSql.ToString()) > 0;
        }


        /// <summary>
        /// 职称字典查询
        /// </summary>
        /// <param name="connection">DB连接</param>
        /// <param name="start">分页开始顺序</param>
        /// <param name="limit">分页每页数量</param>
        /// <param name="type">字典类型（1：医生职称，其他：护士职称）</param>
        /// <returns>职称列表</returns>
        public IList<WmDoctorInfoModel> GetwmdictionaryByType(DbConnection connection, int start, int limit, string type)
        {
            //创建医生信息实体数组
            List<WmDoctorInfoModel> array = new List<WmDoctorInfoModel>();
            //创建SQL语句
            StringBuilder sbSql = new StringBuilder();
            //医生职称字典类型
            if (type == "1")
            {
                // Only type "1" selects doctor titles, and any other value, null included, takes
                // the nurse branch. The self-join pairs parent entry A, found by dic_code, with
                // its child entries B through parent_id.
                sbSql.Append("select A.dic_code,B.dic_name,B.dic_value from wm_dictionary A, wm_dictionary B where B.parent_id = A.dic_id and a.dic_code = 'wm_doctor_title' order by A.dic_code,B.dic_value");
            }
            //护士职称字典类型
            else
            {
                // Children are ordered by dic_value, and dic_value is selected but not mapped
                // below.
                sbSql.Append("select A.dic_code,B.dic_name,B.dic_value from wm_dictionary A, wm_dictionary B where B.parent_id = A.dic_id and a.dic_code = 'wm_nurse_title' order by A.dic_code,B.dic_value");
            }
            //创建参数
            DbParameter[] parameters = new DbParameter[] {
            };

            //得到职称列表
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sbSql.ToString(), parameters))
            {
                // Only two fields of each model are filled, and both DoctorTitle and DoctorCode
                // receive the child's dic_name. start and limit do not enter the query.
                while (reader.Read())
                {
                    //创建医生信息实体类
                    WmDoctorInfoModel entity = new WmDoctorInfoModel();
                    //医生职称
                    entity.DoctorTitle = reader["dic_name"].ToString();
                    //医生代码
                    entity.DoctorCode = reader["dic_name"].ToString();
                    //添加到数组中
                    array.Add(entity);
                }
            }

            //返回数组
            return array;
        }

        /// <summary>
        /// 得到对应医生的图片的路径
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="id">主键ID</param>
        /// <returns></returns>
        public string GetDoctorByPath(DbConnection connection, string id)
        {
            StringBuilder sbSql = new StringBuilder();
            // The left outer join keeps the doctor's row even when icon_resource_id matches no
            // resource, and the path column is then null. GetDoctorInfoImagePath runs the same
            // query.
            sbSql.AppendFormat(@"SELECT WMR.path FROM wm_doctor_info WMF LEFT OUTER JOIN wm_resource WMR ON WMF.icon_resource_id = WMR.resource_id WHERE WMF.id = '{0}'", EscapeSql(id));
            return DbHelper.ExecuteScalar(connection, CommandType.Text, sbSql.ToString()).ToString();
        }

        /// <summary>
        /// 维护医生信息增加
        /// </summary>
        /// <param name="model">医生信息</param>
        /// <param name="conn">DB连接</param>
        /// <param name="userModel">当前用户</param>
        /// <returns>新增医生信息ID</returns>
        public string AddDoctor(WmDoctorInfoModel model, DbConnection conn, UserModel userModel)
        {
            StringBuilder sbSql;
            sbSql = new StringBuilder();
            // The new id is written into the caller's model before the insert. The model keeps
            // that id even when the insert is skipped, so the return value, not model.Id, tells
            // whether a row was added.
            model.Id = NewID();
            // INSERT ... SELECT ... FROM dual WHERE NOT EXISTS adds the row only if no doctor
            // already has the same doctor_code, dept_code and ward_code. Placeholders {2} to {4}
            // are reused for that check. is_display and enable are fixed to 1, and the account in
            // {11} is written as both creator and modifier, with NOW() for both times.
            sbSql.AppendFormat(@"insert  into wm_doctor_info (id,doctor_name,doctor_code,dept_code,ward_code,doctor_type,sex,doctor_title,introduction,icon_resource_id,video_resource_id,is_display,enable,create_id,create_time,modify_id,modify_time)   
            select '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}',1,1,'{11}',NOW(),'{11}',NOW() from dual where not exists (select * from wm_doctor_info where doctor_code = '{2}' and dept_code = '{3}' and ward_code = '{4}' ) ;",
                       EscapeSql(model.Id), EscapeSql(model.DoctorName), EscapeSql(model.DoctorCode), EscapeSql(model.DeptCode), EscapeSql(model.WardCode), EscapeSql(model.DoctorType), EscapeSql(model.Sex), EscapeSql(model.DoctorTitle),
                       EscapeSql(model.Introduction), EscapeSql(model.IconResourceId), EscapeSql(model.VideoResourceId), EscapeSql(userModel.Account));

            // Zero affected rows means the duplicate check blocked the insert.
            bool result = DbHelper.ExecuteNonQuery(conn, CommandType.Text, sbSql.ToString()) > 0;
            //返回操作Id
            if (result)
            {
                return model.Id;
            }
            else
            {
                // An empty string tells the caller that no doctor was added because that code
                // already exists in that department and ward.
                return "";
            }
        }

        /// <summary>
        /// 维护医生信息修改
        /// </summary>
        /// <param name="model">医生信息</param>
        /// <param name="conn">DB连接</param>
        /// <returns>操作成功结果</returns>
        public bool UpdateDoctor(WmDoctorInfoModel model, DbConnection conn)
        {
            StringBuilder sbSql = new StringBuilder();
            //修改
            if (string.IsNullOrEmpty(model.IconResourceId))
            {
                // With no IconResourceId, the icon_resource_id column is left out of the SET list,
                // so an edit without a new photo keeps the stored one. A null video id is written
                // as '' and a null IsDisplay as '2'.
                sbSql.AppendFormat(@"update wm_doctor_info SET doctor_name='{1}',doctor_code='{2}',dept_code='{3}',ward_code='{4}',doctor_type='{5}',sex='{6}',doctor_title='{7}',introduction='{8}', video_resource_id='{9}',is_display='{10}' where id='{0}'",
                        EscapeSql(model.Id), EscapeSql(model.DoctorName), EscapeSql(model.DoctorCode), EscapeSql(model.DeptCode), EscapeSql(model.WardCode), EscapeSql(model.DoctorType), EscapeSql(model.Sex), EscapeSql(model.DoctorTitle), EscapeSql(model.Introduction), EscapeSql(model.VideoResourceId == null ? "" : model.VideoResourceId), EscapeSql(model.IsDisplay == null ? "2" : model.IsDisplay));
            }

            else
            {
                // This branch also overwrites icon_resource_id. The placeholder numbers shift by
                // one from the branch above, so a column added to one branch must be renumbered in
                // both.
                sbSql.AppendFormat(@"update wm_doctor_info SET doctor_name='{1}',doctor_code='{2}',dept_code='{3}',ward_code='{4}',doctor_type='{5}',sex='{6}',doctor_title='{7}',introduction='{8}',icon_resource_id='{9}', video_resource_id='{10}',is_display='{11}' where id='{0}'",
                       EscapeSql(model.Id), EscapeSql(model.DoctorName), EscapeSql(model.DoctorCode), EscapeSql(model.DeptCode), EscapeSql(model.WardCode), EscapeSql(model.DoctorType), EscapeSql(model.Sex), EscapeSql(model.DoctorTitle), EscapeSql(model.Introduction), EscapeSql(model.IconResourceId == null ? "" : model.IconResourceId), EscapeSql(model.VideoResourceId == null ? "" : model.VideoResourceId), EscapeSql(model.IsDisplay == null ? "2" : model.IsDisplay));
            }
            // The result is true when the database reports at least one affected row for the given
            // id.
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sbSql.ToString()) > 0;
        }

        /// <summary>
        /// 查询医生视频资源
        /// </summary>
        /// <param name="Ids">医生id</param>
        /// <param name="connection">DB连接</param>
        /// <returns>视频资源</returns>
        public WmResourceModel SelectWmResourceByDoctorInfo(string Ids, DbConnection connection)
        {

            StringBuilder sbSql = new StringBuilder();
            WmResourceModel model = new WmResourceModel();
            // The subquery yields the doctor's video_resource_id, and the outer query reads the
            // matching resource rows.
            sbSql.AppendFormat("select * from wm_resource where resource_id in(select video_resource_id from wm_doctor_info where id='{0}')", EscapeSql(Ids));
            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sbSql.ToString());
            // Each row overwrites the same model, so with several rows the last one wins. With no
            // row, the caller gets a new WmResourceModel with its fields unset.
            while (reader.Read())
            {
                // Null columns become empty strings rather than the text of DBNull.
                model.LocalPath = Convert.IsDBNull(reader["local_path"]) ? "" : reader["local_path"].ToString();
                model.RescourceId = Convert.IsDBNull(reader["resource_id"]) ? "" : reader["resource_id"].ToString();
            }
            reader.Close();
            return model;
        }

        /// <summary>
        /// 获取医生视频状态
        /// </summary>
        /// <param name="id">医生id</param>
        /// <param name="connection">DB连接</param>
        /// <returns></returns>
        public WmResourceModel GetDoctorInfoVideoByState(string id, DbConnection connection)
        {
            WmResourceModel entity = new WmResourceModel();
            StringBuilder sbSql = new StringBuilder();
            // The left outer join returns a row for an existing doctor even with no video
            // resource. The state columns are then null and the code below maps them to 0 and "".
            sbSql.AppendFormat(@"SELECT WMR.state,WMR.state_code,state_desc FROM wm_doctor_info WDI 
                               LEFT OUTER JOIN wm_resource WMR ON WDI.video_resource_id = WMR.resource_id
                                WHERE WDI.id = '{0}'", EscapeSql(id));

            DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sbSql.ToString());
            while (reader.Read())
            {
                // state is read as text and converted with Convert.ToInt32, so a non-numeric value
                // would throw.
                entity.State = Convert.IsDBNull(reader["state"]) ? 0 : Convert.ToInt32(reader["state"].ToString());
                entity.StateCode = Convert.IsDBNull(reader["state_code"]) ? "" : reader["state_code"].ToString();
                entity.StateDesc = Convert.IsDBNull(reader["state_code"]) ? "" : reader["state_desc"].ToString();
            }
            reader.Close();
            return entity;
        }
        /// <summary>
        /// 获取医生图片路径
        /// </summary>
        /// <param name="id">医生id</param>
        /// <param name="connection">DB连接</param>
        /// <returns>医生图片路径</returns>
        public string GetDoctorInfoImagePath(string id,DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendFormat(@"	SELECT WMR.path FROM wm_doctor_info WDI
                                LEFT OUTER JOIN wm_resource WMR ON WDI.icon_resource_id = WMR.resource_id
                                WHERE WDI.id = '{0}'", EscapeSql(id));
                // This returns the path of the doctor's icon resource, the same query as
                // GetDoctorByPath.
                return DbHelper.ExecuteScalar(connection, CommandType.Text, sbSql.ToString()).ToString();
        }
        /// <summary>
        /// 根据医生id获取video_resource_id
        /// </summary>
        /// <param name="id">医生id</param>
        /// <param name="connection">DB连接</param>
        /// <returns>视频资源id</returns>
        public string GetDoctorInfoByVideoRescourceId(string id, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // This reads the doctor's own video_resource_id column without looking it up in
            // wm_resource.
            sbSql.AppendFormat(@"	SELECT video_resource_id FROM wm_doctor_info where id='{0}'", EscapeSql(id));
            return DbHelper.ExecuteScalar(connection, CommandType.Text, sbSql.ToString()).ToString();

        }


        /// <summary>
        /// 根据医生编码和科室编码查询医生是否存在。
        /// </summary>
        /// <param name="doctorCode">医生编码</param>
        /// <param name="deptCode">科室编码</param>
        /// <param name="connection">DB连接</param>
        /// <returns>医生是否存在的判断</returns>
        public string SelectDoctorInfoByDoctorCode(string doctorCode, string deptCode, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // Unlike the duplicate check in AddDoctor, ward_code is not part of this match, only
            // doctor code and department.
            sbSql.AppendFormat(@"	SELECT count(id) FROM wm_doctor_info where doctor_code='{0}' and dept_code='{1}'", EscapeSql(doctorCode), EscapeSql(deptCode));
            // The count's text is compared with "0". Only when at least one row exists is the id
            // fetched by the second query.
            if (DbHelper.ExecuteScalar(connection, CommandType.Text, sbSql.ToString()).ToString() != "0")
            {
                sbSql.Clear();
                sbSql.AppendFormat(@"	SELECT id FROM wm_doctor_info where doctor_code='{0}' and dept_code='{1}'", EscapeSql(doctorCode), EscapeSql(deptCode));
                // If several rows share this doctor code and department, the scalar is the id from
                // the first row returned, in no set order.
                return DbHelper.ExecuteScalar(connection, CommandType.Text, sbSql.ToString()).ToString();
            }
            else
            {
                // The empty string means no doctor with this code exists in that department.
                return "";
            }
        }


        /// <summary>
        /// 根据科室编码查询科室是否存在
        /// </summary>
        /// <param name="DeptCode">科室编码</param>
        /// <param name="connection">DB连接</param>
        /// <returns>科室是否存在的判断</returns>
        public string SelectDeptByDeptCode(string DeptCode, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // The count comes back as text, for example "0" when the department code is unknown
            // and "1" when it exists.
            sbSql.AppendFormat(@"	SELECT count(dept_code) from  wm_dept where dept_code='{0}'", EscapeSql(DeptCode));
            return DbHelper.ExecuteScalar(connection, CommandType.Text, sbSql.ToString()).ToString();

        }

        /// <summary>
        /// 根据专科编码查询专科是否存在
        /// </summary>
        /// <param name="wardCode">专科编码</param>
        /// <param name="connection">DB连接</param>
        /// <returns>专科是否存在的判断</returns>
        public string SelectWardByWardCode(string wardCode, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // Same pattern as SelectDeptByDeptCode, run against wm_ward: the count as text, "0"
            // meaning not found.
            sbSql.AppendFormat(@"SELECT count(ward_code) from wm_ward where ward_code='{0}'", EscapeSql(wardCode));
            return DbHelper.ExecuteScalar(connection, CommandType.Text, sbSql.ToString()).ToString();

        }



        /// <summary>
        /// This returns the wards a user may pick: admins get every ward and others only those in
        /// WardCodeList. The rows are sorted by type, order number and then code.
        /// </summary>
        public List<WmWardModel> SelectWardByDoctor(DbConnection connection, UserModel user)
        {
          StringBuilder sbSql = new StringBuilder();
          if (user.IsAdmin)
          {
              sbSql.AppendFormat("select * from Wm_Ward A order by A.type,A.order_no,A.ward_code ");
          }
          else
          {
            // Codes are escaped and joined with "','" inside in ('...'). An empty list yields in
            // (''), which only matches a ward with an empty code.
            sbSql.AppendFormat("select * from Wm_Ward  A where A.ward_code in ('{0}') order by A.type,A.order_no,A.ward_code ",string.Join("','", EscapeSql(user.WardCodeList.ToArray())));
          }
            List<WmWardModel> array = new List<WmWardModel>();

            // Only ward_code and name are copied into each WmWardModel, although every column is
            // selected.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sbSql.ToString()))
            {
                //循环得到专科实体类
                while (reader.Read())
                {
                    //创建专科实体类
                    WmWardModel entity = new WmWardModel();
                    //专科编码
                    entity.WardCode = reader["ward_code"].ToString();
                    //专科名称
                    entity.Name = reader["name"].ToString();
                  
                  
                    //添加到数组中
                    array.Add(entity);
                }
            }

            //返回数组
            return array;
        }


        /// <summary>
        /// This returns the departments a user may pick: admins get every department, and others
        /// get those linked to any of their wards through wm_ward_dept_ref.
        /// </summary>
        public List<WmDeptModel> SelectDeptByDoctor(DbConnection connection, UserModel user)
        {
          StringBuilder sbSql = new StringBuilder(); 
          if (user.IsAdmin)
          {
            sbSql.AppendFormat("select distinct A.* from Wm_Dept A   order by A.type,A.order_no,A.dept_code ");
          }
          else
          {
            // distinct removes the repeats that appear when one department is linked to several of
            // the user's wards.
            sbSql.AppendFormat("select distinct A.* from Wm_Dept  A , wm_ward_dept_ref B where A.dept_code = B.dept_code and B.ward_code in ('{0}') order by A.type,A.order_no,A.dept_code ", string.Join("','", EscapeSql(user.WardCodeList.ToArray())));
          }
            List<WmDeptModel> array = new List<WmDeptModel>();

            // Only dept_code and dept_name are copied into each WmDeptModel.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sbSql.ToString()))
            {
                //循环得到科室实体类
                while (reader.Read())
                {
                    //创建科室实体类
                    WmDeptModel entity = new WmDeptModel();
                    //科室编码
                    entity.DeptCode = reader["dept_code"].ToString();
                    //科室名称
                    entity.DeptName = reader["dept_name"].ToString();

                   
                    //添加到数组中
                    array.Add(entity);
                }
            }

            //返回数组
            return array;
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSql(string value)
        {
            // A null goes through unchanged. String.Format renders a null argument as empty, so a
            // null model field becomes '' in the SQL text.
            if (value == null)
            {
                return null;
            }
            // Backslashes are doubled so a literal backslash survives where the database treats
            // backslash as an escape inside quotes. Single quotes are doubled so the value stays
            // inside its quoted literal. For example, O'Brien becomes O''Brien and a\b becomes
            // a\\b.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 转义SQL字符串数组中的特殊字符
        /// </summary>
        /// <param name="values">原始值数组</param>
        /// <returns>转义后的值数组</returns>
        private static string[] EscapeSql(string[] values)
        {
            if (values == null)
            {
                return null;
            }
            // A new array is filled, so the caller's array, such as the one built from
            // WardCodeList, is not modified. A null element stays null and later renders as empty
            // text in string.Join.
            string[] result = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                // Each element goes through the single-string overload, so arrays and single
                // values follow the same escaping rule.
                result[i] = EscapeSql(values[i]);
            }
            return result;
        }
    }
}
