/*
 * Writes one queueservertype object as a new row of the queueservertype table through MySQL
 * Connector/NET. Insertqueueservertype builds a single INSERT that names all 54 columns and turns
 * its @Name markers into ?Name markers. It then binds one typed parameter per column from the
 * matching property of obj and runs the statement. The command runs on the instance's conn and
 * trans, so the insert joins whatever transaction trans holds; the method itself opens, commits
 * and rolls back nothing. The value returned is the affected-row count reported by the server.
 */
using System;
using System.Web;
using System.Collections.Generic;
using Newtonsoft.Json;
using NLog;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Overrides the ObjectProxy method for this row type. obj is dereferenced for every
        /// property, so a null obj throws NullReferenceException before any SQL is sent. The
        /// property values are not validated here, so ranges, lengths and uniqueness are left to
        /// the table definition.
        /// </summary>
        public override int Insertqueueservertype(queueservertype obj)
        {
            // The SQL text is written with @Name markers, and the Replace call rewrites every @ in
            // the string, so @TypeID becomes ?TypeID, the marker style the connector reads here.
            // Because the replace is blind, any later column name, comment or literal containing @
            // would also be rewritten. Columns and markers are listed in the same order, 54 of
            // each, so a new column needs an entry in both lists and a matching parameter below.
            MySqlCommand db = new MySqlCommand(@"INSERT INTO `queueservertype`(
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
				) VALUES(
				  @TypeID
				, @GroupID
				, @GroupName
				, @TypeCode
				, @TypeName
				, @CallPrev
				, @CallNumS
				, @CallNumE
				, @YYType
				, @YYPrev
				, @YYNumS
				, @YYNumE
				, @PlayerID
				, @ProcessTimeout
				, @NextTypeID
				, @TypeLevel
				, @TakeTicketTime
				, @MonMorningCount
				, @MonAfternoonCount
				, @TueMorningCount
				, @TueAfternoonCount
				, @WedMorningCount
				, @WedAfternoonCount
				, @ThuMorningCount
				, @ThuAfternoonCount
				, @FriMorningCount
				, @FriAfternoonCount
				, @SatMorningCount
				, @SatAfternoonCount
				, @SunMorningCount
				, @SunAfternoonCount
				, @IsPassword
				, @IsID
				, @IsIC
				, @IsCard
				, @IsTerminated
				, @AllowCallCount
				, @RecallCount
				, @Remark
				, @PrintConfigId
				, @VoiceConfiguration
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				, @IsAutoYY
				, @YYDay
				, @IsbwUser
				, @AutoYYCount
				)".Replace("@", "?"), conn, trans);
            // Each parameter follows the same three steps: create it with the bare column name and
            // the property value, force its MySqlDbType, then add it to the command. The bare name
            // lines up with the ?TypeID marker. A marker with no parameter of that name makes
            // ExecuteNonQuery throw rather than insert a partial row.
            MySqlParameter pTypeID = new MySqlParameter("TypeID", obj.TypeID);
            // Setting MySqlDbType after construction replaces the type the connector would infer
            // from the value, so this value is sent as text whatever its .NET type is.
            pTypeID.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pTypeID);
            MySqlParameter pGroupID = new MySqlParameter("GroupID", obj.GroupID);
            pGroupID.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pGroupID);
            MySqlParameter pGroupName = new MySqlParameter("GroupName", obj.GroupName);
            pGroupName.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pGroupName);
            MySqlParameter pTypeCode = new MySqlParameter("TypeCode", obj.TypeCode);
            pTypeCode.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pTypeCode);
            MySqlParameter pTypeName = new MySqlParameter("TypeName", obj.TypeName);
            pTypeName.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pTypeName);
            MySqlParameter pCallPrev = new MySqlParameter("CallPrev", obj.CallPrev);
            pCallPrev.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pCallPrev);
            MySqlParameter pCallNumS = new MySqlParameter("CallNumS", obj.CallNumS);
            pCallNumS.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pCallNumS);
            MySqlParameter pCallNumE = new MySqlParameter("CallNumE", obj.CallNumE);
            pCallNumE.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pCallNumE);
            MySqlParameter pYYType = new MySqlParameter("YYType", obj.YYType);
            pYYType.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pYYType);
            MySqlParameter pYYPrev = new MySqlParameter("YYPrev", obj.YYPrev);
            pYYPrev.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pYYPrev);
            MySqlParameter pYYNumS = new MySqlParameter("YYNumS", obj.YYNumS);
            pYYNumS.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pYYNumS);
            MySqlParameter pYYNumE = new MySqlParameter("YYNumE", obj.YYNumE);
            pYYNumE.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pYYNumE);
            MySqlParameter pPlayerID = new MySqlParameter("PlayerID", obj.PlayerID);
            pPlayerID.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pPlayerID);
            // ProcessTimeout, TypeLevel, the day counts, AllowCallCount, RecallCount, YYDay and
            // AutoYYCount are all bound as Int32, so the table receives them as integers rather
            // than text.
            MySqlParameter pProcessTimeout = new MySqlParameter("ProcessTimeout", obj.ProcessTimeout);
            pProcessTimeout.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pProcessTimeout);
            MySqlParameter pNextTypeID = new MySqlParameter("NextTypeID", obj.NextTypeID);
            pNextTypeID.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pNextTypeID);
            MySqlParameter pTypeLevel = new MySqlParameter("TypeLevel", obj.TypeLevel);
            pTypeLevel.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pTypeLevel);
            MySqlParameter pTakeTicketTime = new MySqlParameter("TakeTicketTime", obj.TakeTicketTime);
            pTakeTicketTime.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pTakeTicketTime);
            // The fourteen day-count parameters run from Monday to Sunday, with a morning and an
            // afternoon value for each day. They match the column pairs in the INSERT list one for
            // one.
            MySqlParameter pMonMorningCount = new MySqlParameter("MonMorningCount", obj.MonMorningCount);
            pMonMorningCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pMonMorningCount);
            MySqlParameter pMonAfternoonCount = new MySqlParameter("MonAfternoonCount", obj.MonAfternoonCount);
            pMonAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pMonAfternoonCount);
            MySqlParameter pTueMorningCount = new MySqlParameter("TueMorningCount", obj.TueMorningCount);
            pTueMorningCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pTueMorningCount);
            MySqlParameter pTueAfternoonCount = new MySqlParameter("TueAfternoonCount", obj.TueAfternoonCount);
            pTueAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pTueAfternoonCount);
            MySqlParameter pWedMorningCount = new MySqlParameter("WedMorningCount", obj.WedMorningCount);
            pWedMorningCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pWedMorningCount);
            MySqlParameter pWedAfternoonCount = new MySqlParameter("WedAfternoonCount", obj.WedAfternoonCount);
            pWedAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pWedAfternoonCount);
            MySqlParameter pThuMorningCount = new MySqlParameter("ThuMorningCount", obj.ThuMorningCount);
            pThuMorningCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pThuMorningCount);
            MySqlParameter pThuAfternoonCount = new MySqlParameter("ThuAfternoonCount", obj.ThuAfternoonCount);
            pThuAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pThuAfternoonCount);
            MySqlParameter pFriMorningCount = new MySqlParameter("FriMorningCount", obj.FriMorningCount);
            pFriMorningCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pFriMorningCount);
            MySqlParameter pFriAfternoonCount = new MySqlParameter("FriAfternoonCount", obj.FriAfternoonCount);
            pFriAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pFriAfternoonCount);
            MySqlParameter pSatMorningCount = new MySqlParameter("SatMorningCount", obj.SatMorningCount);
            pSatMorningCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pSatMorningCount);
            MySqlParameter pSatAfternoonCount = new MySqlParameter("SatAfternoonCount", obj.SatAfternoonCount);
            pSatAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pSatAfternoonCount);
            MySqlParameter pSunMorningCount = new MySqlParameter("SunMorningCount", obj.SunMorningCount);
            pSunMorningCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pSunMorningCount);
            MySqlParameter pSunAfternoonCount = new MySqlParameter("SunAfternoonCount", obj.SunAfternoonCount);
            pSunAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pSunAfternoonCount);
            // The Is flags are bound as Bit, so a .NET bool true is written as 1 and false as 0.
            MySqlParameter pIsPassword = new MySqlParameter("IsPassword", obj.IsPassword);
            pIsPassword.MySqlDbType = MySqlDbType.Bit;
            db.Parameters.Add(pIsPassword);
            MySqlParameter pIsID = new MySqlParameter("IsID", obj.IsID);
            pIsID.MySqlDbType = MySqlDbType.Bit;
            db.Parameters.Add(pIsID);
            MySqlParameter pIsIC = new MySqlParameter("IsIC", obj.IsIC);
            pIsIC.MySqlDbType = MySqlDbType.Bit;
            db.Parameters.Add(pIsIC);
            MySqlParameter pIsCard = new MySqlParameter("IsCard", obj.IsCard);
            pIsCard.MySqlDbType = MySqlDbType.Bit;
            db.Parameters.Add(pIsCard);
            MySqlParameter pIsTerminated = new MySqlParameter("IsTerminated", obj.IsTerminated);
            pIsTerminated.MySqlDbType = MySqlDbType.Bit;
            db.Parameters.Add(pIsTerminated);
            MySqlParameter pAllowCallCount = new MySqlParameter("AllowCallCount", obj.AllowCallCount);
            pAllowCallCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pAllowCallCount);
            MySqlParameter pRecallCount = new MySqlParameter("RecallCount", obj.RecallCount);
            pRecallCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pRecallCount);
            // Remark, PrintConfigId and VoiceConfiguration go back to String binding. The
            // connector escapes the text itself, so quotes inside a remark do not break the
            // statement.
            MySqlParameter pRemark = new MySqlParameter("Remark", obj.Remark);
            pRemark.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pRemark);
            MySqlParameter pPrintConfigId = new MySqlParameter("PrintConfigId", obj.PrintConfigId);
            pPrintConfigId.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pPrintConfigId);
            MySqlParameter pVoiceConfiguration = new MySqlParameter("VoiceConfiguration", obj.VoiceConfiguration);
            pVoiceConfiguration.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pVoiceConfiguration);
            // C1 to C3, N1 to N3 and T1 to T3 form three groups of three. They are bound as
            // String, Decimal and DateTime respectively, in the same order as their columns.
            MySqlParameter pC1 = new MySqlParameter("C1", obj.C1);
            pC1.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pC1);
            MySqlParameter pC2 = new MySqlParameter("C2", obj.C2);
            pC2.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pC2);
            MySqlParameter pC3 = new MySqlParameter("C3", obj.C3);
            pC3.MySqlDbType = MySqlDbType.String;
            db.Parameters.Add(pC3);
            MySqlParameter pN1 = new MySqlParameter("N1", obj.N1);
            pN1.MySqlDbType = MySqlDbType.Decimal;
            db.Parameters.Add(pN1);
            MySqlParameter pN2 = new MySqlParameter("N2", obj.N2);
            pN2.MySqlDbType = MySqlDbType.Decimal;
            db.Parameters.Add(pN2);
            MySqlParameter pN3 = new MySqlParameter("N3", obj.N3);
            pN3.MySqlDbType = MySqlDbType.Decimal;
            db.Parameters.Add(pN3);
            // The T values are bound as DateTime, so the connector sends them as date-time values
            // rather than as free text.
            MySqlParameter pT1 = new MySqlParameter("T1", obj.T1);
            pT1.MySqlDbType = MySqlDbType.DateTime;
            db.Parameters.Add(pT1);
            MySqlParameter pT2 = new MySqlParameter("T2", obj.T2);
            pT2.MySqlDbType = MySqlDbType.DateTime;
            db.Parameters.Add(pT2);
            MySqlParameter pT3 = new MySqlParameter("T3", obj.T3);
            pT3.MySqlDbType = MySqlDbType.DateTime;
            db.Parameters.Add(pT3);
            // IsAutoYY and IsbwUser are Bit flags like the Is group above, while YYDay between
            // them and AutoYYCount after them are Int32.
            MySqlParameter pIsAutoYY = new MySqlParameter("IsAutoYY", obj.IsAutoYY);
            pIsAutoYY.MySqlDbType = MySqlDbType.Bit;
            db.Parameters.Add(pIsAutoYY);
            MySqlParameter pYYDay = new MySqlParameter("YYDay", obj.YYDay);
            pYYDay.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pYYDay);
            MySqlParameter pIsbwUser = new MySqlParameter("IsbwUser", obj.IsbwUser);
            pIsbwUser.MySqlDbType = MySqlDbType.Bit;
            db.Parameters.Add(pIsbwUser);
            // AutoYYCount is the last of the 54 parameters, and after it every marker in the
            // rewritten SQL has a bound value.
            MySqlParameter pAutoYYCount = new MySqlParameter("AutoYYCount", obj.AutoYYCount);
            pAutoYYCount.MySqlDbType = MySqlDbType.Int32;
            db.Parameters.Add(pAutoYYCount);
            // ExecuteNonQuery sends the statement and returns the number of rows the server
            // reports as affected, which for this single-row INSERT is 1 on success. Failures such
            // as a key conflict, a missing table or a value the column rejects surface as a
            // MySqlException rather than as a 0 result. Callers that check the count therefore
            // still need to handle exceptions.
            return db.ExecuteNonQuery();
        }
    }
}
