/*
 * Stores, lists and deletes rows of the led_sendError table through DbHelper calls on a connection
 * the caller supplies. Add sets the model's ID from NewID() before inserting, FindByDate and Find
 * map reader rows to LedSendErrorModel objects the same way, newest first, and DeleteById removes
 * rows by that ID. Every SQL string passes through the inherited PrepareSql before it runs.
 */
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using RendaDex.DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace RendaDex.Media.DBDAO
{
    public class LEDSendErrorDAO : BaseDAO, ILEDSendErrorDAO
    {
        public string Add(LedSendErrorModel model, DbConnection connection)
        {
            // The ID is written into the caller's model before the insert runs, so the model still
            // carries it even when Add returns an empty string.
            model.ID = NewID();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into led_sendError(");
            strSql.Append("id,LedName,ProgramName,ErrorType,ErrorContent,CreatedTime");
            strSql.Append(")");
            strSql.Append(" values(");
            strSql.Append("@id,@LedName,@ProgramName,@ErrorType,@ErrorContent,@CreatedTime");
            strSql.Append(")");
            DbParameter[] parameters = { 
                              DbHelper.MakeInParameter("@id", DbType.String, 64,model.ID),
                              DbHelper.MakeInParameter("@LedName", DbType.String, 64,model.LedName),
                              DbHelper.MakeInParameter("@ProgramName", DbType.String, 128, model.ProgramName),
                              DbHelper.MakeInParameter("@ErrorType", DbType.String, 64,model.ErrorType),
                              DbHelper.MakeInParameter("@ErrorContent", DbType.String,0,model.ErrorContent),
                              DbHelper.MakeInParameter("@CreatedTime", DbType.DateTime,50,model.CreatedTime)
                              };
            int rows = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
            // Only exactly one affected row counts as success; any other count returns
            // string.Empty instead of throwing.
            if (rows == 1) return model.ID;
            return string.Empty;
        }


        public IList<LedSendErrorModel> FindByDate(DateTime date, DbConnection connection)
        {
            List<LedSendErrorModel> ledSendErrorList = new List<LedSendErrorModel>();
            // Both bounds are inclusive, so the window runs from date to date plus 23:59:59.
            string sql = "select * from led_sendError where CreatedTime>=@begin and CreatedTime<=@date order by CreatedTime desc";
            DbParameter[] parameters ={
                                   DbHelper.MakeInParameter("@begin", DbType.DateTime,50,date),
                                   DbHelper.MakeInParameter("@date", DbType.DateTime,50,date.AddHours(23).AddMinutes(59).AddSeconds(59))
			};
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (dr.Read())
                {
                    LedSendErrorModel ledSendError = new LedSendErrorModel();
                    // ToString turns a DBNull column into an empty string, but the CreatedTime
                    // cast below throws InvalidCastException on DBNull.
                    ledSendError.ID = dr["id"].ToString();
                    ledSendError.LedName = dr["ledName"].ToString();
                    ledSendError.ProgramName = dr["ProgramName"].ToString();
                    ledSendError.ErrorType = dr["ErrorType"].ToString();
                    ledSendError.ErrorContent = dr["ErrorContent"].ToString();
                    ledSendError.CreatedTime = (DateTime)dr["CreatedTime"];
                    ledSendErrorList.Add(ledSendError);
                }
            }
            return ledSendErrorList;
        }

        public IList<LedSendErrorModel> Find(DbConnection connection)
        {
            List<LedSendErrorModel> ledSendErrorList = new List<LedSendErrorModel>();
            // Reads every row with no filter or limit, newest first, using the same column mapping
            // as FindByDate.
            string sql = "select * from led_sendError order by CreatedTime desc";
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                while (dr.Read())
                {
                    LedSendErrorModel ledSendError = new LedSendErrorModel();
                    ledSendError.ID = dr["id"].ToString();
                    ledSendError.LedName = dr["ledName"].ToString();
                    ledSendError.ProgramName = dr["ProgramName"].ToString();
                    ledSendError.ErrorType = dr["ErrorType"].ToString();
                    ledSendError.ErrorContent = dr["ErrorContent"].ToString();
                    ledSendError.CreatedTime = (DateTime)dr["CreatedTime"];
                    ledSendErrorList.Add(ledSendError);
                }
            }
            return ledSendErrorList;
        }

        public bool DeleteById(string id, DbConnection connection)
        {
            string sql = "delete from led_sendError where id=@id";
            DbParameter[] parameters = {
                                   DbHelper.MakeInParameter("@id", DbType.String, 64, id)
                               };
            // Returns true when at least one row was deleted and false when no row has that id.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) > 0;
        }
    }
}
