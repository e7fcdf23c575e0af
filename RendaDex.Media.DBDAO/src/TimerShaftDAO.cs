/*
 * Maintains timesolt_recipe_user_ref, the link table that ties users to time parts (timeSlotId)
 * together with a managing user, an order value and create and modify times. Lookups, inserts,
 * updates and deletes work on TimeSlotUserModel, while FindUsersByTimePartId builds a read-only
 * grid view by joining the link rows to user, resource_recipe, time_part, time_line and
 * program_line. Every method takes the caller's DbConnection and passes its SQL through
 * PrepareSql, and each write reports true only when exactly one row changed.
 */
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// 时间轴dao
    /// </summary>
    public class TimerShaftDAO : BaseDAO, ITimerShaftDAO
    {


        /// <summary>
        /// id获取timeslotuser
        /// </summary>
        /// <param name="userId">用户id</param>
        /// <param name="timeSlotId">时间片id</param>
        /// <param name="connection">数据库链接</param>
        /// <returns></returns>
        public TimeSlotUserModel FindTimeSlotModelByUserId(string userId, string timeSlotId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            // Matches on both user and time slot; only the first row read is returned, so a
            // duplicated pair yields whichever row the database gives first, and no match yields
            // null.
            sql.Append("select * from timesolt_recipe_user_ref where userId=@userId and timeSlotId=@timeSlotId");
            DbParameter[] parms = {
                                       DbHelper.MakeInParameter("@userId", DbType.String, 64, userId),
                                       DbHelper.MakeInParameter("@timeSlotId", DbType.String, 64, timeSlotId)
                                   };
            TimeSlotUserModel timeslotuser = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parms))
            {
                if (dr.Read())
                {
                    timeslotuser = DbHelper.MappingModel<TimeSlotUserModel>(dr);
                }
            }
            return timeslotuser;
        }


        /// <summary>
        /// 关联用户（保存关联的用户到表）
        /// </summary>
        /// <param name="rsu">参数多，用对象传递</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool AssociatedUsers(TimeSlotUserModel rsu, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(@"insert into timesolt_recipe_user_ref "); ;
            // order is bracketed because ORDER is a reserved word in SQL and cannot stand bare as
            // a column name.
            sql.Append("(id,userId,managerUserId,timeSlotId,[order],createTime,modifyTime)");
            sql.Append(" values(@id,@userId,@managerUserId,@timeSlotId,@order,@createTime,@modifyTime)");
            // Every value, Id included, comes from the caller: no ID is generated here, and
            // createTime and modifyTime are written exactly as given.
            DbParameter[] parms ={
			        		DbHelper.MakeInParameter("@id", DbType.String,64,rsu.Id),
			        		DbHelper.MakeInParameter("@userId", DbType.String,64,rsu.UserId),
			        		DbHelper.MakeInParameter("@managerUserId", DbType.String,64, rsu.ManagerUserId),
			        		DbHelper.MakeInParameter("@timeSlotId", DbType.String,64,rsu.TimeSlotId),
			        		DbHelper.MakeInParameter("@order", DbType.Int32, 12,rsu.Order),
			        		DbHelper.MakeInParameter("@createTime", DbType.DateTime,40,rsu.CreateTime),
                            DbHelper.MakeInParameter("@modifyTime", DbType.DateTime,40,rsu.ModifyTime)
			        		};
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
        }

        /// <summary>
        /// 通过id删除时间片关联用户
        /// </summary>
        /// <param name="id">时间片关联用户id</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>bool true 成功，false 失败</returns>
        public bool DeleteAssociatedUsersById(string id, DbConnection connection)
        {
            // Removes one link row by its own id, not by user or time slot, and succeeds only when
            // exactly that one row goes.
            StringBuilder sql = new StringBuilder();
            sql.Append("delete from {timesolt_recipe_user_ref} where id=@id");
            DbParameter[] parms ={
					                DbHelper.MakeInParameter("@id", DbType.String,64,id)
					                };
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
        }

        /// <summary>
        /// 根据id修改关联用户
        /// </summary>
        /// <param name="tsu">时间片用户关联的对象</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>bool true 成功，false 失败</returns>
        public bool ModifyAssociatedUsersById(TimeSlotUserModel tsu, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update  {timesolt_recipe_user_ref}");
            // Only userId, timeSlotId, order and modifyTime are set; managerUserId and createTime
            // keep their stored values whatever the model holds.
            sql.Append(" set userId=@userId,timeSlotId=@timeSlotId,[order]=@order,modifyTime=@modifyTime");
            sql.Append(" where id=@id");
            DbParameter[] parms ={
			        	DbHelper.MakeInParameter("@id", DbType.String,64,tsu.Id),
			        	DbHelper.MakeInParameter("@userId", DbType.String,64,tsu.UserId),
			        	DbHelper.MakeInParameter("@timeSlotId", DbType.String,64,tsu.TimeSlotId),                      
                        DbHelper.MakeInParameter("@order", DbType.Int32, 0, tsu.Order), 
			        	DbHelper.MakeInParameter("@modifyTime", DbType.DateTime, 0, tsu.ModifyTime)
			        	};
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
        }


        /// <summary>
        /// Reads only the first key and first value of the dictionary, in enumeration order, as the
        /// row id and the new order; further entries are ignored, and an empty dictionary passes
        /// null for both.
        /// </summary>
        public bool ModifyOrderById(Dictionary<string, string> dic, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update  {timesolt_recipe_user_ref}");
            sql.Append(" set [order]=@order");
            sql.Append("  where id=@id");
            // The order value is bound as a string of up to 64 characters rather than as Int32 as
            // in the other writers.
            DbParameter[] parms ={
			        	    DbHelper.MakeInParameter("@id", DbType.String,64,dic.Keys.FirstOrDefault()),                    
                            DbHelper.MakeInParameter("@order", DbType.String, 64, dic.Values.FirstOrDefault())
			        	    };
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
        }

        /// <summary>
        /// 按时间片id查找关联用户
        /// </summary>
        /// <param name="timeSlotId">时间片id</param>
        /// <param name="connection"></param>
        /// <returns>timeslotuser对象的集合</returns>
        public List<TimeSlotUserModel> FindAssociatedUsersByTimeSlotId(string timeSlotId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            // Returns all link rows for one time slot with no ordering clause, so the order column
            // is not applied here and rows come back in whatever sequence the database yields.
            sql.Append("select *  from timesolt_recipe_user_ref where timeSlotId=@timeSlotId");
            DbParameter[] parms ={
			        		DbHelper.MakeInParameter("@timeSlotId", DbType.String,64,timeSlotId)
			        		};
            List<TimeSlotUserModel> resultList = new List<TimeSlotUserModel>();
            TimeSlotUserModel originalModel = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parms))
            {
                // Rows that MappingModel returns as null are left out; no match gives an empty
                // list.
                while (dr.Read())
                {
                    originalModel = DbHelper.MappingModel<TimeSlotUserModel>(dr);
                    if (null != originalModel)
                    {
                        resultList.Add(originalModel);
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// 按时间片id查找关联用户
        /// </summary>
        /// <param name="timePartId">时间片Id</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>TimeSlotUserGridModel对象的集合</returns>
        public List<TimeSlotUserGridModel> FindUsersByTimePartId(string timePartId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            // distinct collapses rows that the left joins would otherwise repeat, for example when
            // several recipes by the same user for the same time part share one state; differing
            // states still give separate rows.
            sql.Append("select distinct trur.id,trur.userId,u.name as userName");
            sql.Append(",rr.state,trur.managerUserId,trur.[order],trur.timeSlotId");
            sql.Append(",trur.createTime,trur.modifyTime");
            sql.Append(",pl.ProgramName as ProgramName,tp.name as timepartname");
            sql.Append(" from timesolt_recipe_user_ref as trur");
            // Left joins keep each link row even when the matching user, recipe, time part, time
            // line or program line row is missing; the joined columns then come back null.
            sql.Append(@" left join user as u on u.id = trur.userId");
            sql.Append(@" left join resource_recipe as rr");
            // A recipe is joined only when it was created by this linked user and belongs to this
            // same time part, so state is that recipe's state.
            sql.Append(@" on trur.userId = rr.createUserId and rr.timepartid=trur.timeslotid");
            sql.Append(@" left join time_part tp");
            sql.Append(" on trur.timeSlotId=tp.id");
            // The chain time_part to time_line to program_line reaches the program name through
            // tp.lineid and tl.plineid, the same keys TimePartDAO and TimeLineDAO filter on.
            sql.Append(@"  left join time_line tl on tl.id=tp.lineid ");
            sql.Append(@" left join program_line pl on pl.id=tl.plineid");
            sql.Append(@" where trur.timeSlotId=@timeSlotId");
            DbParameter[] parms ={
			        		DbHelper.MakeInParameter("@timeSlotId", DbType.String,64,timePartId)
			        		};
            List<TimeSlotUserGridModel> resultList = new List<TimeSlotUserGridModel>();
            TimeSlotUserGridModel originalModel = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parms))
            {
                while (dr.Read())
                {
                    originalModel = DbHelper.MappingModel<TimeSlotUserGridModel>(dr);
                    if (originalModel != null)
                    {
                        resultList.Add(originalModel);
                    }
                }
            }
            return resultList;
        }
    }
}
