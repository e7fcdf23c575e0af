/*
 * Updates one row of the queueservertype table in MySQL, chosen by its TypeCode, from the property
 * values of a queueservertype object. The single method builds a parameterized UPDATE text, binds
 * one typed parameter per placeholder, and runs it through the connection and transaction held in
 * the class's private fields, so those have to be set and the connection opened before the call.
 * The number of rows the server reports is returned as the result.
 */
#region Object 参数化SQL帮助类
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
    // 处理Mysql类
	public class MySqlObjectProxy : ObjectProxy
	{
        #region 私有成员变量
        /// <summary>
        /// Connection every command in this class runs on; it is not assigned here, so it must
        /// already be created and open before an update method is called, or ExecuteNonQuery
        /// throws.
        /// </summary>
        MySqlConnection conn;
        /// <summary>
        /// Transaction handed to each command together with conn; it has to belong to that same
        /// connection, and when it is null the command runs outside any transaction.
        /// </summary>
        MySqlTransaction trans;
        #endregion

        #region queueservertype [排队服务点类型]

        #region 修改方法
        /// <summary>
        /// 根据主键更新queueservertype
        /// </summary>
        public override int UpdatequeueservertypeByTypeCode(queueservertype obj)
        {
            // TypeCode appears only in the WHERE clause, so the key itself is never changed by
            // this update; all other listed columns are overwritten with the object's values,
            // including ones the caller left at their defaults.
            string sql = @"UPDATE `queueservertype` SET 
				  `TypeID`=@TypeID
				, `GroupID`=@GroupID
				, `GroupName`=@GroupName
				, `TypeName`=@TypeName
				, `CallPrev`=@CallPrev
				, `CallNumS`=@CallNumS
				, `CallNumE`=@CallNumE
				, `YYType`=@YYType
				, `YYPrev`=@YYPrev
				, `YYNumS`=@YYNumS
				, `YYNumE`=@YYNumE
				, `PlayerID`=@PlayerID
				, `ProcessTimeout`=@ProcessTimeout
				, `NextTypeID`=@NextTypeID
				, `TypeLevel`=@TypeLevel
				, `TakeTicketTime`=@TakeTicketTime
				, `MonMorningCount`=@MonMorningCount
				, `MonAfternoonCount`=@MonAfternoonCount
				, `TueMorningCount`=@TueMorningCount
				, `TueAfternoonCount`=@TueAfternoonCount
				, `WedMorningCount`=@WedMorningCount
				, `WedAfternoonCount`=@WedAfternoonCount
				, `ThuMorningCount`=@ThuMorningCount
				, `ThuAfternoonCount`=@ThuAfternoonCount
				, `FriMorningCount`=@FriMorningCount
				, `FriAfternoonCount`=@FriAfternoonCount
				, `SatMorningCount`=@SatMorningCount
				, `SatAfternoonCount`=@SatAfternoonCount
				, `SunMorningCount`=@SunMorningCount
				, `SunAfternoonCount`=@SunAfternoonCount
				, `IsPassword`=@IsPassword
				, `IsID`=@IsID
				, `IsIC`=@IsIC
				, `IsCard`=@IsCard
				, `IsTerminated`=@IsTerminated
				, `AllowCallCount`=@AllowCallCount
				, `RecallCount`=@RecallCount
				, `Remark`=@Remark
				, `PrintConfigId`=@PrintConfigId
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `TypeCode`=@TypeCode";
            // Every '@' in the SQL text is turned into '?', the placeholder prefix the MySQL
            // connector also accepts, so any column name or literal added later that contains '@'
            // would be rewritten as well. Passing conn and trans here binds the command to the
            // shared connection and its current transaction.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // Parameters are matched to placeholders by name without a prefix, so the order they
            // are added in does not matter; each name must match its placeholder exactly, and a
            // placeholder with no parameter makes execution fail. A null obj throws
            // NullReferenceException here, before anything is sent.
            MySqlParameter pTypeID = new MySqlParameter("TypeID", obj.TypeID);
            pTypeID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pTypeID);
            MySqlParameter pGroupID = new MySqlParameter("GroupID", obj.GroupID);
            pGroupID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pGroupID);
            MySqlParameter pGroupName = new MySqlParameter("GroupName", obj.GroupName);
            pGroupName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pGroupName);
            // TypeCode is bound like the SET columns but feeds the WHERE clause; for example,
            // TypeCode "A" updates only the row whose TypeCode is "A", and if no row has that code
            // nothing changes and the method returns 0.
            MySqlParameter pTypeCode = new MySqlParameter("TypeCode", obj.TypeCode);
            pTypeCode.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pTypeCode);
            MySqlParameter pTypeName = new MySqlParameter("TypeName", obj.TypeName);
            pTypeName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pTypeName);
            MySqlParameter pCallPrev = new MySqlParameter("CallPrev", obj.CallPrev);
            pCallPrev.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pCallPrev);
            MySqlParameter pCallNumS = new MySqlParameter("CallNumS", obj.CallNumS);
            pCallNumS.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pCallNumS);
            MySqlParameter pCallNumE = new MySqlParameter("CallNumE", obj.CallNumE);
            pCallNumE.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pCallNumE);
            MySqlParameter pYYType = new MySqlParameter("YYType", obj.YYType);
            pYYType.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pYYType);
            MySqlParameter pYYPrev = new MySqlParameter("YYPrev", obj.YYPrev);
            pYYPrev.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pYYPrev);
            MySqlParameter pYYNumS = new MySqlParameter("YYNumS", obj.YYNumS);
            pYYNumS.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pYYNumS);
            MySqlParameter pYYNumE = new MySqlParameter("YYNumE", obj.YYNumE);
            pYYNumE.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pYYNumE);
            MySqlParameter pPlayerID = new MySqlParameter("PlayerID", obj.PlayerID);
            pPlayerID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pPlayerID);
            // Setting MySqlDbType after construction replaces the type the parameter would
            // otherwise infer from its value, so ProcessTimeout is sent as a 32-bit integer.
            MySqlParameter pProcessTimeout = new MySqlParameter("ProcessTimeout", obj.ProcessTimeout);
            pProcessTimeout.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pProcessTimeout);
            MySqlParameter pNextTypeID = new MySqlParameter("NextTypeID", obj.NextTypeID);
            pNextTypeID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pNextTypeID);
            MySqlParameter pTypeLevel = new MySqlParameter("TypeLevel", obj.TypeLevel);
            pTypeLevel.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pTypeLevel);

            // TakeTicketTime is bound as String rather than a date type, so whatever text the
            // object holds is written as it stands, with no date conversion done by the connector.
            MySqlParameter pTakeTicketTime = new MySqlParameter("TakeTicketTime", obj.TakeTicketTime);
            pTakeTicketTime.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pTakeTicketTime);

            // The fourteen Mon to Sun morning and afternoon counts are bound as Int32 in the same
            // order as the SET list; each one overwrites its own column, so changing a single day
            // still rewrites all fourteen.
            MySqlParameter pMonMorningCount = new MySqlParameter("MonMorningCount", obj.MonMorningCount);
            pMonMorningCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pMonMorningCount);
            MySqlParameter pMonAfternoonCount = new MySqlParameter("MonAfternoonCount", obj.MonAfternoonCount);
            pMonAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pMonAfternoonCount);
            MySqlParameter pTueMorningCount = new MySqlParameter("TueMorningCount", obj.TueMorningCount);
            pTueMorningCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pTueMorningCount);
            MySqlParameter pTueAfternoonCount = new MySqlParameter("TueAfternoonCount", obj.TueAfternoonCount);
            pTueAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pTueAfternoonCount);
            MySqlParameter pWedMorningCount = new MySqlParameter("WedMorningCount", obj.WedMorningCount);
            pWedMorningCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pWedMorningCount);
            MySqlParameter pWedAfternoonCount = new MySqlParameter("WedAfternoonCount", obj.WedAfternoonCount);
            pWedAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pWedAfternoonCount);
            MySqlParameter pThuMorningCount = new MySqlParameter("ThuMorningCount", obj.ThuMorningCount);
            pThuMorningCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pThuMorningCount);
            MySqlParameter pThuAfternoonCount = new MySqlParameter("ThuAfternoonCount", obj.ThuAfternoonCount);
            pThuAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pThuAfternoonCount);
            MySqlParameter pFriMorningCount = new MySqlParameter("FriMorningCount", obj.FriMorningCount);
            pFriMorningCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pFriMorningCount);
            MySqlParameter pFriAfternoonCount = new MySqlParameter("FriAfternoonCount", obj.FriAfternoonCount);
            pFriAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pFriAfternoonCount);
            MySqlParameter pSatMorningCount = new MySqlParameter("SatMorningCount", obj.SatMorningCount);
            pSatMorningCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pSatMorningCount);
            MySqlParameter pSatAfternoonCount = new MySqlParameter("SatAfternoonCount", obj.SatAfternoonCount);
            pSatAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pSatAfternoonCount);
            MySqlParameter pSunMorningCount = new MySqlParameter("SunMorningCount", obj.SunMorningCount);
            pSunMorningCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pSunMorningCount);
            MySqlParameter pSunAfternoonCount = new MySqlParameter("SunAfternoonCount", obj.SunAfternoonCount);
            pSunAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pSunAfternoonCount);
            // The five Is flags are bound as Bit, so the object's values for IsPassword, IsID,
            // IsIC, IsCard and IsTerminated are written as bit values rather than as text or
            // integers.
            MySqlParameter pIsPassword = new MySqlParameter("IsPassword", obj.IsPassword);
            pIsPassword.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(pIsPassword);
            MySqlParameter pIsID = new MySqlParameter("IsID", obj.IsID);
            pIsID.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(pIsID);
            MySqlParameter pIsIC = new MySqlParameter("IsIC", obj.IsIC);
            pIsIC.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(pIsIC);
            MySqlParameter pIsCard = new MySqlParameter("IsCard", obj.IsCard);
            pIsCard.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(pIsCard);
            MySqlParameter pIsTerminated = new MySqlParameter("IsTerminated", obj.IsTerminated);
            pIsTerminated.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(pIsTerminated);
            // AllowCallCount and RecallCount go out as Int32 like the daily counts, and Remark and
            // PrintConfigId that follow are plain strings.
            MySqlParameter pAllowCallCount = new MySqlParameter("AllowCallCount", obj.AllowCallCount);
            pAllowCallCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pAllowCallCount);
            MySqlParameter pRecallCount = new MySqlParameter("RecallCount", obj.RecallCount);
            pRecallCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(pRecallCount);
            MySqlParameter pRemark = new MySqlParameter("Remark", obj.Remark);
            pRemark.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pRemark);
            MySqlParameter pPrintConfigId = new MySqlParameter("PrintConfigId", obj.PrintConfigId);
            pPrintConfigId.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pPrintConfigId);
            // C1 to C3 are bound as strings, N1 to N3 as Decimal and T1 to T3 as DateTime; these
            // nine columns are overwritten on every call like the named ones.
            MySqlParameter pC1 = new MySqlParameter("C1", obj.C1);
            pC1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pC1);
            MySqlParameter pC2 = new MySqlParameter("C2", obj.C2);
            pC2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pC2);
            MySqlParameter pC3 = new MySqlParameter("C3", obj.C3);
            pC3.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pC3);
            // Decimal keeps the values of N1 to N3 as exact decimals when they are sent, instead
            // of converting them through floating point.
            MySqlParameter pN1 = new MySqlParameter("N1", obj.N1);
            pN1.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(pN1);
            MySqlParameter pN2 = new MySqlParameter("N2", obj.N2);
            pN2.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(pN2);
            MySqlParameter pN3 = new MySqlParameter("N3", obj.N3);
            pN3.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(pN3);
            // T1 to T3 are sent as DateTime, so the connector formats each value as a MySQL date
            // and time for its column.
            MySqlParameter pT1 = new MySqlParameter("T1", obj.T1);
            pT1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(pT1);
            MySqlParameter pT2 = new MySqlParameter("T2", obj.T2);
            pT2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(pT2);
            MySqlParameter pT3 = new MySqlParameter("T3", obj.T3);
            pT3.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(pT3);
            // ExecuteNonQuery returns the row count the server reports for the UPDATE: at most 1
            // when TypeCode is unique and 0 when no row matches. Errors from the server or a
            // closed connection surface as exceptions, and no rollback is done here; that is left
            // to whoever owns trans.
            return cmd.ExecuteNonQuery();

        }

        #endregion


        #endregion
    }
}
#endregion
