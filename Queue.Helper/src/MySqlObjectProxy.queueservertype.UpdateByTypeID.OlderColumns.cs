/*
 * Overwrites one row of the MySQL `queueservertype` table with the values held by a
 * queueservertype object, picking the row by its TypeID. The method builds a fixed UPDATE
 * statement, binds one named parameter per column plus the TypeID key, and runs it with
 * ExecuteNonQuery. It uses the proxy's shared `conn` and `trans` members, so the connection must
 * already be open before the call, and the write joins whatever transaction the proxy holds in
 * `trans`. The row-count result lets callers tell whether any row matched. Every listed column is
 * written on each call, so callers must pass a fully populated object.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Queue.Helper.Interface;
using NLog;//引进你要的命名空间

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
		/// <summary>
		/// Update a queueservertype object by the TypeID field
		/// </summary>
		/// <param name="obj"> the object to save; its TypeID specifies the where clause for the UPDATE</param>
		public override int UpdatequeueservertypeByTypeID(queueservertype obj)
		{
		    // The statement sets 48 columns and filters on `TypeID`, so it takes 49 parameters in
		    // all. Every column is written unconditionally. Whatever the object holds replaces the
		    // stored value, including properties the caller never filled in. To keep a field
		    // unchanged, load the current row into the object first and then edit it. A new column
		    // needs three matching edits: a SET entry here, a parameter with the same name below,
		    // and the property on queueservertype.
		    const string CMDTEXT = @"UPDATE `queueservertype` SET 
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
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `TypeID`=@TypeID";

            // Replace turns each `@Name` marker into `?Name`, which is the parameter prefix MySQL
            // Connector/NET recognizes. It rewrites every `@` in the text, so the SQL must not
            // contain a literal `@` other than the markers. The command is built on the proxy's
            // `conn` and `trans`, so the update commits or rolls back with that transaction when
            // one is set.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(CMDTEXT.Replace("@", "?"), conn, trans);
			{

    			// TypeID is bound first even though it appears last in the SQL. Binding is by
    			// name, so the order of the Parameters.Add calls has no effect on which value
    			// lands where. Names are given without the `?` prefix, and the connector matches
    			// "TypeID" to the `?TypeID` marker. TypeID is typed as a string, so the WHERE
    			// comparison is made against the text value the object carries.
    			MySql.Data.MySqlClient.MySqlParameter paramTypeID = new MySql.Data.MySqlClient.MySqlParameter("TypeID", obj.TypeID);
				// The constructor infers a parameter type from the value. This line then fixes
				// MySqlDbType explicitly so the type sent to the server follows this mapping
				// rather than the runtime type of the property. The value is assigned again after
				// the type is set. Every parameter below repeats this same three-step pattern:
				// construct, set type and value, add.
				paramTypeID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramTypeID.Value    = obj.TypeID;
				cmd.Parameters.Add(paramTypeID);
    			// GroupID and GroupName, like the other identifier and label columns that follow,
    			// are sent as strings. This includes the numbering fields CallNumS and CallNumE,
    			// whose values are bound as text even where they hold digits.
    			MySql.Data.MySqlClient.MySqlParameter paramGroupID = new MySql.Data.MySqlClient.MySqlParameter("GroupID", obj.GroupID);
				paramGroupID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramGroupID.Value    = obj.GroupID;
				cmd.Parameters.Add(paramGroupID);
    			MySql.Data.MySqlClient.MySqlParameter paramGroupName = new MySql.Data.MySqlClient.MySqlParameter("GroupName", obj.GroupName);
				paramGroupName.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramGroupName.Value    = obj.GroupName;
				cmd.Parameters.Add(paramGroupName);
    			MySql.Data.MySqlClient.MySqlParameter paramTypeCode = new MySql.Data.MySqlClient.MySqlParameter("TypeCode", obj.TypeCode);
				paramTypeCode.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramTypeCode.Value    = obj.TypeCode;
				cmd.Parameters.Add(paramTypeCode);
    			MySql.Data.MySqlClient.MySqlParameter paramTypeName = new MySql.Data.MySqlClient.MySqlParameter("TypeName", obj.TypeName);
				paramTypeName.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramTypeName.Value    = obj.TypeName;
				cmd.Parameters.Add(paramTypeName);
    			MySql.Data.MySqlClient.MySqlParameter paramCallPrev = new MySql.Data.MySqlClient.MySqlParameter("CallPrev", obj.CallPrev);
				paramCallPrev.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramCallPrev.Value    = obj.CallPrev;
				cmd.Parameters.Add(paramCallPrev);
    			MySql.Data.MySqlClient.MySqlParameter paramCallNumS = new MySql.Data.MySqlClient.MySqlParameter("CallNumS", obj.CallNumS);
				paramCallNumS.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramCallNumS.Value    = obj.CallNumS;
				cmd.Parameters.Add(paramCallNumS);
    			MySql.Data.MySqlClient.MySqlParameter paramCallNumE = new MySql.Data.MySqlClient.MySqlParameter("CallNumE", obj.CallNumE);
				paramCallNumE.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramCallNumE.Value    = obj.CallNumE;
				cmd.Parameters.Add(paramCallNumE);
    			// The YY group mirrors the Call group: a type, a prefix, and a start and end
    			// value. All four are bound as strings.
    			MySql.Data.MySqlClient.MySqlParameter paramYYType = new MySql.Data.MySqlClient.MySqlParameter("YYType", obj.YYType);
				paramYYType.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramYYType.Value    = obj.YYType;
				cmd.Parameters.Add(paramYYType);
    			MySql.Data.MySqlClient.MySqlParameter paramYYPrev = new MySql.Data.MySqlClient.MySqlParameter("YYPrev", obj.YYPrev);
				paramYYPrev.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramYYPrev.Value    = obj.YYPrev;
				cmd.Parameters.Add(paramYYPrev);
    			MySql.Data.MySqlClient.MySqlParameter paramYYNumS = new MySql.Data.MySqlClient.MySqlParameter("YYNumS", obj.YYNumS);
				paramYYNumS.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramYYNumS.Value    = obj.YYNumS;
				cmd.Parameters.Add(paramYYNumS);
    			MySql.Data.MySqlClient.MySqlParameter paramYYNumE = new MySql.Data.MySqlClient.MySqlParameter("YYNumE", obj.YYNumE);
				paramYYNumE.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramYYNumE.Value    = obj.YYNumE;
				cmd.Parameters.Add(paramYYNumE);
    			MySql.Data.MySqlClient.MySqlParameter paramPlayerID = new MySql.Data.MySqlClient.MySqlParameter("PlayerID", obj.PlayerID);
				paramPlayerID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramPlayerID.Value    = obj.PlayerID;
				cmd.Parameters.Add(paramPlayerID);
    			// ProcessTimeout is the first Int32 parameter. The explicit type means the value
    			// is sent as a 32-bit integer rather than whatever type inference would pick from
    			// the property.
    			MySql.Data.MySqlClient.MySqlParameter paramProcessTimeout = new MySql.Data.MySqlClient.MySqlParameter("ProcessTimeout", obj.ProcessTimeout);
				paramProcessTimeout.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramProcessTimeout.Value    = obj.ProcessTimeout;
				cmd.Parameters.Add(paramProcessTimeout);
    			// NextTypeID is a string like TypeID, so a value here can name another row's
    			// TypeID in the same format.
    			MySql.Data.MySqlClient.MySqlParameter paramNextTypeID = new MySql.Data.MySqlClient.MySqlParameter("NextTypeID", obj.NextTypeID);
				paramNextTypeID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramNextTypeID.Value    = obj.NextTypeID;
				cmd.Parameters.Add(paramNextTypeID);
    			// TypeLevel is bound as Int32.
    			MySql.Data.MySqlClient.MySqlParameter paramTypeLevel = new MySql.Data.MySqlClient.MySqlParameter("TypeLevel", obj.TypeLevel);
				paramTypeLevel.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramTypeLevel.Value    = obj.TypeLevel;
				cmd.Parameters.Add(paramTypeLevel);
    			// TakeTicketTime is bound as String, not DateTime. The column receives exactly the
    			// text the object holds, with no date conversion on the client side. Any format
    			// rules for this column therefore have to be kept by whoever sets the property.
    			MySql.Data.MySqlClient.MySqlParameter paramTakeTicketTime = new MySql.Data.MySqlClient.MySqlParameter("TakeTicketTime", obj.TakeTicketTime);
				paramTakeTicketTime.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramTakeTicketTime.Value    = obj.TakeTicketTime;
				cmd.Parameters.Add(paramTakeTicketTime);
    			// The fourteen per-day counts, Monday through Sunday, each split into morning and
    			// afternoon, are all Int32. Each pair is overwritten on every call like every
    			// other column. Passing an object with only one day changed still rewrites all
    			// fourteen from the object's current values.
    			MySql.Data.MySqlClient.MySqlParameter paramMonMorningCount = new MySql.Data.MySqlClient.MySqlParameter("MonMorningCount", obj.MonMorningCount);
				paramMonMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramMonMorningCount.Value    = obj.MonMorningCount;
				cmd.Parameters.Add(paramMonMorningCount);
    			MySql.Data.MySqlClient.MySqlParameter paramMonAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("MonAfternoonCount", obj.MonAfternoonCount);
				paramMonAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramMonAfternoonCount.Value    = obj.MonAfternoonCount;
				cmd.Parameters.Add(paramMonAfternoonCount);
    			MySql.Data.MySqlClient.MySqlParameter paramTueMorningCount = new MySql.Data.MySqlClient.MySqlParameter("TueMorningCount", obj.TueMorningCount);
				paramTueMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramTueMorningCount.Value    = obj.TueMorningCount;
				cmd.Parameters.Add(paramTueMorningCount);
    			MySql.Data.MySqlClient.MySqlParameter paramTueAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("TueAfternoonCount", obj.TueAfternoonCount);
				paramTueAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramTueAfternoonCount.Value    = obj.TueAfternoonCount;
				cmd.Parameters.Add(paramTueAfternoonCount);
    			MySql.Data.MySqlClient.MySqlParameter paramWedMorningCount = new MySql.Data.MySqlClient.MySqlParameter("WedMorningCount", obj.WedMorningCount);
				paramWedMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramWedMorningCount.Value    = obj.WedMorningCount;
				cmd.Parameters.Add(paramWedMorningCount);
    			MySql.Data.MySqlClient.MySqlParameter paramWedAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("WedAfternoonCount", obj.WedAfternoonCount);
				paramWedAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramWedAfternoonCount.Value    = obj.WedAfternoonCount;
				cmd.Parameters.Add(paramWedAfternoonCount);
    			MySql.Data.MySqlClient.MySqlParameter paramThuMorningCount = new MySql.Data.MySqlClient.MySqlParameter("ThuMorningCount", obj.ThuMorningCount);
				paramThuMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramThuMorningCount.Value    = obj.ThuMorningCount;
				cmd.Parameters.Add(paramThuMorningCount);
    			MySql.Data.MySqlClient.MySqlParameter paramThuAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("ThuAfternoonCount", obj.ThuAfternoonCount);
				paramThuAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramThuAfternoonCount.Value    = obj.ThuAfternoonCount;
				cmd.Parameters.Add(paramThuAfternoonCount);
    			MySql.Data.MySqlClient.MySqlParameter paramFriMorningCount = new MySql.Data.MySqlClient.MySqlParameter("FriMorningCount", obj.FriMorningCount);
				paramFriMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramFriMorningCount.Value    = obj.FriMorningCount;
				cmd.Parameters.Add(paramFriMorningCount);
    			MySql.Data.MySqlClient.MySqlParameter paramFriAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("FriAfternoonCount", obj.FriAfternoonCount);
				paramFriAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramFriAfternoonCount.Value    = obj.FriAfternoonCount;
				cmd.Parameters.Add(paramFriAfternoonCount);
    			MySql.Data.MySqlClient.MySqlParameter paramSatMorningCount = new MySql.Data.MySqlClient.MySqlParameter("SatMorningCount", obj.SatMorningCount);
				paramSatMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramSatMorningCount.Value    = obj.SatMorningCount;
				cmd.Parameters.Add(paramSatMorningCount);
    			MySql.Data.MySqlClient.MySqlParameter paramSatAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("SatAfternoonCount", obj.SatAfternoonCount);
				paramSatAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramSatAfternoonCount.Value    = obj.SatAfternoonCount;
				cmd.Parameters.Add(paramSatAfternoonCount);
    			MySql.Data.MySqlClient.MySqlParameter paramSunMorningCount = new MySql.Data.MySqlClient.MySqlParameter("SunMorningCount", obj.SunMorningCount);
				paramSunMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramSunMorningCount.Value    = obj.SunMorningCount;
				cmd.Parameters.Add(paramSunMorningCount);
    			MySql.Data.MySqlClient.MySqlParameter paramSunAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("SunAfternoonCount", obj.SunAfternoonCount);
				paramSunAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramSunAfternoonCount.Value    = obj.SunAfternoonCount;
				cmd.Parameters.Add(paramSunAfternoonCount);
    			// The five flags IsPassword, IsID, IsIC, IsCard and IsTerminated are bound with
    			// MySqlDbType.Bit. Each one is sent as a bit value rather than as text or an
    			// integer.
    			MySql.Data.MySqlClient.MySqlParameter paramIsPassword = new MySql.Data.MySqlClient.MySqlParameter("IsPassword", obj.IsPassword);
				paramIsPassword.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;		paramIsPassword.Value    = obj.IsPassword;
				cmd.Parameters.Add(paramIsPassword);
    			MySql.Data.MySqlClient.MySqlParameter paramIsID = new MySql.Data.MySqlClient.MySqlParameter("IsID", obj.IsID);
				paramIsID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;		paramIsID.Value    = obj.IsID;
				cmd.Parameters.Add(paramIsID);
    			MySql.Data.MySqlClient.MySqlParameter paramIsIC = new MySql.Data.MySqlClient.MySqlParameter("IsIC", obj.IsIC);
				paramIsIC.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;		paramIsIC.Value    = obj.IsIC;
				cmd.Parameters.Add(paramIsIC);
    			MySql.Data.MySqlClient.MySqlParameter paramIsCard = new MySql.Data.MySqlClient.MySqlParameter("IsCard", obj.IsCard);
				paramIsCard.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;		paramIsCard.Value    = obj.IsCard;
				cmd.Parameters.Add(paramIsCard);
    			MySql.Data.MySqlClient.MySqlParameter paramIsTerminated = new MySql.Data.MySqlClient.MySqlParameter("IsTerminated", obj.IsTerminated);
				paramIsTerminated.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;		paramIsTerminated.Value    = obj.IsTerminated;
				cmd.Parameters.Add(paramIsTerminated);
    			// AllowCallCount and RecallCount are Int32, like the per-day counts.
    			MySql.Data.MySqlClient.MySqlParameter paramAllowCallCount = new MySql.Data.MySqlClient.MySqlParameter("AllowCallCount", obj.AllowCallCount);
				paramAllowCallCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramAllowCallCount.Value    = obj.AllowCallCount;
				cmd.Parameters.Add(paramAllowCallCount);
    			MySql.Data.MySqlClient.MySqlParameter paramRecallCount = new MySql.Data.MySqlClient.MySqlParameter("RecallCount", obj.RecallCount);
				paramRecallCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;		paramRecallCount.Value    = obj.RecallCount;
				cmd.Parameters.Add(paramRecallCount);
    			// Remark and PrintConfigId are plain strings. PrintConfigId is bound as text like
    			// the other ID columns.
    			MySql.Data.MySqlClient.MySqlParameter paramRemark = new MySql.Data.MySqlClient.MySqlParameter("Remark", obj.Remark);
				paramRemark.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramRemark.Value    = obj.Remark;
				cmd.Parameters.Add(paramRemark);
    			MySql.Data.MySqlClient.MySqlParameter paramPrintConfigId = new MySql.Data.MySqlClient.MySqlParameter("PrintConfigId", obj.PrintConfigId);
				paramPrintConfigId.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramPrintConfigId.Value    = obj.PrintConfigId;
				cmd.Parameters.Add(paramPrintConfigId);
    			// C1 to C3 are generic string columns. N1 to N3 and T1 to T3 follow, giving three
    			// spare text, numeric and date slots.
    			MySql.Data.MySqlClient.MySqlParameter paramC1 = new MySql.Data.MySqlClient.MySqlParameter("C1", obj.C1);
				paramC1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramC1.Value    = obj.C1;
				cmd.Parameters.Add(paramC1);
    			MySql.Data.MySqlClient.MySqlParameter paramC2 = new MySql.Data.MySqlClient.MySqlParameter("C2", obj.C2);
				paramC2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramC2.Value    = obj.C2;
				cmd.Parameters.Add(paramC2);
    			MySql.Data.MySqlClient.MySqlParameter paramC3 = new MySql.Data.MySqlClient.MySqlParameter("C3", obj.C3);
				paramC3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;		paramC3.Value    = obj.C3;
				cmd.Parameters.Add(paramC3);
    			// N1 to N3 use MySqlDbType.Decimal. Fractional values are sent as exact decimals
    			// rather than being rounded through a floating-point type on the way to the
    			// server.
    			MySql.Data.MySqlClient.MySqlParameter paramN1 = new MySql.Data.MySqlClient.MySqlParameter("N1", obj.N1);
				paramN1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;		paramN1.Value    = obj.N1;
				cmd.Parameters.Add(paramN1);
    			MySql.Data.MySqlClient.MySqlParameter paramN2 = new MySql.Data.MySqlClient.MySqlParameter("N2", obj.N2);
				paramN2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;		paramN2.Value    = obj.N2;
				cmd.Parameters.Add(paramN2);
    			MySql.Data.MySqlClient.MySqlParameter paramN3 = new MySql.Data.MySqlClient.MySqlParameter("N3", obj.N3);
				paramN3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;		paramN3.Value    = obj.N3;
				cmd.Parameters.Add(paramN3);
    			// T1 to T3 use MySqlDbType.DateTime. Unlike TakeTicketTime, these are sent as
    			// date-time values rather than text.
    			MySql.Data.MySqlClient.MySqlParameter paramT1 = new MySql.Data.MySqlClient.MySqlParameter("T1", obj.T1);
				paramT1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;		paramT1.Value    = obj.T1;
				cmd.Parameters.Add(paramT1);
    			MySql.Data.MySqlClient.MySqlParameter paramT2 = new MySql.Data.MySqlClient.MySqlParameter("T2", obj.T2);
				paramT2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;		paramT2.Value    = obj.T2;
				cmd.Parameters.Add(paramT2);
    			MySql.Data.MySqlClient.MySqlParameter paramT3 = new MySql.Data.MySqlClient.MySqlParameter("T3", obj.T3);
				paramT3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;		paramT3.Value    = obj.T3;
				cmd.Parameters.Add(paramT3);
            }

			// ExecuteNonQuery returns the row count reported by the server for this UPDATE. The
			// result is 0 when no row has the given TypeID; that case raises no exception, so
			// callers must check the count. The count can exceed 1 if several rows share the
			// TypeID. With Connector/NET's default connection settings the count reflects rows
			// matched by the WHERE clause, so a matching row whose values were already identical
			// still counts as 1. Database errors, such as a closed connection or a type the column
			// rejects, surface as exceptions from this call.
			return cmd.ExecuteNonQuery();

		}
    }
}
