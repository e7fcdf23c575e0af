/*
 * Reads and writes the hospital information tables: items with their attached resources, a
 * two-level category tree, groups, and the links between groups and categories, plus a ward
 * lookup. Each public method builds one SQL text by formatting escaped values into a string and
 * runs it through DbHelper on the connection the caller passes in. No method opens or closes that
 * connection, so transactions and connection lifetime stay with the caller. Readers turn NULL text
 * columns into empty strings and NULL timestamps into the current time. Some calls depend on
 * order: resources must be collected or removed before the rows that point to them are deleted,
 * and a group's links are replaced by deleting them and then adding them again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Constant;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Gets NewID and PrepareSql from BaseDAO. The class keeps no state of its own, so calls share
    /// nothing except the connection argument.
    /// </summary>
    public class HospitalInfoServiceDAO : BaseDAO, IHospitalInfoServiceDAO
    {
        /// <summary>
        /// 转义SQL字符串字面量中的特殊字符
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each backslash and each single quote so the value can sit inside a quoted
            // SQL literal. For example, a\b'c becomes a\\b''c. A null input returns null, and
            // String.Format renders null as nothing, so a null model field is written as ''.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 将多个值转义后以 ',' 连接，用于 in ('...') 条件
        /// </summary>
        private static string JoinSqlValues(IEnumerable<string> values)
        {
            // Escapes each value and joins the results with ',' so that the caller's surrounding
            // ('{0}') forms a full list. For example, [a, b] becomes a','b, which gives ('a','b').
            // An empty list gives (''), and a null list throws from Select.
            return string.Join("','", values.Select(v => EscapeSqlValue(v)).ToArray());
        }

        /// <summary>
        /// 获得所有的宣传表数据
        /// </summary>
        public List<HospitalInfoModel> GetAllHospitalInfo(string hospitalInfoName, int start, int limit, out int count, string groupid, DbConnection conn)
        {
            List<HospitalInfoModel> hospitalInfoList = new List<HospitalInfoModel>();
            StringBuilder countSb = new StringBuilder();
            // The count uses the same joins and filters as the page query but no paging, so count
            // is the total number of matches, not the number of rows returned.
            countSb.AppendFormat(@"select count(*)
                            FROM
	                            wm_hospital_info_item WHII
                            LEFT OUTER JOIN wm_hospital_info_cate WHIC ON WHII.hospital_info_cate_id = WHIC.id
                            LEFT OUTER JOIN wm_resource WR ON WHII.resource_id = WR.resource_id where 1=1");

            // The name filter is a substring match. A null or empty name adds no condition.
            if (!string.IsNullOrEmpty(hospitalInfoName))
            {
                countSb.AppendFormat(" and WHII.name like '%{0}%'", EscapeSqlValue(hospitalInfoName));
            }
            if (!string.IsNullOrEmpty(groupid))
            {
                // groupid is compared with the item's hospital_info_cate_id, so it filters items
                // by category.
                countSb.AppendFormat(" and WHII.hospital_info_cate_id ='{0}'", EscapeSqlValue(groupid));

            }

            // count(*) always returns one row, so the scalar's text parses to the total, including
            // zero.
            count = int.Parse(DbHelper.ExecuteScalar(conn, CommandType.Text, countSb.ToString()).ToString());

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"SELECT
	                            WHII.id,
	                            WHII.name,
	                            WHIC.`name` categoryName,
	                            WHII.resource_id resourceId,
	                            WR.path,
	                            WHII.remark,
	                            WHII.order_no orderNO,
                                WHII.hospital_info_cate_id categoryId,
	                            WHII.create_time createTime,
	                            WHII.modify_time modifyTime
                            FROM
	                            wm_hospital_info_item WHII
                            LEFT OUTER JOIN wm_hospital_info_cate WHIC ON WHII.hospital_info_cate_id = WHIC.id
                            LEFT OUTER JOIN wm_resource WR ON WHII.resource_id = WR.resource_id where 1=1");
            if (!string.IsNullOrEmpty(hospitalInfoName))
            {
                sb.AppendFormat(" and WHII.name like '%{0}%'", EscapeSqlValue(hospitalInfoName));

            }
            if (!string.IsNullOrEmpty(groupid))
            {
                sb.AppendFormat(" and WHII.hospital_info_cate_id ='{0}'", EscapeSqlValue(groupid));

                // When a category is given, all of its items come back in order_no order, and
                // start and limit are not applied.
                sb.AppendFormat(" order by WHII.order_no ");
            }
            else
            {
                // Without a category, MySQL's limit start,limit returns one page. For example,
                // start 20 and limit 10 gives matching rows 21 to 30.
                sb.AppendFormat(" order by WHII.order_no limit {0},{1}", start, limit);
            }

            DbDataReader dr = DbHelper.ExecuteReader(conn, CommandType.Text, sb.ToString());
            while (dr.Read())
            {
                // OrderNo is kept as text. A NULL create or modify time becomes DateTime.Now, so a
                // missing timestamp reads as the time of the query rather than as absent.
                hospitalInfoList.Add(new HospitalInfoModel
                {
                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    Name = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString(),
                    CategoryId = Convert.IsDBNull(dr["categoryId"]) ? "" : dr["categoryId"].ToString(),
                    CategoryName = Convert.IsDBNull(dr["categoryName"]) ? "" : dr["categoryName"].ToString(),
                    ResourceId = Convert.IsDBNull(dr["resourceId"]) ? "" : dr["resourceId"].ToString(),
                    Path = Convert.IsDBNull(dr["path"]) ? "" : dr["path"].ToString(),
                    Remark = Convert.IsDBNull(dr["remark"]) ? "" : dr["remark"].ToString(),
                    OrderNo = Convert.IsDBNull(dr["orderNo"]) ? "" : dr["orderNo"].ToString(),
                    CreateTime = Convert.IsDBNull(dr["createTime"]) ? DateTime.Now : DateTime.Parse(dr["createTime"].ToString()),
                    ModifyTime = Convert.IsDBNull(dr["modifyTime"]) ? DateTime.Now : DateTime.Parse(dr["modifyTime"].ToString())
                });
            }
            // Only the reader is closed; the connection stays open for the caller's next call.
            dr.Close();
            return hospitalInfoList;
        }

        /// <summary>
        /// 删除资源
        /// </summary>
        public bool DeleteResource(List<string> ids, DbConnection conn)
        {

            StringBuilder sb = new StringBuilder();
            // The subquery reads resource_id from the items, so this must run before
            // DeleteHospitalInfo removes those items, or no resource rows would be found. The >= 0
            // test returns true even when none of the items had a resource.
            sb.AppendFormat("delete from wm_resource where resource_id in (select resource_id from wm_hospital_info_item where id in ('{0}'))", JoinSqlValues(ids));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) >= 0;
        }
        /// <summary>
        /// 删除院务公开项（wm_hospital_info_item）
        /// </summary>
        public bool DeleteHospitalInfo(List<string> ids, DbConnection conn)
        {

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_hospital_info_item where id in ('{0}')", JoinSqlValues(ids));
            // Unlike DeleteResource, this returns false when no item matched any of the ids.
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 保存排序值
        /// </summary>
        public bool SaveHospitalInfos(List<string> ids, DbConnection conn)
        {
            StringBuilder sb = new StringBuilder();
            int count = 0;
            for (int i = 0; i < ids.Count; i++)
            {
                // Each item's position in the list becomes its sort value, counting from 1. For
                // example, ids [x, y, z] get order_no 1, 2 and 3. Each id is sent as its own
                // UPDATE, so there is one round trip per id.
                sb.AppendFormat("UPDATE wm_hospital_info_item SET order_no={0} WHERE Id='{1}'", i + 1, EscapeSqlValue(ids[i]));
                DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString());
                // Clearing the builder keeps each command to a single statement instead of
                // repeating all the earlier updates.
                sb.Clear();
                count++;
            }
            if (count == ids.Count)
                return true;
            else return false;


        }

        /// <summary>
        /// 获取所有的院务公开分类
        /// </summary>
        public List<HospitalInfoCategoryModel> GetHospitalAllCategoryInfo(int start, int limit, out int count, string groupName, string wardCode, DbConnection conn, UserModel user)
        {

            List<HospitalInfoCategoryModel> categoryInfo = new List<HospitalInfoCategoryModel>();
            StringBuilder countSb = new StringBuilder();
            // Counts the same two-level set the page query reads: each child joined to its parent,
            // plus top-level rows whose parent_id is NULL or empty. The filters on the outer alias
            // D apply equally to parents and children.
            countSb.Append(@"SELECT count(*) from  ( SELECT b.id,b.parent_id,b.name,b.belong,b.ward_code,b.order_no,a.order_no as parent_no,b.create_time FROM `wm_hospital_info_cate` A, `wm_hospital_info_cate` B where B.parent_id = A.id UNION
                             SELECT c.id,c.id as parent_id,c.name,c.belong,c.ward_code,c.order_no,c.order_no parent_no,c.create_time FROM `wm_hospital_info_cate` c where c.parent_id is null or c.parent_id ='' ) D where 1=1");

            // Non-admins see only categories whose ward_code is in their own ward list; admins
            // skip this filter.
            if (!user.IsAdmin)
            {
                countSb.AppendFormat(" and ward_code in ('{0}')", JoinSqlValues(user.WardCodeList));
            }
            if (!string.IsNullOrEmpty(wardCode))
            {
                // An explicit wardCode is ANDed with the list filter, so a non-admin gets rows
                // only if that ward is also in their list.
                countSb.AppendFormat(" and ward_code = '{0}'", EscapeSqlValue(wardCode));
            }

            if (!string.IsNullOrEmpty(groupName))
            {
                countSb.AppendFormat(" and name like  '%{0}%'", EscapeSqlValue(groupName));
            }

            // The total is taken before paging, so it can be larger than the page read below.
            count = int.Parse(DbHelper.ExecuteScalar(conn, CommandType.Text, countSb.ToString()).ToString());

            StringBuilder sb = new StringBuilder();

            // For a child row, v_parent_id equals parent_id, so is_parent is 0. For a top-level
            // row, v_parent_id is the row's own id. An empty parent_id then gives is_parent 1,
            // while a NULL parent_id gives NULL. parent_no is the parent's order_no for a child
            // and the row's own order_no for a top-level row, so a parent and its children share
            // both parent_no and v_parent_id.
            sb.Append(@"SELECT * , parent_id!=v_parent_id as is_parent  from  ( SELECT b.id,b.parent_id,b.parent_id as v_parent_id,b.name,b.belong,b.ward_code,b.order_no,a.order_no as parent_no,b.create_time,b.modify_Time,c.name as ward_name,c.`type` ,c.order_no ward_order_no,b.category FROM `wm_hospital_info_cate` A  INNER JOIN `wm_hospital_info_cate` B on B.parent_id = A.id left join wm_ward c on b.ward_code=c.ward_code UNION
SELECT c.id,c.parent_id,c.id as v_parent_id,c.name,c.belong,c.ward_code,c.order_no,c.order_no parent_no,c.create_time,c.modify_Time,d.name as ward_name,d.`type`,d.order_no  ward_order_no,c.category FROM `wm_hospital_info_cate` c left join  wm_ward D on c.ward_code=d.ward_code where (c.parent_id is null or c.parent_id ='')) D where 1=1");

            if (!user.IsAdmin)
            {
                sb.AppendFormat(" and ward_code in ('{0}')", JoinSqlValues(user.WardCodeList));
            }
            if (!string.IsNullOrEmpty(wardCode))
            {
                sb.AppendFormat(" and ward_code = '{0}'", EscapeSqlValue(wardCode));
            }
            if (!string.IsNullOrEmpty(groupName))
            {
                sb.AppendFormat(" and name like '%{0}%'", EscapeSqlValue(groupName));
            }

            // Rows sort by scope and ward first. Within that, parent_no and v_parent_id keep each
            // family together, and is_parent desc puts a parent with an empty parent_id ahead of
            // its children. Example: parent X with order_no 2 and children Y (order 1) and Z
            // (order 2) all get parent_no 2 and v_parent_id X, so they come out as X, Y, Z.
            sb.AppendFormat(@" ORDER BY belong,type, ward_order_no,ward_code, parent_no,v_parent_id, is_parent desc,order_no,create_time limit {0},{1}"
                           , start, limit);


            DbDataReader dr = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sb));
            while (dr.Read())
            {
                // Isparent and Enable both take the computed is_parent column. A top-level row
                // with an empty parent_id reads "1", a child reads "0", and a top-level row with a
                // NULL parent_id reads an empty string.
                categoryInfo.Add(new HospitalInfoCategoryModel
                {

                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    Name = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString(),
                    Text = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString(),
                    Isparent = Convert.IsDBNull(dr["is_parent"]) ? "" : dr["is_parent"].ToString(),
                    ParentId = Convert.IsDBNull(dr["parent_id"]) ? "" : dr["parent_id"].ToString(),
                    Belong = Convert.IsDBNull(dr["belong"]) ? "" : dr["belong"].ToString(),
                    WardCode = Convert.IsDBNull(dr["ward_code"]) ? "" : dr["ward_code"].ToString(),
                    OrderNo = Convert.IsDBNull(dr["order_no"]) ? "" : dr["order_no"].ToString(),
                    CreateTime = Convert.IsDBNull(dr["create_Time"]) ? DateTime.Now : DateTime.Parse(dr["create_Time"].ToString()),
                    ModifyTime = Convert.IsDBNull(dr["modify_Time"]) ? DateTime.Now : DateTime.Parse(dr["modify_Time"].ToString()),
                    WardName = Convert.IsDBNull(dr["ward_name"]) ? "" : dr["ward_name"].ToString(),

                    Category = Convert.IsDBNull(dr["category"]) ? "" : dr["category"].ToString(),
                    Enable = Convert.IsDBNull(dr["is_parent"]) ? "" : dr["is_parent"].ToString()
                });

            }
            dr.Close();
            return categoryInfo;
        }

        public List<HospitalInfoCategoryModel> GetAllCategoryInfo(DbConnection conn)
        {

            List<HospitalInfoCategoryModel> categoryInfo = new List<HospitalInfoCategoryModel>();

            StringBuilder sb = new StringBuilder();
            // Returns every category, with no paging or ward filter. The left join to the link
            // table yields one row per category and linked group, so a category in two groups
            // appears twice with different GroupId values, and an unlinked category appears once
            // with an empty GroupId.
            sb.AppendFormat("select WHIC.id,WHIC.name,WHIC.parent_id,WHIC.belong,WHIC.ward_code,WHIC.order_no,WHIC.category,WHIGD.hospital_info_group_id groupId,WHIC.create_time createTime,WHIC.modify_time modifyTime,ww.name wardName from wm_hospital_info_cate WHIC left outer join wm_hospital_info_group_detail WHIGD on WHIC.id=WHIGD.hospital_info_cate_id left join wm_ward ww on WHIC.ward_code=ww.ward_code");
            // Ascending parent_id puts NULL or empty parent_id rows, the top level, ahead of child
            // rows, which then cluster by parent.
            sb.AppendFormat(" order by parent_id,order_no");

            DbDataReader dr = DbHelper.ExecuteReader(conn, CommandType.Text, sb.ToString());
            while (dr.Read())
            {
                categoryInfo.Add(new HospitalInfoCategoryModel
                {

                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    Name = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString(),
                    Text = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString(),
                    GroupId = Convert.IsDBNull(dr["groupId"]) ? "" : dr["groupId"].ToString(),
                    ParentId = Convert.IsDBNull(dr["parent_id"]) ? "" : dr["parent_id"].ToString(),
                    Belong = Convert.IsDBNull(dr["belong"]) ? "" : dr["belong"].ToString(),
                    WardCode = Convert.IsDBNull(dr["ward_code"]) ? "" : dr["ward_code"].ToString(),
                    OrderNo = Convert.IsDBNull(dr["order_no"]) ? "" : dr["order_no"].ToString(),
                    CreateTime = Convert.IsDBNull(dr["createTime"]) ? DateTime.Now : DateTime.Parse(dr["createTime"].ToString()),
                    ModifyTime = Convert.IsDBNull(dr["modifyTime"]) ? DateTime.Now : DateTime.Parse(dr["modifyTime"].ToString()),
                    WardName = Convert.IsDBNull(dr["wardName"]) ? "" : dr["wardName"].ToString(),
                    Category = Convert.IsDBNull(dr["category"]) ? "" : dr["category"].ToString()

                });

            }
            dr.Close();
            return categoryInfo;
        }


        /// <summary>
        /// 添加基本院务
        /// </summary>
        public bool AddHospitalInfo(HospitalInfoModel model, string userId, DbConnection conn)
        {

            StringBuilder sb = new StringBuilder();
            // The new id from NewID is stored on the model before the insert, so the caller can
            // read it from the model afterwards.
            model.Id = NewID();
            // create_id and modify_id both take userId ({6} is used twice), and both timestamps
            // come from the database's NOW(). The category column is always written as '2'.
            // Because EscapeSqlValue passes null through, a null field is stored as an empty
            // string rather than NULL.
            sb.AppendFormat("insert into wm_hospital_info_item(id,hospital_info_cate_id,resource_id,name,remark,order_no,create_id,create_time,modify_id,modify_time,category) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}',NOW(),'{6}',NOW(),'2')",
                EscapeSqlValue(model.Id), EscapeSqlValue(model.CategoryId), EscapeSqlValue(model.ResourceId), EscapeSqlValue(model.Name), EscapeSqlValue(model.Remark), EscapeSqlValue(model.OrderNo), EscapeSqlValue(userId));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) > 0;

        }


        /// <summary>
        /// 修改基本院务
        /// </summary>
        public bool ModifyHospitalInfo(HospitalInfoModel model, string userId, DbConnection conn)
        {

            StringBuilder sb = new StringBuilder();
            // Every editable column is overwritten from the model, so any field left null on it is
            // stored as an empty string. create_id and create_time are left untouched. Returns
            // false when no row has the given id.
            sb.AppendFormat("update wm_hospital_info_item set hospital_info_cate_id='{0}',resource_id='{1}',name='{2}',remark='{3}',order_no='{4}',modify_id='{5}',modify_time=NOW() where id='{6}'",
                            EscapeSqlValue(model.CategoryId), EscapeSqlValue(model.ResourceId), EscapeSqlValue(model.Name), EscapeSqlValue(model.Remark), EscapeSqlValue(model.OrderNo), EscapeSqlValue(userId), EscapeSqlValue(model.Id));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) > 0;

        }

        /// <summary>
        /// 新增父层目录
        /// </summary>
        public bool AddCategory(HospitalInfoCategoryModel model, string userId, DbConnection conn)
        {

            StringBuilder sb = new StringBuilder();
            // The new id is set on the model first. AddCategoryGroupRel reads model.Id, so for a
            // new category it should follow this call on the same model.
            model.Id = NewID();
            // An empty ParentId marks a top-level category, which is how the readers here tell the
            // top level apart. enable is written from model.Enable, and create_id and modify_id
            // both take userId.
            sb.AppendFormat("insert into wm_hospital_info_cate(id,parent_id,name,belong,ward_code,category,order_no,enable,create_id,create_time,modify_id,modify_time) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}',NOW(),'{9}',NOW())",
                 EscapeSqlValue(model.Id), EscapeSqlValue(model.ParentId), EscapeSqlValue(model.Name), EscapeSqlValue(model.Belong), EscapeSqlValue(model.WardCode), EscapeSqlValue(model.Category), EscapeSqlValue(model.OrderNo), EscapeSqlValue(model.Enable), EscapeSqlValue(userId), EscapeSqlValue(userId));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) > 0;

        }

        /// <summary>
        /// 新增本部门和全院公开的分组部门关系
        /// </summary>
        public bool AddCategoryGroupRel(HospitalInfoCategoryModel model, string userId, DbConnection conn)
        {
            StringBuilder sb = new StringBuilder();
            // The link row gets its own id, which is not returned. The category side of the link
            // is model.Id and the group side is model.GroupId.
            String id = NewID();
            sb.AppendFormat("insert into wm_hospital_info_group_detail(id,hospital_info_group_id,hospital_info_cate_id,create_id,create_time,modify_id,modify_time) values('{0}','{1}','{2}','{3}',NOW(),'{3}',NOW())"
                            , EscapeSqlValue(id), EscapeSqlValue(model.GroupId), EscapeSqlValue(model.Id), EscapeSqlValue(userId));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) > 0;

        }

        /// <summary>
        /// 删除本部门和全院公开的分组部门关系
        /// </summary>
        public bool DeleteCategoryGroupRel(HospitalInfoCategoryModel model, DbConnection conn)
        {

            StringBuilder sb = new StringBuilder();
            // Removes every group link for this category. It returns true even when there were
            // none, so it can run before links are re-added.
            sb.AppendFormat("delete from wm_hospital_info_group_detail where hospital_info_cate_id='{0}'", EscapeSqlValue(model.Id));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) >= 0;

        }
        public bool ModifyCategory(HospitalInfoCategoryModel model, string userId, DbConnection conn)
        {
            StringBuilder sb = new StringBuilder();
            // Only name, ward_code and order_no change; belong and parent_id stay as they were.
            // ModifyChildCategory is the call that copies belong and ward_code down to the
            // children.
            sb.AppendFormat(
                "update wm_hospital_info_cate set name='{0}',ward_code='{1}',order_no='{2}',modify_id='{3}',modify_time=NOW()    where id='{4}'",
                EscapeSqlValue(model.Name), EscapeSqlValue(model.WardCode), EscapeSqlValue(model.OrderNo), EscapeSqlValue(userId), EscapeSqlValue(model.Id));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) > 0;
        }

        public bool ModifyChildCategory(HospitalInfoCategoryModel model, string userId, DbConnection conn)
        {
            StringBuilder sb = new StringBuilder();
            // Copies the parent's belong and ward_code onto its direct children, using model.Id as
            // the parent id. modify_time is not touched, and the call returns true even when there
            // are no children.
            sb.AppendFormat("update wm_hospital_info_cate set belong='{0}',ward_code='{1}' where parent_id='{2}'", EscapeSqlValue(model.Belong), EscapeSqlValue(model.WardCode), EscapeSqlValue(model.Id));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) >= 0;
        }

        /// <summary>
        /// 删除分类
        /// </summary>
        public bool DeleteCategory(List<string> ids, DbConnection conn)
        {

            StringBuilder sb = new StringBuilder();
            // Removes the listed categories and their direct children, one level down, which
            // covers the two-level tree the readers use. Items and group links that point at these
            // categories are not removed here. Collect their resources with
            // GetWmHospitalInfoItemById first, because after this call that lookup finds nothing
            // for these ids.
            sb.AppendFormat("delete from wm_hospital_info_cate where id in ('{0}') or parent_id in ('{0}')", JoinSqlValues(ids));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) >= 0;
        }



        /// <summary>
        /// 获取此分类项目下的文件资源
        /// </summary>
        public List<WmResourceModel> GetWmHospitalInfoItemById(List<string> ids, DbConnection conn)
        {
            List<WmResourceModel> resources = new List<WmResourceModel>();
            StringBuilder sb = new StringBuilder();
            // Goes from the category ids and their direct children to the items filed under them,
            // and then to those items' resource rows. For example, ids [P], where P has child C,
            // returns the resources of items in P or C.
            sb.AppendFormat("select * from wm_resource where resource_id in (select resource_id from wm_hospital_info_item where hospital_info_cate_id in (SELECT distinct id from wm_hospital_info_cate where id in ('{0}') or parent_id in ('{0}')))", JoinSqlValues(ids));

            DbDataReader dr = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sb));
            while (dr.Read())
            {
                WmResourceModel hospitalResource = new WmResourceModel();
                hospitalResource.Name = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString();
                hospitalResource.RescourceId = Convert.IsDBNull(dr["resource_id"]) ? "" : dr["resource_id"].ToString();
                hospitalResource.Path = Convert.IsDBNull(dr["path"]) ? "" : dr["path"].ToString();
                hospitalResource.Extension = Convert.IsDBNull(dr["extension"]) ? "" : dr["extension"].ToString();
                resources.Add(hospitalResource);
            }
            dr.Close();
            return resources;
        }

        /// <summary>
        /// 查询分组列表
        /// </summary>
        public List<HospitalInfoGroupModel> GetAllGroupInfo(int start, int limit, out int count, string groupName, DbConnection conn, UserModel user)
        {

            List<HospitalInfoGroupModel> Group = new List<HospitalInfoGroupModel>();

            StringBuilder sb = new StringBuilder();
            // The count applies the same ward and name filters as the page query but no join and
            // no paging, so it is the total before paging.
            sb.Append("select count(*) from wm_hospital_info_group where 1=1");
            if (!user.IsAdmin)
            {
                // Non-admins see only groups whose ward_code is in their ward list.
                sb.AppendFormat(" and ward_code in ('{0}')", JoinSqlValues(user.WardCodeList));
            }

            if (!string.IsNullOrEmpty(groupName))
            {
                sb.AppendFormat(" and name like  '%{0}%'", EscapeSqlValue(groupName));
            }

            count = int.Parse(DbHelper.ExecuteScalar(conn, CommandType.Text, sb.ToString()).ToString());
            StringBuilder pageSql = new StringBuilder();
            pageSql.Append(@"select a.*, WMW.name ward_name, WMW.order_no,WMW.type  from wm_hospital_info_group a  LEFT OUTER JOIN wm_ward WMW ON a.ward_code = WMW.ward_code where 1=1");
            if (!user.IsAdmin)
            {
                pageSql.AppendFormat(" and a.ward_code in ('{0}')", JoinSqlValues(user.WardCodeList));
            }

            if (groupName != "")
            {
                pageSql.AppendFormat(" and a.name like '%{0}%'", EscapeSqlValue(groupName));
            }

            // Groups sort by belong, with the default group first within each belong value, then
            // by ward type, ward order and ward code. For example, start 0 and limit 20 returns
            // the first twenty.
            pageSql.AppendFormat(" order by a.belong, a.is_default desc,WMW.type, WMW.order_no,WMW.ward_code limit {0},{1}"
                           , start, limit);

            DbDataReader dr = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(pageSql));
            while (dr.Read())
            {
                Group.Add(new HospitalInfoGroupModel
                {
                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    Name = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString(),
                    IsDefault = Convert.IsDBNull(dr["is_default"]) ? "" : dr["is_default"].ToString(),
                    OrderNo = Convert.IsDBNull(dr["order_no"]) ? "" : dr["order_no"].ToString(),
                    CreateTime = Convert.IsDBNull(dr["create_time"]) ? DateTime.Now : DateTime.Parse(dr["create_time"].ToString()),
                    ModifyTime = Convert.IsDBNull(dr["modify_time"]) ? DateTime.Now : DateTime.Parse(dr["modify_time"].ToString()),
                    WardName = Convert.IsDBNull(dr["ward_name"]) ? "" : dr["ward_name"].ToString(),
                    WardCode = Convert.IsDBNull(dr["ward_code"]) ? "" : dr["ward_code"].ToString(),
                    Belong = Convert.IsDBNull(dr["belong"]) ? "" : dr["belong"].ToString()

                });
            }
            dr.Close();
            return Group;
        }

        /// <summary>
        /// 删除分组
        /// </summary>
        public bool DeleteGroupInfo(List<string> ids, DbConnection conn)
        {

            StringBuilder sb = new StringBuilder();
            // Deletes only the group rows. Their links in wm_hospital_info_group_detail stay
            // unless DeleteGroupHospitalInfoRel is called for each group. Returns false if no id
            // matched.
            sb.AppendFormat("delete from wm_hospital_info_group where id in ('{0}')", JoinSqlValues(ids));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) > 0;
        }

        public bool SetAllNotDefault(DbConnection conn)
        {
            StringBuilder sb = new StringBuilder();
            // Clears the default flag on every group, and returns true even when the table is
            // empty. Used on its own, it leaves no default group.
            sb.Append("update wm_hospital_info_group set is_default=0");
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) >= 0;
        }

        /// <summary>
        /// 添加分组
        /// </summary>
        public bool AddGroupInfo(HospitalInfoGroupModel model, string userId, DbConnection conn)
        {

            StringBuilder sb = new StringBuilder();
            // The new id is stored on the model before the insert, so the caller can read it
            // afterwards.
            model.Id = NewID();
            // is_default is written as given. This insert does not clear the flag on other groups;
            // SetAllNotDefault or UodateGroupInfoisdefaul does that.
            sb.AppendFormat("insert into wm_hospital_info_group(id,name,is_default,order_no,create_id,ward_code,create_time,belong,modify_id,modify_time) values('{0}','{1}','{2}','{3}','{4}','{5}',NOW(),'{6}','{7}',NOW())",
                       EscapeSqlValue(model.Id), EscapeSqlValue(model.Name), EscapeSqlValue(model.IsDefault), EscapeSqlValue(model.OrderNo), EscapeSqlValue(userId), EscapeSqlValue(model.WardCode), EscapeSqlValue(model.Belong), EscapeSqlValue(userId));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) > 0;

        }

        public bool ModifyGroupInfo(HospitalInfoGroupModel model, string userId, DbConnection conn)
        {
            StringBuilder sb = new StringBuilder();
            // Overwrites name, default flag, order, ward and belong. Like the insert, it leaves
            // is_default on other groups unchanged.
            sb.AppendFormat("update wm_hospital_info_group set name='{0}',is_default='{1}',order_no='{2}',modify_id='{3}',ward_code='{4}',modify_time=NOW(),belong='{5}' where id='{6}'",
                EscapeSqlValue(model.Name), EscapeSqlValue(model.IsDefault), EscapeSqlValue(model.OrderNo), EscapeSqlValue(userId), EscapeSqlValue(model.WardCode), EscapeSqlValue(model.Belong), EscapeSqlValue(model.Id));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) > 0;
        }
        public bool UodateGroupInfoisdefaul(string Id ,DbConnection conn)
        {
            StringBuilder sb = new StringBuilder();
            // Two statements go into one command, separated by ';'. First every group is cleared,
            // then the group with this id is set, so afterwards at most that group is the default.
            // The order matters: if reversed, the clearing update would undo the set. With an
            // unknown id, every group ends up not default.
            sb.AppendFormat("UPDATE wm_hospital_info_group set is_default=0  ;");
            sb.AppendFormat("UPDATE wm_hospital_info_group   set is_default=1   where id='{0}'", EscapeSqlValue(Id));
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 删除分组和公开信息的关系
        /// </summary>
        public bool DeleteGroupHospitalInfoRel(string groupId, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            // Removes every category link of the group and returns true even when there were none,
            // so it can run before the group's selection is re-added with AddGroupHospitalInfoRel.
            sb.AppendFormat("delete from wm_hospital_info_group_detail where hospital_info_group_id='{0}'", EscapeSqlValue(groupId));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) >= 0;
        }

        /// <summary>
        /// 添加分组和公开信息的关系
        /// </summary>
        public bool AddGroupHospitalInfoRel(int i, string cateId, string groupId, string userId, DbConnection connection)
        {

            StringBuilder sb = new StringBuilder();
            String Id = NewID();
            // i is inserted unquoted as the link's order_no, and GetAlreadySelectedHospitalInfo
            // sorts by it, so passing positions 1, 2, 3 keeps the chosen order. Nothing here
            // checks for an existing link between the same group and category.
            sb.AppendFormat("insert into wm_hospital_info_group_detail (id,hospital_info_group_id,hospital_info_cate_id,create_id,order_no,create_time,modify_id,modify_time) values('{0}','{1}','{2}','{3}',{4},NOW(),'{5}',NOW())",
                 EscapeSqlValue(Id), EscapeSqlValue(groupId), EscapeSqlValue(cateId), EscapeSqlValue(userId), i, EscapeSqlValue(userId));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;

        }

        /// <summary>
        /// 根据分组Id获取分组信息
        /// </summary>
        public HospitalInfoCategoryModel GetWmHospitalInfoGroupById(string groupId, DbConnection conneciton)
        {
            HospitalInfoCategoryModel group = new HospitalInfoCategoryModel();

            StringBuilder sb = new StringBuilder();
            // Reads the group row and fills only Belong and WardCode, on a category model. If
            // several rows matched, the last one would win; with no match, the model comes back
            // with its default values.
            sb.AppendFormat("SELECT * from wm_hospital_info_group a where a.id = '{0}'", EscapeSqlValue(groupId));

            DbDataReader dr = DbHelper.ExecuteReader(conneciton, CommandType.Text, sb.ToString());
            while (dr.Read())
            {
                group.Belong = Convert.IsDBNull(dr["belong"]) ? "" : dr["belong"].ToString();
                group.WardCode = Convert.IsDBNull(dr["ward_code"]) ? "" : dr["ward_code"].ToString();
            }
            dr.Close();
            return group;
        }

        /// <summary>
        /// 获得科室分组可选择的医院信息
        /// </summary>
        /// <param name="groupId">   分组Id</param>
        /// <param name="Belong">    分组左边病区(1-本病区，0-全院)</param>
        public List<HospitalInfoCategoryModel> GetCanSelectedHospitalInfoByPublic(string groupId, string Belong, string WardCode, DbConnection conneciton)
        {
            List<HospitalInfoCategoryModel> group = new List<HospitalInfoCategoryModel>();

            StringBuilder sb = new StringBuilder();
            // Offers only top-level hospital-wide categories (belong 0, with an empty or NULL
            // parent) that are not yet linked to this group. Every row returned has belong 0, so
            // each name gets the hospital-wide suffix.
            sb.AppendFormat("SELECT * from wm_hospital_info_cate b where b.id not in (select hospital_info_cate_id from wm_hospital_info_group_detail where hospital_info_group_id = '{0}') and (parent_id ='' or parent_id is null) and b.belong = 0  order by b.belong, b.order_no", EscapeSqlValue(groupId), Belong);

            DbDataReader dr = DbHelper.ExecuteReader(conneciton, CommandType.Text, sb.ToString());
            while (dr.Read())
            {
                group.Add(new HospitalInfoCategoryModel
                {

                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    Name = (Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString()) + (dr["belong"].ToString().Equals("0") ? "（全院）" : "()"),
                });
            }
            dr.Close();
            return group;
        }

        public List<HospitalInfoCategoryModel> GetCanSelectedHospitalInfoByPrivate(string groupId, string Belong, string WardCode, DbConnection conneciton)
        {
            List<HospitalInfoCategoryModel> group = new List<HospitalInfoCategoryModel>();

            StringBuilder sb = new StringBuilder();
            // Offers top-level categories not yet linked to the group that are either
            // hospital-wide or belong to WardCode, with hospital-wide ones first. Each name gets
            // either the hospital-wide suffix or the ward name in full-width brackets; a missing
            // ward name gives empty brackets.
            sb.AppendFormat("SELECT b.*,c.name wardname from wm_hospital_info_cate b left join wm_ward c on b.ward_code=c.ward_code where b.id not in (select hospital_info_cate_id from wm_hospital_info_group_detail where hospital_info_group_id = '{0}') and (b.belong=0 or (belong = 1 and b.ward_code='{2}')) and (parent_id ='' or parent_id is null) order by b.belong,b.order_no", EscapeSqlValue(groupId), EscapeSqlValue(Belong), EscapeSqlValue(WardCode));

            DbDataReader dr = DbHelper.ExecuteReader(conneciton, CommandType.Text, sb.ToString());
            while (dr.Read())
            {
                group.Add(new HospitalInfoCategoryModel
                {

                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    Name = (Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString()) + (dr["belong"].ToString().Equals("0") ? "（全院）" : "（" + dr["wardname"].ToString() + "）"),
                });
            }
            dr.Close();
            return group;
        }
        /// <summary>
        /// 获得科室分组已经选择的医院信息
        /// </summary>
        public List<HospitalInfoCategoryModel> GetAlreadySelectedHospitalInfo(string groupId, DbConnection conneciton)
        {
            List<HospitalInfoCategoryModel> group = new List<HospitalInfoCategoryModel>();

            StringBuilder sb = new StringBuilder();
            // Lists the categories linked to the group in the link order_no set by
            // AddGroupHospitalInfoRel. The WHERE on the link table makes the left join behave as
            // an inner join, so unlinked categories never appear.
            sb.AppendFormat("select WMC.id,WMC.name,wmc.belong,ww.name wardname from wm_hospital_info_cate WMC left outer join wm_hospital_info_group_detail WMCGD on WMC.id=WMCGD.hospital_info_cate_id left join wm_ward ww on wmc.ward_code=ww.ward_code where WMCGD.hospital_info_group_id = '{0}' order by WMCGD.order_no", EscapeSqlValue(groupId));

            DbDataReader dr = DbHelper.ExecuteReader(conneciton, CommandType.Text, sb.ToString());
            while (dr.Read())
            {
                group.Add(new HospitalInfoCategoryModel
                {

                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    Name = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString() + (dr["belong"].ToString().Equals("0") ? "（全院）" : "（" + dr["wardname"].ToString() + "）")
                });
            }
            dr.Close();
            return group;
        }

        /// <summary>
        /// 获得最大的排序号
        /// </summary>
        public int GetMaxOrderNoHospitalCategoryInfo(string belong, string wardCode, string parentId, DbConnection conn)
        {
            int maxOrderNo = 0;
            #region 根据在第几层获得最大排序号
            StringBuilder sbMaxOrderNo = new StringBuilder();
            // Picks the scope for the maximum. If parentId is given, it uses that parent's
            // children. Otherwise, if belong is "0", it uses top-level hospital-wide categories.
            // Otherwise it uses top-level belong 1 categories of wardCode. If none of these
            // applies, no query runs and 0 is returned.
            if (!string.IsNullOrEmpty(parentId))
            {
                sbMaxOrderNo.AppendFormat("select max(order_no) MaxOrderNo from wm_hospital_info_cate A where parent_id ='{0}'",
                                EscapeSqlValue(parentId));
            }
            else if (!string.IsNullOrEmpty(belong) && belong == "0")
            {
                sbMaxOrderNo.AppendFormat("select max(order_no) MaxOrderNo from wm_hospital_info_cate A where belong ='{0}' and (parent_id is null or parent_id ='')",
                               EscapeSqlValue(belong));
            }
            else if (!string.IsNullOrEmpty(wardCode))
            {
                sbMaxOrderNo.AppendFormat("select max(order_no) MaxOrderNo from wm_hospital_info_cate A where ward_code ='{0}' and belong = 1 and (parent_id is null or parent_id ='')",
                   EscapeSqlValue(wardCode));
            }
            if (!string.IsNullOrEmpty(sbMaxOrderNo.ToString()))
            {
                DbDataReader dr = DbHelper.ExecuteReader(conn, CommandType.Text, sbMaxOrderNo.ToString());
                while (dr.Read())
                {
                    // MAX over no rows is NULL, which maps to 0. For example, children with
                    // order_no 1 and 3 give 3. The aggregate always returns one row, so the loop
                    // runs once.
                    maxOrderNo = Convert.IsDBNull(dr["MaxOrderNo"]) ? 0 : Convert.ToInt32(dr["MaxOrderNo"]);
                }
                dr.Close();
            }
            #endregion
            return maxOrderNo;
        }
        /// <summary>
        /// 获得最大的排序号
        /// </summary>
        public int GetMaxOrderNoHospitalInfoItem(string groupid, DbConnection conn)
        {
            int maxOrderNo = 0;
            #region 根据在第几层获得最大排序号
            StringBuilder sbMaxOrderNo = new StringBuilder();
            if (!string.IsNullOrEmpty(groupid))
            {
                // Takes the highest order_no among the category's items. A null or empty groupid
                // skips the query and returns 0, and so does a category with no items.
                sbMaxOrderNo.AppendFormat("select max(order_no) MaxOrderNo from wm_hospital_info_item A where hospital_info_cate_id ='{0}'",
                                EscapeSqlValue(groupid));
            }

            if (!string.IsNullOrEmpty(sbMaxOrderNo.ToString()))
            {
                DbDataReader dr = DbHelper.ExecuteReader(conn, CommandType.Text, sbMaxOrderNo.ToString());
                while (dr.Read())
                {
                    maxOrderNo = Convert.IsDBNull(dr["MaxOrderNo"]) ? 0 : Convert.ToInt32(dr["MaxOrderNo"]);
                }
                dr.Close();
            }
            #endregion
            return maxOrderNo;
        }

        /// <summary>
        /// 获取权限之内的病区
        /// </summary>
        public List<WmWardModel> SelectWardByHospitalInfo(DbConnection connection, UserModel user)
        {
            StringBuilder ssb = new StringBuilder();
            if (user.IsAdmin)
            {
                // Lists wards that no group uses yet, ordered by ward type, order and code. Admins
                // see all such wards.
                ssb.AppendFormat(@"select ward_code, name,order_no,type from Wm_Ward  A where A.ward_code not in (select ward_code from wm_hospital_info_group ) order by A.type,A.order_no,A.ward_code ");
            }
            else
            {
                // Non-admins see only such wards that are also in their own ward list.
                ssb.AppendFormat(@"select ward_code, name,order_no,type from Wm_Ward  A where A.ward_code not in (select ward_code from wm_hospital_info_group )  and A.ward_code in ('{0}') order by A.type,A.order_no,A.ward_code ", JoinSqlValues(user.WardCodeList));
            }                 
            
            List<WmWardModel> deptList = new List<WmWardModel>();
            // The using block disposes the reader when the loop ends or throws.
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, ssb.ToString()))
            {
                while (dr.Read())
                {
                    WmWardModel model = new WmWardModel();
                    // Only code and name are copied; order_no and type are used only for sorting.
                    model.WardCode = dr["ward_code"].ToString();
                    model.Name = dr["name"].ToString();
                    deptList.Add(model);
                }
            }
            return deptList;
        }
         
    }

}
