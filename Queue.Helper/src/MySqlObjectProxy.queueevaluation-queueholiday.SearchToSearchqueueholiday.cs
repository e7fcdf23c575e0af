/*
 * MySQL data access for the queueevaluation and queueholiday tables, as one part of the partial
 * MySqlObjectProxy class. Every command is bound to the proxy's conn and trans fields, so all
 * calls join whatever connection and transaction the proxy currently holds, and nothing here
 * opens, commits or closes them. SQL is written with @name placeholders and turned into ?name
 * before execution, while the parameters themselves are added by bare name. The search methods
 * build a filtered SELECT, wrap it in a COUNT query and send both in one batch, reading the total
 * first and then the requested page. Rows are mapped to objects through GetValueByReaderFieldName,
 * with a type hint per column.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns one page of evaluations matching the filters in args, plus the number of all
		/// matching rows in Total. If reading fails, the error is logged and rethrown instead of
		/// returning the partly filled model.
		/// </summary>
		public override SearchModel<queueevaluation> Searchqueueevaluation(Search_queueevaluation args)
		{
			SearchModel<queueevaluation> model = new SearchModel<queueevaluation>();
			// The WHERE 1=1 base lets the filter helpers below extend the clause without checking
			// whether an earlier condition already exists.
			StringBuilder sql = new StringBuilder("SELECT " 
+"\r\n"
+"\t\t\t\t  `ID`"
+"\r\n\t\t\t\t, `Description`"
+"\r\n\t\t\t\t, `Score`"
+"\r\n\t\t\t\t, `C1`"
+"\r\n\t\t\t\t, `C2`"
+"\r\n\t\t\t\t, `C3`"
+"\r\n\t\t\t\t, `N1`"
+"\r\n\t\t\t\t, `N2`"
+"\r\n\t\t\t\t, `N3`"
+"\r\n\t\t\t\t, `T1`"
+"\r\n\t\t\t\t, `T2`"
+"\r\n\t\t\t\t, `T3`"
+"\r\n\t\t\t\tFROM `queueevaluation` WHERE 1=1");
			// The command is created empty because the filter helpers receive both the SQL builder
			// and this command; its text, connection and transaction are set only after the whole
			// statement is built.
			MySqlCommand cmd = new MySqlCommand();
			//----------WHERE-Fields----------
			SetParameters_Equals(sql, cmd, "ID", "as_ID", args.ID);
			// The filter calls must all run before totalSql is taken from sql, otherwise the count
			// and the page would use different conditions and Total would not match the filtered
			// rows.
			SetParameters_Equals(sql, cmd, "Description", "as_Description", args.Description);
			// Range filters take From and To values for one column and share the column's
			// parameter base name.
			SetParameters_Between(sql, cmd, "Score", "as_Score", args.ScoreFrom, args.ScoreTo);
			SetParameters_Equals(sql, cmd, "C1", "as_C1", args.C1);
			SetParameters_Equals(sql, cmd, "C2", "as_C2", args.C2);
			SetParameters_Equals(sql, cmd, "C3", "as_C3", args.C3);
			SetParameters_Between(sql, cmd, "N1", "as_N1", args.N1From, args.N1To);
			SetParameters_Between(sql, cmd, "N2", "as_N2", args.N2From, args.N2To);
			SetParameters_Between(sql, cmd, "N3", "as_N3", args.N3From, args.N3To);
			SetParameters_Between(sql, cmd, "T1", "as_T1", args.T1From, args.T1To);
			SetParameters_Between(sql, cmd, "T2", "as_T2", args.T2From, args.T2To);
			SetParameters_Between(sql, cmd, "T3", "as_T3", args.T3From, args.T3To);

			//----------COUNT----------
			String totalSql = String.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString());

			//----------ORDER BY----------
			if (!String.IsNullOrEmpty(args.Info.OrderBy)
				&& Regex.IsMatch(args.Info.OrderBy, @"^\s*[\w`.]+(\s+(ASC|DESC))?(\s*,\s*[\w`.]+(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
			{
				// OrderBy is pasted as text, so it is only used when the regex above accepts it:
				// one or more comma-separated names made of word characters, backticks and dots,
				// each optionally followed by ASC or DESC in any case. For example "`Score` DESC,
				// ID" is accepted, while text containing a semicolon, space-separated words or
				// parentheses is ignored and the page comes back in the database's default order.
				sql.Append(String.Format(" ORDER BY {0}", args.Info.OrderBy));
			}

			//----------Paginatoin----------
			sql.Append(String.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

			// Both statements go in one command separated by a semicolon, so they share one
			// parameter set; the count comes first because the reader below consumes result sets
			// in that order. With Start 20 and PageSize 10 the second statement ends in LIMIT
			// 20,10 and returns rows 21 to 30 of the filtered result, while the count still covers
			// every match.
			cmd.CommandText = totalSql.Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
			cmd.Connection = conn;
			cmd.Transaction = trans;
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// The first result set is the single COUNT row; NextResult then moves the reader
				// onto the page rows.
				reader.Read();
				model.Total = reader.GetDecimal(0);
				reader.NextResult();

				while (reader.Read())
				{
					queueevaluation obj = new queueevaluation();
					obj.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Description = (String)GetValueByReaderFieldName(reader, "Description", "string");
					obj.Score = (Int32)GetValueByReaderFieldName(reader, "Score", "int");
					obj.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					model.Objs.Add(obj);
				}

				return model;
			}
			catch (Exception ex)
			{
				// Read errors are rethrown after logging, so no partly filled model is returned.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally{
				// The reader is closed on every path, which frees the shared connection for the
				// next command.
				reader.Close();
			}
			return model;
		}

		/// <summary>
		/// Inserts one queueholiday row from obj and returns the number of rows affected, normally
		/// 1. Duplicate keys or constraint failures surface as exceptions from ExecuteNonQuery,
		/// since nothing here catches them.
		/// </summary>
		public override int Insertqueueholiday(queueholiday obj)
		{
			MySqlCommand cmd = new MySqlCommand(("INSERT INTO `queueholiday`(" 
+"\r\n"
+"\t\t\t\t  `ID`"
+"\r\n\t\t\t\t, `Date`"
+"\r\n\t\t\t\t, `Record`"
+"\r\n\t\t\t\t, `CreateTime`"
+"\r\n\t\t\t\t) VALUES("
+"\r\n"
+"\t\t\t\t  @ID"
+"\r\n\t\t\t\t, @Date"
+"\r\n\t\t\t\t, @Record"
+"\r\n\t\t\t\t, @CreateTime"
+"\r\n\t\t\t\t)").Replace("@", "?"), conn, trans);
			//----------Fields----------
			// ID String
			MySqlParameter ID = new MySqlParameter("ID", obj.ID);
			// Each parameter is given an explicit MySqlDbType so the value is not typed from the
			// .NET object alone; Record is sent as Bit while the object field is a Byte.
			ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(ID);
			// Date DateTime
			MySqlParameter Date = new MySqlParameter("Date", obj.Date);
			Date.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(Date);
			// Record Bit
			MySqlParameter Record = new MySqlParameter("Record", obj.Record);
			Record.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(Record);
			// CreateTime DateTime
			MySqlParameter CreateTime = new MySqlParameter("CreateTime", obj.CreateTime);
			CreateTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(CreateTime);
			//----------Fields----------

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Rewrites Date, Record and CreateTime of the row whose ID matches obj.ID; ID itself is
		/// only used in the WHERE clause and is never changed. Returns 0 when no row has that ID.
		/// </summary>
		public override int UpdatequeueholidayByID(queueholiday obj)
		{
			MySqlCommand cmd = new MySqlCommand(("UPDATE `queueholiday` SET " 
+"\r\n"
+"\t\t\t\t  `Date`=@Date"
+"\r\n\t\t\t\t, `Record`=@Record"
+"\r\n\t\t\t\t, `CreateTime`=@CreateTime"
+"\r\n \t\t\t\tWHERE `ID`=@ID").Replace("@", "?"), conn, trans);
			//----------SET Fields----------
			// ID String
			MySqlParameter ID = new MySqlParameter("ID", obj.ID);
			// Parameters are matched by name, so the order in which they are added does not have
			// to follow the order of the placeholders in the SQL.
			ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(ID);
			// Date DateTime
			MySqlParameter Date = new MySqlParameter("Date", obj.Date);
			Date.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(Date);
			// Record Bit
			MySqlParameter Record = new MySqlParameter("Record", obj.Record);
			Record.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(Record);
			// CreateTime DateTime
			MySqlParameter CreateTime = new MySqlParameter("CreateTime", obj.CreateTime);
			CreateTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(CreateTime);
			//----------SET Fields----------

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns the number of rows removed, which is 0 when the ID does not exist.
		/// </summary>
		public override int DeletequeueholidayByID(String input_ID)
		{
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueholiday` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
			// ID String
			MySqlParameter ID = new MySqlParameter("ID", input_ID);
			ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(ID);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns the row with the given ID, or null when there is none. If several rows shared
		/// the ID, the loop would overwrite obj and the last one read would be returned.
		/// </summary>
		public override queueholiday TryLoadqueueholidayByID(String input_ID)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT " 
+"\r\n"
+"\t\t\t\t  `ID`"
+"\r\n\t\t\t\t, `Date`"
+"\r\n\t\t\t\t, `Record`"
+"\r\n\t\t\t\t, `CreateTime`"
+"\r\n \t\t\t\tFROM `queueholiday` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
			// ID String
			MySqlParameter ID = new MySqlParameter("ID", input_ID);
			ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(ID);

			// Starting from null is what lets callers tell "not found" apart from a loaded row.
			queueholiday obj = null;
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					obj = new queueholiday();
					obj.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Date = (DateTime)GetValueByReaderFieldName(reader, "Date", "DateTime");
					obj.Record = (Byte)GetValueByReaderFieldName(reader, "Record", "byte");
					obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
				}
				return obj;
			}
			catch (Exception ex)
			{
				// A read or mapping error is logged and not rethrown, so the method falls through
				// and returns whatever obj held at that point, possibly null.
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return obj;
		}

		/// <summary>
		/// Same lookup as TryLoadqueueholidayByID but turns a null result into an ExSys whose
		/// message carries the requested ID, for callers that require the row to exist.
		/// </summary>
		public override queueholiday LoadqueueholidayByID(String input_ID)
		{
			queueholiday obj = TryLoadqueueholidayByID(input_ID);
			if (obj == null)
			{
				throw new ExSys("The queueholiday does not exist!"+"\r\n"+"ID: " + input_ID.ToString());
			}
			return obj;
		}

		/// <summary>
		/// Sets Date to new_obj on every row whose Date equals ooo_obj exactly, not on a single
		/// row, and returns how many rows changed. The parameters are named ooo_obj and new_obj to
		/// match the placeholders.
		/// </summary>
		public override int Updatequeueholiday_Date(DateTime ooo_obj, DateTime new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueholiday` SET `Date`=@new_obj WHERE `Date`=@ooo_obj".Replace("@", "?"), conn, trans);
			// ooo_obj,new_obj DateTime
			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Bulk change of Record from one value to another across all matching rows, with both
		/// values sent as Bit.
		/// </summary>
		public override int Updatequeueholiday_Record(Byte ooo_obj, Byte new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueholiday` SET `Record`=@new_obj WHERE `Record`=@ooo_obj".Replace("@", "?"), conn, trans);
			// ooo_obj,new_obj Bit
			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Bulk change of CreateTime; only rows whose stored CreateTime equals ooo_obj exactly are
		/// updated.
		/// </summary>
		public override int Updatequeueholiday_CreateTime(DateTime ooo_obj, DateTime new_obj)
		{
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueholiday` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj".Replace("@", "?"), conn, trans);
			// ooo_obj,new_obj DateTime
			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// COUNT(*) always yields one row, but the null and DBNull checks still map an empty scalar
		/// to 0 before conversion to decimal.
		/// </summary>
		public override decimal Countqueueholidays()
		{
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueholiday`".Replace("@", "?"), conn, trans);
			Object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) return 0M;
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Counts rows whose Date equals input_Date exactly, so a time part in the argument must
		/// match the stored time part.
		/// </summary>
		public override decimal CountqueueholidaysByDate(DateTime input_Date)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueholiday` WHERE `Date`=@Date".Replace("@", "?"), conn, trans);
			// Date DateTime
			MySqlParameter Date = new MySqlParameter("Date", input_Date);
			Date.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(Date);
			Object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) return 0M;
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Counts rows with the given Record value, sent as Bit like in the insert and update
		/// methods.
		/// </summary>
		public override decimal CountqueueholidaysByRecord(Byte input_Record)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueholiday` WHERE `Record`=@Record".Replace("@", "?"), conn, trans);
			// Record Bit
			MySqlParameter Record = new MySqlParameter("Record", input_Record);
			Record.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(Record);
			Object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) return 0M;
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Counts rows whose CreateTime equals input_CreateTime exactly.
		/// </summary>
		public override decimal CountqueueholidaysByCreateTime(DateTime input_CreateTime)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueholiday` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
			// CreateTime DateTime
			MySqlParameter CreateTime = new MySqlParameter("CreateTime", input_CreateTime);
			CreateTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(CreateTime);
			Object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) return 0M;
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Removes every row of queueholiday with no filter and returns how many were removed.
		/// </summary>
		public override int Deletequeueholidays()
		{
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueholiday`".Replace("@", "?"), conn, trans);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes all rows with the given Date and returns the count removed, 0 when none match.
		/// </summary>
		public override int DeletequeueholidaysByDate(DateTime input_Date)
		{
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueholiday` WHERE `Date`=@Date".Replace("@", "?"), conn, trans);
			// Date DateTime
			MySqlParameter Date = new MySqlParameter("Date", input_Date);
			Date.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(Date);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes all rows with the given Record value.
		/// </summary>
		public override int DeletequeueholidaysByRecord(Byte input_Record)
		{
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueholiday` WHERE `Record`=@Record".Replace("@", "?"), conn, trans);
			// Record Bit
			MySqlParameter Record = new MySqlParameter("Record", input_Record);
			Record.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(Record);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes all rows with the given CreateTime.
		/// </summary>
		public override int DeletequeueholidaysByCreateTime(DateTime input_CreateTime)
		{
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueholiday` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
			// CreateTime DateTime
			MySqlParameter CreateTime = new MySqlParameter("CreateTime", input_CreateTime);
			CreateTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(CreateTime);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns all rows of queueholiday, or an empty list when the table is empty.
		/// </summary>
		public override List<queueholiday> Loadqueueholidays()
		{
			MySqlCommand cmd = new MySqlCommand("SELECT " 
+"\r\n"
+"\t\t\t\t  `ID`"
+"\r\n\t\t\t\t, `Date`"
+"\r\n\t\t\t\t, `Record`"
+"\r\n\t\t\t\t, `CreateTime`"
+"\r\n\t\t\t\tFROM `queueholiday`".Replace("@", "?"), conn, trans);
			List<queueholiday> list = new List<queueholiday>();
			// The list is created before the reader runs so that it can still be returned from the
			// fall-through path after a logged error.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueholiday obj = new queueholiday();
					obj.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Date = (DateTime)GetValueByReaderFieldName(reader, "Date", "DateTime");
					obj.Record = (Byte)GetValueByReaderFieldName(reader, "Record", "byte");
					obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					list.Add(obj);
				}
				return list;
			}
			catch (Exception ex)
			{
				// Errors while reading are logged and not rethrown; the caller then receives the
				// rows mapped so far, so a short list can mean either fewer rows or a failed read.
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Returns every row whose Date equals input_Date, mapped the same way as
		/// Loadqueueholidays; an empty list means no match.
		/// </summary>
		public override List<queueholiday> LoadqueueholidaysByDate(DateTime input_Date)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT " 
+"\r\n"
+"\t\t\t\t  `ID`"
+"\r\n\t\t\t\t, `Date`"
+"\r\n\t\t\t\t, `Record`"
+"\r\n\t\t\t\t, `CreateTime`"
+"\r\n\t\t\t\tFROM `queueholiday` WHERE `Date`=@Date".Replace("@", "?"), conn, trans);
			// Date DateTime
			MySqlParameter Date = new MySqlParameter("Date", input_Date);
			Date.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(Date);
			List<queueholiday> list = new List<queueholiday>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueholiday obj = new queueholiday();
					obj.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Date = (DateTime)GetValueByReaderFieldName(reader, "Date", "DateTime");
					obj.Record = (Byte)GetValueByReaderFieldName(reader, "Record", "byte");
					obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					list.Add(obj);
				}
				return list;
			}
			catch (Exception ex)
			{
				// As in Loadqueueholidays, a read error is logged and the partly filled list is
				// returned.
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Returns every row with the given Record value; the object field is read back as a Byte.
		/// </summary>
		public override List<queueholiday> LoadqueueholidaysByRecord(Byte input_Record)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT " 
+"\r\n"
+"\t\t\t\t  `ID`"
+"\r\n\t\t\t\t, `Date`"
+"\r\n\t\t\t\t, `Record`"
+"\r\n\t\t\t\t, `CreateTime`"
+"\r\n\t\t\t\tFROM `queueholiday` WHERE `Record`=@Record".Replace("@", "?"), conn, trans);
			// Record Bit
			MySqlParameter Record = new MySqlParameter("Record", input_Record);
			Record.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(Record);
			List<queueholiday> list = new List<queueholiday>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueholiday obj = new queueholiday();
					obj.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Date = (DateTime)GetValueByReaderFieldName(reader, "Date", "DateTime");
					obj.Record = (Byte)GetValueByReaderFieldName(reader, "Record", "byte");
					obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					list.Add(obj);
				}
				return list;
			}
			catch (Exception ex)
			{
				// A read error is logged and the rows read before it are returned.
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Returns every row whose CreateTime equals input_CreateTime exactly.
		/// </summary>
		public override List<queueholiday> LoadqueueholidaysByCreateTime(DateTime input_CreateTime)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT " 
+"\r\n"
+"\t\t\t\t  `ID`"
+"\r\n\t\t\t\t, `Date`"
+"\r\n\t\t\t\t, `Record`"
+"\r\n\t\t\t\t, `CreateTime`"
+"\r\n\t\t\t\tFROM `queueholiday` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
			// CreateTime DateTime
			MySqlParameter CreateTime = new MySqlParameter("CreateTime", input_CreateTime);
			CreateTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(CreateTime);
			List<queueholiday> list = new List<queueholiday>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueholiday obj = new queueholiday();
					obj.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Date = (DateTime)GetValueByReaderFieldName(reader, "Date", "DateTime");
					obj.Record = (Byte)GetValueByReaderFieldName(reader, "Record", "byte");
					obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					list.Add(obj);
				}
				return list;
			}
			catch (Exception ex)
			{
				// A read error is logged and the rows read before it are returned.
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Paged search over queueholiday that follows the same steps as Searchqueueevaluation:
		/// filters, then a count over the filtered query, then an optional checked ORDER BY, then
		/// LIMIT Start,PageSize.
		/// </summary>
		public override SearchModel<queueholiday> Searchqueueholiday(Search_queueholiday args)
		{
			SearchModel<queueholiday> model = new SearchModel<queueholiday>();
			StringBuilder sql = new StringBuilder("SELECT " 
+"\r\n"
+"\t\t\t\t  `ID`"
+"\r\n\t\t\t\t, `Date`"
+"\r\n\t\t\t\t, `Record`"
+"\r\n\t\t\t\t, `CreateTime`"
+"\r\n\t\t\t\tFROM `queueholiday` WHERE 1=1");
			MySqlCommand cmd = new MySqlCommand();
			//----------WHERE-Fields----------
			SetParameters_Equals(sql, cmd, "ID", "as_ID", args.ID);
			// Date, Record and CreateTime are filtered as ranges; only ID uses an equality filter.
			SetParameters_Between(sql, cmd, "Date", "as_Date", args.DateFrom, args.DateTo);
			SetParameters_Between(sql, cmd, "Record", "as_Record", args.RecordFrom, args.RecordTo);
			SetParameters_Between(sql, cmd, "CreateTime", "as_CreateTime", args.CreateTimeFrom, args.CreateTimeTo);

			//----------COUNT----------
			String totalSql = String.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString());

			//----------ORDER BY----------
			if (!String.IsNullOrEmpty(args.Info.OrderBy)
				&& Regex.IsMatch(args.Info.OrderBy, @"^\s*[\w`.]+(\s+(ASC|DESC))?(\s*,\s*[\w`.]+(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
			{
				sql.Append(String.Format(" ORDER BY {0}", args.Info.OrderBy));
			}

			//----------Paginatoin----------
			sql.Append(String.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

			// The count and the page are sent as one batch and share the parameters the filter
			// helpers added to cmd.
			cmd.CommandText = totalSql.Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
			cmd.Connection = conn;
			cmd.Transaction = trans;
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// The first result set holds the single count row; NextResult then moves the
				// reader onto the page rows.
				reader.Read();
				model.Total = reader.GetDecimal(0);
				reader.NextResult();

				while (reader.Read())
				{
					queueholiday obj = new queueholiday();
					obj.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Date = (DateTime)GetValueByReaderFieldName(reader, "Date", "DateTime");
					obj.Record = (Byte)GetValueByReaderFieldName(reader, "Record", "byte");
					obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					model.Objs.Add(obj);
				}

				return model;
			}
			catch (Exception ex)
			{
				// Unlike Searchqueueevaluation, a read error here is only logged: the method
				// returns the model as filled so far, possibly with Total set but with fewer
				// objects than the page should hold.
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return model;
		}
	}
}
