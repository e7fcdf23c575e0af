/*
 * Reads, updates, inserts and deletes rows of the avc_monitor table through DbHelper, on a
 * connection the caller supplies. The query joins wm_ward to fill each model's ward name, and it
 * narrows the rows by monitor name or ward code only when those arguments are non-empty. Every
 * method builds its SQL in a StringBuilder, passes it through the inherited PrepareSql, and binds
 * values as parameters. The insert assigns the row id itself, while the update and delete find
 * rows by id.
 */
using System;
using System.Data;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Model.DB;
using RendaDex.Media.IDAO;
using System.Data.Common;
using RendaDex.DBUtility;
using System.Collections.Generic;
using System.Text;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Data access for the avc_monitor table.
    /// </summary>
    public class WmAvcMonitorDAO : BaseDAO, IWmAvcMonitorDAO
    {

        /// <summary>
        /// 查询監控
        /// </summary>
        /// <returns></returns>
        public List<WmAvcMonitorModel> GetAllWmAvcMonitorInfo(string MonitorName, string wardCode, DbConnection connection)
        {
            // Stays empty and is returned as such when no row matches.
            List<WmAvcMonitorModel> list = new List<WmAvcMonitorModel>();

            StringBuilder sbSql = new StringBuilder();
            List<DbParameter> parms = new List<DbParameter>();
            // "where 1=1" lets each optional filter below be added with " and" whatever came
            // before.
            sbSql.AppendFormat(@"select tor.*,war.name wardName from avc_monitor tor left join wm_ward war on tor.ward_code=war.ward_code where 1=1");
            // A null or empty name adds no filter. Passing "" therefore returns every monitor, not
            // those with an empty name.
            if (!string.IsNullOrEmpty(MonitorName))
            {
                sbSql.Append(@" and tor.monitor_name=@monitor_name");
                parms.Add(DbHelper.MakeInParameter("@monitor_name", DbType.String, 0, MonitorName));
            }
            // The ward filter follows the same rule. With both arguments empty, the query returns
            // all monitors.
            if (!string.IsNullOrEmpty(wardCode))
            {
                sbSql.Append(@" and tor.ward_code=@ward_code");
                parms.Add(DbHelper.MakeInParameter("@ward_code", DbType.String, 50, wardCode));
            }

            // The reader is disposed by the using block, but the connection belongs to the caller.
            using (DbDataReader mydr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSql), parms.ToArray()))
            {
                while (mydr.Read())
                {
                    WmAvcMonitorModel model = new WmAvcMonitorModel();
                    // Every column is read back as text. An order_no of 3, for example, becomes
                    // "3", matching the string form that ModifyWmAvcMonitor and AddWmAvcMonitor
                    // parse.
                    model.Id = mydr["id"].ToString();
                    model.WardCode = mydr["ward_code"].ToString();
                    // The ward join is a LEFT JOIN. A monitor with no matching ward yields DBNull
                    // here, and DBNull.ToString() gives "".
                    model.WardName = mydr["wardName"].ToString();
                    model.MonitorName = mydr["monitor_name"].ToString();
                    model.Address = mydr["Address"].ToString();
                    model.OrderNo = mydr["order_no"].ToString();
                    list.Add(model);
                }
                mydr.Close();
            }

            return list;
        }


        /// <summary>
        /// Returns false when no row has model.Id.
        /// </summary>
        public bool ModifyWmAvcMonitor(WmAvcMonitorModel model, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            //学校需求导致的修改
            sbSql.Append(@"update avc_monitor set ward_code=@ward_code,monitor_name=@monitor_name,address=@address,order_no=@order_no where id=@id");
            // An empty OrderNo is written as 0. Otherwise int.Parse throws on text such as "3a" or
            // on values outside the Int32 range, before any SQL runs.
            DbParameter[] parms = {
                DbHelper.MakeInParameter("@id", DbType.String, 50, model.Id),
                DbHelper.MakeInParameter("@ward_code", DbType.String, 50, model.WardCode),
                DbHelper.MakeInParameter("@monitor_name", DbType.String, 0, model.MonitorName),
                DbHelper.MakeInParameter("@address", DbType.String, 0, model.Address),
                DbHelper.MakeInParameter("@order_no", DbType.Int32, 4, string.IsNullOrEmpty(model.OrderNo) ? 0 : int.Parse(model.OrderNo)) };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parms) > 0;
        }

        /// <summary>
        /// Returns true when the insert affects a row. The caller learns the new row's id by
        /// reading model.Id afterwards.
        /// </summary>
        public bool AddWmAvcMonitor(WmAvcMonitorModel model, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // The new id is written onto the caller's model before the insert runs.
            model.Id = NewID();
            //学校需求，导致修改代码
            sbSql.Append(@"insert into avc_monitor(id,ward_code,monitor_name,address,order_no) values (@id,@ward_code,@monitor_name,@address,@order_no)");
            // OrderNo is parsed only after model.Id was replaced above. A FormatException here
            // leaves the model holding an id that was never stored.
            DbParameter[] parms = {
                DbHelper.MakeInParameter("@id", DbType.String, 50, model.Id),
                DbHelper.MakeInParameter("@ward_code", DbType.String, 50, model.WardCode),
                DbHelper.MakeInParameter("@monitor_name", DbType.String, 0, model.MonitorName),
                DbHelper.MakeInParameter("@address", DbType.String, 0, model.Address),
                DbHelper.MakeInParameter("@order_no", DbType.Int32, 4, string.IsNullOrEmpty(model.OrderNo) ? 0 : int.Parse(model.OrderNo)) };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parms) > 0;
        }



        /// <summary>
        /// Returns true only if at least one row was deleted. Ids with no matching row are ignored,
        /// so a list holding only such ids returns false.
        /// </summary>
        public bool RemoveWmAvcMonitor(List<string> Ids, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // Returning early on an empty list avoids emitting "in()", which MySQL rejects. A null
            // list throws here.
            if (Ids.Count == 0)
            {
                return false;
            }
            List<string> names = new List<string>();
            List<DbParameter> parms = new List<DbParameter>();
            // Placeholder names and parameters are added together at each index i, so @id{i} is
            // always bound to Ids[i]. A duplicate id simply gets its own parameter.
            for (int i = 0; i < Ids.Count; i++)
            {
                names.Add("@id" + i);
                parms.Add(DbHelper.MakeInParameter("@id" + i, DbType.String, 50, Ids[i]));
            }
            // For three ids this builds "in(@id0,@id1,@id2)", with one bound parameter per id.
            sbSql.AppendFormat(@"delete from avc_monitor where id in({0})", string.Join(",", names.ToArray()));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parms.ToArray()) > 0;
            
        }

    }
}
