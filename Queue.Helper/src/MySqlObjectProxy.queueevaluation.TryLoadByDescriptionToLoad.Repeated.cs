/*
 * Reads, counts, updates and deletes rows of the `queueevaluation` MySQL table. Every command is
 * built on the shared `conn` and `trans` fields, so each call runs on the connection and inside
 * whatever transaction the rest of the partial class has set up. SQL text is written with @
 * placeholders, which are turned into ? before the command is created, and parameters are then
 * added under the bare names. Loads map each reader row into a queueevaluation object through
 * GetValueByReaderFieldName; counts return a decimal from ExecuteScalar; updates and deletes
 * return the row count from ExecuteNonQuery. The throwing single-row loader is a thin wrapper over
 * the one that returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;

using NLog;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy   
	{
		#region Loadqueueevaluation

		/// <summary>
		/// Selects every row whose Description equals the input and returns one object or null. The
		/// loop replaces obj on each row, so when several rows share a Description the last one
		/// read is returned; with no ORDER BY, which row that is depends on the server. No matching
		/// rows leaves obj null.
		/// </summary>
		public override queueevaluation TryLoadqueueevaluationByDescription(string input_Description)
		{
			// The column list here must stay in step with the field names read below, since each
			// field is fetched by name. Replace swaps every @ in the whole text for ?, so
			// @Description becomes ?Description; any literal @ later added to this SQL would be
			// changed too.
			MySqlCommand command = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queueevaluation` WHERE `Description`=@Description".Replace('@', '?'), conn, trans);
			// The parameter is named without a prefix and is bound to the ?Description placeholder
			// produced by the Replace above.
			MySqlParameter Descriptionparams = new MySqlParameter("Description",input_Description);
			Descriptionparams.MySqlDbType = MySqlDbType.String ;
			command.Parameters.Add(Descriptionparams);

			queueevaluation obj = null;
			// The reader is opened before the try, so a failure in ExecuteReader itself is neither
			// logged here nor followed by a Close, since no reader exists yet.
			var reader = command.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					// A new object is built for each row rather than reusing one, so the returned
					// object never mixes fields from two rows.
					obj = new queueevaluation(); 
					// Each cast unboxes the value returned for the type named in the third
					// argument. If the boxed value is of another type, the cast throws
					// InvalidCastException, which the catch below logs and rethrows.
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Description = (string)GetValueByReaderFieldName(reader, "Description", "string");
					obj.Score = (int)GetValueByReaderFieldName(reader, "Score", "int");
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
			catch(Exception ex)
			{
				// A failure while reading is logged and rethrown, so the caller never gets a
				// partly filled or earlier record.
				LogHelper.Log.Error(ex);
				throw;
            }
			finally  
			{   
				// Closing in finally releases the reader on both success and failure. MySql.Data
				// allows only one open reader per connection, so a reader left open would make the
				// next command on `conn` fail.
				reader.Close(); 
			}
			return obj;
		}

		/// <summary>
		/// Turns the null result of TryLoadqueueevaluationByDescription into an ExSys exception
		/// whose message includes the description searched for. Callers that can handle a missing
		/// row should use the Try variant instead.
		/// </summary>
		public override queueevaluation LoadqueueevaluationByDescription(string input_Description)
		{
			queueevaluation returnValue = TryLoadqueueevaluationByDescription(input_Description);
			if (returnValue == null)
			{
				throw new ExSys("The queueevaluation does not exist!\r\nDescription: "+input_Description.ToString());
			}
			return returnValue;
		}
		#endregion

		#region Updatequeueevaluation

		/// <summary>
		/// Changes Score on every row whose Score equals the old value, not on a single row. For
		/// example, if three rows have Score 5, calling this with (5, 8) sets all three to 8 and
		/// returns 3.
		/// </summary>
		public override int Updatequeueevaluation_Score(int ooo_obj, int new_obj)
		{
			MySqlCommand command = new MySqlCommand("UPDATE `queueevaluation` SET `Score`=@new_obj WHERE `Score`=@ooo_obj".Replace('@', '?'), conn, trans);
			// Both parameters are bound by name, so the order in which they are added does not
			// have to match their order in the SQL text.
			MySqlParameter ooo_objparams = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_objparams.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(ooo_objparams);
			MySqlParameter new_objparams = new MySqlParameter("new_obj", new_obj);
			new_objparams.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(new_objparams);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Works like the Score update, but on the string column C1. Every row whose C1 equals
		/// ooo_obj is rewritten, and the returned count can be zero when nothing matches.
		/// </summary>
		public override int Updatequeueevaluation_C1(string ooo_obj, string new_obj)
		{
			MySqlCommand command = new MySqlCommand("UPDATE `queueevaluation` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace('@', '?'), conn, trans);
			MySqlParameter ooo_objparams = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_objparams.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(ooo_objparams);
			MySqlParameter new_objparams = new MySqlParameter("new_obj", new_obj);
			new_objparams.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(new_objparams);
			return command.ExecuteNonQuery();
		}

		public override int Updatequeueevaluation_C2(string ooo_obj, string new_obj)
		{
			MySqlCommand command = new MySqlCommand("UPDATE `queueevaluation` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace('@', '?'), conn, trans);
			MySqlParameter ooo_objparams = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_objparams.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(ooo_objparams);
			MySqlParameter new_objparams = new MySqlParameter("new_obj", new_obj);
			new_objparams.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(new_objparams);
			return command.ExecuteNonQuery();
		}

		public override int Updatequeueevaluation_C3(string ooo_obj, string new_obj)
		{
			MySqlCommand command = new MySqlCommand("UPDATE `queueevaluation` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace('@', '?'), conn, trans);
			MySqlParameter ooo_objparams = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_objparams.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(ooo_objparams);
			MySqlParameter new_objparams = new MySqlParameter("new_obj", new_obj);
			new_objparams.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(new_objparams);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Decimal form of the same old-value-to-new-value update. It matches N1 by equality with
		/// ooo_obj, so only rows holding exactly that number are changed.
		/// </summary>
		public override int Updatequeueevaluation_N1(decimal ooo_obj, decimal new_obj)
		{
			MySqlCommand command = new MySqlCommand("UPDATE `queueevaluation` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace('@', '?'), conn, trans);
			MySqlParameter ooo_objparams = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_objparams.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(ooo_objparams);
			MySqlParameter new_objparams = new MySqlParameter("new_obj", new_obj);
			new_objparams.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(new_objparams);
			return command.ExecuteNonQuery();
		}

		public override int Updatequeueevaluation_N2(decimal ooo_obj, decimal new_obj)
		{
			MySqlCommand command = new MySqlCommand("UPDATE `queueevaluation` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace('@', '?'), conn, trans);
			MySqlParameter ooo_objparams = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_objparams.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(ooo_objparams);
			MySqlParameter new_objparams = new MySqlParameter("new_obj", new_obj);
			new_objparams.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(new_objparams);
			return command.ExecuteNonQuery();
		}

		public override int Updatequeueevaluation_N3(decimal ooo_obj, decimal new_obj)
		{
			MySqlCommand command = new MySqlCommand("UPDATE `queueevaluation` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace('@', '?'), conn, trans);
			MySqlParameter ooo_objparams = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_objparams.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(ooo_objparams);
			MySqlParameter new_objparams = new MySqlParameter("new_obj", new_obj);
			new_objparams.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(new_objparams);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// DateTime form of the update. A row is changed only when its stored T1 equals ooo_obj
		/// exactly, so a timestamp that differs in any stored part does not match.
		/// </summary>
		public override int Updatequeueevaluation_T1(DateTime ooo_obj, DateTime new_obj)
		{
			MySqlCommand command = new MySqlCommand("UPDATE `queueevaluation` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace('@', '?'), conn, trans);
			MySqlParameter ooo_objparams = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_objparams.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(ooo_objparams);
			MySqlParameter new_objparams = new MySqlParameter("new_obj", new_obj);
			new_objparams.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(new_objparams);
			return command.ExecuteNonQuery();
		}

		public override int Updatequeueevaluation_T2(DateTime ooo_obj, DateTime new_obj)
		{
			MySqlCommand command = new MySqlCommand("UPDATE `queueevaluation` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace('@', '?'), conn, trans);
			MySqlParameter ooo_objparams = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_objparams.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(ooo_objparams);
			MySqlParameter new_objparams = new MySqlParameter("new_obj", new_obj);
			new_objparams.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(new_objparams);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Same pattern on T3. Like every update here it runs inside `trans`, so its effect stands
		/// or falls with that transaction.
		/// </summary>
		public override int Updatequeueevaluation_T3(DateTime ooo_obj, DateTime new_obj)
		{
			MySqlCommand command = new MySqlCommand("UPDATE `queueevaluation` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace('@', '?'), conn, trans);
			MySqlParameter ooo_objparams = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_objparams.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(ooo_objparams);
			MySqlParameter new_objparams = new MySqlParameter("new_obj", new_obj);
			new_objparams.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(new_objparams);
			return command.ExecuteNonQuery();
		}
		#endregion
		#region count

		/// <summary>
		/// COUNT(*) yields one row even for an empty table, so an empty table returns 0. The null
		/// and DBNull guard returns zero if no scalar comes back at all. Convert.ToDecimal widens
		/// the integer count, so 42 rows gives 42m. There is no placeholder in this text, so the
		/// Replace changes nothing.
		/// </summary>
		public override decimal Countqueueevaluations()
		{
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueevaluation`".Replace('@', '?'), conn, trans);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Counts the rows whose Score equals the input, using the same scalar handling as the
		/// unfiltered count. For example, two rows with Score 7 gives 2m, and no match gives 0m.
		/// </summary>
		public override decimal CountqueueevaluationsByScore(int input_Score)
		{
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueevaluation` WHERE `Score`=@Score".Replace('@', '?'), conn, trans);
			MySqlParameter Scoreparams = new MySqlParameter("Score", input_Score);
			Scoreparams.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(Scoreparams);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// String filter on C1. The result counts only rows whose C1 is equal to the input under
		/// the column's comparison rules.
		/// </summary>
		public override decimal CountqueueevaluationsByC1(string input_C1)
		{
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueevaluation` WHERE `C1`=@C1".Replace('@', '?'), conn, trans);
			MySqlParameter C1params = new MySqlParameter("C1", input_C1);
			C1params.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(C1params);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueevaluationsByC2(string input_C2)
		{
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueevaluation` WHERE `C2`=@C2".Replace('@', '?'), conn, trans);
			MySqlParameter C2params = new MySqlParameter("C2", input_C2);
			C2params.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(C2params);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueevaluationsByC3(string input_C3)
		{
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueevaluation` WHERE `C3`=@C3".Replace('@', '?'), conn, trans);
			MySqlParameter C3params = new MySqlParameter("C3", input_C3);
			C3params.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(C3params);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Decimal filter on N1, with a Decimal-typed parameter so the comparison is done as a
		/// number rather than as text.
		/// </summary>
		public override decimal CountqueueevaluationsByN1(decimal input_N1)
		{
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueevaluation` WHERE `N1`=@N1".Replace('@', '?'), conn, trans);
			MySqlParameter N1params = new MySqlParameter("N1", input_N1);
			N1params.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(N1params);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueevaluationsByN2(decimal input_N2)
		{
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueevaluation` WHERE `N2`=@N2".Replace('@', '?'), conn, trans);
			MySqlParameter N2params = new MySqlParameter("N2", input_N2);
			N2params.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(N2params);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueevaluationsByN3(decimal input_N3)
		{
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueevaluation` WHERE `N3`=@N3".Replace('@', '?'), conn, trans);
			MySqlParameter N3params = new MySqlParameter("N3", input_N3);
			N3params.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(N3params);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// DateTime filter on T1. Only exact timestamp matches are counted.
		/// </summary>
		public override decimal CountqueueevaluationsByT1(DateTime input_T1)
		{
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueevaluation` WHERE `T1`=@T1".Replace('@', '?'), conn, trans);
			MySqlParameter T1params = new MySqlParameter("T1", input_T1);
			T1params.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(T1params);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueevaluationsByT2(DateTime input_T2)
		{
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueevaluation` WHERE `T2`=@T2".Replace('@', '?'), conn, trans);
			MySqlParameter T2params = new MySqlParameter("T2", input_T2);
			T2params.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(T2params);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}

		public override decimal CountqueueevaluationsByT3(DateTime input_T3)
		{
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueevaluation` WHERE `T3`=@T3".Replace('@', '?'), conn, trans);
			MySqlParameter T3params = new MySqlParameter("T3", input_T3);
			T3params.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(T3params);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return decimal.Zero; }
			return Convert.ToDecimal(obj);
		}
		#endregion
		#region delete

		/// <summary>
		/// Has no WHERE clause, so every row in the table is removed; the return value is how many
		/// rows the server reports as deleted. Because it runs inside `trans`, it can be undone
		/// only by rolling back that transaction.
		/// </summary>
		public override int Deletequeueevaluations()
		{
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueevaluation`".Replace('@', '?'), conn, trans);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Removes each row whose Score equals the input and returns how many were removed. Zero
		/// means no row matched and nothing changed.
		/// </summary>
		public override int DeletequeueevaluationsByScore(int input_Score)
		{
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueevaluation` WHERE `Score`=@Score".Replace('@', '?'), conn, trans);
			MySqlParameter Scoreparams = new MySqlParameter("Score", input_Score);
			Scoreparams.MySqlDbType = MySqlDbType.Int32; 
			command.Parameters.Add(Scoreparams);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// String filter on C1. Every matching row is deleted, not only the first.
		/// </summary>
		public override int DeletequeueevaluationsByC1(string input_C1)
		{
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueevaluation` WHERE `C1`=@C1".Replace('@', '?'), conn, trans);
			MySqlParameter C1params = new MySqlParameter("C1", input_C1);
			C1params.MySqlDbType = MySqlDbType.String; 
			command.Parameters.Add(C1params);
			return command.ExecuteNonQuery();
		}

		public override int DeletequeueevaluationsByC2(string input_C2)
		{
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueevaluation` WHERE `C2`=@C2".Replace('@', '?'), conn, trans);
			MySqlParameter C2params = new MySqlParameter("C2", input_C2);
			C2params.MySqlDbType = MySqlDbType.String; 
			command.Parameters.Add(C2params);
			return command.ExecuteNonQuery();
		}

		public override int DeletequeueevaluationsByC3(string input_C3)
		{
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueevaluation` WHERE `C3`=@C3".Replace('@', '?'), conn, trans);
			MySqlParameter C3params = new MySqlParameter("C3", input_C3);
			C3params.MySqlDbType = MySqlDbType.String; 
			command.Parameters.Add(C3params);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Decimal filter on N1. Deletes rows whose value equals the input exactly.
		/// </summary>
		public override int DeletequeueevaluationsByN1(decimal input_N1)
		{
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueevaluation` WHERE `N1`=@N1".Replace('@', '?'), conn, trans);
			MySqlParameter N1params = new MySqlParameter("N1", input_N1);
			N1params.MySqlDbType = MySqlDbType.Decimal; 
			command.Parameters.Add(N1params);
			return command.ExecuteNonQuery();
		}

		public override int DeletequeueevaluationsByN2(decimal input_N2)
		{
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueevaluation` WHERE `N2`=@N2".Replace('@', '?'), conn, trans);
			MySqlParameter N2params = new MySqlParameter("N2", input_N2);
			N2params.MySqlDbType = MySqlDbType.Decimal; 
			command.Parameters.Add(N2params);
			return command.ExecuteNonQuery();
		}

		public override int DeletequeueevaluationsByN3(decimal input_N3)
		{
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueevaluation` WHERE `N3`=@N3".Replace('@', '?'), conn, trans);
			MySqlParameter N3params = new MySqlParameter("N3", input_N3);
			N3params.MySqlDbType = MySqlDbType.Decimal; 
			command.Parameters.Add(N3params);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// DateTime filter on T1. Only rows stamped with exactly that value are removed.
		/// </summary>
		public override int DeletequeueevaluationsByT1(DateTime input_T1)
		{
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueevaluation` WHERE `T1`=@T1".Replace('@', '?'), conn, trans);
			MySqlParameter T1params = new MySqlParameter("T1", input_T1);
			T1params.MySqlDbType = MySqlDbType.DateTime; 
			command.Parameters.Add(T1params);
			return command.ExecuteNonQuery();
		}

		public override int DeletequeueevaluationsByT2(DateTime input_T2)
		{
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueevaluation` WHERE `T2`=@T2".Replace('@', '?'), conn, trans);
			MySqlParameter T2params = new MySqlParameter("T2", input_T2);
			T2params.MySqlDbType = MySqlDbType.DateTime; 
			command.Parameters.Add(T2params);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Last of the delete-by-column methods. Like the others, it binds one typed parameter and
		/// returns the affected-row count.
		/// </summary>
		public override int DeletequeueevaluationsByT3(DateTime input_T3)
		{
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueevaluation` WHERE `T3`=@T3".Replace('@', '?'), conn, trans);
			MySqlParameter T3params = new MySqlParameter("T3", input_T3);
			T3params.MySqlDbType = MySqlDbType.DateTime; 
			command.Parameters.Add(T3params);
			return command.ExecuteNonQuery();
		}

		#endregion
		#region Loadqueueevaluations

		/// <summary>
		/// Returns every row of the table as a list, in the order the server sends them, since the
		/// query has no ORDER BY. Each row is mapped with the same casts as the single-row loader.
		/// </summary>
		public override List<queueevaluation> Loadqueueevaluations()
		{
			MySqlCommand command = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation`".Replace('@', '?'), conn, trans);

			// Created before the query runs, so an empty table still gives this empty list.
			List<queueevaluation> list = new List<queueevaluation>();
			// As in the single-row loader, a failure here happens before the try, so it is neither
			// logged here nor followed by a reader Close.
			var reader = command.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					// Each row gets its own object, so the list entries are independent of one
					// another.
					queueevaluation obj = new queueevaluation(); 
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Description = (string)GetValueByReaderFieldName(reader, "Description", "string");
					obj.Score = (int)GetValueByReaderFieldName(reader, "Score", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// The object is added only after all its fields are set, so a row that fails
					// part way is never added to the list.
					list.Add(obj);   
				}    
			}
			catch(Exception ex)
			{
				// A failure part way through is logged and rethrown, so no truncated list is
				// returned.
				LogHelper.Log.Error(ex);
				throw;
            }
			finally  
			{   
				// The reader is closed before the list is returned or the exception leaves. This
				// frees `conn` for the next command.
				reader.Close(); 
			}
			return list;
		}

		#endregion

	}
}
