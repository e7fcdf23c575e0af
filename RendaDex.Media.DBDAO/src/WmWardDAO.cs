/*
 * Reads one page of Wm_Ward rows and maps each row into a WmWardModel. A set of ward codes can
 * optionally limit the rows. Select escapes each code with the local EscapeSqlValue and builds the
 * SQL text inline. It then reads the results from DbHelper on the caller's connection into a list.
 */
using System;
using System.Collections.Generic;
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
    public class WmWardDAO : BaseDAO, IWmWardDAO
    {
        #region 查看分页数据
        /// <summary>
        /// 查看分页数据
        /// </summary>
        /// <param name="strParam"></param>
        /// <returns></returns>
        public IList<WmWardModel> Select(System.Data.Common.DbConnection connection, int start, int limit, List<string> WardCode)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat("select * from Wm_Ward where 1=1 ");
            
            // A null list skips the filter. An empty list still produces in (''), which matches
            // only rows whose ward_code is an empty string.
            if(WardCode != null)
            {
                // The codes are escaped in a copied array, so the caller's list is left unchanged.
                string[] codes = WardCode.ToArray();
                for (int index = 0; index < codes.Length; index++)
                {
                    codes[index] = EscapeSqlValue(codes[index]);
                }
                // For example, codes A and B give and ward_code in ('A','B').
                strSql.AppendFormat(" and ward_code in ('{0}')",string.Join("','",codes));
            }

            // The limit takes offset then count: start 20 and limit 10 return the 21st to 30th
            // rows by order_no.
            strSql.AppendFormat(" ORDER BY order_no limit {0},{1}", start, limit);
            List<WmWardModel> list = new List<WmWardModel>();

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, strSql.ToString()))
            {

                while (reader.Read())
                {
                    // 实例化实体
                    WmWardModel wmWardModel = new WmWardModel();
                    wmWardModel.Id = reader["Id"].ToString();
                    wmWardModel.WardCode = reader["ward_code"].ToString();
                    wmWardModel.Name = reader["name"].ToString();
                    wmWardModel.Type = reader["type"].ToString();
                    wmWardModel.OrderNo = reader["order_no"].ToString();
                    // An empty create_time falls back to the current time. A value DateTime.Parse
                    // cannot read throws FormatException and ends the whole call.
                    wmWardModel.CreateTime = (String.IsNullOrEmpty(reader["create_time"].ToString())) ? DateTime.Now : DateTime.Parse(reader["create_time"].ToString());
                    wmWardModel.ModifyId = reader["modify_id"].ToString();
                    // Modify_time follows the same fallback as create_time.
                    wmWardModel.ModifyTime = (String.IsNullOrEmpty(reader["Modify_time"].ToString())) ? DateTime.Now : DateTime.Parse(reader["Modify_time"].ToString());

                    list.Add(wmWardModel);
                }



            }
            

            //根据条件获取结果集
            return list;
        }
        #endregion

        private static string EscapeSqlValue(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
