/*
 * Writes one queueservertype record back to MySQL. It finds the row by its TypeCode and overwrites
 * every other column in the SET list with the values from the passed object. The method builds a
 * single UPDATE statement and binds one typed parameter per property. It then runs the statement
 * on the class's shared conn inside trans, so the write joins whatever unit of work the caller has
 * opened. TypeCode is used only as the match key and is never rewritten. The returned integer is
 * the row count from ExecuteNonQuery, which callers can test for zero to learn that no row
 * matched.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// mysql数据库操作类
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Overrides the ObjectProxy member for the MySQL back end. obj must not be null, or the
        /// first property read while binding throws NullReferenceException before any SQL is sent.
        /// Exceptions from the command are not caught here, so the caller decides what happens to
        /// trans after a failure.
        /// </summary>
        public override int UpdatequeueservertypeByTypeCode(queueservertype obj)
        {
            // Parameter markers are written with @ and then rewritten to ? by the Replace call,
            // giving ?TypeID, ?GroupID and so on, which Connector/NET binds by name. Replace
            // changes every @ in the text, so any column name or literal added later that contains
            // @ would be altered too. Adding a column means adding both a SET entry here and a
            // matching parameter below, because a marker with no defined parameter makes execution
            // throw.
            var sql = @"UPDATE `queueservertype` SET 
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
				, `VoiceConfiguration`=@VoiceConfiguration
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
				, `IsAutoYY`=@IsAutoYY
				, `YYDay`=@YYDay
				, `IsbwUser`=@IsbwUser
				, `AutoYYCount`=@AutoYYCount
 				WHERE `TypeCode`=@TypeCode".Replace("@", "?");
            // The command is tied to the shared conn and trans. conn must already be open when
            // ExecuteNonQuery runs, and trans, when set, must belong to that same connection.
            var cmd_upd = new MySqlCommand(sql, conn, trans);
            // Each parameter is created with its value, then its MySqlDbType is set explicitly, so
            // the type sent follows this list and not the runtime type of the property. Reusing
            // the para variable is harmless because each assignment makes a new MySqlParameter,
            // and the ones already added keep their own values.
            var para = new MySqlParameter("TypeID", obj.TypeID);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("GroupID", obj.GroupID);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("GroupName", obj.GroupName);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            // TypeCode is added among the SET values although it appears only in the WHERE clause.
            // Binding is by name, so its position in the collection does not matter.
            para = new MySqlParameter("TypeCode", obj.TypeCode);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("TypeName", obj.TypeName);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("CallPrev", obj.CallPrev);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("CallNumS", obj.CallNumS);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("CallNumE", obj.CallNumE);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("YYType", obj.YYType);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("YYPrev", obj.YYPrev);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("YYNumS", obj.YYNumS);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("YYNumE", obj.YYNumE);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("PlayerID", obj.PlayerID);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            // ProcessTimeout is bound as Int32, like TypeLevel below, while neighbouring
            // identifiers such as PlayerID and NextTypeID go as String.
            para = new MySqlParameter("ProcessTimeout", obj.ProcessTimeout);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("NextTypeID", obj.NextTypeID);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("TypeLevel", obj.TypeLevel);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            // TakeTicketTime is bound as String, not DateTime, so the column receives whatever
            // text form the property holds.
            para = new MySqlParameter("TakeTicketTime", obj.TakeTicketTime);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            // The fourteen weekday counts are all bound as Int32, a morning and an afternoon value
            // for each day from Monday to Sunday, in the same order as the SET list.
            para = new MySqlParameter("MonMorningCount", obj.MonMorningCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("MonAfternoonCount", obj.MonAfternoonCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("TueMorningCount", obj.TueMorningCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("TueAfternoonCount", obj.TueAfternoonCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("WedMorningCount", obj.WedMorningCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("WedAfternoonCount", obj.WedAfternoonCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("ThuMorningCount", obj.ThuMorningCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("ThuAfternoonCount", obj.ThuAfternoonCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("FriMorningCount", obj.FriMorningCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("FriAfternoonCount", obj.FriAfternoonCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("SatMorningCount", obj.SatMorningCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("SatAfternoonCount", obj.SatAfternoonCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("SunMorningCount", obj.SunMorningCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("SunAfternoonCount", obj.SunAfternoonCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            // The flags from IsPassword through IsTerminated are bound as Bit, as are IsAutoYY and
            // IsbwUser further down.
            para = new MySqlParameter("IsPassword", obj.IsPassword);
            para.MySqlDbType = MySqlDbType.Bit;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("IsID", obj.IsID);
            para.MySqlDbType = MySqlDbType.Bit;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("IsIC", obj.IsIC);
            para.MySqlDbType = MySqlDbType.Bit;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("IsCard", obj.IsCard);
            para.MySqlDbType = MySqlDbType.Bit;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("IsTerminated", obj.IsTerminated);
            para.MySqlDbType = MySqlDbType.Bit;
            cmd_upd.Parameters.Add(para);
            // AllowCallCount and RecallCount are bound as Int32, and the three fields after them
            // go as String.
            para = new MySqlParameter("AllowCallCount", obj.AllowCallCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("RecallCount", obj.RecallCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("Remark", obj.Remark);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("PrintConfigId", obj.PrintConfigId);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("VoiceConfiguration", obj.VoiceConfiguration);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            // C1 to C3 are bound as String, alongside the Decimal N1 to N3 and DateTime T1 to T3
            // that follow, so each group of three shares one type.
            para = new MySqlParameter("C1", obj.C1);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("C2", obj.C2);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("C3", obj.C3);
            para.MySqlDbType = MySqlDbType.String;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("N1", obj.N1);
            para.MySqlDbType = MySqlDbType.Decimal;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("N2", obj.N2);
            para.MySqlDbType = MySqlDbType.Decimal;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("N3", obj.N3);
            para.MySqlDbType = MySqlDbType.Decimal;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("T1", obj.T1);
            para.MySqlDbType = MySqlDbType.DateTime;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("T2", obj.T2);
            para.MySqlDbType = MySqlDbType.DateTime;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("T3", obj.T3);
            para.MySqlDbType = MySqlDbType.DateTime;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("IsAutoYY", obj.IsAutoYY);
            para.MySqlDbType = MySqlDbType.Bit;
            cmd_upd.Parameters.Add(para);
            // YYDay and AutoYYCount are bound as Int32, matching the other count-like columns
            // above.
            para = new MySqlParameter("YYDay", obj.YYDay);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("IsbwUser", obj.IsbwUser);
            para.MySqlDbType = MySqlDbType.Bit;
            cmd_upd.Parameters.Add(para);
            para = new MySqlParameter("AutoYYCount", obj.AutoYYCount);
            para.MySqlDbType = MySqlDbType.Int32;
            cmd_upd.Parameters.Add(para);
            // Returns the row count reported by ExecuteNonQuery. It is zero when no row has the
            // given TypeCode, and can be more than one if several rows share it, because the WHERE
            // clause does not limit the update to a single row.
            return cmd_upd.ExecuteNonQuery();
        }
    }
}
