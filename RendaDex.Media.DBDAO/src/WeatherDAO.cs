/*
 * Keeps per-city weather forecasts in the weather table. Each row holds a city and a date with day
 * and night weather, a temperature range, wind, collect and issue times and a display name.
 * AddRange replaces a city's forecasts by deleting all its rows and inserting the new ones, and
 * Add inserts a single row. The delete methods remove rows by city id or empty the table.
 * FindByCityId and LoadAll read the same twelve columns and parse dates and temperatures back into
 * typed WeatherModel fields, so stored values must parse. All statements run on the caller's
 * DbConnection through DbHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.SecondaryDB;
using RendaDex.DBUtility;

namespace RendaDex.Media.DBDAO
{
    public class WeatherDAO : BaseDAO, IWeatherDAO
    {
        #region POST

        /// <summary>
        /// 添加天气
        /// </summary>
        /// <param name="model">天气对对象</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>成功或者失败</returns>
        public bool Add(WeatherModel model, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into weather ");
            sql.Append("(id,cityId,date,dayWeather,nightWeather,maxTemperature,minTemperature,wind,windDescription,collectTime,issueTime,displayName) ");
            sql.Append("values (@id,@cityId,@date,@dayWeather,@nightWeather,@maxTemperature,@minTemperature,@wind,@windDescription,@collectTime,@issueTime,@displayName)");

            // Here maxTemperature and minTemperature are bound as strings of size 64, while
            // AddRange binds them as Int32. The date and time fields are bound as DateTime with
            // size 0.
            DbParameter[] parameters ={
                                        DbHelper.MakeInParameter("@id",DbType.String,64,model.Id),
                                        DbHelper.MakeInParameter("@cityId",DbType.String,64,model.CityId),
                                        DbHelper.MakeInParameter("@date",DbType.DateTime,0,model.Date),
                                        DbHelper.MakeInParameter("@dayWeather",DbType.String,64,model.DayWeather),
                                        DbHelper.MakeInParameter("@nightWeather",DbType.String,64,model.NightWeather),
                                        DbHelper.MakeInParameter("@maxTemperature",DbType.String,64,model.MaxTemperature),
                                        DbHelper.MakeInParameter("@minTemperature",DbType.String,64,model.MinTemperature),
                                        DbHelper.MakeInParameter("@wind",DbType.String,64,model.Wind),
                                        DbHelper.MakeInParameter("@windDescription",DbType.String,64,model.WindDescription),
                                         DbHelper.MakeInParameter("@collectTime",DbType.DateTime,0,model.CollectTime),
                                        DbHelper.MakeInParameter("@issueTime",DbType.DateTime,0,model.IssueTime),
                                        DbHelper.MakeInParameter("@displayName",DbType.String,64,model.DisplayName)
                                       };
            // True only when exactly one row was inserted.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) == 1;
        }

        /// <summary>
        /// 批量添加天气
        /// </summary>
        /// <param name="lstModels">天气对象列表</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>true</returns>
        public bool AddRange(List<List<WeatherModel>> lstModels, DbConnection connection)
        {
            // The insert text is built once and reused for every model; only the parameter array
            // changes per row.
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into weather ");
            sql.Append("(id,cityId,date,dayWeather,nightWeather,maxTemperature,minTemperature,wind,windDescription,collectTime,issueTime,displayName) ");
            sql.Append("values (@id,@cityId,@date,@dayWeather,@nightWeather,@maxTemperature,@minTemperature,@wind,@windDescription,@collectTime,@issueTime,@displayName)");
            // Each inner list holds one city's forecasts. Empty inner lists are skipped, which
            // guarantees that item[0] exists below.
            foreach (var item in lstModels)
            {
                if (item.Count == 0)
                {
                    continue;
                }
                // Every stored row for the city of the group's first model is deleted first, so
                // the group replaces that city's forecasts rather than adding to them. Only
                // item[0].CityId drives the delete: models in the group with another CityId are
                // inserted without their old rows being removed.
                string sqlDelete = "delete from weather where cityId=@cityId ";
                DbParameter[] deleteParameters =
                    {
                        DbHelper.MakeInParameter("@cityId",DbType.String,64,item[0].CityId)
                    };
                // The delete's row count is ignored, so a city with no stored rows is simply
                // inserted fresh.
                DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlDelete), deleteParameters);
                foreach (var model in item)
                {
                    DbParameter[] parameters ={
                                        DbHelper.MakeInParameter("@id",DbType.String,64,model.Id),
                                        DbHelper.MakeInParameter("@cityId",DbType.String,64,model.CityId),
                                        DbHelper.MakeInParameter("@date",DbType.DateTime,0,model.Date),
                                        DbHelper.MakeInParameter("@dayWeather",DbType.String,64,model.DayWeather),
                                        DbHelper.MakeInParameter("@nightWeather",DbType.String,64,model.NightWeather),
                                        DbHelper.MakeInParameter("@maxTemperature",DbType.Int32,4,model.MaxTemperature),
                                        DbHelper.MakeInParameter("@minTemperature",DbType.Int32,4,model.MinTemperature),
                                        DbHelper.MakeInParameter("@wind",DbType.String,64,model.Wind),
                                        DbHelper.MakeInParameter("@windDescription",DbType.String,64,model.WindDescription),
                                        DbHelper.MakeInParameter("@collectTime",DbType.DateTime,0,model.CollectTime),
                                        DbHelper.MakeInParameter("@issueTime",DbType.DateTime,0,model.IssueTime),
                                        DbHelper.MakeInParameter("@displayName",DbType.String,64,model.DisplayName)
                                       };
                    // PrepareSql rewrites the shared builder in place, so the first call converts
                    // it and later calls rerun the replacements on converted text. Statements run
                    // one by one and this method opens no transaction. An exception partway
                    // through therefore leaves earlier groups, and the current city's delete,
                    // already applied.
                    DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
                }
            }
            // Always true once the loop ends; failures surface only as exceptions from DbHelper.
            return true;
        }

        /// <summary>
        /// 删
        /// </summary>
        public bool Clear(DbConnection connection)
        {
            // Removes every row. The text has no placeholders, so it is run without PrepareSql.
            String sql = "delete from weather ";
            // False when the table was already empty, since no row was affected.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql) > 0;
        }

        #endregion

        #region GET

        /// <summary>
        /// 查询天气总量
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <returns>天气总量</returns>
        public int Count(DbConnection connection)
        {
            String sql = "select count(*) from weather";
            // Convert.ToInt32 turns the provider's count(*) result, which may be a long, into an
            // int.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection,CommandType.Text, sql));
        }

        /// <summary>
        /// 根据cityId删除一条记录
        /// </summary>
        /// <param name="id">cityId</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>删除结果</returns>
        public bool DeleteByCityId(string id, DbConnection connection)
        {
            //删除weather条目
            String sql = "delete from weather where cityId =@id ";
            DbParameter[] parameters =
                {
                    DbHelper.MakeInParameter("@id",DbType.String,64,id)
                };

            // A city can have several rows, one per forecast date, so any deletion (> 0) counts as
            // success. An unknown cityId gives false.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) > 0;
        }
        /// <summary>
        /// 根据cityId删除一条记录
        /// </summary>
        /// <param name="ids">ids</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>删除结果</returns>
        public bool DeleteByCityId(List<string> ids, DbConnection connection)
        {
            // An empty list returns false before any SQL is built, since "in()" with no items
            // would be invalid.
            if (ids.Count == 0)
            {
                return false;
            }
            List<string> names = new List<string>();
            List<DbParameter> parameters = new List<DbParameter>();
            // For example, ids ["c1", "c2", "c3"] produce "delete from weather where cityId
            // in(@id0,@id1,@id2)", each name bound to the id at the same index.
            for (int i = 0; i < ids.Count; i++)
            {
                names.Add("@id" + i);
                parameters.Add(DbHelper.MakeInParameter("@id" + i, DbType.String, 64, ids[i]));
            }
            String sql = string.Format("delete from weather where cityId in({0})",string.Join(",",names));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters.ToArray()) > 0;
        }

        /// <summary>
        /// 根据cityId查询天气
        /// </summary>
        /// <param name="id">cityId</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>天气列表</returns>
        public List<WeatherModel> FindByCityId(string id, DbConnection connection)
        {
            List<WeatherModel> list = new List<WeatherModel>();
            StringBuilder sql = new StringBuilder();
            sql.Append("select id,cityId,date,dayWeather,nightWeather,maxTemperature,minTemperature,wind,windDescription,collectTime,issueTime,displayName from weather where ");
            // With no format arguments, AppendFormat appends the text unchanged, because it holds
            // no braces.
            sql.AppendFormat("cityId=@id");
            DbParameter[] parameters =
                {
                    DbHelper.MakeInParameter("@id",DbType.String,64,id)
                };
            using (var reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (reader.Read())
                {
                    WeatherModel wm = new WeatherModel();
                    wm.Id = reader["id"].ToString();
                    wm.CityId = reader["cityId"].ToString();
                    // Dates round-trip through ToString and DateTime.Parse under the current
                    // culture. A NULL column becomes "" and makes Parse throw FormatException, as
                    // int.Parse does below for a NULL or non-integer temperature. One bad row
                    // aborts the whole read.
                    wm.Date = DateTime.Parse(reader["date"].ToString());
                    wm.DayWeather = reader["dayWeather"].ToString();
                    wm.NightWeather = reader["nightWeather"].ToString();
                    wm.MaxTemperature = int.Parse(reader["maxTemperature"].ToString());
                    wm.MinTemperature = int.Parse(reader["minTemperature"].ToString());
                    wm.Wind = reader["wind"].ToString();
                    wm.WindDescription = reader["windDescription"].ToString();
                    wm.CollectTime = DateTime.Parse(reader["collectTime"].ToString());
                    wm.IssueTime = DateTime.Parse(reader["issueTime"].ToString());
                    wm.DisplayName = reader["displayName"].ToString();
                    list.Add(wm);
                }
            }
            return list;
        }

        /// <summary>
        /// 查询所有天气
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <returns>天气列表</returns>
        public List<WeatherModel> LoadAll(DbConnection connection)
        {
            // Same columns and parsing rules as FindByCityId, with no filter. The text has no
            // placeholders and is run without PrepareSql.
            string sql = "select id,cityId,date,dayWeather,nightWeather,maxTemperature,minTemperature,wind,windDescription,collectTime,issueTime,displayName from weather";
            List<WeatherModel> list = new List<WeatherModel>();
            // An empty table yields an empty list, not null.
            using (var reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql))
            {
                while (reader.Read())
                {
                    WeatherModel wm = new WeatherModel();
                    wm.Id = reader["id"].ToString();
                    wm.CityId = reader["cityId"].ToString();
                    wm.Date = DateTime.Parse(reader["date"].ToString());
                    wm.DayWeather = reader["dayWeather"].ToString();
                    wm.NightWeather = reader["nightWeather"].ToString();
                    wm.MaxTemperature = int.Parse(reader["maxTemperature"].ToString());
                    wm.MinTemperature = int.Parse(reader["minTemperature"].ToString());
                    wm.Wind = reader["wind"].ToString();
                    wm.WindDescription = reader["windDescription"].ToString();
                    wm.CollectTime = DateTime.Parse(reader["collectTime"].ToString());
                    wm.IssueTime = DateTime.Parse(reader["issueTime"].ToString());
                    wm.DisplayName = reader["displayName"].ToString();
                    list.Add(wm);
                }
            }
            return list;

        }

        #endregion
    }
}
