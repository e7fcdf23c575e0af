/*
 * Looks up a single queueservertype by its exact TypeCode or TypeName, and rewrites one column
 * across the whole queueservertype table from an old value to a new one. The Try loaders run a
 * parameterised SELECT on the proxy's shared conn and trans and map each column through
 * GetValueByReaderFieldName. They return null when nothing matches, and the Load methods wrap them
 * to throw ExSys instead of returning null. Each Update method issues one UPDATE whose WHERE tests
 * the same column it sets, so it changes every row holding the old value rather than one row by
 * key, and it returns the count from ExecuteNonQuery. All commands are built on conn with trans,
 * so they run inside whatever transaction the proxy holds.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns the row whose TypeCode equals the input exactly, or null when none does. Read
		/// errors are logged and rethrown rather than swallowed.
		/// </summary>
		public override queueservertype TryLoadqueueservertypeByTypeCode(String input_TypeCode)
		{
			// The column list matches the mapping below name for name, so a column added to the
			// table needs an entry in both places to reach the object.
			String sql =
			@"SELECT 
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
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queueservertype` WHERE `TypeCode`=@TypeCode";

			// This is the same @ to ? rewrite as in the other loaders, here with the char
			// overload. The parameter below is named without a prefix and binds to ?TypeCode.
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p;
			p = new MySql.Data.MySqlClient.MySqlParameter("TypeCode", input_TypeCode);
			// The parameter is typed as String, so the code is compared as text: a code of "01"
			// does not match a stored "1".
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			// rtn stays null unless at least one row is read, which is how the caller learns that
			// no type has this code.
			queueservertype rtn = null;
			MySql.Data.MySqlClient.MySqlDataReader dr = cmd.ExecuteReader();
			
			try
			{
				// The loop does not stop after one row. If several rows share the code, each
				// replaces the previous one and the last row read is returned; with no ORDER BY,
				// which row that is depends on the server.
				while(dr.Read())
				{
					// A new object per row means a later row never inherits fields from an earlier
					// one.
					rtn = new queueservertype();
rtn.TypeID = ((String)GetValueByReaderFieldName(dr, "TypeID", "string"));
rtn.GroupID = ((String)GetValueByReaderFieldName(dr, "GroupID", "string"));
rtn.GroupName = ((String)GetValueByReaderFieldName(dr, "GroupName", "string"));
rtn.TypeCode = ((String)GetValueByReaderFieldName(dr, "TypeCode", "string"));
rtn.TypeName = ((String)GetValueByReaderFieldName(dr, "TypeName", "string"));
rtn.CallPrev = ((String)GetValueByReaderFieldName(dr, "CallPrev", "string"));
rtn.CallNumS = ((String)GetValueByReaderFieldName(dr, "CallNumS", "string"));
rtn.CallNumE = ((String)GetValueByReaderFieldName(dr, "CallNumE", "string"));
rtn.YYType = ((String)GetValueByReaderFieldName(dr, "YYType", "string"));
rtn.YYPrev = ((String)GetValueByReaderFieldName(dr, "YYPrev", "string"));
rtn.YYNumS = ((String)GetValueByReaderFieldName(dr, "YYNumS", "string"));
rtn.YYNumE = ((String)GetValueByReaderFieldName(dr, "YYNumE", "string"));
rtn.PlayerID = ((String)GetValueByReaderFieldName(dr, "PlayerID", "string"));
// These are unboxing casts: the helper must return a boxed Int32 for "int" columns, a boxed Byte
// for "byte" and so on. Otherwise the cast throws InvalidCastException, which goes to the catch
// below.
rtn.ProcessTimeout = ((Int32)GetValueByReaderFieldName(dr, "ProcessTimeout", "int"));
rtn.NextTypeID = ((String)GetValueByReaderFieldName(dr, "NextTypeID", "string"));
rtn.TypeLevel = ((Int32)GetValueByReaderFieldName(dr, "TypeLevel", "int"));
rtn.TakeTicketTime = ((String)GetValueByReaderFieldName(dr, "TakeTicketTime", "string"));
rtn.MonMorningCount = ((Int32)GetValueByReaderFieldName(dr, "MonMorningCount", "int"));
rtn.MonAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "MonAfternoonCount", "int"));
rtn.TueMorningCount = ((Int32)GetValueByReaderFieldName(dr, "TueMorningCount", "int"));
rtn.TueAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "TueAfternoonCount", "int"));
rtn.WedMorningCount = ((Int32)GetValueByReaderFieldName(dr, "WedMorningCount", "int"));
rtn.WedAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "WedAfternoonCount", "int"));
rtn.ThuMorningCount = ((Int32)GetValueByReaderFieldName(dr, "ThuMorningCount", "int"));
rtn.ThuAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "ThuAfternoonCount", "int"));
rtn.FriMorningCount = ((Int32)GetValueByReaderFieldName(dr, "FriMorningCount", "int"));
rtn.FriAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "FriAfternoonCount", "int"));
rtn.SatMorningCount = ((Int32)GetValueByReaderFieldName(dr, "SatMorningCount", "int"));
rtn.SatAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "SatAfternoonCount", "int"));
rtn.SunMorningCount = ((Int32)GetValueByReaderFieldName(dr, "SunMorningCount", "int"));
rtn.SunAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "SunAfternoonCount", "int"));
rtn.IsPassword = ((Byte)GetValueByReaderFieldName(dr, "IsPassword", "byte"));
rtn.IsID = ((Byte)GetValueByReaderFieldName(dr, "IsID", "byte"));
rtn.IsIC = ((Byte)GetValueByReaderFieldName(dr, "IsIC", "byte"));
rtn.IsCard = ((Byte)GetValueByReaderFieldName(dr, "IsCard", "byte"));
rtn.IsTerminated = ((Byte)GetValueByReaderFieldName(dr, "IsTerminated", "byte"));
rtn.AllowCallCount = ((Int32)GetValueByReaderFieldName(dr, "AllowCallCount", "int"));
rtn.RecallCount = ((Int32)GetValueByReaderFieldName(dr, "RecallCount", "int"));
rtn.Remark = ((String)GetValueByReaderFieldName(dr, "Remark", "string"));
rtn.PrintConfigId = ((String)GetValueByReaderFieldName(dr, "PrintConfigId", "string"));
rtn.C1 = ((String)GetValueByReaderFieldName(dr, "C1", "string"));
rtn.C2 = ((String)GetValueByReaderFieldName(dr, "C2", "string"));
rtn.C3 = ((String)GetValueByReaderFieldName(dr, "C3", "string"));
rtn.N1 = ((decimal)GetValueByReaderFieldName(dr, "N1", "decimal"));
rtn.N2 = ((decimal)GetValueByReaderFieldName(dr, "N2", "decimal"));
rtn.N3 = ((decimal)GetValueByReaderFieldName(dr, "N3", "decimal"));
rtn.T1 = ((DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime"));
rtn.T2 = ((DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime"));
rtn.T3 = ((DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime"));

				}
			}
			catch(Exception ex)
			{
				// Unlike the list loader for the Sunday quota, this method logs failures and then
				// passes them on, so a caller never gets a partly mapped object.
				LogHelper.Log.Error(ex);
				// A bare throw keeps the original stack trace for the caller.
				throw;
			}
			finally
			{
				// The reader closes before the exception leaves or before rtn is returned, so the
				// shared connection is free for the next command either way.
				dr.Close();
			}
			
			// Null here means no row matched, and the Load wrapper turns that into an exception.
			return rtn;
		}

		/// <summary>
		/// This is for callers that require the type to exist. The lookup is delegated to
		/// TryLoadqueueservertypeByTypeCode, and any exception that method rethrows passes through
		/// unchanged.
		/// </summary>
		public override queueservertype LoadqueueservertypeByTypeCode(String input_TypeCode)
		{
			queueservertype rtn = TryLoadqueueservertypeByTypeCode(input_TypeCode);
			// Only the null result is converted. The message puts the code on its own line after
			// the fixed text, so a code of A1 gives a second line reading TypeCode: A1.
			if (rtn == null) throw new ExSys("The queueservertype does not exist!" + "\r\n" + "TypeCode: " + input_TypeCode.ToString());
			return rtn;
		}

		/// <summary>
		/// This works like the TypeCode lookup with TypeName as the key. Names are compared as
		/// text, and if several rows share a name, the last one read wins.
		/// </summary>
		public override queueservertype TryLoadqueueservertypeByTypeName(String input_TypeName)
		{
			String sql =
			@"SELECT 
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
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queueservertype` WHERE `TypeName`=@TypeName";

			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p;
			p = new MySql.Data.MySqlClient.MySqlParameter("TypeName", input_TypeName);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			queueservertype rtn = null;
			MySql.Data.MySqlClient.MySqlDataReader dr = cmd.ExecuteReader();
			
			try
			{
				// As with the code lookup, reading continues to the end, so only the last of
				// several same-named rows survives.
				while(dr.Read())
				{
					rtn = new queueservertype();
rtn.TypeID = ((String)GetValueByReaderFieldName(dr, "TypeID", "string"));
rtn.GroupID = ((String)GetValueByReaderFieldName(dr, "GroupID", "string"));
rtn.GroupName = ((String)GetValueByReaderFieldName(dr, "GroupName", "string"));
rtn.TypeCode = ((String)GetValueByReaderFieldName(dr, "TypeCode", "string"));
rtn.TypeName = ((String)GetValueByReaderFieldName(dr, "TypeName", "string"));
rtn.CallPrev = ((String)GetValueByReaderFieldName(dr, "CallPrev", "string"));
rtn.CallNumS = ((String)GetValueByReaderFieldName(dr, "CallNumS", "string"));
rtn.CallNumE = ((String)GetValueByReaderFieldName(dr, "CallNumE", "string"));
rtn.YYType = ((String)GetValueByReaderFieldName(dr, "YYType", "string"));
rtn.YYPrev = ((String)GetValueByReaderFieldName(dr, "YYPrev", "string"));
rtn.YYNumS = ((String)GetValueByReaderFieldName(dr, "YYNumS", "string"));
rtn.YYNumE = ((String)GetValueByReaderFieldName(dr, "YYNumE", "string"));
rtn.PlayerID = ((String)GetValueByReaderFieldName(dr, "PlayerID", "string"));
rtn.ProcessTimeout = ((Int32)GetValueByReaderFieldName(dr, "ProcessTimeout", "int"));
rtn.NextTypeID = ((String)GetValueByReaderFieldName(dr, "NextTypeID", "string"));
rtn.TypeLevel = ((Int32)GetValueByReaderFieldName(dr, "TypeLevel", "int"));
rtn.TakeTicketTime = ((String)GetValueByReaderFieldName(dr, "TakeTicketTime", "string"));
rtn.MonMorningCount = ((Int32)GetValueByReaderFieldName(dr, "MonMorningCount", "int"));
rtn.MonAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "MonAfternoonCount", "int"));
rtn.TueMorningCount = ((Int32)GetValueByReaderFieldName(dr, "TueMorningCount", "int"));
rtn.TueAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "TueAfternoonCount", "int"));
rtn.WedMorningCount = ((Int32)GetValueByReaderFieldName(dr, "WedMorningCount", "int"));
rtn.WedAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "WedAfternoonCount", "int"));
rtn.ThuMorningCount = ((Int32)GetValueByReaderFieldName(dr, "ThuMorningCount", "int"));
rtn.ThuAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "ThuAfternoonCount", "int"));
rtn.FriMorningCount = ((Int32)GetValueByReaderFieldName(dr, "FriMorningCount", "int"));
rtn.FriAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "FriAfternoonCount", "int"));
rtn.SatMorningCount = ((Int32)GetValueByReaderFieldName(dr, "SatMorningCount", "int"));
rtn.SatAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "SatAfternoonCount", "int"));
rtn.SunMorningCount = ((Int32)GetValueByReaderFieldName(dr, "SunMorningCount", "int"));
rtn.SunAfternoonCount = ((Int32)GetValueByReaderFieldName(dr, "SunAfternoonCount", "int"));
rtn.IsPassword = ((Byte)GetValueByReaderFieldName(dr, "IsPassword", "byte"));
rtn.IsID = ((Byte)GetValueByReaderFieldName(dr, "IsID", "byte"));
rtn.IsIC = ((Byte)GetValueByReaderFieldName(dr, "IsIC", "byte"));
rtn.IsCard = ((Byte)GetValueByReaderFieldName(dr, "IsCard", "byte"));
rtn.IsTerminated = ((Byte)GetValueByReaderFieldName(dr, "IsTerminated", "byte"));
rtn.AllowCallCount = ((Int32)GetValueByReaderFieldName(dr, "AllowCallCount", "int"));
rtn.RecallCount = ((Int32)GetValueByReaderFieldName(dr, "RecallCount", "int"));
rtn.Remark = ((String)GetValueByReaderFieldName(dr, "Remark", "string"));
rtn.PrintConfigId = ((String)GetValueByReaderFieldName(dr, "PrintConfigId", "string"));
rtn.C1 = ((String)GetValueByReaderFieldName(dr, "C1", "string"));
rtn.C2 = ((String)GetValueByReaderFieldName(dr, "C2", "string"));
rtn.C3 = ((String)GetValueByReaderFieldName(dr, "C3", "string"));
rtn.N1 = ((decimal)GetValueByReaderFieldName(dr, "N1", "decimal"));
rtn.N2 = ((decimal)GetValueByReaderFieldName(dr, "N2", "decimal"));
rtn.N3 = ((decimal)GetValueByReaderFieldName(dr, "N3", "decimal"));
rtn.T1 = ((DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime"));
rtn.T2 = ((DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime"));
rtn.T3 = ((DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime"));

				}
			}
			catch(Exception ex)
			{
				// The failure is logged and rethrown, so a mapping error reaches the caller
				// instead of producing a null that would look like "not found".
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				dr.Close();
			}
			
			// rtn is null only when no row had this name, since any read or mapping failure has
			// already left the method through the rethrow.
			return rtn;
		}

		/// <summary>
		/// Throws ExSys when TryLoadqueueservertypeByTypeName finds nothing, and the message
		/// includes the name that was searched for.
		/// </summary>
		public override queueservertype LoadqueueservertypeByTypeName(String input_TypeName)
		{
			queueservertype rtn = TryLoadqueueservertypeByTypeName(input_TypeName);
			if (rtn == null) throw new ExSys("The queueservertype does not exist!" + "\r\n" + "TypeName: " + input_TypeName.ToString());
			return rtn;
		}

		/// <summary>
		/// Moves every row whose GroupID equals ooo_obj to new_obj in one statement; for example,
		/// ("G1", "G2") reassigns all types in G1. GroupName is a separate column and is left as it
		/// was.
		/// </summary>
		public override Int32 Updatequeueservertype_GroupID(String ooo_obj, String new_obj)
		{
			// The WHERE tests the column being set, so this renames a value across the table
			// rather than updating one record. No TypeID appears anywhere in the statement.
			String sql = @"UPDATE `queueservertype` SET `GroupID`=@new_obj WHERE `GroupID`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			// Parameters bind by name, so the order in which ooo_obj and new_obj are added does
			// not matter.
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			// Returns the count ExecuteNonQuery reports for this statement, which is 0 when no row
			// held the old value.
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Renames a group name everywhere it occurs. GroupID is not touched, so rows keep their
		/// group identifier whatever their name becomes.
		/// </summary>
		public override Int32 Updatequeueservertype_GroupName(String ooo_obj, String new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `GroupName`=@new_obj WHERE `GroupName`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Replaces one CallPrev value with another in every row that has it, and rows with any
		/// other CallPrev are untouched.
		/// </summary>
		public override Int32 Updatequeueservertype_CallPrev(String ooo_obj, String new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `CallPrev`=@new_obj WHERE `CallPrev`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// CallNumS and CallNumE are changed by separate methods. Changing CallNumS leaves CallNumE
		/// as it was, and each call is its own statement within trans.
		/// </summary>
		public override Int32 Updatequeueservertype_CallNumS(String ooo_obj, String new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `CallNumS`=@new_obj WHERE `CallNumS`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// This is the CallNumE counterpart of the CallNumS rename. It matches on the old CallNumE
		/// value alone, not on the row's CallNumS.
		/// </summary>
		public override Int32 Updatequeueservertype_CallNumE(String ooo_obj, String new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `CallNumE`=@new_obj WHERE `CallNumE`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Renames one YYType value across all rows, sending both the old and the new value as
		/// String parameters.
		/// </summary>
		public override Int32 Updatequeueservertype_YYType(String ooo_obj, String new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `YYType`=@new_obj WHERE `YYType`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Every row holding ooo_obj is changed by the one statement, so the count returned can
		/// exceed one.
		/// </summary>
		public override Int32 Updatequeueservertype_YYPrev(String ooo_obj, String new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `YYPrev`=@new_obj WHERE `YYPrev`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Like the CallNumS and CallNumE pair, YYNumS and YYNumE are renamed by separate calls,
		/// and changing one leaves the other in place.
		/// </summary>
		public override Int32 Updatequeueservertype_YYNumS(String ooo_obj, String new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `YYNumS`=@new_obj WHERE `YYNumS`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Matches on the old YYNumE value only; the row's YYNumS plays no part in which rows
		/// change.
		/// </summary>
		public override Int32 Updatequeueservertype_YYNumE(String ooo_obj, String new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `YYNumE`=@new_obj WHERE `YYNumE`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Repoints every type that uses PlayerID ooo_obj to new_obj at once. Passing the same
		/// value for both matches rows but sets nothing new.
		/// </summary>
		public override Int32 Updatequeueservertype_PlayerID(String ooo_obj, String new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `PlayerID`=@new_obj WHERE `PlayerID`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Both values are sent as Int32. For example, (30, 60) sets ProcessTimeout to 60 on every
		/// row currently at 30 and leaves rows with other timeouts alone.
		/// </summary>
		public override Int32 Updatequeueservertype_ProcessTimeout(Int32 ooo_obj, Int32 new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `ProcessTimeout`=@new_obj WHERE `ProcessTimeout`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Rewrites every NextTypeID equal to ooo_obj to new_obj across the table. TypeID itself is
		/// not changed by this statement.
		/// </summary>
		public override Int32 Updatequeueservertype_NextTypeID(String ooo_obj, String new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `NextTypeID`=@new_obj WHERE `NextTypeID`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Moves all types at level ooo_obj to level new_obj as integers. For example, (2, 1) puts
		/// every level-2 type at level 1, after which they cannot be told apart by level from rows
		/// already at 1.
		/// </summary>
		public override Int32 Updatequeueservertype_TypeLevel(Int32 ooo_obj, Int32 new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `TypeLevel`=@new_obj WHERE `TypeLevel`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32; cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// TakeTicketTime is read back as a string by the loaders and sent here as a String
		/// parameter. Every row whose TakeTicketTime equals ooo_obj takes new_obj, and no other row
		/// changes.
		/// </summary>
		public override Int32 Updatequeueservertype_TakeTicketTime(String ooo_obj, String new_obj)
		{
			String sql = @"UPDATE `queueservertype` SET `TakeTicketTime`=@new_obj WHERE `TakeTicketTime`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace('@', '?'), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p; 
			p = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			p = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String; cmd.Parameters.Add(p);
			// As with the other renames, no row is read first, so this count is the caller's only
			// sign of how many rows were touched.
			return cmd.ExecuteNonQuery();
		}
	}
}
