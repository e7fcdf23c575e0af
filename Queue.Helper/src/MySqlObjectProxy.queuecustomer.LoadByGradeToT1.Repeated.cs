/*
 * Reads rows of the queuecustomer table into queuecustomer objects, with one method per filter
 * column: Grade, C1, C2, C3, N1, N2, N3 and T1. Every method follows the same path. It builds a
 * SELECT of all eighteen columns with one equality condition, rewrites the @ placeholder to the ?
 * prefix, binds the argument with an explicit MySqlDbType and runs the command on the proxy's conn
 * and trans. It then walks the reader, turning each row into a new object through
 * GetValueByReaderFieldName, and closes the reader in a finally block whether mapping succeeds or
 * fails. No ORDER BY is given, so rows come back in whatever order the server returns them.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Queue.Model;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using LogHelper;
namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
         
		/// <summary>
		/// Returns every row whose Grade equals input_Grade, as one new object per row. If no row
		/// matches, the loop never runs and an empty list, not null, is returned. Two identical
		/// matching rows give two separate objects, because nothing removes duplicates.
		/// </summary>
		public override List<queuecustomer> LoadqueuecustomersByGrade(int input_Grade)
        {
            // This column list is the same in every method below, and each mapping block reads
            // these same names. A column that is added or renamed must be changed in the SQL text
            // and in the mapping block of all eight methods.
            string strSql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `Grade`=@Grade";

            // Replace turns @Grade into ?Grade, a placeholder prefix the MySQL connector accepts.
            // It rewrites every @ in the text, so any literal @ added to this SQL would be
            // rewritten as well. Passing conn and trans runs the query on the proxy's connection
            // and inside whatever transaction trans holds, so it sees that transaction's own
            // uncommitted writes.
            MySqlCommand objCommand = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
			// The name has no prefix, and the connector binds it to ?Grade in the command text by
			// name.
			MySqlParameter objParam1 = new MySqlParameter("Grade", input_Grade);
					// Setting the type explicitly sends the value as a 32-bit integer, so the
					// connector does not have to infer the type from the boxed argument.
					objParam1.MySqlDbType = MySqlDbType.Int32;
			    objCommand.Parameters.Add(objParam1);
			

            // The list is created before the query runs. A query that matches nothing therefore
            // still returns this empty list.
            List<queuecustomer> listResult = new List<queuecustomer>();

            // ExecuteReader runs before the try. If the query itself fails, no reader exists to
            // close, and that exception leaves the method without going through the logging catch
            // below.
            MySqlDataReader reader = objCommand.ExecuteReader();
            try
            {
                // Read moves forward one row at a time and returns false after the last row, which
                // ends the loop. The reader cannot go back, so each row is mapped exactly once.
                while (reader.Read())
                {
                    // A fresh object is made for each row, so no two entries in the list share
                    // state.
                    queuecustomer obj = new queuecustomer();
					// GetValueByReaderFieldName is given the reader, a column name and a type
					// hint, and its object result is cast on each line. If it returns null for a
					// column, the string casts let the null through, and the property is left
					// null.
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					obj.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					// For byte, int, decimal and DateTime the cast unboxes. It succeeds only if
					// the helper returns a boxed value of exactly that type, and a null result
					// throws rather than giving zero or a default date.
					obj.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					obj.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// Each type hint must agree with the cast on its line. The cast, not the hint,
					// fixes the property's type, so a hint of "decimal" paired with an int cast
					// would fail at run time.
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// The object is added only after all eighteen properties are set, so a failure
					// on any column leaves that row out. The catch then rethrows, so the list
					// built so far is never returned.
					listResult.Add(obj);
                }
			}catch(Exception ex){
			  // Errors while reading rows are logged and rethrown, so the caller never receives
			  // a partial or empty list in place of a failure.
			  LogHelper.Log.Error(ex);
			  throw;
			}
            finally
            {
                // Because the close is in finally, it runs on success and also after the rethrow.
                // The connector allows only one open reader per connection, so a reader left open
                // would block the next command sent on conn.
                reader.Close();
            }
            // The list holds rows in the order the reader produced them. A caller that needs a
            // particular order must sort the list itself.
            return listResult;
        }
        
         
		/// <summary>
		/// Works like LoadqueuecustomersByGrade but filters on C1. Text equality follows the
		/// server's rules for the column's collation, so whether letter case matters is decided by
		/// the database, not here.
		/// </summary>
		public override List<queuecustomer> LoadqueuecustomersByC1(string input_C1)
        {
            // The query text matches the Grade query except for the WHERE clause. Because of that,
            // a change to the column list has to be made in every method.
            string strSql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `C1`=@C1";

            // As in the Grade query, ?C1 takes the place of @C1, and the command runs on conn
            // within trans.
            MySqlCommand objCommand = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
			// If input_C1 reaches the server as NULL, the condition C1 = NULL is never true in
			// SQL. Rows whose C1 is NULL therefore cannot be found through this method.
			MySqlParameter objParam1 = new MySqlParameter("C1", input_C1);
					// MySqlDbType.String binds the argument as text, which matches the string
					// parameter type.
					objParam1.MySqlDbType = MySqlDbType.String;
			    objCommand.Parameters.Add(objParam1);
			

            // This list stays empty when nothing matches. Callers can test Count rather than
            // checking for null.
            List<queuecustomer> listResult = new List<queuecustomer>();

            MySqlDataReader reader = objCommand.ExecuteReader();
            try
            {
                // The loop reads rows only from the reader opened just above, so it must finish
                // before any other command uses conn.
                while (reader.Read())
                {
                    // The property assignments below follow the same order as the columns in the
                    // SELECT. Each value is looked up by column name, not by position, so the
                    // order itself is not what makes it work.
                    queuecustomer obj = new queuecustomer();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					obj.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					obj.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					obj.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					listResult.Add(obj);
                }
			}catch(Exception ex){
			  // Read errors are logged and rethrown as in LoadqueuecustomersByGrade.
			  LogHelper.Log.Error(ex);
			  throw;
			}
            finally
            {
                // The reader is closed here on every path out of the try, which frees conn for the
                // caller's next query.
                reader.Close();
            }
            return listResult;
        }
        
         
		/// <summary>
		/// Filters on C2 by exact equality, with no LIKE pattern. For example, searching for "ab"
		/// does not return a row whose C2 is "abc".
		/// </summary>
		public override List<queuecustomer> LoadqueuecustomersByC2(string input_C2)
        {
            string strSql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `C2`=@C2";

            // The command text differs from the C1 query only in the column named in the WHERE
            // clause and its placeholder.
            MySqlCommand objCommand = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
			MySqlParameter objParam1 = new MySqlParameter("C2", input_C2);
					// The parameter is bound as text, the same as for C1 and C3.
					objParam1.MySqlDbType = MySqlDbType.String;
			    objCommand.Parameters.Add(objParam1);
			

            List<queuecustomer> listResult = new List<queuecustomer>();

            // If the SQL fails, for example because a column has been renamed in the database, the
            // exception comes from this call, before the try block.
            MySqlDataReader reader = objCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // A new object is created for each matching row, as in the other methods.
                    queuecustomer obj = new queuecustomer();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					obj.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					obj.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					obj.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					listResult.Add(obj);
                }
			}catch(Exception ex){
			  // Logged and rethrown, so the caller never receives a partial list.
			  LogHelper.Log.Error(ex);
			  throw;
			}
            finally
            {
                reader.Close();
            }
            return listResult;
        }
        
         
		/// <summary>
		/// Filters on C3 with the same exact text equality as C1 and C2. Each matching row becomes
		/// one list entry.
		/// </summary>
		public override List<queuecustomer> LoadqueuecustomersByC3(string input_C3)
        {
            // The full column list is read back even though only C3 is tested, so every returned
            // object is completely filled.
            string strSql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `C3`=@C3";

            MySqlCommand objCommand = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
			MySqlParameter objParam1 = new MySqlParameter("C3", input_C3);
					objParam1.MySqlDbType = MySqlDbType.String;
			    objCommand.Parameters.Add(objParam1);
			

            List<queuecustomer> listResult = new List<queuecustomer>();

            // The reader is opened on the shared connection and must be closed before that
            // connection can run anything else.
            MySqlDataReader reader = objCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuecustomer obj = new queuecustomer();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					obj.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					obj.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					obj.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					listResult.Add(obj);
                }
			}catch(Exception ex){
			  // Logged and rethrown, so the caller never receives a partial list.
			  LogHelper.Log.Error(ex);
			  throw;
			}
            finally
            {
                reader.Close();
            }
            return listResult;
        }
        
         
		/// <summary>
		/// Filters on N1 with plain equality and no range or tolerance. A value that differs in any
		/// digit, such as 1.49 against 1.5, does not match.
		/// </summary>
		public override List<queuecustomer> LoadqueuecustomersByN1(decimal input_N1)
        {
            string strSql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `N1`=@N1";

            // ?N1 replaces @N1 in the command text, and the command runs on conn within trans as
            // in the other methods.
            MySqlCommand objCommand = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
			MySqlParameter objParam1 = new MySqlParameter("N1", input_N1);
					// Binding as MySqlDbType.Decimal matches the decimal argument type.
					objParam1.MySqlDbType = MySqlDbType.Decimal;
			    objCommand.Parameters.Add(objParam1);
			

            List<queuecustomer> listResult = new List<queuecustomer>();

            MySqlDataReader reader = objCommand.ExecuteReader();
            try
            {
                // Each row read here is turned into one object by the mapping block below.
                while (reader.Read())
                {
                    queuecustomer obj = new queuecustomer();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					obj.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					obj.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					obj.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// The N1 read back here is the stored value, which compared equal to input_N1
					// in the query.
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					listResult.Add(obj);
                }
			}catch(Exception ex){
			  // Logged and rethrown, so the caller never receives a partial list.
			  LogHelper.Log.Error(ex);
			  throw;
			}
            finally
            {
                reader.Close();
            }
            return listResult;
        }
        
         
		/// <summary>
		/// Filters on N2 by the same exact decimal equality as LoadqueuecustomersByN1.
		/// </summary>
		public override List<queuecustomer> LoadqueuecustomersByN2(decimal input_N2)
        {
            string strSql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `N2`=@N2";

            MySqlCommand objCommand = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
			MySqlParameter objParam1 = new MySqlParameter("N2", input_N2);
					// As with N1, the argument is bound as Decimal.
					objParam1.MySqlDbType = MySqlDbType.Decimal;
			    objCommand.Parameters.Add(objParam1);
			

            List<queuecustomer> listResult = new List<queuecustomer>();

            MySqlDataReader reader = objCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuecustomer obj = new queuecustomer();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					obj.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					obj.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					obj.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					listResult.Add(obj);
                }
			}catch(Exception ex){
			  // Logged and rethrown, so the caller never receives a partial list.
			  LogHelper.Log.Error(ex);
			  throw;
			}
            finally
            {
                reader.Close();
            }
            return listResult;
        }
        
         
		/// <summary>
		/// Filters on N3 by exact decimal equality. The rest of the method is the same as the N1
		/// and N2 versions.
		/// </summary>
		public override List<queuecustomer> LoadqueuecustomersByN3(decimal input_N3)
        {
            string strSql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `N3`=@N3";

            MySqlCommand objCommand = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
			// The parameter name N3 matches ?N3, which Replace produced from @N3 in the query
			// text.
			MySqlParameter objParam1 = new MySqlParameter("N3", input_N3);
					objParam1.MySqlDbType = MySqlDbType.Decimal;
			    objCommand.Parameters.Add(objParam1);
			

            List<queuecustomer> listResult = new List<queuecustomer>();

            MySqlDataReader reader = objCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuecustomer obj = new queuecustomer();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					obj.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					obj.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					obj.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					listResult.Add(obj);
                }
			}catch(Exception ex){
			  // Logged and rethrown, so the caller never receives a partial list.
			  LogHelper.Log.Error(ex);
			  throw;
			}
            finally
            {
                reader.Close();
            }
            return listResult;
        }
        
         
		/// <summary>
		/// Matches T1 exactly. An input that has a time of day finds only rows stored with that
		/// same time, not every row on the same date. No time-zone or DateTimeKind conversion is
		/// done in this method.
		/// </summary>
		public override List<queuecustomer> LoadqueuecustomersByT1(DateTime input_T1)
        {
            // The SELECT differs from the others only in its WHERE clause, which tests T1.
            string strSql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `T1`=@T1";

            MySqlCommand objCommand = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
			MySqlParameter objParam1 = new MySqlParameter("T1", input_T1);
					// MySqlDbType.DateTime sends the argument as a date and time value to compare
					// with T1.
					objParam1.MySqlDbType = MySqlDbType.DateTime;
			    objCommand.Parameters.Add(objParam1);
			

            List<queuecustomer> listResult = new List<queuecustomer>();

            MySqlDataReader reader = objCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuecustomer obj = new queuecustomer();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					obj.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					obj.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					obj.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					// T1, T2 and T3 are cast to DateTime, a value type. A null result for any of
					// them makes the whole call fail through the catch, rather than skipping that
					// one row.
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					listResult.Add(obj);
                }
			}catch(Exception ex){
			  // Logged and rethrown, so the caller never receives a partial list.
			  LogHelper.Log.Error(ex);
			  throw;
			}
            finally
            {
                reader.Close();
            }
            // The list is handed back only after the reader has closed and the loop has finished
            // without an error.
            return listResult;
        }
        
	}
}
