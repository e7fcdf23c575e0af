/*
 * Reads, updates and counts rows of the MySQL table queueuser on behalf of ObjectProxy's queueuser
 * members. Every command is built on the shared conn and trans fields, so all these calls run on
 * whatever connection and transaction the proxy holds at that moment. The two TryLoad methods map
 * the matched row onto a new queueuser through GetValueByReaderFieldName, and the Load methods
 * wrap them so that a missing row becomes an ExSys. The Update methods rewrite one column in every
 * row holding a given old value, and the Count methods return COUNT(*) as a decimal. Each SQL text
 * is written with @ placeholders and switched to MySQL's ? prefix before it is sent.
 */
namespace Queue.Helper
{
	using System;
	using System.Collections.Generic;
	using MySql.Data.MySqlClient;

	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// 按主键查询 单条
		/// </summary>
		public override queueuser TryLoadqueueuserByUserID(string input_UserID)
		{
			// Columns are read back by name in the loop below, so their order here is free, but
			// every name the loop asks for must stay in this list. Replace acts on the whole text,
			// so any @ added to a column name or literal would also become ?.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queueuser` WHERE `UserID`=@UserID".Replace("@", "?"), conn, trans);
			// The parameter name has no prefix; it pairs with ?UserID in the rewritten SQL text.
			MySqlParameter p1 = new MySqlParameter("UserID", input_UserID);
			// A null input_UserID makes the filter UserID = NULL, which matches no row under SQL
			// comparison, so the method returns null.
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			// obj stays null unless at least one row is read, and that null is the "not found"
			// signal LoadqueueuserByUserID relies on.
			queueuser obj = null;
			// ExecuteReader sits outside the try, so if the query itself fails the error reaches
			// the caller without being logged here and there is no reader to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Each row read replaces obj with a fresh instance: zero rows leave null, and if
				// two rows matched, the second one read is returned.
				while (reader.Read())
				{
					obj = new queueuser();
					obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
					obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
					obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
					obj.Sex = (string)GetValueByReaderFieldName(reader, "Sex", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					obj.Job = (string)GetValueByReaderFieldName(reader, "Job", "string");
					obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
					// Unboxing to int, and likewise to decimal and DateTime below, throws if
					// GetValueByReaderFieldName hands back null or a value of another type; the
					// string and byte[] casts accept null.
					obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
					obj.PhotoHash = (string)GetValueByReaderFieldName(reader, "PhotoHash", "string");
					// The whole Photo column is loaded into memory with the row, so every lookup
					// pays for the blob's size.
					obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
					obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and rethrown to the caller.
				LogHelper.Log.Error(ex);
				// A bare throw passes the same exception on with its original stack trace after
				// logging.
				throw;
			}
			finally
			{
				// The reader is closed on both the success and the failure path; MySql.Data allows
				// one open reader per connection, so leaving it open would block the next command
				// on conn.
				reader.Close();
			}
			
			// Null means no matching row.
			return obj;
		}
		
		/// <summary>
		/// 按主键查询 单条 若不存在 抛出异常
		/// </summary>
		public override queueuser LoadqueueuserByUserID(string input_UserID)
		{
			// Delegates the query to TryLoadqueueuserByUserID and only adds the null check.
			queueuser obj = TryLoadqueueuserByUserID(input_UserID);
			// If input_UserID is null, no row matches and the ToString call throws
			// NullReferenceException before the ExSys is built.
			if (obj == null) { throw new ExSys("The queueuser does not exist!\r\nUserID: " + input_UserID.ToString()); }
			else { return obj; }
		}
		
		/// <summary>
		/// 按唯一索引查询 单条
		/// </summary>
		public override queueuser TryLoadqueueuserByAccount(string input_Account)
		{
			// Same column list and mapping as the UserID lookup; only the filter column differs,
			// so a column added to one query must be added to both.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queueuser` WHERE `Account`=@Account".Replace("@", "?"), conn, trans);
			MySqlParameter p1 = new MySqlParameter("Account", input_Account);
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			// As with the UserID lookup, null here means no row had this Account.
			queueuser obj = null;
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// If several rows shared the Account, the last one read would be the one returned.
				while (reader.Read())
				{
					obj = new queueuser();
					obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
					obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
					obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
					obj.Sex = (string)GetValueByReaderFieldName(reader, "Sex", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					obj.Job = (string)GetValueByReaderFieldName(reader, "Job", "string");
					obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
					obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
					obj.PhotoHash = (string)GetValueByReaderFieldName(reader, "PhotoHash", "string");
					obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
					obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
				}
			}
			catch (Exception ex)
			{
				// Logs with the same LogHelper path as the UserID lookup before rethrowing.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing here frees conn for the caller's next command, as in the UserID lookup.
				reader.Close();
			}
			
			// Returns null when no row matched or input_Account was null.
			return obj;
		}
		
		/// <summary>
		/// 按唯一索引查询 单条 若不存在 抛出异常
		/// </summary>
		public override queueuser LoadqueueuserByAccount(string input_Account)
		{
			// Any database error from the lookup propagates unchanged; only the missing-row case
			// is turned into ExSys.
			queueuser obj = TryLoadqueueuserByAccount(input_Account);
			// A null input_Account reaches ToString here and throws NullReferenceException instead
			// of ExSys.
			if (obj == null) { throw new ExSys("The queueuser does not exist!\r\nAccount: " + input_Account.ToString()); }
			else { return obj; }
		}
		
		/// <summary>
		/// 按Password修改
		/// </summary>
		public override int Updatequeueuser_Password(string ooo_obj, string new_obj)
		{
			// The filter is on the old Password value, not on a key, so every row holding ooo_obj
			// is changed: if three rows hold "a", passing ("a", "b") rewrites all three.
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `Password`=@new_obj WHERE `Password`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(op1);
			// Parameter order in the collection does not matter; each is bound by name to its
			// ?-placeholder.
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(np1);
			// Returns the row count reported by ExecuteNonQuery; 0 when no row held ooo_obj,
			// including when ooo_obj is null, since = NULL matches nothing.
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按UserName修改
		/// </summary>
		public override int Updatequeueuser_UserName(string ooo_obj, string new_obj)
		{
			// Same pattern for UserName: all rows with that exact old name are renamed at once.
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `UserName`=@new_obj WHERE `UserName`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按Sex修改
		/// </summary>
		public override int Updatequeueuser_Sex(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `Sex`=@new_obj WHERE `Sex`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按GroupID修改
		/// </summary>
		public override int Updatequeueuser_GroupID(string ooo_obj, string new_obj)
		{
			// Moves every row in group ooo_obj to group new_obj in one statement.
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `GroupID`=@new_obj WHERE `GroupID`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按Job修改
		/// </summary>
		public override int Updatequeueuser_Job(string ooo_obj, string new_obj)
		{
			// Rewrites Job in every row whose Job equals ooo_obj, which shifts the figure
			// CountqueueusersByJob reports for both values.
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `Job`=@new_obj WHERE `Job`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按PowerID修改
		/// </summary>
		public override int Updatequeueuser_PowerID(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `PowerID`=@new_obj WHERE `PowerID`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按Level修改
		/// </summary>
		public override int Updatequeueuser_Level(int ooo_obj, int new_obj)
		{
			// Both parameters are sent as Int32 to match the int type used when Level is read.
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `Level`=@new_obj WHERE `Level`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按PhotoHash修改
		/// </summary>
		public override int Updatequeueuser_PhotoHash(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `PhotoHash`=@new_obj WHERE `PhotoHash`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按Photo修改
		/// </summary>
		public override int Updatequeueuser_Photo(byte[] ooo_obj, byte[] new_obj)
		{
			// Matching compares the full blob content, so ooo_obj must equal the stored bytes
			// exactly for a row to change.
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `Photo`=@new_obj WHERE `Photo`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.MediumBlob;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.MediumBlob;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按Remark修改
		/// </summary>
		public override int Updatequeueuser_Remark(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按C1修改
		/// </summary>
		public override int Updatequeueuser_C1(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按C2修改
		/// </summary>
		public override int Updatequeueuser_C2(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按C3修改
		/// </summary>
		public override int Updatequeueuser_C3(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按N1修改
		/// </summary>
		public override int Updatequeueuser_N1(decimal ooo_obj, decimal new_obj)
		{
			// Decimal equality on N1 is exact, so the old value must match the stored value, not a
			// rounded form of it.
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按N2修改
		/// </summary>
		public override int Updatequeueuser_N2(decimal ooo_obj, decimal new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按N3修改
		/// </summary>
		public override int Updatequeueuser_N3(decimal ooo_obj, decimal new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按T1修改
		/// </summary>
		public override int Updatequeueuser_T1(DateTime ooo_obj, DateTime new_obj)
		{
			// Rows change only where T1 equals ooo_obj as compared by MySQL after the value is
			// sent as DateTime.
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按T2修改
		/// </summary>
		public override int Updatequeueuser_T2(DateTime ooo_obj, DateTime new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// 按T3修改
		/// </summary>
		public override int Updatequeueuser_T3(DateTime ooo_obj, DateTime new_obj)
		{
			// Last of the per-column updates; each one runs inside trans, so the caller's commit
			// or rollback decides whether the change stays.
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueuser` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter op1 = new MySqlParameter("ooo_obj", ooo_obj);
			op1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(op1);
			MySqlParameter np1 = new MySqlParameter("new_obj", new_obj);
			np1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(np1);
			return cmd.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// Counts every row in the table, with no filter.
		/// </summary>
		public override decimal Countqueueusers()
		{
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueuser`".Replace("@", "?"), conn, trans);
			// COUNT(*) always yields exactly one row with a number, so ExecuteScalar returns that
			// value.
			object obj = cmd.ExecuteScalar();
			// The null and DBNull branch is a guard that returns 0m; an empty table reaches the
			// same 0 through the normal path.
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			// Convert.ToDecimal turns the numeric count into decimal: a table of 5 rows gives 5m.
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// Counts rows whose Password equals input_Password exactly; a null input matches nothing
		/// and gives 0.
		/// </summary>
		public override decimal CountqueueusersByPassword(string input_Password)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueuser` WHERE `Password`=@Password".Replace("@", "?"), conn, trans);
			MySqlParameter p1 = new MySqlParameter("Password", input_Password);
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// Counts rows with this exact UserName, so a result above 1 shows the name is shared.
		/// </summary>
		public override decimal CountqueueusersByUserName(string input_UserName)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueuser` WHERE `UserName`=@UserName".Replace("@", "?"), conn, trans);
			MySqlParameter p1 = new MySqlParameter("UserName", input_UserName);
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// Same exact-match count on Sex; the value is compared as sent, with no mapping done here.
		/// </summary>
		public override decimal CountqueueusersBySex(string input_Sex)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueuser` WHERE `Sex`=@Sex".Replace("@", "?"), conn, trans);
			MySqlParameter p1 = new MySqlParameter("Sex", input_Sex);
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// Counts the rows in one GroupID, with a null input giving 0 as in the other filtered
		/// counts.
		/// </summary>
		public override decimal CountqueueusersByGroupID(string input_GroupID)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueuser` WHERE `GroupID`=@GroupID".Replace("@", "?"), conn, trans);
			MySqlParameter p1 = new MySqlParameter("GroupID", input_GroupID);
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// Counts rows whose Job equals input_Job; the result is a decimal like the others, so
		/// callers compare it with 0m rather than an int.
		/// </summary>
		public override decimal CountqueueusersByJob(string input_Job)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueuser` WHERE `Job`=@Job".Replace("@", "?"), conn, trans);
			MySqlParameter p1 = new MySqlParameter("Job", input_Job);
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}
	}
}
