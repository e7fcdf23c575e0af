/*
 * Reads and writes two MySQL tables through the class's shared conn and trans, so every command
 * here runs on the caller's open connection and inside its current transaction. For queueclient it
 * loads every row whose T1, T2 or T3 exactly equals a given DateTime, and runs a filtered, sorted
 * and paged search that also returns the total match count. For queueconfig it inserts, updates,
 * deletes and loads single rows keyed by ID. Every statement is written with @name placeholders
 * that are rewritten to ?name just before the command is built, and each result row is mapped
 * column by column through GetValueByReaderFieldName. Error handling differs by method: the list
 * and search loads log read failures and return what they have, TryLoad logs and rethrows, and the
 * write methods let exceptions pass straight to the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
		/// <summary>
		/// Matches T1 by exact equality, so only rows whose stored DATETIME equals input_T1 are
		/// returned. When nothing matches, the result is an empty list, never null.
		/// </summary>
		public override List<queueclient> LoadqueueclientsByT1(DateTime input_T1)
        {
            string sql = @"SELECT 
				  `ClientID`
				, `Customer`
				, `IC`
				, `ID`
				, `CardInfo`
				, `Phone`
				, `IsBack`
				, `WXID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueclient` WHERE `T1`=@T1";

            // Every @ in the text becomes ?, so the placeholder reads ?T1 and the parameter below
            // is registered under the bare name T1 to match it. Because the replace is blind, any
            // literal @ put into this SQL text would be rewritten too.
            MySqlCommand commmand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            
			MySqlParameter T1 = new MySqlParameter("T1", input_T1);
T1.MySqlDbType = MySqlDbType.DateTime;
commmand.Parameters.Add(T1);
            
			List<queueclient> result = new List<queueclient>();
			// The reader is opened before the try, so a failure to execute the query is neither
			// logged nor caught here and reaches the caller. Once the try is entered, the reader
			// is known to be non-null for the finally block.
			MySqlDataReader reader = commmand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueclient obj = new queueclient();
					// Each cast is an unboxing cast, so the object returned for a column must be
					// boxed as exactly that type. For example, IsBack must come back as a boxed
					// byte and not an int. A mismatch throws InvalidCastException, which lands in
					// the catch below and stops the loop.
					obj.ClientID = (string)GetValueByReaderFieldName(reader, "ClientID", "string");
					obj.Customer = (string)GetValueByReaderFieldName(reader, "Customer", "string");
					obj.IC = (string)GetValueByReaderFieldName(reader, "IC", "string");
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					obj.IsBack = (byte)GetValueByReaderFieldName(reader, "IsBack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

					// A row is added only after all seventeen fields are assigned, so an object
					// that fails partway through is dropped rather than added half-filled.
					result.Add(obj);
				}
			}
			catch (Exception ex)
			{
                // The error is logged and swallowed, so the caller gets the rows read before the
                // failure with no sign that the list is incomplete.
                LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is closed whether reading succeeds or fails, freeing the shared
				// connection for the next command. A MySqlConnection allows only one open reader
				// at a time.
				reader.Close();
			}
			return result;
        }

		/// <summary>
		/// Works the same way as LoadqueueclientsByT1, but filters on exact equality of the T2
		/// column.
		/// </summary>
		public override List<queueclient> LoadqueueclientsByT2(DateTime input_T2)
        {
            string sql = @"SELECT 
				  `ClientID`
				, `Customer`
				, `IC`
				, `ID`
				, `CardInfo`
				, `Phone`
				, `IsBack`
				, `WXID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueclient` WHERE `T2`=@T2";

            MySqlCommand commmand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            
			MySqlParameter T2 = new MySqlParameter("T2", input_T2);
T2.MySqlDbType = MySqlDbType.DateTime;
commmand.Parameters.Add(T2);
            
			List<queueclient> result = new List<queueclient>();
			MySqlDataReader reader = commmand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueclient obj = new queueclient();
					obj.ClientID = (string)GetValueByReaderFieldName(reader, "ClientID", "string");
					obj.Customer = (string)GetValueByReaderFieldName(reader, "Customer", "string");
					obj.IC = (string)GetValueByReaderFieldName(reader, "IC", "string");
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					obj.IsBack = (byte)GetValueByReaderFieldName(reader, "IsBack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

					result.Add(obj);
				}
			}
			catch (Exception ex)
			{
                LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return result;
        }

		/// <summary>
		/// Works the same way as LoadqueueclientsByT1, but filters on exact equality of the T3
		/// column.
		/// </summary>
		public override List<queueclient> LoadqueueclientsByT3(DateTime input_T3)
        {
            string sql = @"SELECT 
				  `ClientID`
				, `Customer`
				, `IC`
				, `ID`
				, `CardInfo`
				, `Phone`
				, `IsBack`
				, `WXID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueclient` WHERE `T3`=@T3";

            MySqlCommand commmand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            
			MySqlParameter T3 = new MySqlParameter("T3", input_T3);
T3.MySqlDbType = MySqlDbType.DateTime;
commmand.Parameters.Add(T3);
            
			List<queueclient> result = new List<queueclient>();
			MySqlDataReader reader = commmand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueclient obj = new queueclient();
					obj.ClientID = (string)GetValueByReaderFieldName(reader, "ClientID", "string");
					obj.Customer = (string)GetValueByReaderFieldName(reader, "Customer", "string");
					obj.IC = (string)GetValueByReaderFieldName(reader, "IC", "string");
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					obj.IsBack = (byte)GetValueByReaderFieldName(reader, "IsBack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

					result.Add(obj);
				}
			}
			catch (Exception ex)
			{
                LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return result;
        }

		/// <summary>
		/// Builds one SQL text holding two statements: a count of all filtered rows, then one
		/// sorted page of those rows. It runs both in a single round trip and fills result.Total
		/// from the first result set and result.Objs from the second.
		/// </summary>
		public override SearchModel<queueclient> Searchqueueclient(Search_queueclient args)
        {
            SearchModel<queueclient> result = new SearchModel<queueclient>();
            // WHERE 1=1 keeps the statement valid when none of the filter arguments adds a
            // condition.
            StringBuilder sbSql = new StringBuilder(@"SELECT 
				  `ClientID`
				, `Customer`
				, `IC`
				, `ID`
				, `CardInfo`
				, `Phone`
				, `IsBack`
				, `WXID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueclient` WHERE 1=1");
            // The command starts empty because its text is only final after all filters, the sort
            // and the limit have been appended. Its text, connection and transaction are set
            // further down, and the filter helpers receive it here together with the builder.
            MySqlCommand commmand = new MySqlCommand();

			// Each filter is given the column name and a distinct parameter name with the as_
			// prefix, and is passed the matching field of args.
			SetParameters_Equals(sbSql, commmand, "ClientID", "as_ClientID", args.ClientID);
SetParameters_Equals(sbSql, commmand, "Customer", "as_Customer", args.Customer);
SetParameters_Equals(sbSql, commmand, "IC", "as_IC", args.IC);
SetParameters_Equals(sbSql, commmand, "ID", "as_ID", args.ID);
SetParameters_Equals(sbSql, commmand, "CardInfo", "as_CardInfo", args.CardInfo);
SetParameters_Equals(sbSql, commmand, "Phone", "as_Phone", args.Phone);
// Each IsBack bound is turned into an int?, keeping null as null, so both bounds fit the same
// helper as the other ranges. For example, IsBackFrom 1 with IsBackTo null gives (1, null).
SetParameters_Between(sbSql, commmand, "IsBack", "as_IsBack", args.IsBackFrom == null ? (int?)null : (int)args.IsBackFrom, args.IsBackTo == null ? (int?)null : (int)args.IsBackTo);
SetParameters_Equals(sbSql, commmand, "WXID", "as_WXID", args.WXID);
SetParameters_Equals(sbSql, commmand, "C1", "as_C1", args.C1);
SetParameters_Equals(sbSql, commmand, "C2", "as_C2", args.C2);
SetParameters_Equals(sbSql, commmand, "C3", "as_C3", args.C3);
SetParameters_Between(sbSql, commmand, "N1", "as_N1", args.N1From, args.N1To);
SetParameters_Between(sbSql, commmand, "N2", "as_N2", args.N2From, args.N2To);
SetParameters_Between(sbSql, commmand, "N3", "as_N3", args.N3From, args.N3To);
SetParameters_Between(sbSql, commmand, "T1", "as_T1", args.T1From, args.T1To);
SetParameters_Between(sbSql, commmand, "T2", "as_T2", args.T2From, args.T2To);
SetParameters_Between(sbSql, commmand, "T3", "as_T3", args.T3From, args.T3To);


            
            // The count wraps the filtered SELECT as a subquery and is captured here, before ORDER
            // BY and LIMIT are appended. This makes Total count every matching row rather than
            // only the current page; moving this line below the appends would count just the page.
            string SqlCount = string.Format(@"SELECT COUNT(*) FROM ({0}) as T", sbSql.ToString());
            // OrderBy is pasted into the SQL as raw text, so it is used only when every character
            // is a word character, backtick, dot, whitespace or comma. For example, "`T1` DESC,
            // ID" is applied, while "T1;" fails the check and is ignored without error, leaving
            // the page unsorted.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`\.\s,]+$"))
            {
                sbSql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // LIMIT takes an offset and a row count. For example, Start 20 with PageSize 10
            // returns matching rows 21 through 30. Both values are formatted into the text rather
            // than passed as parameters.
            sbSql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            

            // The two statements are joined with ';' and both get the @ to ? rewrite, so the count
            // and the page share the same as_ parameters. They come back as two result sets in
            // this order.
            commmand.CommandText = SqlCount.Replace("@", "?") + ";" + sbSql.ToString().Replace("@", "?");
            commmand.Connection = conn;
            commmand.Transaction = trans;

            List<queueclient> Objs = new List<queueclient>();
            MySqlDataReader reader = commmand.ExecuteReader();
            try
            {
                // The first Read moves onto the single count row, and NextResult then moves to the
                // page rows. The order of these calls must follow the order of the statements in
                // the command text.
                reader.Read();
                result.Total = reader.GetDecimal(0);
                reader.NextResult();
                while (reader.Read())
                {
                    queueclient obj = new queueclient();
obj.ClientID = (string)GetValueByReaderFieldName(reader, "ClientID", "string");
obj.Customer = (string)GetValueByReaderFieldName(reader, "Customer", "string");
obj.IC = (string)GetValueByReaderFieldName(reader, "IC", "string");
obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
obj.IsBack = (byte)GetValueByReaderFieldName(reader, "IsBack", "byte");
obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    result.Objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so the caller may receive a Total with fewer
                // rows in Objs, or neither, if the count step itself failed.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                reader.Close();
            }
            return result;
        }

		/// <summary>
		/// Writes all fifteen columns, including ID, which the caller must supply. It returns the
		/// row count from ExecuteNonQuery, which is 1 for a successful single-row insert.
		/// Exceptions are not caught here and propagate to the caller, where the shared transaction
		/// can be rolled back.
		/// </summary>
		public override int Insertqueueconfig(queueconfig obj)
        {
            string sql = @"INSERT INTO `queueconfig`(
				  `ID`
				, `Flag`
				, `SysName`
				, `Remarks`
				, `IsDisabled`
				, `MoreInfo`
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
				, @Flag
				, @SysName
				, @Remarks
				, @IsDisabled
				, @MoreInfo
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)";

            MySqlCommand commmand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            
			MySqlParameter ID = new MySqlParameter("ID", obj.ID);
ID.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(ID);
MySqlParameter Flag = new MySqlParameter("Flag", obj.Flag);
Flag.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(Flag);
MySqlParameter SysName = new MySqlParameter("SysName", obj.SysName);
SysName.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(SysName);
MySqlParameter Remarks = new MySqlParameter("Remarks", obj.Remarks);
Remarks.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(Remarks);
MySqlParameter IsDisabled = new MySqlParameter("IsDisabled", obj.IsDisabled);
// IsDisabled is sent as a MySQL Bit here, while the load path reads it back and unboxes it as a
// byte.
IsDisabled.MySqlDbType = MySqlDbType.Bit;
commmand.Parameters.Add(IsDisabled);
MySqlParameter MoreInfo = new MySqlParameter("MoreInfo", obj.MoreInfo);
MoreInfo.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(MoreInfo);
MySqlParameter C1 = new MySqlParameter("C1", obj.C1);
C1.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(C1);
MySqlParameter C2 = new MySqlParameter("C2", obj.C2);
C2.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(C2);
MySqlParameter C3 = new MySqlParameter("C3", obj.C3);
C3.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(C3);
MySqlParameter N1 = new MySqlParameter("N1", obj.N1);
N1.MySqlDbType = MySqlDbType.Decimal;
commmand.Parameters.Add(N1);
MySqlParameter N2 = new MySqlParameter("N2", obj.N2);
N2.MySqlDbType = MySqlDbType.Decimal;
commmand.Parameters.Add(N2);
MySqlParameter N3 = new MySqlParameter("N3", obj.N3);
N3.MySqlDbType = MySqlDbType.Decimal;
commmand.Parameters.Add(N3);
MySqlParameter T1 = new MySqlParameter("T1", obj.T1);
T1.MySqlDbType = MySqlDbType.DateTime;
commmand.Parameters.Add(T1);
MySqlParameter T2 = new MySqlParameter("T2", obj.T2);
T2.MySqlDbType = MySqlDbType.DateTime;
commmand.Parameters.Add(T2);
MySqlParameter T3 = new MySqlParameter("T3", obj.T3);
T3.MySqlDbType = MySqlDbType.DateTime;
commmand.Parameters.Add(T3);
            return commmand.ExecuteNonQuery();
        }

		/// <summary>
		/// Overwrites every non-key column of the row whose ID matches obj.ID, so any field the
		/// caller left unset is written as well. It returns the number of affected rows, which is 0
		/// when no row has that ID.
		/// </summary>
		public override int UpdatequeueconfigByID(queueconfig obj)
        {
            string sql = @"UPDATE `queueconfig` SET 
				  `Flag`=@Flag
				, `SysName`=@SysName
				, `Remarks`=@Remarks
				, `IsDisabled`=@IsDisabled
				, `MoreInfo`=@MoreInfo
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `ID`=@ID";

            MySqlCommand commmand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            
			// ID is bound first even though it appears last in the SQL. Parameters are matched by
			// name, so the order they are added in does not matter.
			MySqlParameter ID = new MySqlParameter("ID", obj.ID);
ID.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(ID);
MySqlParameter Flag = new MySqlParameter("Flag", obj.Flag);
Flag.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(Flag);
MySqlParameter SysName = new MySqlParameter("SysName", obj.SysName);
SysName.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(SysName);
MySqlParameter Remarks = new MySqlParameter("Remarks", obj.Remarks);
Remarks.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(Remarks);
MySqlParameter IsDisabled = new MySqlParameter("IsDisabled", obj.IsDisabled);
IsDisabled.MySqlDbType = MySqlDbType.Bit;
commmand.Parameters.Add(IsDisabled);
MySqlParameter MoreInfo = new MySqlParameter("MoreInfo", obj.MoreInfo);
MoreInfo.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(MoreInfo);
MySqlParameter C1 = new MySqlParameter("C1", obj.C1);
C1.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(C1);
MySqlParameter C2 = new MySqlParameter("C2", obj.C2);
C2.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(C2);
MySqlParameter C3 = new MySqlParameter("C3", obj.C3);
C3.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(C3);
MySqlParameter N1 = new MySqlParameter("N1", obj.N1);
N1.MySqlDbType = MySqlDbType.Decimal;
commmand.Parameters.Add(N1);
MySqlParameter N2 = new MySqlParameter("N2", obj.N2);
N2.MySqlDbType = MySqlDbType.Decimal;
commmand.Parameters.Add(N2);
MySqlParameter N3 = new MySqlParameter("N3", obj.N3);
N3.MySqlDbType = MySqlDbType.Decimal;
commmand.Parameters.Add(N3);
MySqlParameter T1 = new MySqlParameter("T1", obj.T1);
T1.MySqlDbType = MySqlDbType.DateTime;
commmand.Parameters.Add(T1);
MySqlParameter T2 = new MySqlParameter("T2", obj.T2);
T2.MySqlDbType = MySqlDbType.DateTime;
commmand.Parameters.Add(T2);
MySqlParameter T3 = new MySqlParameter("T3", obj.T3);
T3.MySqlDbType = MySqlDbType.DateTime;
commmand.Parameters.Add(T3);
            return commmand.ExecuteNonQuery();
        }

		/// <summary>
		/// Returns the number of rows removed, which is 0 when no queueconfig row has input_ID.
		/// </summary>
		public override int DeletequeueconfigByID(string input_ID)
        {
            string sql = @"DELETE FROM `queueconfig` WHERE `ID`=@ID";

            MySqlCommand commmand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            
			MySqlParameter ID = new MySqlParameter("ID", input_ID);
ID.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(ID);
            return commmand.ExecuteNonQuery();
        }

		/// <summary>
		/// Returns null when no row matches. If several rows share the ID, each one overwrites the
		/// last and the final row wins. A read error is logged and rethrown.
		/// </summary>
		public override queueconfig TryLoadqueueconfigByID(string input_ID)
        {
            string sql = @"SELECT 
				  `ID`
				, `Flag`
				, `SysName`
				, `Remarks`
				, `IsDisabled`
				, `MoreInfo`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queueconfig` WHERE `ID`=@ID";

            MySqlCommand commmand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            
			MySqlParameter ID = new MySqlParameter("ID", input_ID);
ID.MySqlDbType = MySqlDbType.String;
commmand.Parameters.Add(ID);
            
			// result stays null unless at least one row is read, and that null is what
			// LoadqueueconfigByID checks for.
			queueconfig result = null;
			MySqlDataReader reader = commmand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					result = new queueconfig();
					result.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					result.Flag = (string)GetValueByReaderFieldName(reader, "Flag", "string");
					result.SysName = (string)GetValueByReaderFieldName(reader, "SysName", "string");
					result.Remarks = (string)GetValueByReaderFieldName(reader, "Remarks", "string");
					result.IsDisabled = (byte)GetValueByReaderFieldName(reader, "IsDisabled", "byte");
					result.MoreInfo = (string)GetValueByReaderFieldName(reader, "MoreInfo", "string");
					result.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					result.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					result.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					result.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					result.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					result.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					result.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					result.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					result.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
				}
			}
			catch (Exception ex)
			{
                LogHelper.Log.Error(ex);
                // Rethrowing after logging means a read failure reaches the caller as an exception
                // instead of a null result, which would look like a missing row. The finally block
                // still closes the reader before the exception leaves.
                throw;
			}
			finally
			{
				reader.Close();
			}
			return result;
        }

		/// <summary>
		/// Uses TryLoadqueueconfigByID and turns its null result into an ExSys whose message
		/// includes the requested ID. Callers therefore get either a loaded object or an exception,
		/// never null.
		/// </summary>
		public override queueconfig LoadqueueconfigByID(string input_ID)
        {
            queueconfig result = TryLoadqueueconfigByID(input_ID);
			if (result == null)
            {
				throw new ExSys("The queueconfig does not exist!\r\nID: " + input_ID.ToString());
            }
			return result;
        }
    }
}
