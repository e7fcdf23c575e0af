/*
 * Reads and writes rows of the time_line table, each linking an element (eleId, eleName) to a
 * program line through plineId. Every method takes an open DbConnection from the caller, builds
 * parameterized SQL, passes it through the inherited PrepareSql and hands it to DbHelper, so
 * connection lifetime and any transaction stay with the caller. Add keeps a caller's ID or
 * generates one, and results come back as mapped TimeLineModel objects, an ID string or a success
 * flag.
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
    public class TimeLineDAO : BaseDAO, ITimeLineDAO
    {
        #region ITimeLineDAO 成员

        /// <summary>
        /// Returns every row whose plineId matches, in the order the reader yields them; an unknown
        /// id gives an empty list, never null.
        /// </summary>
        public List<Model.DB.TimeLineModel> FindByProgramLine(string programLineId, DbConnection connection)
        {
            List<TimeLineModel> list = new List<TimeLineModel>();
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from time_line where plineId=@plineId");

            DbParameter[] parms = {
                                       DbHelper.MakeInParameter("@plineId", DbType.String, 200, programLineId)
                                   };
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parms))
            {
                while (dr.Read())
                {
                    TimeLineModel model = DbHelper.MappingModel<TimeLineModel>(dr);
                    // Rows that MappingModel does not turn into a model are skipped, so the list
                    // holds no null entries.
                    if (null != model)
                    {
                        list.Add(model);
                    }
                }
            }
            return list;
        }

        public string Add(TimeLineModel model, DbConnection connection)
        {
            // A non-blank ID from the caller is kept; a null, empty or whitespace ID is replaced
            // by NewID(), and the model is changed in place so the caller also sees the ID used.
            if (string.IsNullOrWhiteSpace(model.ID))
            {
                model.ID = NewID();
            }
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into time_line(");
            sql.Append("id,plineId,eleId,eleName");
            sql.Append(")");
            sql.Append(" values(");
            sql.Append("@id,@plineId,@eleId,@eleName");
            sql.Append(")");
            DbParameter[] parms ={				
					DbHelper.MakeInParameter("@id", DbType.String,50,model.ID),
					DbHelper.MakeInParameter("@plineId", DbType.String,50,model.PlineId),
					DbHelper.MakeInParameter("@eleId", DbType.String, 50,model.EleId),
					DbHelper.MakeInParameter("@eleName", DbType.String, 50,model.EleName)
					};
            // One affected row means success and yields the ID; any other count yields
            // string.Empty, so callers test the result for an empty string.
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms) ? model.ID : string.Empty;
        }

        public bool Delete(TimeLineModel model, DbConnection connection)
        {
            string sql = "delete from time_line where id=@id";
            DbParameter[] parms ={
					                DbHelper.MakeInParameter("@id", DbType.String,200,model.ID)
					                };
            // Only the model's ID is used; the result is true just when exactly one row was
            // removed, so an ID that matches nothing returns false.
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
        }

        public bool DeleteByProgramLine(string plineId, DbConnection connection)
        {
            string sql = "delete from time_line where plineId=@plineId";
            DbParameter[] parms ={
					                DbHelper.MakeInParameter("@plineId", DbType.String,200,plineId)
					                };
            // Any positive count is success, since one program line may own many time lines; a
            // program line with no rows returns false.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
        }

        public TimeLineModel FindByID(string id, DbConnection connection)
        {
            TimeLineModel line = null;

            StringBuilder sql = new StringBuilder();
            sql.Append("select * from time_line where id=@id");

            DbParameter[] parms = {
                                    DbHelper.MakeInParameter("@id", DbType.String,200,id)
                                   };
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parms))
            {
                // Loops over all matches, so if several rows share the id the last mapped one is
                // returned; with no match the result stays null.
                while (dr.Read())
                {
                    line = DbHelper.MappingModel<TimeLineModel>(dr);
                }
            }

            return line;
        }

        #endregion
    }
}
