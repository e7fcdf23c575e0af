/*
 * Stores named feed values in the Rss table, keyed in practice by RssName, through DbHelper on a
 * connection the caller passes in. Add and UpdateRssValue each first call selectByRssName, so a
 * name is inserted only when it is absent and updated only when it is present. The check and the
 * write are two separate statements. FindByName reads one value by name, and LoadAll maps every
 * row into RssModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using RendaDex.DBUtility;
using RendaDex.Media.Model.SecondaryDB;
using RendaDex.Media.IDAO;

namespace RendaDex.Media.DBDAO
{
    public class RssDAO : BaseDAO, IRssDAO
    {
        #region [+Add 增]
        /// <summary>
        /// [增]
        /// </summary>
        public bool Add(RssModel model, DbConnection connection)
        {
            // Both branches overwrite flag, so its starting value never reaches the caller.
            bool flag = true;

            //首先查询然后判断存在就不增加和修改否则就添加
            if (!selectByRssName(model.RssName, connection))
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into Rss ");
                strSql.Append("(RssName,RssValue,UpdateTime) ");
                strSql.Append("values (@RssName,@RssValue,@UpdateTime)");

                DbParameter[] parameters = { 
					DbHelper.MakeInParameter("@RssName", DbType.String,64,model.RssName),
					DbHelper.MakeInParameter("@RssValue", DbType.String,64,model.RssValue),
                    DbHelper.MakeInParameter("@UpdateTime", DbType.DateTime,0,model.UpdateTime)
                                          };

                // A new name succeeds only when exactly one row is inserted.
                flag = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters) == 1;
            }
            else
            {
                // An existing name is not overwritten; the caller gets false and must use
                // UpdateRssValue to change it.
                flag = false;
            }
            return flag;
        }
        #endregion

        #region [+Delete 删]
        /// <summary>
        /// [删]
        /// </summary>
        public bool Delete(string RssName, DbConnection connection)
        {
            string strSql = "delete from Rss where RssName =@RssName ";
            DbParameter[] parameters = { 
					DbHelper.MakeInParameter("@RssName", DbType.String,64,RssName),
			            };

            // True when at least one row with the name was removed; an unknown name gives false.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
        }
        #endregion

        #region [selectByRssName 查(首先判断数据库是否存在数据)]
        /// <summary>
        /// [ selectByRssName 查(首先判断数据库是否存在数据)]
        /// </summary>
        public bool selectByRssName(string RssName, DbConnection connection)
        {
            string strSql = "select * from Rss where RssName =@RssName ";
            DbParameter[] parameters = { 
					DbHelper.MakeInParameter("@RssName", DbType.String,64,RssName),
			            };

            // The scalar result is converted with Convert.ToInt32 and treated as existing when it
            // is 1 or more.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, strSql, parameters)) >= 1;
        }
        #endregion

        #region [LoadAll]
        /// <summary>
        /// 取所有加载数据
        /// </summary>
        /// <returns>源的名称和值的列表显示用</returns>
        public List<RssModel> LoadAll(DbConnection connection)
        {
            string strSql = "select * from Rss ";

            List<RssModel> RssArray = new List<RssModel>();

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, strSql))
            {
                while (reader.Read())
                {
                    RssModel mode = new RssModel();
                    // Each row must hold an integer RssID and a parsable UpdateTime, or int.Parse
                    // or DateTime.Parse throws and the whole load fails.
                    mode.RssID = int.Parse(reader["RssID"].ToString());
                    mode.RssName = reader["RssName"].ToString();
                    mode.RssValue = reader["RssValue"].ToString();
                    mode.UpdateTime = DateTime.Parse(reader["UpdateTime"].ToString());

                    RssArray.Add(mode);
                }
            }

            return RssArray;
        }
        #endregion

        #region{+UpdateRssValue改}
        /// <summary>
        /// 修改源的值
        /// </summary>
        public bool UpdateRssValue(RssModel model, DbConnection connection)
        {
            bool flag = true;

            //首先查询然后判断存在就修改否则返回false
            if (selectByRssName(model.RssName, connection))
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("UPDATE Rss SET ");
                strSql.Append("RssValue=@RssValue, UpdateTime=@UpdateTime");
                strSql.Append(" WHERE RssName=@RssName");

                DbParameter[] parameters = { 
					DbHelper.MakeInParameter("@RssName", DbType.String,64,model.RssName),
					DbHelper.MakeInParameter("@RssValue", DbType.String,64,model.RssValue),
                    DbHelper.MakeInParameter("@UpdateTime", DbType.DateTime,0,model.UpdateTime)
                                          };

                // Succeeds only when exactly one row is updated; the value and timestamp are
                // overwritten, and the name itself is never changed.
                flag = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters) == 1;
            }
            else
            {
                flag = false;
            }
            return flag;
        }
        #endregion

        #region[FindByName]
        /// <summary>
        /// 通过Name获取源
        /// </summary>
        public string FindByName(string RssName, DbConnection connection)
        {
            // Stays an empty string when no row matches, so callers cannot tell a missing name
            // from a stored empty value.
            string RssValue = "";
            string strSql = "select RssValue from Rss where RssName =@RssName ";
            DbParameter[] parameters = { 
					DbHelper.MakeInParameter("@RssName", DbType.String,64,RssName),
			            };

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, strSql, parameters))
            {
                // If several rows share the name, each overwrites the last, so the value from the
                // last row read is returned.
                while (reader.Read())
                {
                    RssValue = reader["RssValue"].ToString();
                }
            }

            return RssValue;
        }
        #endregion
    }
}
