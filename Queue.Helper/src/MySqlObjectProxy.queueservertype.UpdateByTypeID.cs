/*
 * Writes one queueservertype object back to the MySQL `queueservertype` table, overwriting every
 * stored column of the row whose TypeID matches the object's. The single method builds a
 * parameterized UPDATE, binds each object property to a named parameter with an explicit MySQL
 * type, and executes it on the class's conn and trans members, returning the affected-row count.
 * It overrides the ObjectProxy contract, so callers reach it through that base type. The
 * connection must already be open, and nothing here commits or rolls back the transaction; that
 * stays with whoever owns it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.Common;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {

        /// <summary>
        /// 根据TypeID更新对象
        /// </summary>
        public override int UpdatequeueservertypeByTypeID(queueservertype obj)
        {
            // The Replace call turns each @Name placeholder into ?Name, a prefix MySQL
            // Connector/NET reads as a parameter marker. Every @ in the text is replaced, so a
            // literal @ added to this SQL would become a marker too. All columns except TypeID
            // appear in SET, so any property left unset on obj overwrites the stored value with
            // that property's current value. Adding a column needs both a SET entry here and a
            // matching parameter below; otherwise the connector rejects the undefined marker when
            // the command runs.
            MySqlCommand objCommand = new MySqlCommand(@"UPDATE `queueservertype` SET 
				  `GroupID`=@GroupID
				, `GroupName`=@GroupName
				, `TypeCode`=@TypeCode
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
 				WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans);

            // Parameter names are given without a prefix and are matched to ?TypeID by name, not
            // by position. That is why TypeID can be added first even though it comes last, in the
            // WHERE clause. If obj is null, this first property read throws NullReferenceException
            // before anything reaches the server.
            MySqlParameter paraTypeID = new MySqlParameter("TypeID", obj.TypeID);
            paraTypeID.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraTypeID);

            // Text columns are bound as MySqlDbType.String, so the type is fixed rather than
            // inferred by the connector from each value.
            MySqlParameter paraGroupID = new MySqlParameter("GroupID", obj.GroupID);
            paraGroupID.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraGroupID);

            MySqlParameter paraGroupName = new MySqlParameter("GroupName", obj.GroupName);
            paraGroupName.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraGroupName);

            MySqlParameter paraTypeCode = new MySqlParameter("TypeCode", obj.TypeCode);
            paraTypeCode.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraTypeCode);

            MySqlParameter paraTypeName = new MySqlParameter("TypeName", obj.TypeName);
            paraTypeName.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraTypeName);

            MySqlParameter paraCallPrev = new MySqlParameter("CallPrev", obj.CallPrev);
            paraCallPrev.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraCallPrev);

            MySqlParameter paraCallNumS = new MySqlParameter("CallNumS", obj.CallNumS);
            paraCallNumS.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraCallNumS);

            MySqlParameter paraCallNumE = new MySqlParameter("CallNumE", obj.CallNumE);
            paraCallNumE.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraCallNumE);

            MySqlParameter paraYYType = new MySqlParameter("YYType", obj.YYType);
            paraYYType.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraYYType);

            MySqlParameter paraYYPrev = new MySqlParameter("YYPrev", obj.YYPrev);
            paraYYPrev.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraYYPrev);

            MySqlParameter paraYYNumS = new MySqlParameter("YYNumS", obj.YYNumS);
            paraYYNumS.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraYYNumS);

            MySqlParameter paraYYNumE = new MySqlParameter("YYNumE", obj.YYNumE);
            paraYYNumE.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraYYNumE);

            MySqlParameter paraPlayerID = new MySqlParameter("PlayerID", obj.PlayerID);
            paraPlayerID.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraPlayerID);

            // ProcessTimeout is bound as a 32-bit integer and passed through unchanged; this
            // method does no unit conversion or range check on it.
            MySqlParameter paraProcessTimeout = new MySqlParameter("ProcessTimeout", obj.ProcessTimeout);
            paraProcessTimeout.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraProcessTimeout);

            // NextTypeID is sent as text and is not checked against other rows here. A value that
            // names no existing type is stored exactly as given.
            MySqlParameter paraNextTypeID = new MySqlParameter("NextTypeID", obj.NextTypeID);
            paraNextTypeID.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraNextTypeID);

            MySqlParameter paraTypeLevel = new MySqlParameter("TypeLevel", obj.TypeLevel);
            paraTypeLevel.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraTypeLevel);

            // TakeTicketTime is bound as String rather than DateTime. The server receives the
            // object's text exactly as held, and any conversion follows the column's own type.
            MySqlParameter paraTakeTicketTime = new MySqlParameter("TakeTicketTime", obj.TakeTicketTime);
            paraTakeTicketTime.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraTakeTicketTime);

            // There are fourteen per-day counts, one morning and one afternoon value for each day
            // from Monday through Sunday. All are Int32 and are written as given; for example, a 0
            // in SatMorningCount on obj stores 0 for that slot.
            MySqlParameter paraMonMorningCount = new MySqlParameter("MonMorningCount", obj.MonMorningCount);
            paraMonMorningCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraMonMorningCount);

            MySqlParameter paraMonAfternoonCount = new MySqlParameter("MonAfternoonCount", obj.MonAfternoonCount);
            paraMonAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraMonAfternoonCount);

            MySqlParameter paraTueMorningCount = new MySqlParameter("TueMorningCount", obj.TueMorningCount);
            paraTueMorningCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraTueMorningCount);

            MySqlParameter paraTueAfternoonCount = new MySqlParameter("TueAfternoonCount", obj.TueAfternoonCount);
            paraTueAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraTueAfternoonCount);

            MySqlParameter paraWedMorningCount = new MySqlParameter("WedMorningCount", obj.WedMorningCount);
            paraWedMorningCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraWedMorningCount);

            MySqlParameter paraWedAfternoonCount = new MySqlParameter("WedAfternoonCount", obj.WedAfternoonCount);
            paraWedAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraWedAfternoonCount);

            MySqlParameter paraThuMorningCount = new MySqlParameter("ThuMorningCount", obj.ThuMorningCount);
            paraThuMorningCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraThuMorningCount);

            MySqlParameter paraThuAfternoonCount = new MySqlParameter("ThuAfternoonCount", obj.ThuAfternoonCount);
            paraThuAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraThuAfternoonCount);

            MySqlParameter paraFriMorningCount = new MySqlParameter("FriMorningCount", obj.FriMorningCount);
            paraFriMorningCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraFriMorningCount);

            MySqlParameter paraFriAfternoonCount = new MySqlParameter("FriAfternoonCount", obj.FriAfternoonCount);
            paraFriAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraFriAfternoonCount);

            MySqlParameter paraSatMorningCount = new MySqlParameter("SatMorningCount", obj.SatMorningCount);
            paraSatMorningCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraSatMorningCount);

            MySqlParameter paraSatAfternoonCount = new MySqlParameter("SatAfternoonCount", obj.SatAfternoonCount);
            paraSatAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraSatAfternoonCount);

            MySqlParameter paraSunMorningCount = new MySqlParameter("SunMorningCount", obj.SunMorningCount);
            paraSunMorningCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraSunMorningCount);

            MySqlParameter paraSunAfternoonCount = new MySqlParameter("SunAfternoonCount", obj.SunAfternoonCount);
            paraSunAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraSunAfternoonCount);

            // Flags are bound as Bit, so a true value is written as 1 and false as 0.
            MySqlParameter paraIsPassword = new MySqlParameter("IsPassword", obj.IsPassword);
            paraIsPassword.MySqlDbType = MySqlDbType.Bit;
            objCommand.Parameters.Add(paraIsPassword);

            MySqlParameter paraIsID = new MySqlParameter("IsID", obj.IsID);
            paraIsID.MySqlDbType = MySqlDbType.Bit;
            objCommand.Parameters.Add(paraIsID);

            MySqlParameter paraIsIC = new MySqlParameter("IsIC", obj.IsIC);
            paraIsIC.MySqlDbType = MySqlDbType.Bit;
            objCommand.Parameters.Add(paraIsIC);

            MySqlParameter paraIsCard = new MySqlParameter("IsCard", obj.IsCard);
            paraIsCard.MySqlDbType = MySqlDbType.Bit;
            objCommand.Parameters.Add(paraIsCard);

            MySqlParameter paraIsTerminated = new MySqlParameter("IsTerminated", obj.IsTerminated);
            paraIsTerminated.MySqlDbType = MySqlDbType.Bit;
            objCommand.Parameters.Add(paraIsTerminated);

            // Both call counters are written as plain integers. No relation between them is
            // enforced here, such as one not exceeding the other.
            MySqlParameter paraAllowCallCount = new MySqlParameter("AllowCallCount", obj.AllowCallCount);
            paraAllowCallCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraAllowCallCount);

            MySqlParameter paraRecallCount = new MySqlParameter("RecallCount", obj.RecallCount);
            paraRecallCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraRecallCount);

            MySqlParameter paraRemark = new MySqlParameter("Remark", obj.Remark);
            paraRemark.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraRemark);

            // PrintConfigId and VoiceConfiguration are stored as text just as obj holds them;
            // nothing here checks their content or format.
            MySqlParameter paraPrintConfigId = new MySqlParameter("PrintConfigId", obj.PrintConfigId);
            paraPrintConfigId.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraPrintConfigId);

            MySqlParameter paraVoiceConfiguration = new MySqlParameter("VoiceConfiguration", obj.VoiceConfiguration);
            paraVoiceConfiguration.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraVoiceConfiguration);

            // C1 to C3 are bound as text, N1 to N3 as Decimal and T1 to T3 as DateTime.
            MySqlParameter paraC1 = new MySqlParameter("C1", obj.C1);
            paraC1.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraC1);

            MySqlParameter paraC2 = new MySqlParameter("C2", obj.C2);
            paraC2.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraC2);

            MySqlParameter paraC3 = new MySqlParameter("C3", obj.C3);
            paraC3.MySqlDbType = MySqlDbType.String;
            objCommand.Parameters.Add(paraC3);

            // Decimal binding passes N1 to N3 as exact decimal values instead of converting them
            // through floating point.
            MySqlParameter paraN1 = new MySqlParameter("N1", obj.N1);
            paraN1.MySqlDbType = MySqlDbType.Decimal;
            objCommand.Parameters.Add(paraN1);

            MySqlParameter paraN2 = new MySqlParameter("N2", obj.N2);
            paraN2.MySqlDbType = MySqlDbType.Decimal;
            objCommand.Parameters.Add(paraN2);

            MySqlParameter paraN3 = new MySqlParameter("N3", obj.N3);
            paraN3.MySqlDbType = MySqlDbType.Decimal;
            objCommand.Parameters.Add(paraN3);

            // DateTime binding sends T1 to T3 to the server as date-and-time values rather than as
            // text.
            MySqlParameter paraT1 = new MySqlParameter("T1", obj.T1);
            paraT1.MySqlDbType = MySqlDbType.DateTime;
            objCommand.Parameters.Add(paraT1);

            MySqlParameter paraT2 = new MySqlParameter("T2", obj.T2);
            paraT2.MySqlDbType = MySqlDbType.DateTime;
            objCommand.Parameters.Add(paraT2);

            MySqlParameter paraT3 = new MySqlParameter("T3", obj.T3);
            paraT3.MySqlDbType = MySqlDbType.DateTime;
            objCommand.Parameters.Add(paraT3);

            // IsAutoYY follows the same Bit binding as the other flags.
            MySqlParameter paraIsAutoYY = new MySqlParameter("IsAutoYY", obj.IsAutoYY);
            paraIsAutoYY.MySqlDbType = MySqlDbType.Bit;
            objCommand.Parameters.Add(paraIsAutoYY);

            // YYDay is written as a plain 32-bit integer, with no range check here.
            MySqlParameter paraYYDay = new MySqlParameter("YYDay", obj.YYDay);
            paraYYDay.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraYYDay);

            // IsbwUser is bound as Bit like the other flags, so true becomes 1 and false becomes
            // 0.
            MySqlParameter paraIsbwUser = new MySqlParameter("IsbwUser", obj.IsbwUser);
            paraIsbwUser.MySqlDbType = MySqlDbType.Bit;
            objCommand.Parameters.Add(paraIsbwUser);

            // AutoYYCount is the last parameter added. With it, all fifty-four markers in the SQL
            // (fifty-three SET columns plus TypeID) have a matching entry.
            MySqlParameter paraAutoYYCount = new MySqlParameter("AutoYYCount", obj.AutoYYCount);
            paraAutoYYCount.MySqlDbType = MySqlDbType.Int32;
            objCommand.Parameters.Add(paraAutoYYCount);

            // ExecuteNonQuery returns the number of rows the UPDATE affected, which is 0 when no
            // row carries obj.TypeID, so callers can treat 0 as nothing updated. Database errors
            // propagate as exceptions, and no rollback happens here.
            return objCommand.ExecuteNonQuery();
        }
    }
}
