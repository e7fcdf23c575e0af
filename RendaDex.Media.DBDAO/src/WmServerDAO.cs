/*
 * Looks up one enabled wm_server row of a given type and copies its protocol, ip and port into a
 * WmServerModel. The type value is escaped and written straight into the query text, which
 * DbHelper runs on the caller's connection.
 */
using System;
using System.Text;
using System.Data.Common;
using System.Data;

using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.IDAO;


using NLog;
using RendaDex.DBUtility;
using RendaDex.Media.Constant;


namespace RendaDex.Media.DBDAO
{
    public class WmServerDAO : BaseDAO, IWmServerDAO
    {
        #region 获取唯一数据
        /// <summary>
        /// 根据类型获取
        /// </summary>
        /// <param name="Type"></param>
        /// <returns></returns>
        public WmServerModel GetWmServerInfo(string Type, DbConnection connection)
        {

            StringBuilder strSql = new StringBuilder();
            // If no row matches, this model is returned with its default field values rather than
            // null.
            WmServerModel wmServerModel = new WmServerModel();

            // When several rows match, limit 1 keeps the first by order_no, then name, then newest
            // create_time. A null Type formats as an empty string.
            strSql.AppendFormat("select * from wm_server where type='{0}' and `enable` = '1' order by order_no, `name`,create_time desc limit 1", EscapeSqlValue(Type));


            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, strSql.ToString()))
            {

                //只操作第一条
                while (reader.Read())
                {
                    wmServerModel.Protocol = reader["protocol"].ToString();
                    wmServerModel.Ip = reader["ip"].ToString();
                    // A missing or NULL port becomes 0.
                    wmServerModel.Port = (reader["port"] == null || reader["port"] == DBNull.Value) ? 0 : Convert.ToInt32(reader["port"]);
                }



            }


            //根据条件获取结果集
            return wmServerModel;
        }

        #endregion

        private static string EscapeSqlValue(string value)
        {
            if (value == null)
            {
                return null;
            }
            // Doubles backslashes and single quotes so the value stays inside its quoted literal.
            // For example, O'B becomes O''B.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
