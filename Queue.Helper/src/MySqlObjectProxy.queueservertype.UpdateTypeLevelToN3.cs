/*
 * Renames values in single columns of the MySQL queueservertype table. Each method overrides an
 * ObjectProxy member and builds one UPDATE that sets a column to new_obj on every row where that
 * column now equals ooo_obj. It binds both values with a fixed MySqlDbType and returns the count
 * from ExecuteNonQuery. All methods share the conn and trans members, which this file reads but
 * never opens, commits or rolls back, so the caller must have them ready and must settle the
 * transaction. The methods are independent of each other, and calls made in sequence stack their
 * effects within the same transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using MyJs = Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using NLog.Config;
using NLog.Targets;
namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Works on values, not on rows: every row whose TypeLevel equals ooo_obj is changed, and
		/// no key picks out a single row. For example, with rows at levels 1, 2 and 2, calling (2,
		/// 3) yields 1, 3, 3 and returns 2. Calling (1, 2) and then (2, 1) does not swap levels,
		/// because the second call also catches the rows that were already 2 and leaves all three
		/// at 1. A swap needs a third, unused value in between.
		/// </summary>
		public override System.Int32 Updatequeueservertype_TypeLevel(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			// The SQL is written with @ markers, and Replace turns them into ? markers, a prefix
			// form that MySQL Connector/NET accepts. Replace rewrites every @ in the text, so a
			// literal @ added to this statement would be turned into a marker too.
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `TypeLevel`=@new_obj WHERE `TypeLevel`=@ooo_obj".Replace("@", "?"), conn, trans);
			// The parameters are added by bare name, and the connector matches them to ?ooo_obj
			// and ?new_obj. Their order does not matter, but each name must match its marker, or
			// the statement cannot run with a marker left unbound.
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			// The affected-row count is the return value, and 0 means no row held ooo_obj; this
			// code does not treat that as an error. Server errors surface as exceptions from this
			// call.
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// TakeTicketTime is bound and matched as text, so the match is a string comparison under
		/// the column's collation, not a time comparison: "8:00" does not match a stored "08:00".
		/// If ooo_obj reaches the server as NULL, the test `= NULL` is never true in SQL, so
		/// nothing changes and the call returns 0.
		/// </summary>
		public override System.Int32 Updatequeueservertype_TakeTicketTime(System.String ooo_obj, System.String new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `TakeTicketTime`=@new_obj WHERE `TakeTicketTime`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// This follows the TypeLevel pattern for the Monday-morning count. Like every count method
		/// below, it binds an Int32 as MySqlDbType.Int32 and passes new_obj through unchecked,
		/// including zero or negative numbers.
		/// </summary>
		public override System.Int32 Updatequeueservertype_MonMorningCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `MonMorningCount`=@new_obj WHERE `MonMorningCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// The morning and afternoon columns are separate, so this call never touches
		/// MonMorningCount, even when both hold the same value.
		/// </summary>
		public override System.Int32 Updatequeueservertype_MonAfternoonCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `MonAfternoonCount`=@new_obj WHERE `MonAfternoonCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// Each Tuesday method updates only its own column. Moving all of one day's counts from one
		/// value to another therefore takes both the morning call and the afternoon call.
		/// </summary>
		public override System.Int32 Updatequeueservertype_TueMorningCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `TueMorningCount`=@new_obj WHERE `TueMorningCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_TueAfternoonCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `TueAfternoonCount`=@new_obj WHERE `TueAfternoonCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// For example, if WedMorningCount is 10 in three rows, calling (10, 12) sets all three to
		/// 12 and returns 3. A second identical call returns 0, because no row holds 10 any more.
		/// </summary>
		public override System.Int32 Updatequeueservertype_WedMorningCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `WedMorningCount`=@new_obj WHERE `WedMorningCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_WedAfternoonCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `WedAfternoonCount`=@new_obj WHERE `WedAfternoonCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// When ooo_obj equals new_obj, the matching rows are rewritten with the same value, and
		/// the table is left as it was.
		/// </summary>
		public override System.Int32 Updatequeueservertype_ThuMorningCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `ThuMorningCount`=@new_obj WHERE `ThuMorningCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_ThuAfternoonCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `ThuAfternoonCount`=@new_obj WHERE `ThuAfternoonCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// The Friday pair, like every other day, builds its own command object per call, so
		/// nothing carries over between calls except the shared conn and trans.
		/// </summary>
		public override System.Int32 Updatequeueservertype_FriMorningCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `FriMorningCount`=@new_obj WHERE `FriMorningCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_FriAfternoonCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `FriAfternoonCount`=@new_obj WHERE `FriAfternoonCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// The weekend columns use the same Int32 binding and value-based match as the weekday
		/// ones.
		/// </summary>
		public override System.Int32 Updatequeueservertype_SatMorningCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `SatMorningCount`=@new_obj WHERE `SatMorningCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_SatAfternoonCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `SatAfternoonCount`=@new_obj WHERE `SatAfternoonCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_SunMorningCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `SunMorningCount`=@new_obj WHERE `SunMorningCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_SunAfternoonCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `SunAfternoonCount`=@new_obj WHERE `SunAfternoonCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// A Byte is sent with the Bit type, so for a column holding 0 or 1, calling (0, 1) turns
		/// on the flag in every row where it is off. Because the match is on the value alone, the
		/// change applies across the whole table, not to one row.
		/// </summary>
		public override System.Int32 Updatequeueservertype_IsPassword(System.Byte ooo_obj, System.Byte new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `IsPassword`=@new_obj WHERE `IsPassword`=@ooo_obj".Replace("@", "?"), conn, trans);
			// Values other than 0 and 1 are passed through without a check, so what the column
			// keeps for them is left to the server.
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Bit });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Bit });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_IsID(System.Byte ooo_obj, System.Byte new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `IsID`=@new_obj WHERE `IsID`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Bit });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Bit });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_IsIC(System.Byte ooo_obj, System.Byte new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `IsIC`=@new_obj WHERE `IsIC`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Bit });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Bit });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_IsCard(System.Byte ooo_obj, System.Byte new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `IsCard`=@new_obj WHERE `IsCard`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Bit });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Bit });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// Calling (1, 0) clears this flag on every row at once. To clear it on some rows only, a
		/// different statement is needed, because this one has no other condition.
		/// </summary>
		public override System.Int32 Updatequeueservertype_IsTerminated(System.Byte ooo_obj, System.Byte new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `IsTerminated`=@new_obj WHERE `IsTerminated`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Bit });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Bit });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// AllowCallCount and RecallCount are plain Int32 columns with the same table-wide value
		/// replacement as the day counts.
		/// </summary>
		public override System.Int32 Updatequeueservertype_AllowCallCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `AllowCallCount`=@new_obj WHERE `AllowCallCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_RecallCount(System.Int32 ooo_obj, System.Int32 new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `RecallCount`=@new_obj WHERE `RecallCount`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32 });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32 });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// String matching follows the column's collation. Under a case-insensitive collation,
		/// ooo_obj "abc" also matches a stored "ABC", and all such rows get new_obj.
		/// </summary>
		public override System.Int32 Updatequeueservertype_Remark(System.String ooo_obj, System.String new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// Replaces one PrintConfigId value with another in a single statement, which moves every
		/// row that shares the old value at once.
		/// </summary>
		public override System.Int32 Updatequeueservertype_PrintConfigId(System.String ooo_obj, System.String new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `PrintConfigId`=@new_obj WHERE `PrintConfigId`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// Every row whose whole VoiceConfiguration text equals ooo_obj is replaced with new_obj. A
		/// row that only contains ooo_obj as part of its text is not matched.
		/// </summary>
		public override System.Int32 Updatequeueservertype_VoiceConfiguration(System.String ooo_obj, System.String new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `VoiceConfiguration`=@new_obj WHERE `VoiceConfiguration`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// C1, C2 and C3 share one shape: string columns updated by value with String binding and
		/// the same collation-based match.
		/// </summary>
		public override System.Int32 Updatequeueservertype_C1(System.String ooo_obj, System.String new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_C2(System.String ooo_obj, System.String new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_C3(System.String ooo_obj, System.String new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// A Decimal is bound as MySqlDbType.Decimal, so the match is numeric: 1.5 matches a stored
		/// 1.50. If new_obj has more fractional digits than the column's scale, the stored value
		/// may be rounded, and a later read can differ from what was passed.
		/// </summary>
		public override System.Int32 Updatequeueservertype_N1(System.Decimal ooo_obj, System.Decimal new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Decimal });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Decimal });
			return cm.ExecuteNonQuery();
		}
		public override System.Int32 Updatequeueservertype_N2(System.Decimal ooo_obj, System.Decimal new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Decimal });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Decimal });
			return cm.ExecuteNonQuery();
		}
		/// <summary>
		/// None of these methods commits, so when several updates must succeed together, the caller
		/// makes all the calls before settling trans.
		/// </summary>
		public override System.Int32 Updatequeueservertype_N3(System.Decimal ooo_obj, System.Decimal new_obj)
		{
			MySqlCommand cm= new MySqlCommand("UPDATE `queueservertype` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?"), conn, trans);
			cm.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Decimal });
			cm.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Decimal });
			return cm.ExecuteNonQuery();
		}
	}
}
