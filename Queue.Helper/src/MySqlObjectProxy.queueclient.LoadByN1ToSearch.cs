/*
 * Reads rows of the MySQL queueclient table into queueclient objects: either all rows where one
 * numeric or date column equals a value, or a filtered, optionally ordered page plus the count of
 * all matches. Every method writes its SQL with @ placeholders, rewrites them to the ? form the
 * connector binds, and runs the command on the proxy's conn and trans fields, so an open
 * connection must be set first and any transaction in progress covers these reads. Rows are mapped
 * one column at a time through GetValueByReaderFieldName with a cast per field, and the reader is
 * closed in a finally block whether mapping succeeds or fails.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	/// <summary>
	/// Data access for queueclient rows in MySQL. Each load method returns every row whose one
	/// column equals the argument. The search returns the full match count plus one page. Errors
	/// while reading rows are logged and rethrown, so callers never get a partial result.
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		#region 成员变量
		#endregion

        #region 公共方法
        /// <summary>
        /// 加载结构体
        /// </summary>
        public override List<queueclient> LoadqueueclientsByN1(decimal input_N1)
		{
			// The seventeen columns listed here are the ones mapped by name below, so a column
			// added to this list also needs its own mapping line, and the same list appears in all
			// seven queries in this file.
			string sql = "SELECT \r\n" + 
					"\t\t\t\t  `ClientID`\r\n" + 
					"\t\t\t\t, `Customer`\r\n" + 
					"\t\t\t\t, `IC`\r\n" + 
					"\t\t\t\t, `ID`\r\n" + 
					"\t\t\t\t, `CardInfo`\r\n" + 
					"\t\t\t\t, `Phone`\r\n" + 
					"\t\t\t\t, `IsBack`\r\n" + 
					"\t\t\t\t, `WXID`\r\n" + 
					"\t\t\t\t, `C1`\r\n" + 
					"\t\t\t\t, `C2`\r\n" + 
					"\t\t\t\t, `C3`\r\n" + 
					"\t\t\t\t, `N1`\r\n" + 
					"\t\t\t\t, `N2`\r\n" + 
					"\t\t\t\t, `N3`\r\n" + 
					"\t\t\t\t, `T1`\r\n" + 
					"\t\t\t\t, `T2`\r\n" + 
					"\t\t\t\t, `T3`\r\n" + 
				"\t\t\t\tFROM `queueclient` WHERE `N1`=@N1";
            // Replace rewrites every @ in the text, which here is only the @N1 placeholder, into
            // ?N1; the command is given conn and trans, so it runs inside whatever transaction the
            // proxy currently holds.
            MySqlCommand command = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

			// The parameter name has no prefix and is matched to ?N1 in the text; its type is
			// fixed to Decimal, the same type the mapping below reads back from N1.
			var pp_N1 = new MySqlParameter("N1",input_N1);
			pp_N1.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(pp_N1);

			List<queueclient> objs = new List<queueclient>();
            // ExecuteReader sits before the try, so a failure here, such as a closed connection or
            // an SQL error, propagates without the log call below and leaves no reader to close.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {                
                // Read advances one row per pass and returns false after the last, so a value with
                // no matching rows yields an empty list rather than null.
                while (reader.Read())
                {
					// Each cast unboxes the object returned by GetValueByReaderFieldName, so for
					// the byte, decimal and DateTime fields that object must be exactly the boxed
					// type; a null or a different numeric type there throws, and the catch handles
					// it.
					queueclient obj = new queueclient();
					obj.ClientID = (string)GetValueByReaderFieldName(reader,"ClientID","string");
					obj.Customer = (string)GetValueByReaderFieldName(reader,"Customer","string");
					obj.IC = (string)GetValueByReaderFieldName(reader,"IC","string");
					obj.ID = (string)GetValueByReaderFieldName(reader,"ID","string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader,"CardInfo","string");
					obj.Phone = (string)GetValueByReaderFieldName(reader,"Phone","string");
					obj.IsBack = (byte)GetValueByReaderFieldName(reader,"IsBack","byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader,"WXID","string");
					obj.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    // A row is added only after all seventeen fields have mapped. A failure
                    // mid-row goes to the caller through the catch below.
                    objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                // The error is logged and rethrown, so an empty list means no match.
                LogHelper.Log.Error(e);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            finally
            {
                // Close runs on both the success and the error path; a MySQL connection allows
                // only one open reader at a time, so a reader left open would block the next
                // command on conn.
                reader.Close();
            }
            // The query has no ORDER BY, so the list is in whatever order MySQL returns the rows.
            return objs;
		}
        /// <summary>
        /// 加载结构体
        /// </summary>
        public override List<queueclient> LoadqueueclientsByN2(decimal input_N2)
		{
			// Same query as the N1 load except that the WHERE clause compares N2.
			string sql = "SELECT \r\n" + 
					"\t\t\t\t  `ClientID`\r\n" + 
					"\t\t\t\t, `Customer`\r\n" + 
					"\t\t\t\t, `IC`\r\n" + 
					"\t\t\t\t, `ID`\r\n" + 
					"\t\t\t\t, `CardInfo`\r\n" + 
					"\t\t\t\t, `Phone`\r\n" + 
					"\t\t\t\t, `IsBack`\r\n" + 
					"\t\t\t\t, `WXID`\r\n" + 
					"\t\t\t\t, `C1`\r\n" + 
					"\t\t\t\t, `C2`\r\n" + 
					"\t\t\t\t, `C3`\r\n" + 
					"\t\t\t\t, `N1`\r\n" + 
					"\t\t\t\t, `N2`\r\n" + 
					"\t\t\t\t, `N3`\r\n" + 
					"\t\t\t\t, `T1`\r\n" + 
					"\t\t\t\t, `T2`\r\n" + 
					"\t\t\t\t, `T3`\r\n" + 
				"\t\t\t\tFROM `queueclient` WHERE `N2`=@N2";
            // As in the N1 load, the @ to ? rewrite touches only the single placeholder in this
            // text.
            MySqlCommand command = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

			// Named N2 without a prefix to match ?N2, and typed Decimal like the other numeric
			// filters.
			var pp_N2 = new MySqlParameter("N2",input_N2);
			pp_N2.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(pp_N2);

			List<queueclient> objs = new List<queueclient>();
            // A failure in ExecuteReader is thrown directly from here, before the try begins.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {                
                while (reader.Read())
                {
					// A new object is built for every row, so the returned list never holds the
					// same instance twice.
					queueclient obj = new queueclient();
					obj.ClientID = (string)GetValueByReaderFieldName(reader,"ClientID","string");
					obj.Customer = (string)GetValueByReaderFieldName(reader,"Customer","string");
					obj.IC = (string)GetValueByReaderFieldName(reader,"IC","string");
					obj.ID = (string)GetValueByReaderFieldName(reader,"ID","string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader,"CardInfo","string");
					obj.Phone = (string)GetValueByReaderFieldName(reader,"Phone","string");
					obj.IsBack = (byte)GetValueByReaderFieldName(reader,"IsBack","byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader,"WXID","string");
					obj.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                // Logged before the rethrow; the rows added so far are dropped because the return
                // below is never reached.
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                // Releases the reader so conn can take its next command.
                reader.Close();
            }
            // Empty when no row has this N2 value.
            return objs;
		}
        /// <summary>
        /// 加载结构体
        /// </summary>
        public override List<queueclient> LoadqueueclientsByN3(decimal input_N3)
		{
			// Same query shape again, filtering on N3.
			string sql = "SELECT \r\n" + 
					"\t\t\t\t  `ClientID`\r\n" + 
					"\t\t\t\t, `Customer`\r\n" + 
					"\t\t\t\t, `IC`\r\n" + 
					"\t\t\t\t, `ID`\r\n" + 
					"\t\t\t\t, `CardInfo`\r\n" + 
					"\t\t\t\t, `Phone`\r\n" + 
					"\t\t\t\t, `IsBack`\r\n" + 
					"\t\t\t\t, `WXID`\r\n" + 
					"\t\t\t\t, `C1`\r\n" + 
					"\t\t\t\t, `C2`\r\n" + 
					"\t\t\t\t, `C3`\r\n" + 
					"\t\t\t\t, `N1`\r\n" + 
					"\t\t\t\t, `N2`\r\n" + 
					"\t\t\t\t, `N3`\r\n" + 
					"\t\t\t\t, `T1`\r\n" + 
					"\t\t\t\t, `T2`\r\n" + 
					"\t\t\t\t, `T3`\r\n" + 
				"\t\t\t\tFROM `queueclient` WHERE `N3`=@N3";
            MySqlCommand command = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

			// Bound by name to ?N3 once the placeholder has been rewritten.
			var pp_N3 = new MySqlParameter("N3",input_N3);
			pp_N3.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(pp_N3);

			List<queueclient> objs = new List<queueclient>();
            MySqlDataReader reader = command.ExecuteReader();
            try
            {                
                while (reader.Read())
                {
					// Worked case: if two rows store N3 = 7 and one stores N3 = 8, a call with 7
					// passes this loop twice and returns a list of two objects.
					queueclient obj = new queueclient();
					obj.ClientID = (string)GetValueByReaderFieldName(reader,"ClientID","string");
					obj.Customer = (string)GetValueByReaderFieldName(reader,"Customer","string");
					obj.IC = (string)GetValueByReaderFieldName(reader,"IC","string");
					obj.ID = (string)GetValueByReaderFieldName(reader,"ID","string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader,"CardInfo","string");
					obj.Phone = (string)GetValueByReaderFieldName(reader,"Phone","string");
					obj.IsBack = (byte)GetValueByReaderFieldName(reader,"IsBack","byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader,"WXID","string");
					obj.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                reader.Close();
            }
            // The list holds only fully mapped rows, because a throw mid-row skips both the Add
            // and this return.
            return objs;
		}
        /// <summary>
        /// 加载结构体
        /// </summary>
        public override List<queueclient> LoadqueueclientsByT1(DateTime input_T1)
		{
			// T1 is matched by exact equality, so a row matches only when its stored date and time
			// equal the argument; a DateTime with a time of day does not match a row stored at
			// midnight of the same date.
			string sql = "SELECT \r\n" + 
					"\t\t\t\t  `ClientID`\r\n" + 
					"\t\t\t\t, `Customer`\r\n" + 
					"\t\t\t\t, `IC`\r\n" + 
					"\t\t\t\t, `ID`\r\n" + 
					"\t\t\t\t, `CardInfo`\r\n" + 
					"\t\t\t\t, `Phone`\r\n" + 
					"\t\t\t\t, `IsBack`\r\n" + 
					"\t\t\t\t, `WXID`\r\n" + 
					"\t\t\t\t, `C1`\r\n" + 
					"\t\t\t\t, `C2`\r\n" + 
					"\t\t\t\t, `C3`\r\n" + 
					"\t\t\t\t, `N1`\r\n" + 
					"\t\t\t\t, `N2`\r\n" + 
					"\t\t\t\t, `N3`\r\n" + 
					"\t\t\t\t, `T1`\r\n" + 
					"\t\t\t\t, `T2`\r\n" + 
					"\t\t\t\t, `T3`\r\n" + 
				"\t\t\t\tFROM `queueclient` WHERE `T1`=@T1";
            // Placeholder rewrite and connection binding as in the numeric loads.
            MySqlCommand command = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

			var pp_T1 = new MySqlParameter("T1",input_T1);
			// Typed DateTime so the argument is sent as a date-time value rather than as text.
			pp_T1.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(pp_T1);

			List<queueclient> objs = new List<queueclient>();
            // Opened before the try, so errors from the query itself are not logged here.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {                
                while (reader.Read())
                {
					queueclient obj = new queueclient();
					obj.ClientID = (string)GetValueByReaderFieldName(reader,"ClientID","string");
					obj.Customer = (string)GetValueByReaderFieldName(reader,"Customer","string");
					obj.IC = (string)GetValueByReaderFieldName(reader,"IC","string");
					obj.ID = (string)GetValueByReaderFieldName(reader,"ID","string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader,"CardInfo","string");
					obj.Phone = (string)GetValueByReaderFieldName(reader,"Phone","string");
					obj.IsBack = (byte)GetValueByReaderFieldName(reader,"IsBack","byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader,"WXID","string");
					obj.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					// T1 is read back as a DateTime like the other two date columns; the unboxing
					// rule noted in the N1 load applies to all three.
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                reader.Close();
            }
            // Rows in server order, since no ORDER BY is given.
            return objs;
		}
        /// <summary>
        /// 加载结构体
        /// </summary>
        public override List<queueclient> LoadqueueclientsByT2(DateTime input_T2)
		{
			// Same as the T1 load but comparing T2 for exact equality.
			string sql = "SELECT \r\n" + 
					"\t\t\t\t  `ClientID`\r\n" + 
					"\t\t\t\t, `Customer`\r\n" + 
					"\t\t\t\t, `IC`\r\n" + 
					"\t\t\t\t, `ID`\r\n" + 
					"\t\t\t\t, `CardInfo`\r\n" + 
					"\t\t\t\t, `Phone`\r\n" + 
					"\t\t\t\t, `IsBack`\r\n" + 
					"\t\t\t\t, `WXID`\r\n" + 
					"\t\t\t\t, `C1`\r\n" + 
					"\t\t\t\t, `C2`\r\n" + 
					"\t\t\t\t, `C3`\r\n" + 
					"\t\t\t\t, `N1`\r\n" + 
					"\t\t\t\t, `N2`\r\n" + 
					"\t\t\t\t, `N3`\r\n" + 
					"\t\t\t\t, `T1`\r\n" + 
					"\t\t\t\t, `T2`\r\n" + 
					"\t\t\t\t, `T3`\r\n" + 
				"\t\t\t\tFROM `queueclient` WHERE `T2`=@T2";
            MySqlCommand command = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

			var pp_T2 = new MySqlParameter("T2",input_T2);
			// DateTime type, matching the DateTime cast used for T2 in the mapping.
			pp_T2.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(pp_T2);

			List<queueclient> objs = new List<queueclient>();
            MySqlDataReader reader = command.ExecuteReader();
            try
            {                
                // One queueclient per matching row; no match gives an empty list.
                while (reader.Read())
                {
					queueclient obj = new queueclient();
					obj.ClientID = (string)GetValueByReaderFieldName(reader,"ClientID","string");
					obj.Customer = (string)GetValueByReaderFieldName(reader,"Customer","string");
					obj.IC = (string)GetValueByReaderFieldName(reader,"IC","string");
					obj.ID = (string)GetValueByReaderFieldName(reader,"ID","string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader,"CardInfo","string");
					obj.Phone = (string)GetValueByReaderFieldName(reader,"Phone","string");
					obj.IsBack = (byte)GetValueByReaderFieldName(reader,"IsBack","byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader,"WXID","string");
					obj.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                // Logged, then rethrown unchanged.
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                // Runs even after a mapping failure, so the reader is never left open on conn.
                reader.Close();
            }
            return objs;
		}
        /// <summary>
        /// 加载结构体
        /// </summary>
        public override List<queueclient> LoadqueueclientsByT3(DateTime input_T3)
		{
			// Same as the other date loads, filtering on T3.
			string sql = "SELECT \r\n" + 
					"\t\t\t\t  `ClientID`\r\n" + 
					"\t\t\t\t, `Customer`\r\n" + 
					"\t\t\t\t, `IC`\r\n" + 
					"\t\t\t\t, `ID`\r\n" + 
					"\t\t\t\t, `CardInfo`\r\n" + 
					"\t\t\t\t, `Phone`\r\n" + 
					"\t\t\t\t, `IsBack`\r\n" + 
					"\t\t\t\t, `WXID`\r\n" + 
					"\t\t\t\t, `C1`\r\n" + 
					"\t\t\t\t, `C2`\r\n" + 
					"\t\t\t\t, `C3`\r\n" + 
					"\t\t\t\t, `N1`\r\n" + 
					"\t\t\t\t, `N2`\r\n" + 
					"\t\t\t\t, `N3`\r\n" + 
					"\t\t\t\t, `T1`\r\n" + 
					"\t\t\t\t, `T2`\r\n" + 
					"\t\t\t\t, `T3`\r\n" + 
				"\t\t\t\tFROM `queueclient` WHERE `T3`=@T3";
            MySqlCommand command = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

			var pp_T3 = new MySqlParameter("T3",input_T3);
			pp_T3.MySqlDbType = MySqlDbType.DateTime;
			// The only parameter on this command, bound to ?T3.
			command.Parameters.Add(pp_T3);

			List<queueclient> objs = new List<queueclient>();
            MySqlDataReader reader = command.ExecuteReader();
            try
            {                
                // Mapping is the same as in every other method here.
                while (reader.Read())
                {
					queueclient obj = new queueclient();
					obj.ClientID = (string)GetValueByReaderFieldName(reader,"ClientID","string");
					obj.Customer = (string)GetValueByReaderFieldName(reader,"Customer","string");
					obj.IC = (string)GetValueByReaderFieldName(reader,"IC","string");
					obj.ID = (string)GetValueByReaderFieldName(reader,"ID","string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader,"CardInfo","string");
					obj.Phone = (string)GetValueByReaderFieldName(reader,"Phone","string");
					obj.IsBack = (byte)GetValueByReaderFieldName(reader,"IsBack","byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader,"WXID","string");
					obj.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                // Closes the reader on both paths.
                reader.Close();
            }
            // Returns every row whose T3 equals the argument.
            return objs;
		}
        /// <summary>
        /// 搜索
        /// </summary>
        public override SearchModel<queueclient> Searchqueueclient(Search_queueclient args)
		{
			// Built first and filled in place: Total from the count query, then Objs from the page
			// rows.
			SearchModel<queueclient> searchModel = new SearchModel<queueclient>();
            // WHERE 1=1 keeps the statement valid when no filter adds a condition.
            StringBuilder builder = new StringBuilder("SELECT \r\n" + 
					"\t\t\t\t  `ClientID`\r\n" + 
					"\t\t\t\t, `Customer`\r\n" + 
					"\t\t\t\t, `IC`\r\n" + 
					"\t\t\t\t, `ID`\r\n" + 
					"\t\t\t\t, `CardInfo`\r\n" + 
					"\t\t\t\t, `Phone`\r\n" + 
					"\t\t\t\t, `IsBack`\r\n" + 
					"\t\t\t\t, `WXID`\r\n" + 
					"\t\t\t\t, `C1`\r\n" + 
					"\t\t\t\t, `C2`\r\n" + 
					"\t\t\t\t, `C3`\r\n" + 
					"\t\t\t\t, `N1`\r\n" + 
					"\t\t\t\t, `N2`\r\n" + 
					"\t\t\t\t, `N3`\r\n" + 
					"\t\t\t\t, `T1`\r\n" + 
					"\t\t\t\t, `T2`\r\n" + 
					"\t\t\t\t, `T3`\r\n" + 
				"\t\t\t\tFROM `queueclient` WHERE 1=1");
			// Starts with no text or connection; the filter helpers below extend builder and add
			// parameters to this command, and the text, connection and transaction are set only
			// after all of them have run.
			MySqlCommand command = new MySqlCommand();
			// args must be non-null, since every call reads one of its properties; each filter
			// gets its column and a distinct parameter name, so no two filters share a
			// placeholder.
			SetParameters_Equals(builder ,command, "ClientID", "as_ClientID" ,args.ClientID);
			SetParameters_Equals(builder ,command, "Customer", "as_Customer" ,args.Customer);
			SetParameters_Equals(builder ,command, "IC", "as_IC" ,args.IC);
			SetParameters_Equals(builder ,command, "ID", "as_ID" ,args.ID);
			SetParameters_Equals(builder ,command, "CardInfo", "as_CardInfo" ,args.CardInfo);
			SetParameters_Equals(builder ,command, "Phone", "as_Phone" ,args.Phone);
			// IsBack takes a From/To range rather than one value, with both bounds cast to int?
			// before passing.
			SetParameters_Between(builder ,command, "IsBack", "as_IsBack", (int?)args.IsBackFrom , (int?)args.IsBackTo);
			SetParameters_Equals(builder ,command, "WXID", "as_WXID" ,args.WXID);
			SetParameters_Equals(builder ,command, "C1", "as_C1" ,args.C1);
			SetParameters_Equals(builder ,command, "C2", "as_C2" ,args.C2);
			SetParameters_Equals(builder ,command, "C3", "as_C3" ,args.C3);
			// The numeric and date columns take From and To bounds, unlike the load methods above,
			// which match a single exact value.
			SetParameters_Between(builder ,command, "N1", "as_N1", args.N1From , args.N1To);
			SetParameters_Between(builder ,command, "N2", "as_N2", args.N2From , args.N2To);
			SetParameters_Between(builder ,command, "N3", "as_N3", args.N3From , args.N3To);
			SetParameters_Between(builder ,command, "T1", "as_T1", args.T1From , args.T1To);
			SetParameters_Between(builder ,command, "T2", "as_T2", args.T2From , args.T2To);
			SetParameters_Between(builder ,command, "T3", "as_T3", args.T3From , args.T3To);
            
	        // The count is taken from builder before ORDER BY and LIMIT are appended, so Total
	        // counts every matching row, not only the page; MySQL requires the alias T on the
	        // derived table. Built after the appends, Total could never exceed PageSize.
	        string sql_rowCount= string.Format("SELECT COUNT(*) FROM ({0}) as T", builder.ToString());
            
			// args.Info must be non-null. ORDER BY is added only when OrderBy is non-empty and
			// IsSafeOrderBy accepts it; otherwise the page has no defined order, and consecutive
			// pages can repeat or miss rows.
			if(!string.IsNullOrEmpty(args.Info.OrderBy) && IsSafeOrderBy(args.Info.OrderBy))
            {
                // The accepted text goes into the SQL as written, not as a parameter.
                builder.Append(string.Format(" ORDER BY {0}",args.Info.OrderBy));
            }
            // MySQL reads LIMIT as offset then row count: with Start 20 and PageSize 10 the page
            // holds matching rows 21 to 30, and a Start past the total gives an empty page while
            // Total still holds the full count.
            builder.Append(string.Format(" LIMIT {0},{1}",args.Info.Start,args.Info.PageSize));

			// Both statements share one command separated by a semicolon, so the filter parameters
			// bind in each; the @ to ? rewrite also applies to any @ in the ORDER BY text.
			command.CommandText = sql_rowCount.Replace("@", "?") + ";" + builder.ToString().Replace("@", "?");
            // Attached last, using the same conn and trans as the load methods.
            command.Connection = conn;
            command.Transaction = trans;

            // Like the loads, execution errors are thrown before the try and so are not logged by
            // it.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                // COUNT(*) always yields exactly one row, so this Read lands on it; its return
                // value is not checked.
                reader.Read();
                // Total is set before any page row is read, so it is present even when the page is
                // empty.
                searchModel.Total = (Decimal)reader.GetDecimal(0);
                // Moves from the count result to the page rows; without it, the loop would find no
                // row after the single count row and Objs would stay empty.
                reader.NextResult();
                
                // Page rows are appended to Objs in result order, which follows the ORDER BY only
                // when one was added.
                while (reader.Read())
                {
					queueclient obj = new queueclient();
					obj.ClientID = (string)GetValueByReaderFieldName(reader,"ClientID","string");
					obj.Customer = (string)GetValueByReaderFieldName(reader,"Customer","string");
					obj.IC = (string)GetValueByReaderFieldName(reader,"IC","string");
					obj.ID = (string)GetValueByReaderFieldName(reader,"ID","string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader,"CardInfo","string");
					obj.Phone = (string)GetValueByReaderFieldName(reader,"Phone","string");
					obj.IsBack = (byte)GetValueByReaderFieldName(reader,"IsBack","byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader,"WXID","string");
					obj.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    // Added only after all seventeen fields have mapped.
                    searchModel.Objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                // Logged and rethrown, so a Total with only part of the page is never returned.
                LogHelper.Log.Error(e);
                // A bare throw keeps the original stack trace.
                throw;
            }
			finally
            {
                // Releases the reader on both paths so conn is free for the next command.
                reader.Close();
            }
            // With no matches, Total is 0 and this method adds no rows to Objs.
            return searchModel;
		}
		#endregion

		#region 私有方法
		#endregion
	}
}
