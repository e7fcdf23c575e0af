/*
 * Runs the SQL behind device-to-device calls: choosing which devices a caller may ring or transfer
 * to, keeping one rtc_call row per (serial_no, to_device) pair while a call rings, and keeping one
 * rtc_call_log row per serial_no as the call's history. Every method builds its SQL in a
 * StringBuilder, passes it through PrepareSql, and runs it with DbHelper on the connection the
 * caller supplies, binding values as named parameters. The rtc_call rows share a status column,
 * where ReceiveCall sets 1 and GetRtcCallNoResponse reads 0, and an uptimes counter, which
 * KeepRtcCall raises and IsLiveCall reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RendaDex.Media.Model.DB;
using RendaDex.Media.IDAO;
using System.Data.Common;
using System.Data;
using RendaDex.DBUtility;

namespace RendaDex.Media.DBDAO
{


    /// <summary>
    /// Data access for call routing and call records; each method opens no connection of its own
    /// and works only on the one it is given.
    /// </summary>
    public class RTCServiceDAO : BaseDAO, IRTCServiceDAO
    {


        /// <summary>
        /// 获取呼叫的设备
        /// </summary>
        /// <param name="fromDeviceId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<string> GetDevicesToCall(string fromDeviceId, DbConnection connection)
        {
            // Holds each non-blank device id in the order the reader returns them.
            List<string> devices = new List<string>();
            StringBuilder sbSql = new StringBuilder();

            //判断是否护士设备呼出，是-则忽略设备是否在岗
            sbSql.Append(@"SELECT count(*) from player a left join player_attribute b on a.id=b.playerId where a.deviceId=@deviceId and b.name='code' and b.value in('5','6')");
            // The count query decides which of the two device queries below runs.
            DbParameter[] parms = { DbHelper.MakeInParameter("@deviceId", DbType.String, 50, fromDeviceId) };
            // COUNT(*) always returns one row, so the scalar is never absent; any matching player
            // with a 'code' attribute of '5' or '6' makes the flag true.
            bool dutyBool = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sbSql), parms).ToString()) > 0;
            // Reuses the same builder for the second query; without clearing, the two SQL texts
            // would be concatenated.
            sbSql = sbSql.Clear();
            // Both queries list the other devices with code '5' or '6' that have an enable=0 ward
            // link in the caller's first ward, plus that ward's Trustee_deviceId where
            // Trusteeship_type=1. The else branch also excludes devices whose duty_state is 1,
            // with NULL counted as 0.
            if (dutyBool)
            {

                //护士呼出，显示全部设备的
                sbSql.Append(@"SELECT distinct a.deviceId FROM player a left join player_attribute b on a.id=b.playerId and b.`name`='code' left join wm_player_ward_ref c on a.deviceId=c.deviceId and enable=0
            where a.deviceId != @deviceId and b.value in('5','6') and c.ward_code=(SELECT ward_code from wm_player_ward_ref where deviceId=@deviceId limit 1)
               union all 
			SELECT DISTINCT  Trustee_deviceId deviceId from wm_player_ward_ref  where ward_code=(SELECT ward_code from wm_player_ward_ref where deviceId=@deviceId limit 1) and Trustee_deviceId is not null and Trusteeship_type=1");
            }
            else
            {
                //非护士强呼，只显示在岗的
                sbSql.Append(@"SELECT distinct a.deviceId FROM player a left join player_attribute b on a.id=b.playerId and b.`name`='code' left join wm_player_ward_ref c on a.deviceId=c.deviceId and enable=0 and
            ifnull(c.duty_state,0)<>1 where a.deviceId != @deviceId and b.value in('5','6') and c.ward_code=(SELECT ward_code from wm_player_ward_ref where deviceId=@deviceId limit 1)
               union all 
			SELECT DISTINCT  Trustee_deviceId deviceId from wm_player_ward_ref  where ward_code=(SELECT ward_code from wm_player_ward_ref where deviceId=@deviceId limit 1) and Trustee_deviceId is not null and Trusteeship_type=1");
            }
            // Fresh parameters for the second command; @deviceId appears three times in the SQL
            // and is bound once by name.
            parms = new DbParameter[] { DbHelper.MakeInParameter("@deviceId", DbType.String, 50, fromDeviceId) };
            // DISTINCT applies to each half of the UNION ALL separately, so a device found by both
            // halves appears twice in the result.
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSql), parms))
            {
                while (dr.Read())
                {
                    // A NULL deviceId becomes "", which the blank check below then drops.
                    var deviceId = Convert.IsDBNull(dr["deviceId"]) ? "" : dr["deviceId"].ToString();

                    if (!string.IsNullOrWhiteSpace(deviceId))
                    {
                        devices.Add(deviceId);

                    }
                }
            }
            return devices;
        }

        /// <summary>
        /// Lists every distinct player deviceId except the given one; blank and NULL ids are
        /// skipped.
        /// </summary>
        public List<string> GetDevicesToTransfer(string deviceId, DbConnection connection)
        {
            List<string> devices = new List<string>();
            StringBuilder sbSql = new StringBuilder();

            sbSql.Append("SELECT distinct deviceId FROM player where deviceId != @deviceId");
            DbParameter[] parms = { DbHelper.MakeInParameter("@deviceId", DbType.String, 50, deviceId) };
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSql), parms))
            {
                while (dr.Read())
                {
                    var copyDeviceId = Convert.IsDBNull(dr["deviceId"]) ? "" : dr["deviceId"].ToString();

                    if (!string.IsNullOrWhiteSpace(copyDeviceId))
                    {
                        devices.Add(copyDeviceId);

                    }
                }
            }
            return devices;
        }


        /// <summary>
        /// 取消去电/未接设备
        /// </summary>
        /// <param name="answerDeviceId"></param>
        /// <param name="serial_no"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<string> GetDevicesToCancelCall(string answerDeviceId,string serial_no, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            List<string> devices = new List<string>();
            // Returns the other targets of the same call, that is, every to_device recorded for
            // serial_no apart from the device that answered.
            sbSql.Append("select distinct to_device from rtc_call where serial_no=@serial_no and to_device!= @to_device ");
            DbParameter[] parms =new DbParameter[]{                
                DbHelper.MakeInParameter("@serial_no", DbType.String, 50, serial_no),
                DbHelper.MakeInParameter("@to_device", DbType.String, 50, answerDeviceId)
            };
            using (DbDataReader mydr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSql), parms))
            {
                while (mydr.Read())
                {
                    // No blank check here, so a NULL to_device would be added as an empty string,
                    // since DBNull.ToString() returns "".
                    devices.Add(mydr["to_device"].ToString());
                }
            }
            return devices;
        }

        /// <summary>
        /// Adds the ring record for one target device. The NOT EXISTS guard makes it idempotent per
        /// (serial_no, to_device): a repeat call inserts nothing and returns false.
        /// </summary>
        public bool AddRtcCall(string toDeviceId, RtcCallModel rtcCallModel, System.Data.Common.DbConnection connection)
        {
            // The row id comes from NewID for each insert; the natural key is serial_no plus
            // to_device.
            string RtcCallId = NewID();
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("insert into rtc_call(");
            sbSql.Append("id,serial_no,from_device,to_device,call_type,call_name,call_time,status,uptimes");
            sbSql.Append(")");
            sbSql.Append(" select ");
            sbSql.Append("@id,@serial_no,@from_device,@to_device,@call_type,@call_name,@call_time,@status,@uptimes");
            sbSql.Append(" from dual where not exists ( select * from rtc_call where serial_no=@serial_no and to_device=@to_device) ");
            // New rows start with status "0" and uptimes "0"; a null or empty CallName is stored
            // as "".
            DbParameter[] parms = {
				DbHelper.MakeInParameter("@id", DbType.String,50, RtcCallId),
                DbHelper.MakeInParameter("@serial_no", DbType.String,50, rtcCallModel.SerialNo),
				DbHelper.MakeInParameter("@from_device", DbType.String,50, rtcCallModel.FromDevice),
				DbHelper.MakeInParameter("@to_device", DbType.String,50, toDeviceId),
                DbHelper.MakeInParameter("@call_type", DbType.String,50, rtcCallModel.CallType),
                DbHelper.MakeInParameter("@call_name", DbType.String,50, string.IsNullOrEmpty(rtcCallModel.CallName)?"":rtcCallModel.CallName),
                DbHelper.MakeInParameter("@call_time", DbType.DateTime,50, rtcCallModel.CallTime),
                DbHelper.MakeInParameter("@status", DbType.String,50,"0"),
                 DbHelper.MakeInParameter("@uptimes", DbType.String,50,"0")};



            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parms) > 0;


        }


        /// <summary>
        /// Increments uptimes on every rtc_call row of the serial, whatever the target. The result
        /// is not checked, so this returns true even when no row matched.
        /// </summary>
        public bool KeepRtcCall(string serial_no, System.Data.Common.DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update rtc_call set uptimes=uptimes+1 where serial_no=@serial_no ");
            DbParameter[] parms = {
                DbHelper.MakeInParameter("@serial_no", DbType.String,50, serial_no) };
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parms);
            return true;
        }


        /// <summary>
        /// Returns the target row's uptimes as text, or "-1" when no (serial_no, to_device) row
        /// exists. Example: after AddRtcCall and two KeepRtcCall calls, the result is "2".
        /// </summary>
        public string IsLiveCall(string toDeviceId, string serial_no, DbConnection connection)
        {
            string result = "-1";
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select uptimes from rtc_call where serial_no=@serial_no and to_device=@to_device");
            DbParameter[] parms = {
                DbHelper.MakeInParameter("@serial_no", DbType.String, 50,serial_no) ,
                 DbHelper.MakeInParameter("@to_device", DbType.String,50, toDeviceId)};
            using (DbDataReader mydr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSql), parms))
            {
                if (mydr.Read())
                {
                    result = mydr["uptimes"].ToString();
                }
            }
            return result;
        }



        /// <summary>
        /// Lists the targets of a serial whose status is still 0, which means ReceiveCall has not
        /// marked them.
        /// </summary>
        public List<string> GetRtcCallNoResponse(string serial_no, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            List<string> list = new List<string>();
            sbSql.Append("select distinct to_device from rtc_call where serial_no=@serial_no and status = 0 ");
            DbParameter[] parms = {
                DbHelper.MakeInParameter("@serial_no", DbType.String,50, serial_no) };
            using (DbDataReader mydr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSql), parms))
            {
                while (mydr.Read())
                {
                    list.Add(mydr["to_device"].ToString());
                }
            }
            return list;
        }



        /// <summary>
        /// 清除通讯呼叫记录
        /// </summary>
        /// <param name="serial_no"></param>
        /// <returns></returns>
        public bool RemoveRtcCall(string serial_no, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("delete from rtc_call where serial_no=@serial_no");
            DbParameter[] parms = {
                DbHelper.MakeInParameter("@serial_no", DbType.String,50, serial_no) };
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parms);
            return true;
        }



        /// <summary>
        /// Matches on from_device, so it clears every call row this device started, across all
        /// serial numbers, and always returns true.
        /// </summary>
        public bool RemoveRtcCallByDeviceId(string deviceId, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("delete from rtc_call where from_device=@from_device");
            DbParameter[] parms = {
                DbHelper.MakeInParameter("@from_device", DbType.String,50, deviceId) };
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parms);
            return true;
        }



        /// <summary>
        /// Marks one target as having received the call (status 1); returns false when no row
        /// matched.
        /// </summary>
        public bool ReceiveCall(string toDeviceId, string serial_no, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update rtc_call set status=1 where serial_no=@serial_no and to_device=@to_device");
            DbParameter[] parms = {
                DbHelper.MakeInParameter("@serial_no", DbType.String,50, serial_no) ,
                 DbHelper.MakeInParameter("@to_device", DbType.String,50, toDeviceId)
            };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parms) > 0;
        }

        /// <summary>
        /// Writes the history row for a call. The NOT EXISTS guard keeps one log row per serial_no,
        /// so later calls for the same serial insert nothing and return false.
        /// </summary>
        public bool AddRtcCallLog(RtcCallModel rtcCallModel, DbConnection connection)
        {
            string RtcCallLogId = NewID();
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("insert into rtc_call_log(");
            sbSql.Append("id,serial_no,call_device,answer_device,call_type,call_name,call_time,status,service_type");
            sbSql.Append(")");
            sbSql.Append(" select ");
            sbSql.Append("@id,@serial_no,@call_device,@answer_device,@call_type,@call_name,@call_time,@status,@service_type");
            sbSql.Append(" from dual where not exists ( select * from rtc_call_log where serial_no=@serial_no ) ");
            // The log starts with status "0"; a null or empty ToDevice or CallName is stored as
            // "".
            DbParameter[] parms = {
				DbHelper.MakeInParameter("@id", DbType.String,50, RtcCallLogId),
                DbHelper.MakeInParameter("@serial_no", DbType.String,50, rtcCallModel.SerialNo),
				DbHelper.MakeInParameter("@call_device", DbType.String,50, rtcCallModel.FromDevice),
				DbHelper.MakeInParameter("@answer_device", DbType.String,50, string.IsNullOrEmpty(rtcCallModel.ToDevice)?"": rtcCallModel.ToDevice),
                DbHelper.MakeInParameter("@call_type", DbType.String,50, rtcCallModel.CallType),
                DbHelper.MakeInParameter("@call_name", DbType.String,50, string.IsNullOrEmpty(rtcCallModel.CallName)?"":rtcCallModel.CallName),
                DbHelper.MakeInParameter("@call_time", DbType.DateTime,50, rtcCallModel.CallTime),
                DbHelper.MakeInParameter("@status", DbType.String,50,"0"),
                DbHelper.MakeInParameter("@service_type", DbType.String,50,rtcCallModel.ServiceType)};



            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parms) > 0;


        }


        /// <summary>
        /// 更新通话记录
        /// </summary>
        /// <param name="serial_no"></param>
        /// <param name="status"></param>
        /// <param name="answerDevice"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool UpdateRtcCallLog(string answerDevice, string serial_no, int status, DbConnection connection)
        {
            // Each status value picks its own UPDATE. Statuses 1 and 3 use identical SQL, and any
            // value not handled below, such as 0 or 5, falls to the final else branch.
            StringBuilder sbSql = new StringBuilder();
            if (status == 1)
            {
                //接听
                sbSql.Append("update rtc_call_log set answer_device=@answer_device ,status = @status,begin_time=now() where serial_no=@serial_no ");
            }
            else if (status == 2)
            {
                //挂断后记录通话关闭时间
                sbSql.Append("update rtc_call_log set status = @status,end_time=now(), duration=  TIMESTAMPDIFF(SECOND, begin_time, CURRENT_TIMESTAMP()) where serial_no=@serial_no and status != 2");
            }
            else if (status == 3)
            {
                //抢接成功
                sbSql.Append("update rtc_call_log set answer_device=@answer_device ,status = @status,begin_time=now() where serial_no=@serial_no ");
            }
            else if (status == 4)
            {
                //拨打到匹配不上的WebRTC设备
                sbSql.Append("update rtc_call_log set status = @status,begin_time=now(),end_time=now() where serial_no=@serial_no");
            }
            else if (status == 6)
            {
                //通话未成功，您随机匹配WebRTC设备不存在
                sbSql.Append("update rtc_call_log set answer_device=@answer_device ,status = @status,begin_time=now(),end_time=now(),remark='通话失败' where serial_no=@serial_no and status in ('0','3') ");
            }
            else
            {
                //拒接
                sbSql.Append("update rtc_call_log set answer_device=@answer_device ,status = @status,begin_time=now(),end_time=now() where serial_no=@serial_no ");
            }

            // @answer_device is bound for every branch, even those whose SQL (status 2 and 4) does
            // not reference it. The method returns true only if at least one log row was updated.
            DbParameter[] parms = {
                 DbHelper.MakeInParameter("@serial_no", DbType.String,50, serial_no),
                 DbHelper.MakeInParameter("@status", DbType.String,50, status),
                 DbHelper.MakeInParameter("@answer_device", DbType.String,50, string.IsNullOrEmpty(answerDevice)?"":answerDevice)
             };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parms) > 0;
        }
    }
}
