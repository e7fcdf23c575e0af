/*
 * Reads and writes rows of the `queueprintconfig` table through MySQL commands, one method per
 * operation. Every method builds a MySqlCommand on the shared `conn` and `trans` fields, binds
 * typed parameters and runs it, so all calls join whatever transaction the object currently holds.
 * Writes return the affected-row count from ExecuteNonQuery. Counts return ExecuteScalar converted
 * to decimal. `LoadqueueprintconfigByID` wraps `TryLoadqueueprintconfigByID`, turning its null
 * "not found" result into an ExSys exception. The string, decimal and DateTime columns each get
 * matching single-column update, count and delete variants with the same shape.
 */
using System;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	/// <summary>
	/// This is generated object proxy.
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		//------------------------
		// ADD
		//------------------------
		public override int Insertqueueprintconfig(queueprintconfig obj)
		{
			// The SQL is written with @ markers and then rewritten to ?, the marker prefix the
			// MySQL connector also accepts; the Replace touches every @ in the text, so any
			// literal @ added to a statement here would be rewritten too.
			MySqlCommand cmd = new MySqlCommand(
					@"INSERT INTO `queueprintconfig`(
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				) VALUES(
				  @ID
				, @Content
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)".Replace("@","?"),conn,trans);

			// Parameter names carry no prefix and are matched to the ?-prefixed markers by name,
			// so the order of the Add calls does not need to follow the column order in the
			// statement.
			MySqlParameter parID = new MySqlParameter("ID",obj.ID);
			parID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(parID);
			MySqlParameter parContent = new MySqlParameter("Content",obj.Content);
			parContent.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(parContent);
			MySqlParameter parC1 = new MySqlParameter("C1",obj.C1);
			parC1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(parC1);
			MySqlParameter parC2 = new MySqlParameter("C2",obj.C2);
			parC2.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(parC2);
			MySqlParameter parC3 = new MySqlParameter("C3",obj.C3);
			parC3.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(parC3);
			// The N columns are bound as Decimal and the T columns as DateTime, matching the types
			// the load method casts them back to.
			MySqlParameter parN1 = new MySqlParameter("N1",obj.N1);
			parN1.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(parN1);
			MySqlParameter parN2 = new MySqlParameter("N2",obj.N2);
			parN2.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(parN2);
			MySqlParameter parN3 = new MySqlParameter("N3",obj.N3);
			parN3.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(parN3);
			// DateTime is a value type, so T1 to T3 always bind a concrete date; this method never
			// sends SQL NULL for them.
			MySqlParameter parT1 = new MySqlParameter("T1",obj.T1);
			parT1.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(parT1);
			MySqlParameter parT2 = new MySqlParameter("T2",obj.T2);
			parT2.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(parT2);
			MySqlParameter parT3 = new MySqlParameter("T3",obj.T3);
			parT3.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(parT3);


			// Returns the number of rows inserted, normally 1. A duplicate key or a constraint
			// failure surfaces as an exception from the connector rather than as a 0.
			return cmd.ExecuteNonQuery();
		}
		//------------------------
		// UPDATE
		//------------------------
		public override int UpdatequeueprintconfigByID(queueprintconfig obj)
		{
			// Overwrites every non-key column of the row whose `ID` equals obj.ID. The key itself
			// is never changed by this statement.
			MySqlCommand cmd = new MySqlCommand(
					@"UPDATE `queueprintconfig` SET 
				  `Content`=@Content
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `ID`=@ID".Replace("@", "?"),conn,trans);

			// ID is bound like the other parameters even though it is used only in the WHERE
			// clause.
			MySqlParameter parID = new MySqlParameter("ID",obj.ID);
			parID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(parID);
			MySqlParameter parContent = new MySqlParameter("Content",obj.Content);
			parContent.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(parContent);
			MySqlParameter parC1 = new MySqlParameter("C1",obj.C1);
			parC1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(parC1);
			MySqlParameter parC2 = new MySqlParameter("C2",obj.C2);
			parC2.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(parC2);
			MySqlParameter parC3 = new MySqlParameter("C3",obj.C3);
			parC3.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(parC3);
			MySqlParameter parN1 = new MySqlParameter("N1",obj.N1);
			parN1.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(parN1);
			MySqlParameter parN2 = new MySqlParameter("N2",obj.N2);
			parN2.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(parN2);
			MySqlParameter parN3 = new MySqlParameter("N3",obj.N3);
			parN3.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(parN3);
			MySqlParameter parT1 = new MySqlParameter("T1",obj.T1);
			parT1.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(parT1);
			MySqlParameter parT2 = new MySqlParameter("T2",obj.T2);
			parT2.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(parT2);
			MySqlParameter parT3 = new MySqlParameter("T3",obj.T3);
			parT3.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(parT3);


			// Returns 0 when no row has that ID, so a caller that needs the row to exist must
			// check the count.
			return cmd.ExecuteNonQuery();
		}
		//------------------------
		// DELETE
		//------------------------
		public override int DeletequeueprintconfigByID(string input_ID)
		{
			// Deletes at most the rows whose `ID` equals the given value; the table's keys decide
			// whether that is one row or more.
			MySqlCommand cmd = new MySqlCommand(
					"DELETE FROM `queueprintconfig` WHERE `ID`=@ID".Replace("@", "?"),conn,trans);

			MySqlParameter parID = new MySqlParameter("ID",input_ID);
			parID.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parID);


			// Returns 0 when the ID is absent; this is not reported as an error.
			return cmd.ExecuteNonQuery();
		}
		//------------------------
		// LOAD
		//------------------------
		public override queueprintconfig TryLoadqueueprintconfigByID(string input_ID)
		{
			// Selects the columns in the same set the insert writes, so a saved object can be read
			// back field for field.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queueprintconfig` WHERE `ID`=@ID".Replace("@","?"),conn,trans);

			// Only the ID parameter is bound, because the statement has one marker.
			MySqlParameter parID = new MySqlParameter("ID",input_ID);
			parID.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parID);


			queueprintconfig result = null;
			// ExecuteReader is called before the try block, so a failure while executing the query
			// is not logged here and the reader is not closed by the finally.
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				// Each row read replaces result with a fresh object, so if several rows share the
				// ID the last one returned wins; with no rows result stays null.
				while (dr.Read())
				{
					result = new queueprintconfig();
					// GetValueByReaderFieldName is given the column name and a type name, and its
					// object result is cast to the property's type.
					result.ID = (string)GetValueByReaderFieldName(dr,"ID","string");
					result.Content = (string)GetValueByReaderFieldName(dr,"Content","string");
					result.C1 = (string)GetValueByReaderFieldName(dr,"C1","string");
					result.C2 = (string)GetValueByReaderFieldName(dr,"C2","string");
					result.C3 = (string)GetValueByReaderFieldName(dr,"C3","string");
					// Unboxing to decimal or DateTime needs a non-null boxed value of exactly that
					// type; anything else makes the cast throw, which the catch below logs and
					// rethrows.
					result.N1 = (decimal)GetValueByReaderFieldName(dr,"N1","decimal");
					result.N2 = (decimal)GetValueByReaderFieldName(dr,"N2","decimal");
					result.N3 = (decimal)GetValueByReaderFieldName(dr,"N3","decimal");
					result.T1 = (DateTime)GetValueByReaderFieldName(dr,"T1","DateTime");
					result.T2 = (DateTime)GetValueByReaderFieldName(dr,"T2","DateTime");
					result.T3 = (DateTime)GetValueByReaderFieldName(dr,"T3","DateTime");
				}
			}
			catch (Exception ex)
			{
				// An error while reading or converting a field is logged and then rethrown to the
				// caller.
				LogHelper.Log.Error(ex);
				// A bare throw keeps the original exception and its stack trace for the caller.
				throw;
			}
			finally
			{
				// Closing the reader in finally releases the connection for the next command,
				// since a MySQL connection allows only one open reader at a time.
				dr.Close();
			}
			// Null here means no row matched the ID, which is the contract
			// LoadqueueprintconfigByID relies on.
			return result;
		}

		public override queueprintconfig LoadqueueprintconfigByID(string input_ID)
		{
			// A null here means no row matched. A read error propagates as an exception.
			queueprintconfig result = TryLoadqueueprintconfigByID(input_ID);
			// The message puts the ID on a new line after the CRLF so the missing key appears in
			// the error text.
			if (result == null) throw new ExSys(string.Format(
					"The queueprintconfig does not exist!\r\nID: {0}",
					input_ID.ToString()));
			return result;
		}

		//------------------------
		// UPDATE xn
		//------------------------
		public override int Updatequeueprintconfig_Content(string ooo_obj, string new_obj)
		{
			// Renames a value across the whole table: every row whose `Content` equals ooo_obj
			// gets new_obj, not just one row. For example, three rows holding "A" updated to "B"
			// return 3.
			MySqlCommand cmd = new MySqlCommand(
					"UPDATE `queueprintconfig` SET `Content`=@new_obj WHERE `Content`=@ooo_obj".Replace("@", "?"),conn,trans);

			// Under SQL equality a NULL never matches, so passing null as ooo_obj updates no rows
			// and returns 0.
			MySqlParameter parooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			parooo_obj.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parooo_obj);
			MySqlParameter parnew_obj = new MySqlParameter("new_obj",new_obj);
			parnew_obj.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parnew_obj);


			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same bulk rename as the Content version, applied to `C1`; the C2 and C3 methods below
		/// follow the identical pattern on their own columns.
		/// </summary>
		public override int Updatequeueprintconfig_C1(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
					"UPDATE `queueprintconfig` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@", "?"),conn,trans);

			MySqlParameter parooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			parooo_obj.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parooo_obj);
			MySqlParameter parnew_obj = new MySqlParameter("new_obj",new_obj);
			parnew_obj.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parnew_obj);


			return cmd.ExecuteNonQuery();
		}

		public override int Updatequeueprintconfig_C2(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
					"UPDATE `queueprintconfig` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@", "?"),conn,trans);

			MySqlParameter parooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			parooo_obj.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parooo_obj);
			MySqlParameter parnew_obj = new MySqlParameter("new_obj",new_obj);
			parnew_obj.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parnew_obj);


			return cmd.ExecuteNonQuery();
		}

		public override int Updatequeueprintconfig_C3(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
					"UPDATE `queueprintconfig` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@", "?"),conn,trans);

			MySqlParameter parooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			parooo_obj.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parooo_obj);
			MySqlParameter parnew_obj = new MySqlParameter("new_obj",new_obj);
			parnew_obj.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parnew_obj);


			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Decimal rename: rows match only when `N1` compares equal to ooo_obj under MySQL's
		/// numeric equality, so a stored value whose scale rounds it away from ooo_obj is not
		/// updated.
		/// </summary>
		public override int Updatequeueprintconfig_N1(decimal ooo_obj, decimal new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
					"UPDATE `queueprintconfig` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@", "?"),conn,trans);

			MySqlParameter parooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			parooo_obj.MySqlDbType =MySqlDbType.Decimal;
			cmd.Parameters.Add(parooo_obj);
			MySqlParameter parnew_obj = new MySqlParameter("new_obj",new_obj);
			parnew_obj.MySqlDbType =MySqlDbType.Decimal;
			cmd.Parameters.Add(parnew_obj);


			return cmd.ExecuteNonQuery();
		}

		public override int Updatequeueprintconfig_N2(decimal ooo_obj, decimal new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
					"UPDATE `queueprintconfig` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@", "?"),conn,trans);

			MySqlParameter parooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			parooo_obj.MySqlDbType =MySqlDbType.Decimal;
			cmd.Parameters.Add(parooo_obj);
			MySqlParameter parnew_obj = new MySqlParameter("new_obj",new_obj);
			parnew_obj.MySqlDbType =MySqlDbType.Decimal;
			cmd.Parameters.Add(parnew_obj);


			return cmd.ExecuteNonQuery();
		}

		public override int Updatequeueprintconfig_N3(decimal ooo_obj, decimal new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
					"UPDATE `queueprintconfig` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?"),conn,trans);

			MySqlParameter parooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			parooo_obj.MySqlDbType =MySqlDbType.Decimal;
			cmd.Parameters.Add(parooo_obj);
			MySqlParameter parnew_obj = new MySqlParameter("new_obj",new_obj);
			parnew_obj.MySqlDbType =MySqlDbType.Decimal;
			cmd.Parameters.Add(parnew_obj);


			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// DateTime rename: a row matches only when `T1` equals ooo_obj exactly as stored, so
		/// fractional seconds or a different time component make the row miss the update.
		/// </summary>
		public override int Updatequeueprintconfig_T1(DateTime ooo_obj, DateTime new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
					"UPDATE `queueprintconfig` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?"),conn,trans);

			MySqlParameter parooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			parooo_obj.MySqlDbType =MySqlDbType.DateTime;
			cmd.Parameters.Add(parooo_obj);
			MySqlParameter parnew_obj = new MySqlParameter("new_obj",new_obj);
			parnew_obj.MySqlDbType =MySqlDbType.DateTime;
			cmd.Parameters.Add(parnew_obj);


			return cmd.ExecuteNonQuery();
		}

		public override int Updatequeueprintconfig_T2(DateTime ooo_obj, DateTime new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
					"UPDATE `queueprintconfig` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?"),conn,trans);

			MySqlParameter parooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			parooo_obj.MySqlDbType =MySqlDbType.DateTime;
			cmd.Parameters.Add(parooo_obj);
			MySqlParameter parnew_obj = new MySqlParameter("new_obj",new_obj);
			parnew_obj.MySqlDbType =MySqlDbType.DateTime;
			cmd.Parameters.Add(parnew_obj);


			return cmd.ExecuteNonQuery();
		}

		public override int Updatequeueprintconfig_T3(DateTime ooo_obj, DateTime new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
					"UPDATE `queueprintconfig` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?"),conn,trans);

			MySqlParameter parooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			parooo_obj.MySqlDbType =MySqlDbType.DateTime;
			cmd.Parameters.Add(parooo_obj);
			MySqlParameter parnew_obj = new MySqlParameter("new_obj",new_obj);
			parnew_obj.MySqlDbType =MySqlDbType.DateTime;
			cmd.Parameters.Add(parnew_obj);


			return cmd.ExecuteNonQuery();
		}

		//------------------------
		// COUNT
		//------------------------
		public override decimal Countqueueprintconfigs()
		{
			// No markers appear in this statement, so the Replace leaves it unchanged; it counts
			// every row in the table.
			MySqlCommand cmd = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueprintconfig`".Replace("@", "?"),conn,trans);

			object result = cmd.ExecuteScalar();
			// The null and DBNull guard maps an empty scalar result to 0; COUNT(*) itself returns
			// 0 for an empty table, so this is a fallback.
			if (result == null || Convert.IsDBNull(result)) return 0;
			// COUNT(*) comes back as an integer object and Convert.ToDecimal widens it, for
			// example 5 rows become 5m, matching the decimal return type.
			return Convert.ToDecimal(result);
		}

		/// <summary>
		/// Counts rows whose `Content` equals the argument; a null argument matches no rows under
		/// SQL equality and yields 0.
		/// </summary>
		public override decimal CountqueueprintconfigsByContent(string input_Content)
		{
			MySqlCommand cmd = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueprintconfig` WHERE `Content`=@Content".Replace("@", "?"),conn,trans);

			MySqlParameter parContent = new MySqlParameter("Content",input_Content);
			parContent.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parContent);


			object result = cmd.ExecuteScalar();
			if (result == null || Convert.IsDBNull(result)) return 0;
			return Convert.ToDecimal(result);
		}

		public override decimal CountqueueprintconfigsByC1(string input_C1)
		{
			MySqlCommand cmd = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueprintconfig` WHERE `C1`=@C1".Replace("@", "?"),conn,trans);

			MySqlParameter parC1 = new MySqlParameter("C1",input_C1);
			parC1.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parC1);


			object result = cmd.ExecuteScalar();
			if (result == null || Convert.IsDBNull(result)) return 0;
			return Convert.ToDecimal(result);
		}

		public override decimal CountqueueprintconfigsByC2(string input_C2)
		{
			MySqlCommand cmd = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueprintconfig` WHERE `C2`=@C2".Replace("@", "?"),conn,trans);

			MySqlParameter parC2 = new MySqlParameter("C2",input_C2);
			parC2.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parC2);


			object result = cmd.ExecuteScalar();
			if (result == null || Convert.IsDBNull(result)) return 0;
			return Convert.ToDecimal(result);
		}

		public override decimal CountqueueprintconfigsByC3(string input_C3)
		{
			MySqlCommand cmd = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueprintconfig` WHERE `C3`=@C3".Replace("@", "?"),conn,trans);

			MySqlParameter parC3 = new MySqlParameter("C3",input_C3);
			parC3.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parC3);


			object result = cmd.ExecuteScalar();
			if (result == null || Convert.IsDBNull(result)) return 0;
			return Convert.ToDecimal(result);
		}

		/// <summary>
		/// Decimal count uses the same equality rule as the decimal rename, so it predicts how many
		/// rows Updatequeueprintconfig_N1 would change for the same old value.
		/// </summary>
		public override decimal CountqueueprintconfigsByN1(decimal input_N1)
		{
			MySqlCommand cmd = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueprintconfig` WHERE `N1`=@N1".Replace("@", "?"),conn,trans);

			MySqlParameter parN1 = new MySqlParameter("N1",input_N1);
			parN1.MySqlDbType =MySqlDbType.Decimal;
			cmd.Parameters.Add(parN1);


			object result = cmd.ExecuteScalar();
			if (result == null || Convert.IsDBNull(result)) return 0;
			return Convert.ToDecimal(result);
		}

		public override decimal CountqueueprintconfigsByN2(decimal input_N2)
		{
			MySqlCommand cmd = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueprintconfig` WHERE `N2`=@N2".Replace("@", "?"),conn,trans);

			MySqlParameter parN2 = new MySqlParameter("N2",input_N2);
			parN2.MySqlDbType =MySqlDbType.Decimal;
			cmd.Parameters.Add(parN2);


			object result = cmd.ExecuteScalar();
			if (result == null || Convert.IsDBNull(result)) return 0;
			return Convert.ToDecimal(result);
		}

		public override decimal CountqueueprintconfigsByN3(decimal input_N3)
		{
			MySqlCommand cmd = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueprintconfig` WHERE `N3`=@N3".Replace("@", "?"),conn,trans);

			MySqlParameter parN3 = new MySqlParameter("N3",input_N3);
			parN3.MySqlDbType =MySqlDbType.Decimal;
			cmd.Parameters.Add(parN3);


			object result = cmd.ExecuteScalar();
			if (result == null || Convert.IsDBNull(result)) return 0;
			return Convert.ToDecimal(result);
		}

		/// <summary>
		/// DateTime count matches on the exact stored timestamp, as the T1 rename does.
		/// </summary>
		public override decimal CountqueueprintconfigsByT1(DateTime input_T1)
		{
			MySqlCommand cmd = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueprintconfig` WHERE `T1`=@T1".Replace("@", "?"),conn,trans);

			MySqlParameter parT1 = new MySqlParameter("T1",input_T1);
			parT1.MySqlDbType =MySqlDbType.DateTime;
			cmd.Parameters.Add(parT1);


			object result = cmd.ExecuteScalar();
			if (result == null || Convert.IsDBNull(result)) return 0;
			return Convert.ToDecimal(result);
		}

		public override decimal CountqueueprintconfigsByT2(DateTime input_T2)
		{
			MySqlCommand cmd = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueprintconfig` WHERE `T2`=@T2".Replace("@", "?"),conn,trans);

			MySqlParameter parT2 = new MySqlParameter("T2",input_T2);
			parT2.MySqlDbType =MySqlDbType.DateTime;
			cmd.Parameters.Add(parT2);


			object result = cmd.ExecuteScalar();
			if (result == null || Convert.IsDBNull(result)) return 0;
			return Convert.ToDecimal(result);
		}

		public override decimal CountqueueprintconfigsByT3(DateTime input_T3)
		{
			MySqlCommand cmd = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueprintconfig` WHERE `T3`=@T3".Replace("@", "?"),conn,trans);

			MySqlParameter parT3 = new MySqlParameter("T3",input_T3);
			parT3.MySqlDbType =MySqlDbType.DateTime;
			cmd.Parameters.Add(parT3);


			object result = cmd.ExecuteScalar();
			if (result == null || Convert.IsDBNull(result)) return 0;
			return Convert.ToDecimal(result);
		}

		//------------------------
		// DELETE X
		//------------------------
		public override int Deletequeueprintconfigs()
		{
			// Without a WHERE clause this removes every row in the table within the current
			// transaction; committing or rolling back is left to whoever owns `trans`.
			MySqlCommand cmd = new MySqlCommand(
					"DELETE FROM `queueprintconfig`".Replace("@", "?"),conn,trans);


			// Returns how many rows were removed, 0 for an empty table.
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueprintconfigsByContent(string input_Content)
		{
			// Removes every row whose `Content` equals the argument, however many there are; the
			// count tells the caller how many went.
			MySqlCommand cmd = new MySqlCommand(
					"DELETE FROM `queueprintconfig` WHERE `Content`=@Content".Replace("@", "?"),conn,trans);

			MySqlParameter parContent = new MySqlParameter("Content",input_Content);
			parContent.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parContent);


			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeueprintconfigsByC1(string input_C1)
		{
			// Same pattern for `C1`: every matching row is deleted and the affected-row count is
			// returned.
			MySqlCommand cmd = new MySqlCommand(
					"DELETE FROM `queueprintconfig` WHERE `C1`=@C1".Replace("@", "?"),conn,trans);

			MySqlParameter parC1 = new MySqlParameter("C1",input_C1);
			parC1.MySqlDbType =MySqlDbType.String;
			cmd.Parameters.Add(parC1);


			return cmd.ExecuteNonQuery();
		}
	}
}
