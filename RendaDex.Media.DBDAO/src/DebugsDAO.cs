/*
 * Writes and reads device debug entries in the debugs table on a connection the caller supplies.
 * Callers fill rows in the DataTable from NewMemoryTable, whose columns match the table, and pass
 * it to Insert for a bulk write. FindRecent returns the content of one device's entries from a
 * given day onward, optionally limited to some item values. Clear removes all of a device's
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using RendaDex.DBUtility;
using RendaDex.Media.Model;
using RendaDex.Media.IDAO;

namespace RendaDex.Media.DBDAO
{
    public class DebugsDAO : BaseDAO, IDebugsDAO
    {
        /// <summary>
        /// 创建内存表
        /// </summary>
        /// <returns></returns>
        public DataTable NewMemoryTable()
        {
            DataTable table = new DataTable("debugs");
            DataColumn column = null;
            column = new DataColumn("deviceID", typeof(string));
            column.AllowDBNull = false;
            // MaxLength makes the DataTable reject a longer string when the value is set, before
            // anything reaches the database. The same applies to item at 300 and content at 1000.
            column.MaxLength = 64;
            table.Columns.Add(column);

            column = new DataColumn("debugdate", typeof(DateTime));
            column.AllowDBNull = false;
            // DefaultValue is a fixed value taken when the table is built. Every row that leaves
            // debugdate unset gets that same creation time, not the time the row was added.
            column.DefaultValue = DateTime.Now;
            table.Columns.Add(column);

            column = new DataColumn("item", typeof(string));
            column.MaxLength = 300;
            column.DefaultValue = "";
            table.Columns.Add(column);

            column = new DataColumn("content", typeof(string));
            column.MaxLength = 1000;
            column.DefaultValue = "";
            table.Columns.Add(column);

            return table;
        }

        /// <summary>
        /// 批量操作
        /// </summary>
        /// <param name="data"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool Insert(DataTable data, DbConnection connection)
        {
            return DbHelper.InsertBulk(connection, data, 500);
        }

        /// <summary>
        /// 查询最近的数据
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="start"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<string> FindRecent(string deviceId, DateTime start, string[] filenames, DbConnection connection)
        {
            List<string> contents = new List<string>();
            string sql = string.Empty;
            DbParameter[] pars = null;
            List<DbParameter> fileParams = new List<DbParameter>();
            // With no filenames the item filter is dropped, and every entry of the device from the
            // start day onward is returned.
            if (filenames == null || filenames.Length == 0)
            {
                sql = "select content from debugs where deviceId=?did and  debugdate>=?start order by debugdate asc";
            }
            else
            {
                string[] names = new string[filenames.Length];
                for (int i = 0; i < filenames.Length; i++)
                {
                    // Example: two filenames give the names ?f0 and ?f1 and the clause item
                    // in(?f0,?f1). A null name is bound as an empty string.
                    names[i] = "?f" + i;
                    fileParams.Add(DbHelper.MakeInParameter(names[i], DbType.String, 300, filenames[i] ?? string.Empty));
                }
                sql = string.Format("select content from debugs where deviceId=?did and item in({0}) and debugdate>=?start order by debugdate asc", string.Join(",", names));
            }
            pars = new DbParameter[]{
                DbHelper.MakeInParameter("?did", DbType.String,64,deviceId),
                DbHelper.MakeInParameter("?start", DbType.DateTime,0,start.Date)
            };
            // The ?did and ?start parameters come first, followed by the ?f parameters in filename
            // order. With no filenames, fileParams is empty and only the first two remain.
            pars = pars.Concat(fileParams).ToArray();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql),pars))
            {
                while (reader.Read())
                {
                    // Rows arrive oldest first because of the order by. A NULL content becomes an
                    // empty string through DBNull's ToString.
                    contents.Add(reader["content"].ToString());
                }
            }
            return contents;
        }

        /// <summary>
        /// 清楚指定设备记录
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="connection"></param>
        public void Clear(string deviceId,DbConnection connection)
        {
            // Removes every entry for the device, whatever its date or item.
            string sql = "delete from debugs where deviceId=?did";
            DbParameter[] pars = {
                DbHelper.MakeInParameter("?did", DbType.String,64,deviceId)
            };
            DbHelper.ExecuteNonQuery(connection,CommandType.Text,sql,pars);
        }
    }
}
