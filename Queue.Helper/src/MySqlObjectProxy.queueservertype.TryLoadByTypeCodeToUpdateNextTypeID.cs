/*
 * Reads rows of the queueservertype table into queueservertype objects, looking them up by
 * TypeCode or by TypeName, and rewrites one column value across the table. Each Try method runs a
 * parameterized SELECT and copies every column of the matching row into a new object, or returns
 * null when nothing matches. Each Load method calls its Try counterpart and throws ExSys instead
 * of returning null. Each Update method issues one UPDATE that replaces an old value with a new
 * one in a single column and returns the row count. Every command is built on the instance's
 * shared conn and trans fields, so all of them run on that one connection and join whatever
 * transaction trans holds.
 */
using System;
using System.Collections.Generic;
using System.Web;
using LogHelper;
using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Security.Cryptography;
namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns null when no row has this TypeCode. The column list in the SQL and the
		/// assignments in the loop must name the same columns. The TypeName lookup repeats both
		/// lists, so a column added to the table has to be added in four places to appear in both
		/// lookups.
		/// </summary>
		public override queueservertype TryLoadqueueservertypeByTypeCode(string input_TypeCode)
		{
			// Replace turns every @ in the statement into ?, the parameter marker the MySQL client
			// reads here, so ?TypeCode is the placeholder actually sent. Any @ later added to this
			// text, even inside a string literal, would be rewritten as well.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
 				FROM `queueservertype` WHERE `TypeCode`=@TypeCode".Replace("@", "?"), conn, trans);
			
			// The name has no marker and binds to ?TypeCode by name. Setting MySqlDbType after
			// construction fixes the parameter type instead of leaving it to be inferred from the
			// value.
			MySqlParameter paramTypeCode = new MySqlParameter("TypeCode", input_TypeCode);
			paramTypeCode.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramTypeCode);
			
			// Stays null unless the loop reads at least one row, and that null is what callers
			// test for.
			queueservertype output_obj = null;
			// ExecuteReader sits outside the try, so if it throws, the error is not logged here
			// and there is no reader to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Every matching row is read. If two rows share the TypeCode, the second
				// overwrites the first and the last row read is the one returned.
				while (reader.Read())
				{
					// The object is assigned before its fields are read. A failure partway through
					// a row is rethrown, so a partly filled object is never returned.
					output_obj = new queueservertype();
					// Each cast must match the runtime type of the object
					// GetValueByReaderFieldName returns for the named type. Unboxing checks the
					// exact type, so a boxed long cast to int, or a boxed int cast to byte, throws
					// InvalidCastException, which the catch below logs and rethrows.
					output_obj.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
					output_obj.GroupID = (string)this.GetValueByReaderFieldName(reader, "GroupID", "string");
					output_obj.GroupName = (string)this.GetValueByReaderFieldName(reader, "GroupName", "string");
					output_obj.TypeCode = (string)this.GetValueByReaderFieldName(reader, "TypeCode", "string");
					output_obj.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
					output_obj.CallPrev = (string)this.GetValueByReaderFieldName(reader, "CallPrev", "string");
					output_obj.CallNumS = (string)this.GetValueByReaderFieldName(reader, "CallNumS", "string");
					output_obj.CallNumE = (string)this.GetValueByReaderFieldName(reader, "CallNumE", "string");
					output_obj.YYType = (string)this.GetValueByReaderFieldName(reader, "YYType", "string");
					output_obj.YYPrev = (string)this.GetValueByReaderFieldName(reader, "YYPrev", "string");
					output_obj.YYNumS = (string)this.GetValueByReaderFieldName(reader, "YYNumS", "string");
					output_obj.YYNumE = (string)this.GetValueByReaderFieldName(reader, "YYNumE", "string");
					output_obj.PlayerID = (string)this.GetValueByReaderFieldName(reader, "PlayerID", "string");
					output_obj.ProcessTimeout = (int)this.GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					output_obj.NextTypeID = (string)this.GetValueByReaderFieldName(reader, "NextTypeID", "string");
					output_obj.TypeLevel = (int)this.GetValueByReaderFieldName(reader, "TypeLevel", "int");
					output_obj.TakeTicketTime = (string)this.GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					output_obj.MonMorningCount = (int)this.GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					output_obj.MonAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					output_obj.TueMorningCount = (int)this.GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					output_obj.TueAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					output_obj.WedMorningCount = (int)this.GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					output_obj.WedAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					output_obj.ThuMorningCount = (int)this.GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					output_obj.ThuAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					output_obj.FriMorningCount = (int)this.GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					output_obj.FriAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					output_obj.SatMorningCount = (int)this.GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					output_obj.SatAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					output_obj.SunMorningCount = (int)this.GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					output_obj.SunAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					// These flag columns are read with the type name "byte" and unboxed as byte.
					// If the value comes back as any other numeric type, this line throws rather
					// than converting.
					output_obj.IsPassword = (byte)this.GetValueByReaderFieldName(reader, "IsPassword", "byte");
					output_obj.IsID = (byte)this.GetValueByReaderFieldName(reader, "IsID", "byte");
					output_obj.IsIC = (byte)this.GetValueByReaderFieldName(reader, "IsIC", "byte");
					output_obj.IsCard = (byte)this.GetValueByReaderFieldName(reader, "IsCard", "byte");
					output_obj.IsTerminated = (byte)this.GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					output_obj.AllowCallCount = (int)this.GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					output_obj.RecallCount = (int)this.GetValueByReaderFieldName(reader, "RecallCount", "int");
					output_obj.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					output_obj.PrintConfigId = (string)this.GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					output_obj.VoiceConfiguration = (string)this.GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					output_obj.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					output_obj.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					output_obj.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					// N1 to N3 are unboxed as decimal and T1 to T3 as DateTime, so the same
					// exact-type rule applies to them.
					output_obj.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					output_obj.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					output_obj.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					output_obj.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					output_obj.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					output_obj.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					output_obj.IsAutoYY = (byte)this.GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					output_obj.YYDay = (int)this.GetValueByReaderFieldName(reader, "YYDay", "int");
					output_obj.IsbwUser = (byte)this.GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					output_obj.AutoYYCount = (int)this.GetValueByReaderFieldName(reader, "AutoYYCount", "int");
				}
			}
			catch (Exception ex)
			{
				// Errors while mapping rows are logged and rethrown.
				LogHelper.Log.Error(ex);
				// A bare throw keeps the original stack trace. Writing throw ex would reset it to
				// this line.
				throw;
			}
			finally
			{
				// The finally closes the reader on success and on failure. The MySQL client allows
				// one open reader per connection, so a reader left open would make the next
				// command on conn fail.
				reader.Close();
			}
			// Null here means no row matched, and LoadqueueservertypeByTypeCode depends on exactly
			// that.
			return output_obj;
		}
		
		/// <summary>
		/// Use this when a missing TypeCode is an error: a null result from the Try lookup becomes
		/// an ExSys exception, and a found object is passed through unchanged.
		/// </summary>
		public override queueservertype LoadqueueservertypeByTypeCode(string input_TypeCode)
		{
			queueservertype output_obj = TryLoadqueueservertypeByTypeCode(input_TypeCode);
			if (output_obj == null)
			{
				// The message carries the TypeCode that was searched for. If input_TypeCode is
				// null and nothing comes back, the ToString call throws NullReferenceException
				// before ExSys is built.
				throw new ExSys(String.Format(@"The queueservertype does not exist!
TypeCode: {0}", input_TypeCode.ToString()));
			}
			return output_obj;
		}
		/// <summary>
		/// Same query and mapping as the TypeCode lookup, but filtered on TypeName. It returns null
		/// on no match, and the last row read when several rows share the name.
		/// </summary>
		public override queueservertype TryLoadqueueservertypeByTypeName(string input_TypeName)
		{
			// Only the WHERE column differs from the TypeCode query. The @ to ? rewrite and the
			// binding to conn and trans work the same way.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
 				FROM `queueservertype` WHERE `TypeName`=@TypeName".Replace("@", "?"), conn, trans);
			
			// Binds to ?TypeName by name, typed explicitly as String.
			MySqlParameter paramTypeName = new MySqlParameter("TypeName", input_TypeName);
			paramTypeName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramTypeName);
			
			queueservertype output_obj = null;
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// As in the TypeCode lookup, each extra matching row replaces the object built
				// from the row before it.
				while (reader.Read())
				{
					// A fresh object is created for every row, so no values carry over from an
					// earlier row.
					output_obj = new queueservertype();
					output_obj.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
					output_obj.GroupID = (string)this.GetValueByReaderFieldName(reader, "GroupID", "string");
					output_obj.GroupName = (string)this.GetValueByReaderFieldName(reader, "GroupName", "string");
					output_obj.TypeCode = (string)this.GetValueByReaderFieldName(reader, "TypeCode", "string");
					output_obj.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
					output_obj.CallPrev = (string)this.GetValueByReaderFieldName(reader, "CallPrev", "string");
					output_obj.CallNumS = (string)this.GetValueByReaderFieldName(reader, "CallNumS", "string");
					output_obj.CallNumE = (string)this.GetValueByReaderFieldName(reader, "CallNumE", "string");
					output_obj.YYType = (string)this.GetValueByReaderFieldName(reader, "YYType", "string");
					output_obj.YYPrev = (string)this.GetValueByReaderFieldName(reader, "YYPrev", "string");
					output_obj.YYNumS = (string)this.GetValueByReaderFieldName(reader, "YYNumS", "string");
					output_obj.YYNumE = (string)this.GetValueByReaderFieldName(reader, "YYNumE", "string");
					output_obj.PlayerID = (string)this.GetValueByReaderFieldName(reader, "PlayerID", "string");
					output_obj.ProcessTimeout = (int)this.GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					output_obj.NextTypeID = (string)this.GetValueByReaderFieldName(reader, "NextTypeID", "string");
					output_obj.TypeLevel = (int)this.GetValueByReaderFieldName(reader, "TypeLevel", "int");
					output_obj.TakeTicketTime = (string)this.GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					output_obj.MonMorningCount = (int)this.GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					output_obj.MonAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					output_obj.TueMorningCount = (int)this.GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					output_obj.TueAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					output_obj.WedMorningCount = (int)this.GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					output_obj.WedAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					output_obj.ThuMorningCount = (int)this.GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					output_obj.ThuAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					output_obj.FriMorningCount = (int)this.GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					output_obj.FriAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					output_obj.SatMorningCount = (int)this.GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					output_obj.SatAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					output_obj.SunMorningCount = (int)this.GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					output_obj.SunAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					output_obj.IsPassword = (byte)this.GetValueByReaderFieldName(reader, "IsPassword", "byte");
					output_obj.IsID = (byte)this.GetValueByReaderFieldName(reader, "IsID", "byte");
					output_obj.IsIC = (byte)this.GetValueByReaderFieldName(reader, "IsIC", "byte");
					output_obj.IsCard = (byte)this.GetValueByReaderFieldName(reader, "IsCard", "byte");
					output_obj.IsTerminated = (byte)this.GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					output_obj.AllowCallCount = (int)this.GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					output_obj.RecallCount = (int)this.GetValueByReaderFieldName(reader, "RecallCount", "int");
					output_obj.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					output_obj.PrintConfigId = (string)this.GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					output_obj.VoiceConfiguration = (string)this.GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					output_obj.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					output_obj.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					output_obj.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					output_obj.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					output_obj.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					output_obj.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					output_obj.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					output_obj.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					output_obj.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					output_obj.IsAutoYY = (byte)this.GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					output_obj.YYDay = (int)this.GetValueByReaderFieldName(reader, "YYDay", "int");
					output_obj.IsbwUser = (byte)this.GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					output_obj.AutoYYCount = (int)this.GetValueByReaderFieldName(reader, "AutoYYCount", "int");
				}
			}
			catch (Exception ex)
			{
				// Logging happens before the rethrow, so a mapping failure appears in the log even
				// if a caller catches the exception.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing here frees conn for the next command, whether the loop finished or
				// threw.
				reader.Close();
			}
			return output_obj;
		}
		
		/// <summary>
		/// Same contract as LoadqueueservertypeByTypeCode, keyed by TypeName. No match throws ExSys
		/// naming the TypeName; a match returns the object.
		/// </summary>
		public override queueservertype LoadqueueservertypeByTypeName(string input_TypeName)
		{
			queueservertype output_obj = TryLoadqueueservertypeByTypeName(input_TypeName);
			if (output_obj == null)
			{
				// As in the TypeCode version, a null name that finds nothing fails on ToString
				// rather than producing ExSys.
				throw new ExSys(String.Format(@"The queueservertype does not exist!
TypeName: {0}", input_TypeName.ToString()));
			}
			return output_obj;
		}
		/// <summary>
		/// Replaces one GroupID value with another in every row that holds it, not in a single row.
		/// For example, ooo_obj "G1" and new_obj "G2" against three rows with GroupID "G1" changes
		/// all three, and the call returns the count ExecuteNonQuery reports.
		/// </summary>
		public override int Updatequeueservertype_GroupID(string ooo_obj, string new_obj)
		{
			// The WHERE clause tests the column's current value, not a key, so the update reaches
			// every row holding ooo_obj.
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `GroupID`=@new_obj WHERE `GroupID`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramooo_obj);
			
			// The SQL names new_obj before ooo_obj, but the parameters are added in the opposite
			// order. They bind by name, so the order of the Add calls does not matter.
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramnew_obj);
			
			// Zero means no row held ooo_obj. That is not treated as an error, and nothing is
			// thrown.
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same pattern for GroupName: every row whose GroupName equals ooo_obj is set to new_obj.
		/// GroupID is left untouched, so callers that keep the two columns in step must update
		/// both.
		/// </summary>
		public override int Updatequeueservertype_GroupName(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `GroupName`=@new_obj WHERE `GroupName`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramooo_obj);
			
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramnew_obj);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Rewrites CallPrev from ooo_obj to new_obj in all matching rows and returns the reported
		/// row count. If two rows hold "A", both change.
		/// </summary>
		public override int Updatequeueservertype_CallPrev(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `CallPrev`=@new_obj WHERE `CallPrev`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramooo_obj);
			
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramnew_obj);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Rewrites CallNumS in every row equal to ooo_obj. The column is handled as a string, so
		/// the match is a string comparison in SQL, not a numeric one.
		/// </summary>
		public override int Updatequeueservertype_CallNumS(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `CallNumS`=@new_obj WHERE `CallNumS`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramooo_obj);
			
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramnew_obj);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same as the CallNumS update, for CallNumE. Each column is updated by its own call, and
		/// no single statement changes both.
		/// </summary>
		public override int Updatequeueservertype_CallNumE(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `CallNumE`=@new_obj WHERE `CallNumE`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramooo_obj);
			
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramnew_obj);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Replaces every YYType equal to ooo_obj with new_obj. It returns 0 when no row has that
		/// value.
		/// </summary>
		public override int Updatequeueservertype_YYType(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `YYType`=@new_obj WHERE `YYType`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramooo_obj);
			
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramnew_obj);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Rewrites YYPrev across all rows holding ooo_obj, with both values typed as String
		/// parameters.
		/// </summary>
		public override int Updatequeueservertype_YYPrev(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `YYPrev`=@new_obj WHERE `YYPrev`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramooo_obj);
			
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramnew_obj);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Rewrites YYNumS across matching rows. Like CallNumS, it is compared and stored as a
		/// string.
		/// </summary>
		public override int Updatequeueservertype_YYNumS(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `YYNumS`=@new_obj WHERE `YYNumS`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramooo_obj);
			
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramnew_obj);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Rewrites YYNumE across matching rows. It is independent of the YYNumS update, so a range
		/// change needs both calls.
		/// </summary>
		public override int Updatequeueservertype_YYNumE(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `YYNumE`=@new_obj WHERE `YYNumE`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramooo_obj);
			
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramnew_obj);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Replaces every PlayerID equal to ooo_obj with new_obj and returns the reported row
		/// count.
		/// </summary>
		public override int Updatequeueservertype_PlayerID(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `PlayerID`=@new_obj WHERE `PlayerID`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramooo_obj);
			
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramnew_obj);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Integer variant of the pattern: both parameters are typed Int32. For example, ooo_obj 30
		/// and new_obj 60 change ProcessTimeout from 30 to 60 in every row that holds 30.
		/// </summary>
		public override int Updatequeueservertype_ProcessTimeout(int ooo_obj, int new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `ProcessTimeout`=@new_obj WHERE `ProcessTimeout`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramooo_obj);
			
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramnew_obj);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Rewrites every NextTypeID equal to ooo_obj to new_obj, across all rows that hold it.
		/// Like the other updates, it runs on the shared conn and trans.
		/// </summary>
		public override int Updatequeueservertype_NextTypeID(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueservertype` SET `NextTypeID`=@new_obj WHERE `NextTypeID`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter paramooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			paramooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramooo_obj);
			
			MySqlParameter paramnew_obj = new MySqlParameter("new_obj", new_obj);
			paramnew_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramnew_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
	}
}
