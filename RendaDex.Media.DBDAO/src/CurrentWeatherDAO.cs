/*
 * Stores and reads rows of the currentWeather table, one weather snapshot per city keyed by
 * cityId, on a DbConnection that the caller supplies. Each method builds its SQL text, binds
 * values through DbHelper.MakeInParameter and runs the statement through DbHelper, so no state is
 * held between calls. AddRange is the write path that keeps one row per city: for each item it
 * chooses an update, an insert, or a delete followed by an insert. Add inserts without checking
 * for an existing row. The readers take columns by name and convert them through text, so stored
 * values must parse back with int.Parse and DateTime.Parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using RendaDex.DBUtility;
using RendaDex.Media.Model;
using RendaDex.Media.Model.SecondaryDB;
using RendaDex.Media.IDAO;

namespace RendaDex.Media.DBDAO
{
    public class CurrentWeatherDAO : BaseDAO,ICurrentWeatherDAO
    {
        #region ICurrentWeatherDAO 成员

        /// <summary>
        /// Inserts one row without checking whether the city already has one. It returns true only
        /// when the command reports exactly one affected row. AddRange is the method that replaces
        /// a city's snapshot.
        /// </summary>
        public bool Add(Model.SecondaryDB.CurrentWeatherModel model, DbConnection connection)
        {
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("insert into currentWeather ");
            cmdText.Append("(id,cityId,windDirection,windLevel,humidity,temperature,collectTime,issueTime,displayName) ");
            cmdText.Append("values (@id,@cityId,@windDirection,@windLevel,@humidity,@temperature,@collectTime,@issueTime,@displayName)");
            DbParameter[] pars = new DbParameter[]{
                   DbHelper.MakeInParameter("@id", DbType.String, 64, model.Id),
                   DbHelper.MakeInParameter("@cityId", DbType.String, 64, model.CityId),
                   DbHelper.MakeInParameter("@windDirection", DbType.String, 20, model.WindDirection), 
                   DbHelper.MakeInParameter("@windLevel", DbType.Int32, 4, model.WindLevel),
                   DbHelper.MakeInParameter("@humidity", DbType.String, 64, model.Humidity),
                   DbHelper.MakeInParameter("@temperature", DbType.String, 10, model.Temperature),
                   DbHelper.MakeInParameter("@collectTime", DbType.DateTime, 0, model.CollectTime),
                   DbHelper.MakeInParameter("@issueTime", DbType.DateTime, 0, model.IssueTime),
                   DbHelper.MakeInParameter("@displayName", DbType.String, 64, model.DisplayName)
            };
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(cmdText), pars);
        }

        /// <summary>
        /// Reads every row into a new list, so an empty table gives an empty list and never null.
        /// Each column is read by name and turned into text first, which means windLevel and the
        /// two times are parsed back from their string form.
        /// </summary>
        public List<Model.SecondaryDB.CurrentWeatherModel> LoadAll(DbConnection connection)
        {
            List<Model.SecondaryDB.CurrentWeatherModel> dataModel = new List<CurrentWeatherModel>();
            string strSQL = "select id,cityId,windDirection,windLevel,humidity,temperature,collectTime,issueTime,displayName from currentWeather";
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSQL)))
            {
                while (reader.Read())
                {
                    Model.SecondaryDB.CurrentWeatherModel cwModel = new Model.SecondaryDB.CurrentWeatherModel();
                    cwModel.Id = reader["id"].ToString();
                    cwModel.CityId = reader["cityId"].ToString();
                    cwModel.WindDirection = reader["windDirection"].ToString();
                    // A NULL windLevel reads as an empty string, which int.Parse rejects with a
                    // FormatException that ends the whole load.
                    cwModel.WindLevel = int.Parse(reader["windLevel"].ToString());
                    cwModel.Humidity = reader["humidity"].ToString();
                    cwModel.Temperature = reader["temperature"].ToString();
                    // DateTime.Parse uses the current culture, so the text the provider gives for
                    // this column must be readable in that culture.
                    cwModel.CollectTime = DateTime.Parse(reader["collectTime"].ToString());
                    cwModel.DisplayName = reader["displayName"].ToString();
                    cwModel.IssueTime = DateTime.Parse(reader["issueTime"].ToString());
                    dataModel.Add(cwModel);
                }
            }
            return dataModel;
        }

        /// <summary>
        /// Removes every row for the city and returns true when at least one row went. A city with
        /// no rows gives false, not an error.
        /// </summary>
        public bool DeleteByCityID(string id, DbConnection connection)
        {
            string sql = "delete from currentWeather where cityId=@id";
            DbParameter[] pars = { DbHelper.MakeInParameter("@id", DbType.String, 64, id) };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), pars) > 0;
        }

        /// <summary>
        /// Returns the first row the reader yields for the city, or null when there is none.
        /// Further rows with the same cityId are ignored, and the fields are mapped the same way as
        /// in LoadAll.
        /// </summary>
        public Model.SecondaryDB.CurrentWeatherModel FindByCityId(string id, DbConnection connection)
        {
            string strSQL = "select id,cityId,windDirection,windLevel,humidity,temperature,collectTime,issueTime,displayName from currentWeather where cityID=@id";
            DbParameter[] pars = { DbHelper.MakeInParameter("@id", DbType.String, 64, id) };
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSQL), pars))
            {
                Model.SecondaryDB.CurrentWeatherModel cwModel = null;
                if (reader.Read())
                {
                    cwModel = new Model.SecondaryDB.CurrentWeatherModel();
                    cwModel.Id = reader["id"].ToString();
                    cwModel.CityId = reader["cityId"].ToString();
                    cwModel.WindDirection = reader["windDirection"].ToString();
                    cwModel.WindLevel = int.Parse(reader["windLevel"].ToString());
                    cwModel.Humidity = reader["humidity"].ToString();
                    cwModel.Temperature = reader["temperature"].ToString();
                    cwModel.CollectTime = DateTime.Parse(reader["collectTime"].ToString());
                    cwModel.DisplayName = reader["displayName"].ToString();
                    cwModel.IssueTime = DateTime.Parse(reader["issueTime"].ToString());
                }
                return cwModel;
            }
        }

        /// <summary>
        /// Empties the table. It returns false when the table was already empty, because then no
        /// rows were affected.
        /// </summary>
        public bool Clear(DbConnection connection)
        {
            string sql = "delete from currentWeather";
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql) > 0;
        }

        /// <summary>
        /// ExecuteScalar returns an object whose numeric type depends on the provider, so
        /// Convert.ToInt32 converts it instead of unboxing it with a cast.
        /// </summary>
        public int Count(DbConnection connection)
        {
            string sql = "select count(*) from currentWeather";
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sql)));
        }

        #endregion

        /// <summary>
        /// Upserts each model by cityId, so afterwards each listed city has one row holding that
        /// model. Each item costs a count query plus one or two writes on the caller's connection.
        /// An exception partway stops the loop after the earlier items are already written. The
        /// method returns true in every case that finishes, including an empty list.
        /// </summary>
        public bool AddRange(List<CurrentWeatherModel> models, DbConnection connection)
        {
            // One builder is reused for every item. Each branch clears it before appending, so no
            // text carries over from the previous item.
            StringBuilder cmdText = new StringBuilder();
            //循环新增
            foreach (var item in models)
            {
                // The count query and the write use the same @cid name, so the write can bind par,
                // which is built before the branch is chosen.
                string sqlex = "select count(*) from currentWeather where cityId=@cid";
                //查询参数
                DbParameter[] parEx = new DbParameter[]{            
                   DbHelper.MakeInParameter("@cid", DbType.String, 64, item.CityId)
                };

                //参数
                DbParameter[] par = new DbParameter[]{
                   DbHelper.MakeInParameter("@id", DbType.String, 64, item.Id),
                   DbHelper.MakeInParameter("@cid", DbType.String, 64, item.CityId),
                   DbHelper.MakeInParameter("@windDirection", DbType.String, 20, item.WindDirection),
                   DbHelper.MakeInParameter("@windLevel", DbType.Int32, 4, item.WindLevel),
                   DbHelper.MakeInParameter("@humidity", DbType.String, 64, item.Humidity),
                   DbHelper.MakeInParameter("@temperature", DbType.String, 10, item.Temperature),
                   DbHelper.MakeInParameter("@collectTime", DbType.DateTime, 0, item.CollectTime),
                   DbHelper.MakeInParameter("@issueTime", DbType.DateTime, 0, item.IssueTime),
                   DbHelper.MakeInParameter("@displayName", DbType.String, 64, item.DisplayName)
                };
                int count = 0;
                //判断此ID是否存在（存在返回1）
                // If the scalar text is not an integer, count stays 0 and the item is inserted.
                int.TryParse(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlex), parEx).ToString(), out count);
                // Example: a city with 1 row is updated in place, a city with 0 rows gets an
                // insert, and a city with 3 rows loses all 3 and gets one insert. If the list
                // names a city twice, the second item sees the row written for the first and
                // updates it, so the later item wins.
                if (count == 1)
                {
                    //修改
                    cmdText.Clear();
                    cmdText.Append("update currentWeather ");
                    // The update also overwrites id, so the row takes the new model's id while
                    // keeping its cityId.
                    cmdText.Append("set id=@id,cityId=@cid,windDirection=@windDirection,windLevel=@windLevel,humidity=@humidity,temperature=@temperature,");
                    cmdText.Append("collectTime=@collectTime,issueTime=@issueTime,displayName=@displayName where cityId=@cid");
                }
                else if (count == 0)
                {
                    //新增该数据
                    cmdText.Clear();
                    cmdText.Append("insert into currentWeather ");
                    cmdText.Append("(id,cityId,windDirection,windLevel,humidity,temperature,collectTime,issueTime,displayName) ");
                    cmdText.Append("values (@id,@cid,@windDirection,@windLevel,@humidity,@temperature,@collectTime,@issueTime,@displayName)");
                }
                else
                {
                    // The city has more than one row, so all of them are deleted first and the
                    // insert below leaves exactly one.
                    string sqldel = "delete from currentWeather where cityId=@cid";
                    DbParameter[] parDel = { DbHelper.MakeInParameter("@cid", DbType.String, 64, item.CityId) };
                    DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqldel), parDel);
                    cmdText.Clear();
                    cmdText.Append("insert into currentWeather ");
                    cmdText.Append("(id,cityId,windDirection,windLevel,humidity,temperature,collectTime,issueTime,displayName) ");
                    cmdText.Append("values (@id,@cid,@windDirection,@windLevel,@humidity,@temperature,@collectTime,@issueTime,@displayName)");
                }
                //执行语句
                DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(cmdText), par);
            }
            return true;
        }

        /// <summary>
        /// Deletes the rows for many cities in one statement, with one parameter per id. An empty
        /// list returns false without touching the database. Otherwise the result is true only when
        /// the affected row count equals the number of ids.
        /// </summary>
        public bool DeleteByCityID(List<string> ids, System.Data.Common.DbConnection connection)
        {
            if (ids.Count == 0)
            {
                return false;
            }

            string[] names = new string[ids.Count];
            DbParameter[] pars = new DbParameter[ids.Count];
            for (int i = 0; i < ids.Count; i++)
            {
                // Example: ids ["a","b"] give the names @id0 and @id1 and the clause cityId in
                // (@id0,@id1). A null id is bound as an empty string.
                names[i] = "@id" + i;
                pars[i] = DbHelper.MakeInParameter(names[i], DbType.String, 64, ids[i] ?? string.Empty);
            }
            string sql = string.Format("delete from currentWeather where cityId in ({0})", string.Join(",", names));
            // The check compares a row count with the number of ids. A city with no rows lowers
            // the count and a city with two rows raises it, so either case returns false even
            // though the matching rows were deleted.
            return ids.Count == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), pars);
        }
    }
}
