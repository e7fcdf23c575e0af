/*
 * Manages the time_part table, whose rows are slices of a time line (lineId) carrying a name,
 * timing flag, begin time, length, mode and remark. Lookups map reader rows to TimePartModel
 * through DbHelper.MappingModel; writes build parameterized statements, pass them through
 * PrepareSql and judge success by the affected row count. The caller owns the DbConnection for
 * every call. FindByUser joins timesolt_recipe_user_ref, the link table that TimerShaftDAO writes,
 * to list the parts a user is linked to.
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
    public class TimePartDAO : BaseDAO, ITimePartDAO
    {
        #region ITimePartDAO 成员

        /// <summary>
        /// Collects every part of one time line, skipping rows that map to null; no match yields an
        /// empty list.
        /// </summary>
        public List<Model.DB.TimePartModel> FindByTimeLine(string timelineId, DbConnection connection)
        {
            List<TimePartModel> list = new List<TimePartModel>();
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from time_part where lineId=@lineId");

            DbParameter[] parms = {
                                       DbHelper.MakeInParameter("@lineId", DbType.String, 200, timelineId)
                                   };
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parms))
            {
                while (dr.Read())
                {
                    TimePartModel model = DbHelper.MappingModel<TimePartModel>(dr);
                    if (null != model)
                    {
                        list.Add(model);
                    }
                }
            }
            return list;
        }

        public TimePartModel FindByID(string id, DbConnection connection)
        {
            TimePartModel model = null;
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from time_part where id=@id");

            DbParameter[] parms = {
                                       DbHelper.MakeInParameter("@id", DbType.String, 200, id)
                                   };
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parms))
            {
                // Only the first row is read, unlike TimeLineDAO.FindByID which keeps the last;
                // with no row the result stays null.
                if (dr.Read())
                {
                    model = DbHelper.MappingModel<TimePartModel>(dr);
                }
            }
            return model;
        }

        public string Add(Model.DB.TimePartModel model, DbConnection connection)
        {
            // Unlike the other Add methods here, this one rejects a null model up front with
            // ArgumentNullException before any member is read.
            if (null == model)
            {
                throw new ArgumentNullException("model");
            }
            // A null, empty or whitespace ID is replaced by NewID() on the model itself, so the
            // caller's object carries the ID that was inserted.
            if (string.IsNullOrWhiteSpace(model.ID))
            {
                model.ID = NewID();
            }
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into time_part(");
            sql.Append("id,lineId,name,isTiming,begintime,length,mode,remark");
            sql.Append(")");
            sql.Append(" values(");
            sql.Append("@id,@lineId,@name,@isTiming,@begintime,@length,@mode,@remark");
            sql.Append(")");
            // IsTiming and Begintime are bound as strings and Length as Int32; Modify repeats
            // these same eight bindings, so a new column has to be added to both parameter lists
            // and both SQL texts.
            DbParameter[] parms ={				
					DbHelper.MakeInParameter("@id", DbType.String,50,model.ID),
					DbHelper.MakeInParameter("@lineId", DbType.String,50,model.LineId),
					DbHelper.MakeInParameter("@name", DbType.String, 50,model.Name),
					DbHelper.MakeInParameter("@isTiming", DbType.String, 50,model.IsTiming),
                    DbHelper.MakeInParameter("@begintime", DbType.String, 50, model.Begintime),
					DbHelper.MakeInParameter("@length", DbType.Int32, 50,model.Length),
					DbHelper.MakeInParameter("@mode", DbType.String, 50,model.Mode),
                    DbHelper.MakeInParameter("@remark", DbType.String, 50,model.Remark)
					};
            int result = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
            // Exactly one inserted row returns the ID, possibly the one just generated; any other
            // count returns string.Empty.
            if (result == 1)
                return model.ID;
            else
                return string.Empty;
        }

        /// <summary>
        /// Rewrites every column except id from the model, so whatever the model holds, null
        /// included, replaces the stored values; returns true only when exactly one row matched the
        /// id.
        /// </summary>
        public bool Modify(Model.DB.TimePartModel model, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update time_part set ");
            sql.Append("lineId=@lineId,name=@name,isTiming=@isTiming,");
            sql.Append("begintime=@begintime,length=@length,mode=@mode,remark=@remark ");
            sql.Append("where id=@id");

            DbParameter[] parms ={
					DbHelper.MakeInParameter("@id", DbType.String,50,model.ID),
					DbHelper.MakeInParameter("@lineId", DbType.String,50,model.LineId),
					DbHelper.MakeInParameter("@name", DbType.String, 50,model.Name),
					DbHelper.MakeInParameter("@isTiming", DbType.String, 50,model.IsTiming),
                    DbHelper.MakeInParameter("@begintime", DbType.String, 50, model.Begintime),
					DbHelper.MakeInParameter("@length", DbType.Int32, 50,model.Length),
					DbHelper.MakeInParameter("@mode", DbType.String, 50,model.Mode),
                    DbHelper.MakeInParameter("@remark", DbType.String, 50,model.Remark)
					};
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
        }

        /// <summary>
        /// Takes the ID from the model; DeleteById below runs the same statement with the ID passed
        /// directly.
        /// </summary>
        public bool Delete(Model.DB.TimePartModel model, DbConnection connection)
        {
            string sql = "delete from time_part where id=@id";
            DbParameter[] parms ={
					                DbHelper.MakeInParameter("@id", DbType.String,200,model.ID)
					                };
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
        }

        public bool DeleteById(string id, DbConnection connection)
        {
            string sql = "delete from time_part where id=@id";
            DbParameter[] parms ={
					                DbHelper.MakeInParameter("@id", DbType.String,200,id)
					                };
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
        }

        public bool DeleteByTimeLine(string timeline, DbConnection connection)
        {
            string sql = "delete from time_part where lineId=@lineId";
            DbParameter[] parms = {
                                      DbHelper.MakeInParameter("@lineId", DbType.String, 200, timeline)
                                  };
            // Returns true only when exactly one row was removed, unlike
            // TimeLineDAO.DeleteByProgramLine which accepts any positive count.
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
        }

        /// <summary>
        /// 根据用户查找已关联的时间片
        /// </summary>
        /// <param name="userId">用户id</param>
        /// <param name="connection">数据库连接</param>
        /// <returns></returns>
        public List<TimePartModel> FindByUser(string userId, DbConnection connection)
        {
            List<TimePartModel> list = new List<TimePartModel>();
            StringBuilder sql = new StringBuilder();
            // The inner join keeps only parts that have a link row for this user and returns just
            // the time_part columns (b.*), so each row maps straight to TimePartModel; a part
            // linked twice to the same user appears twice.
            sql.Append(@"select b.* from timesolt_recipe_user_ref a inner join time_part b on a.timeSlotId=b.id where a.userId=@userId"); ;


            DbParameter[] parms = {
                                       DbHelper.MakeInParameter("@userId", DbType.String, 200, userId)
                                   };
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parms))
            {
                while (dr.Read())
                {
                    TimePartModel model = DbHelper.MappingModel<TimePartModel>(dr);
                    if (null != model)
                    {
                        list.Add(model);
                    }
                }
            }
            return list;
        }

        #endregion
    }
}
