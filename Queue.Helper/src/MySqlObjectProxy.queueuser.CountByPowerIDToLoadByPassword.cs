/*
 * Runs equality-filtered counts, deletes and full-row loads against the `queueuser` table through
 * MySQL Connector/NET, as overrides of ObjectProxy. Every method builds a MySqlCommand on the
 * shared conn and trans fields, so each runs on that connection and inside its current
 * transaction. Count methods bind one typed parameter and convert the scalar result to decimal.
 * Delete methods return the affected-row count from ExecuteNonQuery. The two load methods read
 * rows through a reader, map each column by name into a new queueuser, and close the reader in a
 * finally block before returning the list.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Counts rows whose PowerID equals the argument. Every Count method below follows the same
		/// three steps: build the command, bind one typed parameter, then read the scalar. Only the
		/// column and the MySqlDbType change.
		/// </summary>
		public override decimal CountqueueusersByPowerID(string input_PowerID)
		{
			// The SQL is written with @Name placeholders, and Replace turns each @ into ?, so the
			// text sent uses ?PowerID. Any literal @ added to a query here would be rewritten too.
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `PowerID`=@PowerID".Replace("@", "?"), conn, trans);
			// The parameter is added under the bare name PowerID and typed as String rather than
			// left to inference. If its value ends up SQL NULL, `=` matches no row and the count
			// is 0.
			MySqlParameter parameter = new MySqlParameter("PowerID", input_PowerID); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			// COUNT(*) without GROUP BY yields one integer row, and Convert.ToDecimal widens it,
			// so 3 rows come back as 3m. A null or DBNull scalar is mapped to 0 instead of being
			// converted.
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Same as the PowerID count, but the argument is bound as Int32, so Level = 5 is compared
		/// numerically against the column.
		/// </summary>
		public override decimal CountqueueusersByLevel(int input_Level)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `Level`=@Level".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("Level", input_Level); parameter.MySqlDbType = MySqlDbType.Int32; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// PhotoHash is compared by string equality on the server, so the column's collation
		/// decides the match, not C# string rules.
		/// </summary>
		public override decimal CountqueueusersByPhotoHash(string input_PhotoHash)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `PhotoHash`=@PhotoHash".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("PhotoHash", input_PhotoHash); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// The whole Photo blob is compared with the argument bound as MediumBlob, so only an
		/// identical byte sequence counts; a one-byte difference gives 0.
		/// </summary>
		public override decimal CountqueueusersByPhoto(byte[] input_Photo)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `Photo`=@Photo".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("Photo", input_Photo); parameter.MySqlDbType = MySqlDbType.MediumBlob; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Remark, and the C1 to C3 counts that follow, use the same String binding and exact
		/// equality as PowerID.
		/// </summary>
		public override decimal CountqueueusersByRemark(string input_Remark)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `Remark`=@Remark".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("Remark", input_Remark); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueusersByC1(string input_C1)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("C1", input_C1); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueusersByC2(string input_C2)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("C2", input_C2); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueusersByC3(string input_C3)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("C3", input_C3); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// The argument is bound as Decimal, so N1 is compared as a number: 2.50m matches a stored
		/// 2.5.
		/// </summary>
		public override decimal CountqueueusersByN1(decimal input_N1)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("N1", input_N1); parameter.MySqlDbType = MySqlDbType.Decimal; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueusersByN2(decimal input_N2)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("N2", input_N2); parameter.MySqlDbType = MySqlDbType.Decimal; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueusersByN3(decimal input_N3)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("N3", input_N3); parameter.MySqlDbType = MySqlDbType.Decimal; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// The argument is bound as DateTime, so the stored T1 must equal the value including its
		/// time part. A date with midnight time matches only rows stored at midnight.
		/// </summary>
		public override decimal CountqueueusersByT1(DateTime input_T1)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("T1", input_T1); parameter.MySqlDbType = MySqlDbType.DateTime; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueusersByT2(DateTime input_T2)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("T2", input_T2); parameter.MySqlDbType = MySqlDbType.DateTime; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueusersByT3(DateTime input_T3)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queueuser` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("T3", input_T3); parameter.MySqlDbType = MySqlDbType.DateTime; cmd.Parameters.Add(parameter);
			object obj = cmd.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Removes every row of the table with no filter and returns the count ExecuteNonQuery
		/// reports as affected, which is 0 on an empty table.
		/// </summary>
		public override int Deletequeueusers()
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser`".Replace("@", "?"), conn, trans);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes all rows whose Password equals the argument in one statement and returns how
		/// many went. No match returns 0.
		/// </summary>
		public override int DeletequeueusersByPassword(string input_Password)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `Password`=@Password".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("Password", input_Password); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByUserName(string input_UserName)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `UserName`=@UserName".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("UserName", input_UserName); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersBySex(string input_Sex)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `Sex`=@Sex".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("Sex", input_Sex); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByGroupID(string input_GroupID)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `GroupID`=@GroupID".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("GroupID", input_GroupID); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByJob(string input_Job)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `Job`=@Job".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("Job", input_Job); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByPowerID(string input_PowerID)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `PowerID`=@PowerID".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("PowerID", input_PowerID); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Level is bound as Int32, like its Count counterpart, and every row at that level is
		/// removed.
		/// </summary>
		public override int DeletequeueusersByLevel(int input_Level)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `Level`=@Level".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("Level", input_Level); parameter.MySqlDbType = MySqlDbType.Int32; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByPhotoHash(string input_PhotoHash)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `PhotoHash`=@PhotoHash".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("PhotoHash", input_PhotoHash); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Only rows whose Photo bytes are identical to the argument are removed.
		/// </summary>
		public override int DeletequeueusersByPhoto(byte[] input_Photo)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `Photo`=@Photo".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("Photo", input_Photo); parameter.MySqlDbType = MySqlDbType.MediumBlob; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByRemark(string input_Remark)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `Remark`=@Remark".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("Remark", input_Remark); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByC1(string input_C1)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("C1", input_C1); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByC2(string input_C2)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("C2", input_C2); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByC3(string input_C3)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("C3", input_C3); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// N1 values that are numerically equal to the argument are removed, whatever scale they
		/// were written with.
		/// </summary>
		public override int DeletequeueusersByN1(decimal input_N1)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("N1", input_N1); parameter.MySqlDbType = MySqlDbType.Decimal; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByN2(decimal input_N2)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("N2", input_N2); parameter.MySqlDbType = MySqlDbType.Decimal; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByN3(decimal input_N3)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("N3", input_N3); parameter.MySqlDbType = MySqlDbType.Decimal; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Exact DateTime match, as in the T1 count; rows that differ only in the time part stay.
		/// </summary>
		public override int DeletequeueusersByT1(DateTime input_T1)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("T1", input_T1); parameter.MySqlDbType = MySqlDbType.DateTime; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByT2(DateTime input_T2)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("T2", input_T2); parameter.MySqlDbType = MySqlDbType.DateTime; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueusersByT3(DateTime input_T3)
		{
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueuser` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
			MySqlParameter parameter = new MySqlParameter("T3", input_T3); parameter.MySqlDbType = MySqlDbType.DateTime; cmd.Parameters.Add(parameter);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Reads every row of the table into a new list, one queueuser per row, copying all 21
		/// columns.
		/// </summary>
		public override List<queueuser> Loadqueueusers()
		{
			// Values are fetched by name below, not by position. Each column named here must
			// therefore match a name passed to GetValueByReaderFieldName.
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
				FROM `queueuser`".Replace("@", "?"), conn, trans);
			// The list is created before the query runs and is handed back only after the loop
			// finishes.
			List<queueuser> querytable = new List<queueuser>();
			// ExecuteReader is called outside the try, so a failure here propagates without the
			// logging below, and there is no reader to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Read advances one row at a time and returns false after the last one, so an
				// empty table gives an empty list, not null.
				while (reader.Read())
				{
					// A fresh object per row keeps each list entry independent of the others.
					queueuser record = new queueuser();
					// Each value comes from GetValueByReaderFieldName, called with the column name
					// and a type label, and the result is cast to the property's type.
					record.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					record.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
					record.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
					record.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
					record.Sex = (string)GetValueByReaderFieldName(reader, "Sex", "string");
					record.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					record.Job = (string)GetValueByReaderFieldName(reader, "Job", "string");
					record.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
					// This cast unboxes, so the returned object must be exactly a boxed int. A
					// boxed long would throw InvalidCastException, which the catch logs and
					// rethrows.
					record.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
					record.PhotoHash = (string)GetValueByReaderFieldName(reader, "PhotoHash", "string");
					// A reference cast to byte[] yields null when the returned object is null. The
					// value-type casts for Level, N1 to N3 and T1 to T3 throw on null instead.
					record.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
					record.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// N1 to N3 unbox as decimal, so the helper must return a boxed decimal for
					// these columns.
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					// T1 to T3 unbox to DateTime; any other object here throws and ends the whole
					// load.
					record.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// The record is added only after all 21 fields are set, so a failure part-way
					// never leaves a half-filled entry in the list.
					querytable.Add(record);
				}
			}
			catch (Exception ex) {
				// A read or cast error ends the loop. It is logged and then passed on to the
				// caller, so no partial list is returned.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing in finally frees the connection even when mapping throws. A MySQL
				// connection cannot run another command while a reader is open on it.
				reader.Close();
			}
			// This is reached only when every row was read, so the list is complete.
			return querytable;
		}

		/// <summary>
		/// Returns every user whose Password equals the argument. The list can hold zero, one or
		/// several entries, since nothing here enforces uniqueness.
		/// </summary>
		public override List<queueuser> LoadqueueusersByPassword(string input_Password)
		{
			// Same column list as Loadqueueusers, plus a WHERE on Password; Replace turns
			// @Password into ?Password.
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
				FROM `queueuser` WHERE `Password`=@Password".Replace("@", "?"), conn, trans);
			// Bound as String, like the delete-by-Password parameter, so both filter the same
			// rows.
			MySqlParameter parameter = new MySqlParameter("Password", input_Password); parameter.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameter);
			List<queueuser> querytable = new List<queueuser>();
			// As in Loadqueueusers, the reader is opened before the try, so an execution error is
			// not logged here.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// The mapping is identical to Loadqueueusers, so any change to a column name or
				// cast must be made in both.
				while (reader.Read())
				{
					queueuser record = new queueuser();
					record.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					record.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
					record.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
					record.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
					record.Sex = (string)GetValueByReaderFieldName(reader, "Sex", "string");
					record.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					record.Job = (string)GetValueByReaderFieldName(reader, "Job", "string");
					record.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
					// Level unboxes as int, so a null or differently typed value throws and is
					// logged by the catch below.
					record.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
					record.PhotoHash = (string)GetValueByReaderFieldName(reader, "PhotoHash", "string");
					record.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
					record.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// Each fully mapped row is appended in the order the server returns them; no
					// ORDER BY is given.
					querytable.Add(record);
				}
			}
			catch (Exception ex) {
				// Errors while reading are logged and passed on. An empty list means no matching
				// user.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing here releases the shared connection before the list is handed back or
				// the exception leaves.
				reader.Close();
			}
			// Reached only when every matching row was read and mapped.
			return querytable;
		}
	}
}
