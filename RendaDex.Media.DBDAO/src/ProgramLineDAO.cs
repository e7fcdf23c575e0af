/*
 * Reads and writes program_line rows, which hold a program's id and name, begin and end times,
 * weeks and device and player id lists. Reads turn each row into a ProgramLineModel through
 * DbHelper.MappingModel. Inserts and updates list their columns explicitly. playerIds is written
 * only by ModifyProgramData, not by Add. Each call runs one command on the caller's connection,
 * and the single-row writes report success only when exactly one row changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using System.Data;
using System.Data.Common;
using RendaDex.DBUtility;

namespace RendaDex.Media.DBDAO
{
    public class ProgramLineDAO : BaseDAO, IProgramLineDAO
    {
        /// <summary>
        /// Returns every program_line row in reader order. The list is empty when the table has no
        /// rows.
        /// </summary>
        public List<ProgramLineModel> FindAll(DbConnection connection)
        {
            List<ProgramLineModel> models = new List<ProgramLineModel>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from program_line");

            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql)))
            {
                while (dr.Read())
                {
                    ProgramLineModel model = DbHelper.MappingModel<ProgramLineModel>(dr);
                    // Rows for which MappingModel returns null are skipped, so the list can be
                    // shorter than the table.
                    if (model != null)
                    {
                        models.Add(model);
                    }
                }
            }
            return models;
        }

        public ProgramLineModel FindByProgramId(string programId, DbConnection connection)
        {
            ProgramLineModel model = null;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from program_line where programId=@programId");
            DbParameter[] parameters = { DbHelper.MakeInParameter("@programId", DbType.String, 200, programId) };
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                // Every matching row is read and each one overwrites model, so when several rows
                // share a programId the last one read is returned. With no ORDER BY, which row
                // that is depends on the database. The result is null when nothing matches.
                while (dr.Read())
                {
                    model = DbHelper.MappingModel<ProgramLineModel>(dr);
                }
            }

            return model;
        }

        /// <summary>
        /// 添加节目时间
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connection"></param>
        /// <returns>返回空字符串表示失败</returns>
        public string Add(ProgramLineModel model, DbConnection connection)
        {
            // The id is generated before the insert so it can be returned. Failure is reported as
            // an empty string, not as an exception.
            string newId = NewID();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into program_line(");
            strSql.Append("id,programId,programName,begintime,endtime,weeks,deviceids");
            strSql.Append(")");
            strSql.Append(" values(");
            strSql.Append("@id,@programId,@programName,@begintime,@endtime,@weeks,@deviceids");
            strSql.Append(")");

            // The deviceids size grows with the value but never drops below 50. A 120-character
            // list gives size 120, and a null list gives 50.
            DbParameter[] parameters = {                                                                                                                             
                                        DbHelper.MakeInParameter("@id", DbType.String,50,newId),
                                        DbHelper.MakeInParameter("@programId", DbType.String,50,model.ProgramId),
                                        DbHelper.MakeInParameter("@programName", DbType.String,50,model.ProgramName),
                                        DbHelper.MakeInParameter("@begintime", DbType.DateTime,50, model.BeginTime),
                                        DbHelper.MakeInParameter("@endtime", DbType.DateTime,50, model.EndTime),
                                        DbHelper.MakeInParameter("@weeks",DbType.String,50, model.Weeks),
                                        DbHelper.MakeInParameter("@deviceids",DbType.String,Math.Max(50, (model.DeviceIds ?? string.Empty).Length),model.DeviceIds)
	                                   
                                     };

            // Only an insert that affects exactly one row counts as success.
            if (1 == DbHelper.ExecuteNonQuery(connection,CommandType.Text, PrepareSql(strSql), parameters))
                return newId;
            else
                return string.Empty;
        }

        public bool ModifyProgramData(ProgramLineModel model, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update program_line set ");
            strSql.Append("begintime=@begintime,");
            // Only the schedule fields and the two id lists change. programId and programName are
            // kept, and programName has its own method. Both list sizes follow the same
            // Math.Max(50, length) rule as in Add.
            strSql.Append("endtime=@endtime,weeks=@weeks,deviceids=@deviceids,playerIds=@playerIds ");
            strSql.Append("where id=@id");
            DbParameter[] parameters = { DbHelper.MakeInParameter("@id", DbType.String, 50, model.ID),
                                           DbHelper.MakeInParameter("@begintime",DbType.DateTime,50,model.BeginTime),
                                           DbHelper.MakeInParameter("@endtime",DbType.DateTime,50,model.EndTime),
                                           DbHelper.MakeInParameter("@weeks",DbType.String,50,model.Weeks),
                                           DbHelper.MakeInParameter("@deviceids",DbType.String,Math.Max(50, (model.DeviceIds ?? string.Empty).Length),model.DeviceIds),
                                       DbHelper.MakeInParameter("@playerIds",DbType.String,Math.Max(50, (model.PlayerIds ?? string.Empty).Length),model.PlayerIds)};

            // Returns false when no row has model.ID, as well as on any other affected count
            // besides 1.
            return 1 == DbHelper.ExecuteNonQuery(connection,CommandType.Text, PrepareSql(strSql), parameters);
        }


        /// <summary>
        /// 修改节目名称
        /// </summary>
        /// <param name="programId">节目编号</param>
        /// <param name="programName">新的节目名称</param>
        /// <returns></returns>
        public bool ModifyProgramName(string programId, string programName, DbConnection connection)
        {
            // Every row with this programId is renamed. However, true is returned only when
            // exactly one row changed, so zero or several matching rows both give false.
            string strSql = "update program_line set programName=@programName where programId=@programId";
            DbParameter[] parameters = {   DbHelper.MakeInParameter("@programName",DbType.String,64,programName),
                                           DbHelper.MakeInParameter("@programId",DbType.String,64,programId)   	                                     
                                       };

            return 1 == DbHelper.ExecuteNonQuery(connection,CommandType.Text, PrepareSql(strSql), parameters);
        }

        public bool Delete(ProgramLineModel model, DbConnection connection)
        {
            // The delete uses only model.ID. The other fields of model are ignored.
            string strSql = "delete from program_line where id=@id";
            DbParameter[] parameters = { DbHelper.MakeInParameter("@id", DbType.String, 200, model.ID) };
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);            
        }

        public ProgramLineModel FindById(string id, DbConnection connection)
        {
            ProgramLineModel model = null;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from program_line where id=@id");
            DbParameter[] parameters = { DbHelper.MakeInParameter("@id", DbType.String, 200, id) };
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                // Same loop as FindByProgramId: the last matching row wins. The result is null
                // when no row has this id.
                while (dr.Read())
                {
                    model = DbHelper.MappingModel<ProgramLineModel>(dr);                       
                }
            }

            return model;
        }
    }
}
