/*
 * Reads and writes rows of the ad table and its ad_player_ref links through DbHelper. Every method
 * takes its DbConnection from the caller and uses parameterized SQL text. Single-row writes report
 * success only when exactly one row changes, while the set-based review methods return the
 * affected-row count. The review methods move an ad's state string between "checked",
 * "checkfailed" and "unchecked" and stamp the acting user and time, and FindAdToPlay returns only
 * "checked" ads. Id-set statements build their IN lists with MakeIdParameters, and devices or
 * players are linked to an ad list by finding an adListId="..." fragment inside program_content
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RendaDex.Media.Model.DB;
using System.Data.SqlClient;
using System.Data;
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using System.Data.Common;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Holds no fields, so all state lives in the database and in the connection each call
    /// receives; ids for new rows come from NewID, inherited from BaseDAO.
    /// </summary>
    public class AdDAO : BaseDAO,IAdDAO
    {
        /// <summary>
        /// Returns every ad of one list, in whatever order the database yields, or an empty list
        /// when none match; the same row-to-model mapping is repeated in FindAdToPlay and
        /// findByIds, so a column change must be made in all three.
        /// </summary>
        public List<AdModel> FindByAdListId(string adListId,DbConnection connection)
        {
            string sql = "select * from ad where adListId=@adListId";
            DbParameter[] pms = {
                                    DbHelper.MakeInParameter("@adListId", DbType.String, 64, adListId)
                                };
            List<AdModel> result = new List<AdModel>();
            // The using block disposes the reader even if a Parse call below throws, which would
            // abandon the rows read so far.
            using (DbDataReader read = DbHelper.ExecuteReader(connection, CommandType.Text, sql, pms))
            {
                while (read.Read())
                {
                    AdModel adModel = new AdModel();
                    adModel.AdListId = read["adListId"].ToString();
                    adModel.Bak0 = read["bak0"].ToString();
                    adModel.Bak1 = read["bak1"].ToString();
                    // A NULL column reads back as an empty string, so a missing date or time
                    // becomes the moment of reading rather than failing; a non-empty value that
                    // DateTime.Parse cannot read under the current culture throws FormatException.
                    adModel.BeginDate = (string.IsNullOrEmpty(read["beginDate"].ToString()) ? DateTime.Now : DateTime.Parse(read["beginDate"].ToString()));
                    adModel.BeginTime = (string.IsNullOrEmpty(read["beginTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["beginTime"].ToString()));
                    adModel.State = read["state"].ToString();
                    adModel.CheckTime = (string.IsNullOrEmpty(read["checkTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["checkTime"].ToString()));
                    adModel.CheckUserId = read["checkUserId"].ToString();
                    adModel.EndDate = (string.IsNullOrEmpty(read["endDate"].ToString()) ? DateTime.Now : DateTime.Parse(read["endDate"].ToString()));
                    adModel.Id = read["id"].ToString(); ;
                    // The flag is stored as the one-character strings "y" and "n" (see Add), so
                    // anything other than "y", including NULL, reads as false.
                    adModel.IsTiming = (read["isTiming"].ToString() == "y");
                    // Unlike the date columns there is no fallback here: a NULL length, priority
                    // or volume becomes an empty string and int.Parse throws FormatException,
                    // ending the whole read.
                    adModel.Length = int.Parse(read["length"].ToString());
                    adModel.ModifyTime = (string.IsNullOrEmpty(read["modifyTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["modifyTime"].ToString()));
                    adModel.ModifyUserId = read["modifyUserId"].ToString();
                    adModel.Name = read["name"].ToString(); ;
                    adModel.Path = read["path"].ToString(); ;
                    adModel.Priority = int.Parse(read["priority"].ToString());
                    adModel.ResubmitTime = (string.IsNullOrEmpty(read["resubmitTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["resubmitTime"].ToString()));
                    adModel.ResubmitUserId = read["resubmitUserId"].ToString();
                    adModel.SendTime = (string.IsNullOrEmpty(read["sendTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["sendTime"].ToString()));
                    adModel.SendUserId = read["sendUserId"].ToString();
                    adModel.UncheckTime = (string.IsNullOrEmpty(read["uncheckTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["uncheckTime"].ToString()));
                    adModel.Type = read["type"].ToString(); ;
                    adModel.UncheckUserId = read["uncheckUserId"].ToString();
                    adModel.Volume = int.Parse(read["volume"].ToString());

                    result.Add(adModel);
                }
            }

            return result;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <returns>如果不成功返回为空，成功返回ID</returns>
        public string Add(AdModel model, DbConnection connection)
        {
            // Inserts one row with all twenty-five columns, and the returned id is the only
            // success signal the caller gets.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ad (");
            strSql.Append("id,adListId,path,name,type,length,volume,beginDate,endDate,isTiming,beginTime,");
            strSql.Append("sendTime,sendUserId,state,modifyTime,modifyUserId,checkTime,checkUserId,priority,");
            strSql.Append("bak0,bak1,uncheckTime,uncheckUserId,resubmitTime,resubmitUserId");
            strSql.Append(") values( ");
            strSql.Append("@id,@adListId,@path,@name,@type,@length,@volume,@beginDate,@endDate,@isTiming,@beginTime,");
            strSql.Append(" @sendTime,@sendUserId,@state,@modifyTime,@modifyUserId,@checkTime,@checkUserId,@priority,");
            strSql.Append("@bak0,@bak1,@uncheckTime,@uncheckUserId,@resubmitTime,@resubmitUserId )");

            // The model's Id is overwritten before the insert and stays overwritten even if the
            // insert affects no row, so the caller's object no longer carries any id it had
            // before.
            model.Id = NewID();
            DbParameter[] parameters ={
                               DbHelper.MakeInParameter("@id", System.Data.DbType.String,64,model.Id),
                                  DbHelper.MakeInParameter("@adListId", System.Data.DbType.String,64,model.AdListId),
                                  DbHelper.MakeInParameter("@path", System.Data.DbType.String,256,model.Path) ,
                                  DbHelper.MakeInParameter("@type", System.Data.DbType.String,20,model.Type) ,
                                     DbHelper.MakeInParameter("@name", System.Data.DbType.String,256,model.Name),
                                  DbHelper.MakeInParameter("@length", System.Data.DbType.Int32,50,model.Length),
                                     DbHelper.MakeInParameter("@volume", System.Data.DbType.Int32,50,model.Volume),
                                     DbHelper.MakeInParameter("@beginDate", System.Data.DbType.Date,50,model.BeginDate),
                                     DbHelper.MakeInParameter("@endDate", System.Data.DbType.Date,50,model.EndDate),
                                     DbHelper.MakeInParameter("@isTiming", System.Data.DbType.String,1,model.IsTiming?"y":"n"),
                                  DbHelper.MakeInParameter("@beginTime", System.Data.DbType.DateTime,50,model.BeginTime),
                             DbHelper.MakeInParameter("@sendTime", System.Data.DbType.DateTime,50,model.SendTime),
                                  DbHelper.MakeInParameter("@sendUserId", System.Data.DbType.String,64,model.SendUserId),
                                  DbHelper.MakeInParameter("@state", System.Data.DbType.String,16,model.State),
                                  DbHelper.MakeInParameter("@modifyTime", System.Data.DbType.DateTime,50,model.ModifyTime),
                                     DbHelper.MakeInParameter("@modifyUserId", System.Data.DbType.String,64,model.ModifyUserId) ,
                                  DbHelper.MakeInParameter("@checkUserId", System.Data.DbType.String,64,model.CheckUserId),
                                     DbHelper.MakeInParameter("@checkTime", System.Data.DbType.DateTime,50,model.CheckTime) ,
                                     DbHelper.MakeInParameter("@priority", System.Data.DbType.Int32,4,model.Priority) ,
                              DbHelper.MakeInParameter("@bak0", System.Data.DbType.String,300,model.Bak0),
                                  DbHelper.MakeInParameter("@bak1", System.Data.DbType.String,300,model.Bak1),
                                  DbHelper.MakeInParameter("@uncheckTime", System.Data.DbType.DateTime,50,model.UncheckTime),
                                  DbHelper.MakeInParameter("@uncheckUserId", System.Data.DbType.String,64,model.UncheckUserId),
                                  DbHelper.MakeInParameter("@resubmitTime", System.Data.DbType.DateTime,50,model.ResubmitTime),
                                  DbHelper.MakeInParameter("@resubmitUserId", System.Data.DbType.String,64,model.ResubmitUserId)
                             
                               };
            // Success means exactly one inserted row; any other count yields string.Empty rather
            // than an exception, and errors raised by DbHelper propagate unchanged.
            if (1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), parameters))
            {
                return model.Id;
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Deletes the ad row only, leaving its ad_player_ref rows in place; CleanPlayers removes
        /// those separately.
        /// </summary>
        public bool Delete(string id, DbConnection connection)
        {
            string sql = "delete from ad where id=@id";
            DbParameter[] pms={
     DbHelper.MakeInParameter("@id", System.Data.DbType.String,64,id)
      };
            // Returns false both when the id does not exist and when more than one row somehow
            // matched.
            if (1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, pms))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
       

        /// <summary>
        /// Overwrites every column of the row identified by model.Id, so a model that was not fully
        /// loaded will blank out fields it did not fill; Id itself is never changed.
        /// </summary>
        public bool Modify(AdModel model, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ad set ");
            strSql.Append("adListId=@adListId,path=@path,type=@type,name=@name,length=@length,volume=@volume, ");
            strSql.Append("beginDate=@beginDate,endDate=@endDate,isTiming=@isTiming,beginTime=@beginTime, ");
            strSql.Append("sendTime=@sendTime,sendUserId=@sendUserId,state=@state,modifyTime=@modifyTime, ");
            strSql.Append("modifyUserId=@modifyUserId,checkTime=@checkTime,checkUserId=@checkUserId, ");
            strSql.Append("priority=@priority,bak0=@bak0,bak1=@bak1,uncheckTime=@uncheckTime,uncheckUserId=@uncheckUserId, ");
            // If model.Id names no row, nothing is updated and the method returns false instead of
            // inserting.
            strSql.Append("resubmitTime=@resubmitTime,resubmitUserId=@resubmitUserId where id=@id ");
            DbParameter[] parameters ={
                               DbHelper.MakeInParameter("@id", System.Data.DbType.String,64,model.Id),
                                  DbHelper.MakeInParameter("@adListId", System.Data.DbType.String,64,model.AdListId),
                                  DbHelper.MakeInParameter("@path", System.Data.DbType.String,256,model.Path),
                                  DbHelper.MakeInParameter("@type", System.Data.DbType.String,20,model.Type),
                                     DbHelper.MakeInParameter("@name", System.Data.DbType.String,256,model.Name),
                                  DbHelper.MakeInParameter("@length", System.Data.DbType.Int32,50,model.Length),
                                     DbHelper.MakeInParameter("@volume", System.Data.DbType.Int32,50,model.Volume),
                                     DbHelper.MakeInParameter("@beginDate", System.Data.DbType.Date,50,model.BeginDate),
                                     DbHelper.MakeInParameter("@endDate", System.Data.DbType.Date,50,model.EndDate),
                                     DbHelper.MakeInParameter("@isTiming", System.Data.DbType.String,1,model.IsTiming?"y":"n"),
                                  DbHelper.MakeInParameter("@beginTime", System.Data.DbType.DateTime,50,model.BeginTime),
                             DbHelper.MakeInParameter("@sendTime", System.Data.DbType.DateTime,50,model.SendTime),
                                  DbHelper.MakeInParameter("@sendUserId", System.Data.DbType.String,64,model.SendUserId),
                                  DbHelper.MakeInParameter("@state", System.Data.DbType.String,16,model.State),
                                  DbHelper.MakeInParameter("@modifyTime", System.Data.DbType.DateTime,50,model.ModifyTime),
                                     DbHelper.MakeInParameter("@modifyUserId", System.Data.DbType.String,64,model.ModifyUserId) ,
                                  DbHelper.MakeInParameter("@checkUserId", System.Data.DbType.String,64,model.CheckUserId),
                                     DbHelper.MakeInParameter("@checkTime", System.Data.DbType.DateTime,50,model.CheckTime),
                                     DbHelper.MakeInParameter("@priority", System.Data.DbType.Int32,4,model.Priority) ,
                              DbHelper.MakeInParameter("@bak0", System.Data.DbType.String,300,model.Bak0),
                                  DbHelper.MakeInParameter("@bak1", System.Data.DbType.String,300,model.Bak1),
                                  DbHelper.MakeInParameter("@uncheckTime", System.Data.DbType.DateTime,50,model.UncheckTime),
                                  DbHelper.MakeInParameter("@uncheckUserId", System.Data.DbType.String,64,model.UncheckUserId),
                                  DbHelper.MakeInParameter("@resubmitTime", System.Data.DbType.DateTime,50,model.ResubmitTime),
                                  DbHelper.MakeInParameter("@resubmitUserId", System.Data.DbType.String,64,model.ResubmitUserId)
                             
                               };
            // Exactly one affected row means success, matching the rule Add and Delete use.
            if (1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        public int CheckByIDSet(List<string> idSet, string userID, DateTime dateTime,DbConnection connection)
        {
            // Marks each listed ad as approved by setting state "checked" and recording who
            // approved it and when; returns the number of rows changed, which is lower than
            // idSet.Count when some ids do not exist.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> idParameters = new List<DbParameter>();
            strSql.Append("update ad set ");
            strSql.Append("checkTime=@checkTime,checkUserId=@checkUserId,state=@state ");
            strSql.Append("where id in ( ");
            // With an empty idSet this yields in ( '' ), which matches only an ad whose id is the
            // empty string; unlike DeleteByIDSet there is no early return.
            strSql.Append(MakeIdParameters(idSet, idParameters));
            strSql.Append(" )");
            DbParameter[] parameters = {
                                                            DbHelper.MakeInParameter("@state", System.Data.DbType.String, 64, "checked"),
                                                            DbHelper.MakeInParameter("@checkUserId", System.Data.DbType.String, 64, userID),
                                                            DbHelper.MakeInParameter("@checkTime", System.Data.DbType.DateTime, 50, dateTime)
                                                       };
            // The id parameters come first and the three fixed parameters are appended, so the
            // names from MakeIdParameters (@idSet0, @idSet1, ...) can never clash with these.
            idParameters.AddRange(parameters);
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), idParameters.ToArray());
        }


        /// <summary>
        /// 审核不通过
        /// </summary>
        public int UnCheckByIDSet(System.Collections.Generic.List<string> idSet, string userID, DateTime dateTime,DbConnection connection)
        {
            // Marks each listed ad as rejected with state "checkfailed" and records the rejecting
            // user and time in the uncheck columns; the check columns keep whatever values they
            // held.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> idParameters = new List<DbParameter>();
            strSql.Append("update ad set ");
            strSql.Append("unCheckTime=@unCheckTime,unCheckUserId=@unCheckUserId,state=@state ");
            strSql.Append("where id in ( ");
            strSql.Append(MakeIdParameters(idSet, idParameters));
            strSql.Append(" )");
            // The state strings written here and in the neighbouring methods must stay consistent
            // with FindAdToPlay, which selects "checked" ads only.
            DbParameter[] parameters ={
                                  DbHelper.MakeInParameter("@state", System.Data.DbType.String,64,"checkfailed"),
                                  DbHelper.MakeInParameter("@unCheckUserId", System.Data.DbType.String,64,userID),
                                  DbHelper.MakeInParameter("@unCheckTime", System.Data.DbType.DateTime,50,dateTime)
                               };
            idParameters.AddRange(parameters);
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), idParameters.ToArray());
        }

        /// <summary>
        /// 重新提交
        /// </summary>
        public int ResubmitIDSet(System.Collections.Generic.List<string> idSet, string userID, DateTime dateTime, DbConnection connection)
        {
            // Puts rejected ads back into review by setting state "unchecked" and stamping the
            // resubmitting user and time; an ad previously approved is also moved back to
            // "unchecked" if its id is listed.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> idParameters = new List<DbParameter>();
            strSql.Append("update ad set ");
            strSql.Append("resubmitTime=@resubmitTime,resubmitUserId=@resubmitUserId,state=@state ");
            strSql.Append("where id in ( ");
            strSql.Append(MakeIdParameters(idSet, idParameters));
            strSql.Append(" )");
            // Returns the affected-row count, so zero means none of the ids matched.
            DbParameter[] parameters ={
                                  DbHelper.MakeInParameter("@state", System.Data.DbType.String,64,"unchecked"),
                                  DbHelper.MakeInParameter("@resubmitUserId", System.Data.DbType.String,64,userID),
                                  DbHelper.MakeInParameter("@resubmitTime", System.Data.DbType.DateTime,50,dateTime)
                               };
            idParameters.AddRange(parameters);
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), idParameters.ToArray());
        }
        
        
        public int DeleteByIDSet(System.Collections.Generic.List<string> idSet, DbConnection connection)
        {
            // The empty set returns 0 before any SQL is built, so no statement runs at all.
            if (idSet.Count == 0)
                return 0;
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> idParameters = new List<DbParameter>();
            strSql.Append("delete from ad ");
            // For three ids this produces "delete from ad where id in (@idSet0,@idSet1,@idSet2)";
            // only ad rows are removed, not their player links.
            strSql.AppendFormat("where id in ({0})", MakeIdParameters(idSet, idParameters));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), idParameters.ToArray());           
        }

        /// <summary>
        /// Deletes the link rows between one ad and one player, and returns true when at least one
        /// link was removed.
        /// </summary>
        public bool RemoveFromPlayer(string adId, string playerId, DbConnection connection)
        {
            string sql = "delete from ad_player_ref " +
                " where adId = @adId and playerId = @playerId";
            DbParameter[] pms = {
                                    DbHelper.MakeInParameter("@adId", DbType.String,64,adId),
                                    DbHelper.MakeInParameter("@playerId", DbType.String,64,playerId)
                                };
            // Greater than zero is used instead of equal to one because duplicate link rows for
            // the same pair would all be deleted together.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, pms);
        }

        /// <summary>
        /// Removes every player link of one ad; false only means the ad had no links, not that an
        /// error occurred.
        /// </summary>
        public bool CleanPlayers(string adId, DbConnection connection)
        {
            string sql = "delete from ad_player_ref " +
                " where adId = @adId";
            DbParameter[] pms = {
                                    DbHelper.MakeInParameter("@adId", DbType.String,64,adId)
                                };
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, pms);
        }

        /// <summary>
        /// Removes the player links of every ad in a list in one statement by selecting the list's
        /// ad ids through a subquery.
        /// </summary>
        public bool CleanPlayersByAdListId(string adListId, DbConnection connection)
        {
            // The subquery reads the ad table, so this must run before DeleteByAdListId: once the
            // ads are deleted the subquery finds nothing and the links remain.
            string sql = "delete from ad_player_ref " +
                " where adId in (select id from ad where adListId=@adListId )";
            DbParameter[] pms = {
                                    DbHelper.MakeInParameter("@adListId", DbType.String,64,adListId)
                                };
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, pms);
        }


        /// <summary>
        /// Returns the ids of players whose device was sent an approved program that refers to the
        /// given ad list.
        /// </summary>
        public List<String> FindPlayerIds(string adListId, DbConnection connection)
        {
            // Works inward: program_content rows whose text holds the list reference give program
            // ids, approved program_send rows for those programs give device ids, and players on
            // those devices give the result.
            string sql = "select id from player where deviceId in"
                +"(select DISTINCT deviceId from program_send where checkState='checked' and programId in "
                +"(select DISTINCT programId from program_content where content like @contentPattern))";
            // For adListId abc the pattern is %adListId="abc"%, so a match needs the exact quoted
            // attribute form; the id is inserted as is, so any % or _ it contains act as LIKE
            // wildcards.
            DbParameter[] pms = {
                                    DbHelper.MakeInParameter("@contentPattern", DbType.String, 256, "%adListId=\"" + adListId + "\"%")
                                };


            List<String> result = new List<String>();
            using (DbDataReader read = DbHelper.ExecuteReader(connection, CommandType.Text, sql, pms))
            {
                while (read.Read())
                {
                    result.Add(read["id"].ToString());
                }
            }

            return result;
        }

        /// <summary>
        /// Writes an arbitrary state string for one ad without touching the user or time columns
        /// that the review methods stamp.
        /// </summary>
        public bool SetState(string id, string state, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ad set ");
            strSql.Append("state=@state ");
            strSql.Append("where id = @id");
            DbParameter[] parameters ={
                                  DbHelper.MakeInParameter("@state", System.Data.DbType.String,16,state),
                                  DbHelper.MakeInParameter("@id", System.Data.DbType.String,64,id)
                               };
            // True only when exactly one row was updated, so an unknown id returns false.
            if (1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Deletes all ads of one list and returns true if any were removed; run
        /// CleanPlayersByAdListId first to also drop their player links.
        /// </summary>
        public bool DeleteByAdListId(string adListId, DbConnection connection)
        {
            string sql = "delete  from ad where adListId=@adListId ";
            DbParameter[] pms={
     DbHelper.MakeInParameter("@adListId", System.Data.DbType.String,64,adListId)
      };
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, pms);
        }


        /// <summary>
        /// Returns the approved ads of a list whose date span touches the requested span; the
        /// result is mapped the same way as in FindByAdListId.
        /// </summary>
        public List<AdModel> FindAdToPlay(string adListId, string deviceId, DateTime beginDate, DateTime endDate, DbConnection connection)
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("select * from ad where adListID = @adListID ");
            // Both ends are inclusive: for a request from the 1st to the 10th, an ad running from
            // the 10th to the 20th passes because 10 <= 10 and 20 >= 1, while one starting on the
            // 11th fails the first test.
            stb.Append("and (beginDate <= @endDate and endDate >= @beginDate ) ");
            // Only "checked" ads qualify, so ads left "unchecked" or "checkfailed" by the review
            // methods never appear here.
            stb.Append("and state=@state");
            DbParameter[]pms={
            DbHelper.MakeInParameter("@adListID",DbType.String,64,adListId),
            DbHelper.MakeInParameter("@beginDate",DbType.Date,64,beginDate),
            DbHelper.MakeInParameter("@endDate",DbType.Date,64,endDate),
            DbHelper.MakeInParameter("@state",DbType.String,64,"checked")
            };
            List<AdModel> result = new List<AdModel>();
            using (DbDataReader read = DbHelper.ExecuteReader(connection, CommandType.Text, stb.ToString(),pms))
            {
                while (read.Read())
                {
                    AdModel adModel = new AdModel();
                    adModel.AdListId = read["adListId"].ToString();
                    adModel.Bak0 = read["bak0"].ToString();
                    adModel.Bak1 = read["bak1"].ToString();
                    adModel.BeginDate = (string.IsNullOrEmpty(read["beginDate"].ToString()) ? DateTime.Now : DateTime.Parse(read["beginDate"].ToString()));
                    adModel.BeginTime = (string.IsNullOrEmpty(read["beginTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["beginTime"].ToString()));
                    adModel.State = read["state"].ToString();
                    adModel.CheckTime = (string.IsNullOrEmpty(read["checkTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["checkTime"].ToString()));
                    adModel.CheckUserId = read["checkUserId"].ToString();
                    adModel.EndDate = (string.IsNullOrEmpty(read["endDate"].ToString()) ? DateTime.Now : DateTime.Parse(read["endDate"].ToString()));
                    adModel.Id = read["id"].ToString(); ;
                    adModel.IsTiming = (read["isTiming"].ToString() == "y");
                    adModel.Length = int.Parse(read["length"].ToString());
                    adModel.ModifyTime = (string.IsNullOrEmpty(read["modifyTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["modifyTime"].ToString()));
                    adModel.ModifyUserId = read["modifyUserId"].ToString();
                    adModel.Name = read["name"].ToString(); ;
                    adModel.Path = read["path"].ToString(); ;
                    adModel.Priority = int.Parse(read["priority"].ToString());
                    adModel.ResubmitTime = (string.IsNullOrEmpty(read["resubmitTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["resubmitTime"].ToString()));
                    adModel.ResubmitUserId = read["resubmitUserId"].ToString();
                    adModel.SendTime = (string.IsNullOrEmpty(read["sendTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["sendTime"].ToString()));
                    adModel.SendUserId = read["sendUserId"].ToString();
                    adModel.UncheckTime = (string.IsNullOrEmpty(read["uncheckTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["uncheckTime"].ToString()));
                    adModel.Type = read["type"].ToString(); ;
                    adModel.UncheckUserId = read["uncheckUserId"].ToString();
                    adModel.Volume = int.Parse(read["volume"].ToString());

                    result.Add(adModel);
                }
            }

            return result;
        }


        /// <summary>
        /// Collects the distinct device ids that received approved programs referring to the ad
        /// lists of the given ads, keeping the order in which each device first appears.
        /// </summary>
        public List<string> FindDeviceIds(List<string> adIds, DbConnection connection)
        {
            List<string> result = new List<string>();
            if (adIds.Count == 0)
            {
                return result;
            }
            // The ads are loaded only to learn their adListId; ids with no matching row are
            // dropped here, which is why an empty result also returns early.
            List<AdModel> ads = findByIds(adIds, connection);
            if (ads.Count == 0)
            {
                return result;
            }
            string sql = "";
            List<DbParameter> pms = new List<DbParameter>();
            // One query branch is added per ad, not per distinct list, so two ads of the same list
            // yield two identical branches; UNION ALL keeps their duplicate rows and the loop
            // below removes them.
            foreach (AdModel ad in ads)
            {
                // The name is taken from pms.Count before the parameter is added, giving
                // @contentPattern0, @contentPattern1 and so on in step with the branches.
                string name = "@contentPattern" + pms.Count;
                string branchSql = string.Format(" UNION ALL select DISTINCT deviceId from program_send where checkstate='checked' and programId in (select DISTINCT programId from program_content where content like {0})  ", name);
                pms.Add(DbHelper.MakeInParameter(name, DbType.String, 256, "%adListId=\"" + ad.AdListId + "\"%"));
                sql += branchSql;
            }
            // The string is empty when no ad was found, and Substring would then throw. The early
            // return above prevents that. Each branch starts with " UNION ALL " (11 characters),
            // so cutting that prefix off the first branch leaves a valid union. With two ads this
            // gives "select ... like @contentPattern0 UNION ALL select ... like @contentPattern1".
            sql = sql.Substring(" UNION ALL ".Length);

            using (DbDataReader read = DbHelper.ExecuteReader(connection, CommandType.Text, sql, pms.ToArray()))
            {
                while (read.Read())
                {
                    // NULL device ids read as empty strings and are skipped, so the result never
                    // contains an empty entry.
                    string deviceId=read["deviceId"].ToString();
                    if (string.IsNullOrEmpty(deviceId))
                    {
                        continue;
                    }
                    // Duplicates from overlapping branches are removed here in memory by a linear
                    // Contains check over the list built so far.
                    if (result.Contains(deviceId))
                    {
                        continue;
                    }
                    result.Add(deviceId);
                }
            }

            return result;
        }

        /// <summary>
        /// Loads full ad rows for a set of ids in one IN query; an empty set runs the query against
        /// in ('') instead of failing.
        /// </summary>
        public List<AdModel> findByIds(List<string> adIds, DbConnection connection)
        {
            string sql = "select * from ad where id in ";
            List<DbParameter> pms = new List<DbParameter>();
            // The parameter list is filled by MakeIdParameters as a side effect, so it must be
            // passed to the reader together with this text.
            sql += ("(" + MakeIdParameters(adIds, pms) + ")");
            List<AdModel> result = new List<AdModel>();
            using (DbDataReader read = DbHelper.ExecuteReader(connection, CommandType.Text, sql, pms.ToArray()))
            {
                while (read.Read())
                {
                    AdModel adModel = new AdModel();
                    adModel.AdListId = read["adListId"].ToString();
                    adModel.Bak0 = read["bak0"].ToString();
                    adModel.Bak1 = read["bak1"].ToString();
                    adModel.BeginDate = (string.IsNullOrEmpty(read["beginDate"].ToString()) ? DateTime.Now : DateTime.Parse(read["beginDate"].ToString()));
                    adModel.BeginTime = (string.IsNullOrEmpty(read["beginTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["beginTime"].ToString()));
                    adModel.State = read["state"].ToString();
                    adModel.CheckTime = (string.IsNullOrEmpty(read["checkTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["checkTime"].ToString()));
                    adModel.CheckUserId = read["checkUserId"].ToString();
                    adModel.EndDate = (string.IsNullOrEmpty(read["endDate"].ToString()) ? DateTime.Now : DateTime.Parse(read["endDate"].ToString()));
                    adModel.Id = read["id"].ToString(); ;
                    adModel.IsTiming = (read["isTiming"].ToString() == "y");
                    adModel.Length = int.Parse(read["length"].ToString());
                    adModel.ModifyTime = (string.IsNullOrEmpty(read["modifyTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["modifyTime"].ToString()));
                    adModel.ModifyUserId = read["modifyUserId"].ToString();
                    adModel.Name = read["name"].ToString(); ;
                    adModel.Path = read["path"].ToString(); ;
                    adModel.Priority = int.Parse(read["priority"].ToString());
                    adModel.ResubmitTime = (string.IsNullOrEmpty(read["resubmitTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["resubmitTime"].ToString()));
                    adModel.ResubmitUserId = read["resubmitUserId"].ToString();
                    adModel.SendTime = (string.IsNullOrEmpty(read["sendTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["sendTime"].ToString()));
                    adModel.SendUserId = read["sendUserId"].ToString();
                    adModel.UncheckTime = (string.IsNullOrEmpty(read["uncheckTime"].ToString()) ? DateTime.Now : DateTime.Parse(read["uncheckTime"].ToString()));
                    adModel.Type = read["type"].ToString(); ;
                    adModel.UncheckUserId = read["uncheckUserId"].ToString();
                    adModel.Volume = int.Parse(read["volume"].ToString());

                    result.Add(adModel);
                }
            }

            return result;
        }

        private static string MakeIdParameters(List<string> ids, List<DbParameter> pms)
        {
            List<string> names = new List<string>();
            for (int i = 0; i < ids.Count; i++)
            {
                // Names restart at zero on every call, so only one id set can be built into a
                // single command without the names colliding.
                string name = "@idSet" + i;
                names.Add(name);
                pms.Add(DbHelper.MakeInParameter(name, DbType.String, 64, ids[i]));
            }
            // An empty id list returns the literal '' so that "in ( )" never reaches the database
            // as invalid syntax; pms is left unchanged in that case.
            if (names.Count == 0)
            {
                return "''";
            }
            // Duplicate ids produce separate parameters holding the same value, which an IN list
            // treats as a single match.
            return string.Join(",", names.ToArray());
        }
    }
}
