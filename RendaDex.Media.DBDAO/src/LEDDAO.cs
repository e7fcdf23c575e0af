/*
 * Reads and writes LED screen records in the led table and their name/value attributes in
 * led_attribute, using parameterised SQL run through DbHelper on a connection the caller passes
 * in. Insert methods set a new id from NewID on the caller's model and return it, or an empty
 * string if the row count is not one. Update and delete methods turn the affected-row count into a
 * bool. Attributes point to their screen through ledId, and FindByIp uses that link to find
 * screens by an attribute named "ip". The four LED readers all build LEDModel objects from the
 * same five columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using RendaDex.DBUtility;
using System.Data.Common;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    ///  LED信息数据访问实现类
    /// </summary>
    public class LEDDAO : BaseDAO, IDAO.ILEDDAO
    {
        #region ILEDDAO 成员

        /// <summary>
        /// 添加LED
        /// </summary>
        /// <param name="led"></param>
        /// <returns></returns>
        public string Add(Model.DB.LEDModel led, DbConnection connection)
        {
            // The id is written onto the caller's model before the insert runs, so the model holds
            // it even when the insert fails and string.Empty is returned.
            led.Id = NewID();

            //由于型号是羊棒的LED屏添加后台会建立两条数据，由与是同一台LED屏所以其设备编号值一样，故将其设备编号改成和id一样
            string ledModel = led.GetAttributeValueByName("model");
            // Both sides are lowercased, so "YangBang" or "YANGBANG" also match. A missing or
            // empty model attribute skips this branch and keeps the caller's DeviceId.
            if (!string.IsNullOrEmpty(ledModel) && ledModel.ToLower() == "yangbang".ToLower())
            {
                // After this the deviceId column holds the same value as id, so FindByDeviceId
                // with that value finds this row.
                led.DeviceId = led.Id;
            }

            StringBuilder sql = new StringBuilder();
            sql.Append("insert into led  ");
            sql.Append("(id,name,deviceId,createTime,groupId ) ");
            sql.Append("values (");
            sql.Append("@id,@name,@deviceId,@createTime,@groupId ) ");

            DbParameter[] parameters = {
                                           DbHelper.MakeInParameter("@id",DbType.String,64,led.Id),
                                           DbHelper.MakeInParameter("@name",DbType.String,128,led.Name),	
                                           DbHelper.MakeInParameter("@deviceId",DbType.String,64, led.DeviceId),	
                                           DbHelper.MakeInParameter("@groupId",DbType.String,64, led.GroupId),	
                                           DbHelper.MakeInParameter("@createTime",DbType.DateTime,64, led.CreateTime)	
								      };

            // Success means exactly one affected row. Any other count, including zero, returns
            // string.Empty rather than throwing.
            int effectRowCount = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
            if (effectRowCount == 1)
                return led.Id;
            else
                return string.Empty;
        }

        public Model.DB.LEDModel FindById(string ledId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select id,name,deviceId,createTime,groupId ");
            sql.Append("from  led ");
            sql.Append("where id = @id");

            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@id",DbType.String,64, ledId)
								   };

            // Stays null when no row has the id, so callers must check for null.
            Model.DB.LEDModel led = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                if (reader.Read())
                {
                    led = new Model.DB.LEDModel();
                    led.Id = reader["id"].ToString();
                    led.Name = reader["name"].ToString();
                    led.DeviceId = reader["deviceId"].ToString();
                    led.GroupId = reader["groupId"].ToString();
                    // createTime is turned into text and back with DateTime.Parse. A NULL column
                    // becomes an empty string, which DateTime.Parse rejects, so stored rows need a
                    // creation time.
                    led.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                }
            }
            return led;
        }

        /// <summary>
        /// 根据设备编号获取LED屏信息
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public Model.DB.LEDModel FindByDeviceId(string deviceId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select id,name,deviceId,createTime,groupId ");
            sql.Append("from  led ");
            sql.Append("where deviceId = @deviceId");

            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@deviceId",DbType.String,64, deviceId)
								   };

            Model.DB.LEDModel led = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                // Only the first row is read, and the query has no ORDER BY. If several rows share
                // a deviceId, the database decides which one comes back. The result is null when
                // none match.
                if (reader.Read())
                {
                    led = new Model.DB.LEDModel();
                    led.Id = reader["id"].ToString();
                    led.Name = reader["name"].ToString();
                    led.DeviceId = reader["deviceId"].ToString();
                    led.GroupId = reader["groupId"].ToString();
                    led.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                }
            }
            return led;
        }

        /// <summary>
        /// 根据分组标识符获取led列表
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<Model.DB.LEDModel> FindByGroupId(string groupId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select id,name,deviceId,createTime,groupId ");
            sql.Append("from led led ");

            // A null or empty groupId selects screens with no group plus screens whose groupId
            // matches no row in [group]. The name is bracketed because GROUP is a reserved SQL
            // word. The @groupId parameter is still passed in that case, though that SQL does not
            // refer to it.
            if (string.IsNullOrEmpty(groupId))
                sql.Append("where groupId is null or groupId not in (select id from [group]) ");
            else
                sql.Append("where groupId = @groupId");

            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@groupId",DbType.String,64, groupId)
								   };

            // The result is an empty list, never null, when no rows match.
            List<Model.DB.LEDModel> list = new List<Model.DB.LEDModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (reader.Read())
                {
                    Model.DB.LEDModel led = new Model.DB.LEDModel();
                    led.Id = reader["id"].ToString();
                    led.Name = reader["name"].ToString();
                    led.DeviceId = reader["deviceId"].ToString();
                    led.GroupId = reader["groupId"].ToString();
                    led.CreateTime = DateTime.Parse(reader["createTime"].ToString());

                    list.Add(led);
                }
            }
            return list;
        }

        /// <summary>
        /// 查询属性
        /// </summary>
        /// <param name="ledId">LEDId</param>
        /// <returns></returns>
        public List<Model.DB.LEDAttributeModel> FindAttrs(string ledId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select id,ledId,name,value,remark ");
            sql.Append("from  led_attribute ");
            sql.Append("where ledId = @ledId");

            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@ledId",DbType.String,64, ledId)
								   };

            List<Model.DB.LEDAttributeModel> list = new List<Model.DB.LEDAttributeModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (reader.Read())
                {
                    Model.DB.LEDAttributeModel attr = new Model.DB.LEDAttributeModel();
                    attr.Id = reader["id"].ToString();
                    // LEDId is copied from the argument instead of the column. The where clause on
                    // ledId makes the two the same.
                    attr.LEDId = ledId;
                    attr.Name = reader["name"].ToString();
                    attr.Value = reader["value"].ToString();
                    attr.Remark = reader["remark"].ToString();
                    list.Add(attr);
                }
            }

            return list;
        }

        /// <summary>
        /// LED分组
        /// </summary>
        public bool AllocationGroup(string ledID, string groupId, DbConnection connection)
        {
            // Returns true only when exactly one LED row changed, so an unknown ledID gives false.
            string sql = "update led set groupId=@groupId where id=@id";

            DbParameter[] parameters = {
                                           DbHelper.MakeInParameter("@id",DbType.String,64,ledID),
                                           DbHelper.MakeInParameter("@groupId",DbType.String,64,groupId)
								      };

            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        /// <summary>
        /// 修改LED属性
        /// </summary>
        /// <param name="attr"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool ModifyAttribute(Model.DB.LEDAttributeModel attr, DbConnection connection)
        {
            // Every column except id is overwritten, ledId included. The model must therefore be
            // fully filled in, and a changed LEDId moves the attribute to another screen.
            StringBuilder sql = new StringBuilder();
            sql.Append("update led_attribute set ");
            sql.Append("ledId=@ledId,name=@name,value=@value,remark=@remark ");
            sql.Append("where id = @id");

            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@id",DbType.String,64,attr.Id),
				                       DbHelper.MakeInParameter("@ledId",DbType.String,128,attr.LEDId),
				                       DbHelper.MakeInParameter("@name",DbType.String,64,attr.Name),
				                       DbHelper.MakeInParameter("@value",DbType.String,64,attr.Value),
				                       DbHelper.MakeInParameter("@remark",DbType.String,64,attr.Remark)
								   };

            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        /// <summary>
        /// 删除LED
        /// </summary>
        public bool DeleteLED(string ledId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            // Only the led row is removed. Its led_attribute rows are deleted separately through
            // DeleteAttribute.
            sql.Append(@"delete from led where id = @id");

            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@id",DbType.String,64,ledId)
								   };

            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        /// <summary>
        /// 删除LED属性
        /// </summary>
        /// <param name="ledId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool DeleteAttribute(string ledId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(@"delete from led_attribute where ledId = @ledId");

            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@ledId",DbType.String,64,ledId)
								   };

            // Returns true when one or more attribute rows were deleted. A screen that had no
            // attributes gives false, even though the statement ran.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        /// <summary>
        /// 添加LED属性
        /// </summary>
        /// <param name="attr"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public string AddAttribute(Model.DB.LEDAttributeModel attr, DbConnection connection)
        {
            // As in Add, the new id is placed on the caller's model first. The result is
            // string.Empty unless exactly one row was inserted.
            attr.Id = NewID();
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into led_attribute ( ");
            sql.Append("id,ledId,name,value,remark) ");
            sql.Append("values (");
            sql.Append("@id,@ledId,@name,@value,@remark ) ");

            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@id",DbType.String,64,attr.Id),
				                       DbHelper.MakeInParameter("@ledId",DbType.String,128,attr.LEDId),
				                       DbHelper.MakeInParameter("@name",DbType.String,64,attr.Name),
				                       DbHelper.MakeInParameter("@value",DbType.String,64,attr.Value),
				                       DbHelper.MakeInParameter("@remark",DbType.String,64,attr.Remark)
								   };

            int effectRowCount = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
            if (effectRowCount == 1)
                return attr.Id;
            else
                return string.Empty;
        }

        /// <summary>
        /// 修改LED信息
        /// </summary>
        /// <param name="led"></param>
        public bool Modify(Model.DB.LEDModel led, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update led set ");
            // createTime is rewritten too, so the caller must pass the stored creation time to
            // keep it. The result is false when the id matches no row.
            sql.Append("name=@name,deviceId=@deviceId,createTime=@createTime,groupId=@groupId  ");
            sql.Append("where id=@id ");

            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@id",DbType.String,64,led.Id),
                                       DbHelper.MakeInParameter("@name",DbType.String,128,led.Name),	
                                       DbHelper.MakeInParameter("@deviceId",DbType.String,64, led.DeviceId),	
                                       DbHelper.MakeInParameter("@groupId",DbType.String,64, led.GroupId),	
                                       DbHelper.MakeInParameter("@createTime",DbType.DateTime,64, led.CreateTime)	
								      };

            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }
        /// <summary>
        /// 通过设备IP地址查找LED屏
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<Model.DB.LEDModel> FindByIp(string ip, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            // Joins each screen to its attributes and keeps those that have an attribute named
            // "ip" whose value equals the argument.
            sql.Append("select led.id,led.name,led.deviceId,led.createTime,led.groupId ");
            sql.Append("from led  as led ");
            sql.Append("inner join led_attribute  as ledAttr on led.id = ledAttr.ledId ");
            // Only the fixed attribute name "ip" is formatted into the SQL text. The caller's ip
            // value stays a bound parameter.
            sql.AppendFormat("where ledAttr.name='{0}' and ledAttr.value = @ip", "ip");

            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@ip",DbType.String,64,ip)
								   };

            // There is no DISTINCT, so a screen with two matching ip attribute rows appears twice
            // in the list.
            List<Model.DB.LEDModel> list = new List<Model.DB.LEDModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (reader.Read())
                {
                    Model.DB.LEDModel led = new Model.DB.LEDModel();
                    led.Id = reader["id"].ToString();
                    led.Name = reader["name"].ToString();
                    led.DeviceId = reader["deviceId"].ToString();
                    led.GroupId = reader["groupId"].ToString();
                    led.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                    list.Add(led);
                }
            }
            return list;
        }
        #endregion
    }




}
