/*
 * Reads player_variation to find devices with repeated -1 variation events in a recent time
 * window. FindWarn is the only working query, and Find always throws NotSupportedException.
 */
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.DBDAO
{
    public class PlayerVariationDAO : BaseDAO,IPlayerVariationDAO
    {
        public List<PlayerVariationModel> Find(string deviceId, DateTime start, DateTime end, DbConnection connection)
        {
            throw new NotSupportedException();
        }

        public List<Tuple<string, string, int>> FindWarn(int minutes, int count,DateTime date, DbConnection connection)
        {
            List<Tuple<string, string, int>> list = new List<Tuple<string, string, int>>();
            // The window runs from the given number of minutes before date up to date, both ends
            // included; for example, minutes 10 and date 12:00 give 11:50 to 12:00.
            DateTime startTime = date.AddMinutes(0 - minutes);
            // Only devices with strictly more than count such rows are kept: with count 3, a
            // device with 4 rows in the window qualifies and one with 3 does not.
            string sql = "select A.deviceID,count(A.deviceID),B.Name " +
                         " from player_variation as A left join player as B on A.deviceID=B.deviceID where A.variation=-1 and A.logdate between @start and @end" +
                         " group by A.deviceID,A.variation" +
                         " having count(A.deviceId)>@count";
            DbParameter[] parameters ={
                                           DbHelper.MakeInParameter("@start",DbType.DateTime,0,startTime),
                                           DbHelper.MakeInParameter("@end",DbType.DateTime,0,date),
                                           DbHelper.MakeInParameter("@count",DbType.Int32,4,count)
                                       };
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {


                while (reader.Read())
                {
                    string deviceId = reader[0].ToString();
                    int c = int.Parse(reader[1].ToString());
                    // Each tuple holds device id, player name and event count; the name is empty
                    // when the left join finds no player row.
                    list.Add(new Tuple<string, string, int>(deviceId, reader[2].ToString(), c));
                }
            }

            return list;
        }
    }
}
