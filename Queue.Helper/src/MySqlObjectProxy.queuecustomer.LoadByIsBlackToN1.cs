/*
 * Looks up queuecustomer rows by equality on one column, with one override per column, and turns
 * each row into a queuecustomer object. Every method takes the same path: it builds a SELECT
 * naming all eighteen columns with a single typed parameter, runs it on the class's shared conn
 * and trans, copies each row field by field through GetValueByReaderFieldName into a new list, and
 * closes the reader in finally. Errors raised while reading rows are logged through LogHelper and
 * rethrown. An error from ExecuteReader itself happens before the try, so it reaches the caller
 * without being logged here. The reader holds the shared connection, and MySql.Data allows one
 * open reader per connection, so it must be closed before conn runs another command.
 */
using System;
using System.Collections.Generic;
using MySql.Data;
using MySql.Data.Types;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		#region LoadqueuecustomersByIsBlack
        /// <summary>
        /// Returns every customer whose IsBlack column equals the given flag. The result is never
        /// null: an empty list means no match; an error while reading rows is logged and rethrown.
        /// </summary>
        public override List<queuecustomer> LoadqueuecustomersByIsBlack(byte input_IsBlack)
        {
            // Only the last literal gets Replace, because a method call binds tighter than +. It
            // turns @IsBlack into ?IsBlack, a placeholder prefix that MySql.Data accepts. Keep
            // this column list in step with the field names read in the loop below, since each of
            // those names is looked up in this result.
            MySqlCommand cmd = new MySqlCommand("SELECT " +
				"  `ID`" +
				", `Name`" +
				", `CardId`" +
				", `CardInfo`" +
				", `Phone`" +
				", `IsBlack`" +
				", `WXID`" +
				", `GroupId`" +
				", `Grade`" +
				", `C1`" +
				", `C2`" +
				", `C3`" +
				", `N1`" +
				", `N2`" +
				", `N3`" +
				", `T1`" +
				", `T2`" +
				", `T3`" +
				"FROM `queuecustomer` WHERE `IsBlack`=@IsBlack".Replace("@","?"), conn,trans);
			// The single parameter fills the single placeholder in the WHERE clause. Its name and
			// the placeholder must agree, or the placeholder is left without a value.
			MySqlParameter param=new MySqlParameter("IsBlack",input_IsBlack);
			// Typed as Bit so the byte flag is sent as a bit value. For example, 1 selects rows
			// whose IsBlack is 1, and 0 selects rows whose IsBlack is 0.
			param.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(param);
            // Created before the query runs so that every return path hands back this same list.
            List<queuecustomer> returnValue = new List<queuecustomer>();
           
            // Runs outside the try, so a failing query or connection throws straight to the
            // caller, is not logged, and leaves no reader to close.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each Read moves to the next row. With no matching rows the loop never runs and
                // the empty list is returned. Row order is whatever the server yields, because the
                // query has no ORDER BY.
                while (reader.Read())
                {
                    // A new object is made for each row, so two rows with equal values still give
                    // two separate entries in the list.
                    queuecustomer m = new queuecustomer();
					// Each cast unboxes the object the helper returns, so the helper must return
					// exactly the named type. Any other type throws InvalidCastException, which
					// the catch logs and rethrows.
					m.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (System.String)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (System.String)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (System.String)GetValueByReaderFieldName(reader, "Phone", "string");
					// Read back as byte even though the parameter was sent as Bit. The cast needs
					// the helper to return a boxed byte for the type name "byte".
					m.IsBlack = (System.Byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (System.String)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					// Casts to value types such as Int32, Decimal and DateTime throw
					// NullReferenceException if the helper returns null. Rows with NULL in these
					// columns therefore work only if the helper substitutes a value.
					m.Grade = (System.Int32)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (System.String)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (System.String)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (System.String)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // The object is added only after all eighteen fields are set, so a failure
                    // partway through a row never leaves a half-filled entry in the list.
                    returnValue.Add(m);
                }
                // The return value is fixed here, before finally closes the reader. Closing the
                // reader does not change the list that is already filled.
                return returnValue;

            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so the caller never receives a partial list.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Runs on success and on failure, which frees the shared connection for its next
                // command.
                reader.Close();
            }
            // Not reached: the catch rethrows after logging.
            return returnValue;
        }
		#endregion //LoadqueuecustomersByIsBlack
		#region LoadqueuecustomersByWXID
        /// <summary>
        /// Returns customers whose WXID equals the given text. Query building, error logging,
        /// reader closing and rethrow on error are the same as in
        /// LoadqueuecustomersByIsBlack.
        /// </summary>
        public override List<queuecustomer> LoadqueuecustomersByWXID(String input_WXID)
        {
            // Same query shape as LoadqueuecustomersByIsBlack, with the WHERE clause on WXID.
            // Replace again affects only the final literal, which holds the placeholder.
            MySqlCommand cmd = new MySqlCommand("SELECT " +
				"  `ID`" +
				", `Name`" +
				", `CardId`" +
				", `CardInfo`" +
				", `Phone`" +
				", `IsBlack`" +
				", `WXID`" +
				", `GroupId`" +
				", `Grade`" +
				", `C1`" +
				", `C2`" +
				", `C3`" +
				", `N1`" +
				", `N2`" +
				", `N3`" +
				", `T1`" +
				", `T2`" +
				", `T3`" +
				"FROM `queuecustomer` WHERE `WXID`=@WXID".Replace("@","?"), conn,trans);
			// Rows whose WXID is NULL never match, because = with NULL is never true in SQL. An
			// empty input matches only rows whose WXID is the empty string.
			MySqlParameter param=new MySqlParameter("WXID",input_WXID);
			// Sent as a string. Whether case and trailing spaces count in the match depends on the
			// column's collation on the server.
			param.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param);
            List<queuecustomer> returnValue = new List<queuecustomer>();
           
            // From here on the flow is the same as in LoadqueuecustomersByIsBlack: the reader
            // opens outside the try, and any failure there goes unlogged.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // No match gives an empty list, never null. Several customers sharing one WXID
                // each give their own entry.
                while (reader.Read())
                {
                    queuecustomer m = new queuecustomer();
					m.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (System.String)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (System.String)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (System.String)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (System.Byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (System.String)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (System.Int32)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (System.String)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (System.String)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (System.String)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    returnValue.Add(m);
                }
                // The list leaves here with every matching row. The finally block still closes the
                // reader after this line.
                return returnValue;

            }
            catch (Exception ex)
            {
                // Logged and rethrown; the caller never gets a partial list.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing the reader here lets the shared conn run its next command.
                reader.Close();
            }
            return returnValue;
        }
		#endregion //LoadqueuecustomersByWXID
		#region LoadqueuecustomersByGroupId
        /// <summary>
        /// Returns every customer whose GroupId equals input_GroupId. The result is never null, and
        /// an empty list means the group has no rows. Errors while reading rows are logged and
        /// rethrown, as in the other loaders.
        /// </summary>
        public override List<queuecustomer> LoadqueuecustomersByGroupId(String input_GroupId)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT " +
				"  `ID`" +
				", `Name`" +
				", `CardId`" +
				", `CardInfo`" +
				", `Phone`" +
				", `IsBlack`" +
				", `WXID`" +
				", `GroupId`" +
				", `Grade`" +
				", `C1`" +
				", `C2`" +
				", `C3`" +
				", `N1`" +
				", `N2`" +
				", `N3`" +
				", `T1`" +
				", `T2`" +
				", `T3`" +
				"FROM `queuecustomer` WHERE `GroupId`=@GroupId".Replace("@","?"), conn,trans);
			// Only one parameter is added, matching the single ?GroupId placeholder in the WHERE
			// clause.
			MySqlParameter param=new MySqlParameter("GroupId",input_GroupId);
			param.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param);
            List<queuecustomer> returnValue = new List<queuecustomer>();
           
            // If this call fails, the exception is neither logged nor wrapped. Only failures
            // inside the read loop pass through the catch below.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuecustomer m = new queuecustomer();
					m.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (System.String)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (System.String)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (System.String)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (System.Byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (System.String)GetValueByReaderFieldName(reader, "WXID", "string");
					// Each GroupId read back equals input_GroupId under the server's collation,
					// though the letter case or trailing spaces may differ from the input.
					m.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (System.Int32)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (System.String)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (System.String)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (System.String)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    returnValue.Add(m);
                }
                // Returns the filled list. The finally block closes the reader after this line.
                return returnValue;

            }
            catch (Exception ex)
            {
                // Logged and rethrown; no partial list is returned.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // The reader is closed even when a cast in the loop throws.
                reader.Close();
            }
            return returnValue;
        }
		#endregion //LoadqueuecustomersByGroupId
		#region LoadqueuecustomersByGrade
        /// <summary>
        /// Returns customers whose Grade equals input_Grade exactly. No range is applied, so a
        /// grade of 3 returns only rows holding 3, not those above or below.
        /// </summary>
        public override List<queuecustomer> LoadqueuecustomersByGrade(int input_Grade)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT " +
				"  `ID`" +
				", `Name`" +
				", `CardId`" +
				", `CardInfo`" +
				", `Phone`" +
				", `IsBlack`" +
				", `WXID`" +
				", `GroupId`" +
				", `Grade`" +
				", `C1`" +
				", `C2`" +
				", `C3`" +
				", `N1`" +
				", `N2`" +
				", `N3`" +
				", `T1`" +
				", `T2`" +
				", `T3`" +
				"FROM `queuecustomer` WHERE `Grade`=@Grade".Replace("@","?"), conn,trans);
			// Bound by name to the ?Grade placeholder that Replace produced from @Grade.
			MySqlParameter param=new MySqlParameter("Grade",input_Grade);
			// Sent as Int32, which matches the int cast used when Grade is read back below.
			param.MySqlDbType=MySqlDbType.Int32;
			cmd.Parameters.Add(param);
            List<queuecustomer> returnValue = new List<queuecustomer>();
           
            // Runs on the shared conn inside trans, so it sees the same transaction as the class's
            // other commands.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuecustomer m = new queuecustomer();
					m.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (System.String)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (System.String)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (System.String)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (System.Byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (System.String)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					// Every row reaching this line has Grade equal to input_Grade, because the
					// WHERE clause filtered on it.
					m.Grade = (System.Int32)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (System.String)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (System.String)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (System.String)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    returnValue.Add(m);
                }
                // Hands back the list. With no matching grade the list is empty, not null.
                return returnValue;

            }
            catch (Exception ex)
            {
                // Logged and rethrown; no partial list is returned.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closes the reader on both the normal and the error path.
                reader.Close();
            }
            return returnValue;
        }
		#endregion //LoadqueuecustomersByGrade
		#region LoadqueuecustomersByC1
        /// <summary>
        /// Returns customers whose C1 text equals input_C1. The body differs from
        /// LoadqueuecustomersByC2 and LoadqueuecustomersByC3 only in the column named in the WHERE
        /// clause and in the parameter.
        /// </summary>
        public override List<queuecustomer> LoadqueuecustomersByC1(String input_C1)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT " +
				"  `ID`" +
				", `Name`" +
				", `CardId`" +
				", `CardInfo`" +
				", `Phone`" +
				", `IsBlack`" +
				", `WXID`" +
				", `GroupId`" +
				", `Grade`" +
				", `C1`" +
				", `C2`" +
				", `C3`" +
				", `N1`" +
				", `N2`" +
				", `N3`" +
				", `T1`" +
				", `T2`" +
				", `T3`" +
				"FROM `queuecustomer` WHERE `C1`=@C1".Replace("@","?"), conn,trans);
			// Rows whose C1 is NULL never match, whatever value is passed.
			MySqlParameter param=new MySqlParameter("C1",input_C1);
			// Sent as a string, so the match follows the C1 column's collation.
			param.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param);
            List<queuecustomer> returnValue = new List<queuecustomer>();
           
            // Opened outside the try, so a query error here is not logged by this method.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuecustomer m = new queuecustomer();
					m.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (System.String)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (System.String)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (System.String)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (System.Byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (System.String)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (System.Int32)GetValueByReaderFieldName(reader, "Grade", "int");
					// C1 is read back as a string and matches input_C1 under the server's
					// comparison rules.
					m.C1 = (System.String)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (System.String)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (System.String)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    returnValue.Add(m);
                }
                // Returns the list of every C1 match. The finally block then closes the reader.
                return returnValue;

            }
            catch (Exception ex)
            {
                // Logged and rethrown; no partial list is returned.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Releasing the reader here keeps conn free for the next call.
                reader.Close();
            }
            return returnValue;
        }
		#endregion //LoadqueuecustomersByC1
		#region LoadqueuecustomersByC2
        /// <summary>
        /// Returns customers whose C2 equals input_C2, with the same list building, logging and
        /// reader handling as the other loaders.
        /// </summary>
        public override List<queuecustomer> LoadqueuecustomersByC2(String input_C2)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT " +
				"  `ID`" +
				", `Name`" +
				", `CardId`" +
				", `CardInfo`" +
				", `Phone`" +
				", `IsBlack`" +
				", `WXID`" +
				", `GroupId`" +
				", `Grade`" +
				", `C1`" +
				", `C2`" +
				", `C3`" +
				", `N1`" +
				", `N2`" +
				", `N3`" +
				", `T1`" +
				", `T2`" +
				", `T3`" +
				"FROM `queuecustomer` WHERE `C2`=@C2".Replace("@","?"), conn,trans);
			// The name "C2" must match the ?C2 placeholder. Renaming one without the other leaves
			// the placeholder without a value.
			MySqlParameter param=new MySqlParameter("C2",input_C2);
			// Sent as a string and compared under the C2 column's collation.
			param.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param);
            List<queuecustomer> returnValue = new List<queuecustomer>();
           
            // Same connection and transaction as the other commands in this class.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuecustomer m = new queuecustomer();
					m.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (System.String)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (System.String)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (System.String)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (System.Byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (System.String)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (System.Int32)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (System.String)GetValueByReaderFieldName(reader, "C1", "string");
					// C2 read back here matches input_C2 under the server's comparison rules.
					m.C2 = (System.String)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (System.String)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    returnValue.Add(m);
                }
                // Returns the matches, or an empty list when there are none.
                return returnValue;

            }
            catch (Exception ex)
            {
                // Logged and rethrown; no partial list is returned.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Runs whether the loop finished or a cast threw.
                reader.Close();
            }
            return returnValue;
        }
		#endregion //LoadqueuecustomersByC2
		#region LoadqueuecustomersByC3
        /// <summary>
        /// Returns customers whose C3 equals input_C3. It is built the same way as the C1 and C2
        /// loaders, with only the WHERE column changed.
        /// </summary>
        public override List<queuecustomer> LoadqueuecustomersByC3(String input_C3)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT " +
				"  `ID`" +
				", `Name`" +
				", `CardId`" +
				", `CardInfo`" +
				", `Phone`" +
				", `IsBlack`" +
				", `WXID`" +
				", `GroupId`" +
				", `Grade`" +
				", `C1`" +
				", `C2`" +
				", `C3`" +
				", `N1`" +
				", `N2`" +
				", `N3`" +
				", `T1`" +
				", `T2`" +
				", `T3`" +
				"FROM `queuecustomer` WHERE `C3`=@C3".Replace("@","?"), conn,trans);
			// A NULL stored in C3 never equals the input, so those rows are left out.
			MySqlParameter param=new MySqlParameter("C3",input_C3);
			// Sent as a string, and the comparison follows the C3 column's collation.
			param.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param);
            List<queuecustomer> returnValue = new List<queuecustomer>();
           
            // A failure here propagates without logging, because the try starts on the next line.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuecustomer m = new queuecustomer();
					m.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (System.String)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (System.String)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (System.String)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (System.Byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (System.String)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (System.Int32)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (System.String)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (System.String)GetValueByReaderFieldName(reader, "C2", "string");
					// C3 read back here equals input_C3 under the server's collation.
					m.C3 = (System.String)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    returnValue.Add(m);
                }
                // Returns the collected rows. An empty list means no C3 match.
                return returnValue;

            }
            catch (Exception ex)
            {
                // Logged and rethrown; no partial list is returned.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Frees the shared connection for the next command.
                reader.Close();
            }
            return returnValue;
        }
		#endregion //LoadqueuecustomersByC3
		#region LoadqueuecustomersByN1
        /// <summary>
        /// Returns customers whose N1 equals input_N1 by exact numeric equality. No tolerance is
        /// applied, so a stored 12.49 does not match an input of 12.5.
        /// </summary>
        public override List<queuecustomer> LoadqueuecustomersByN1(decimal input_N1)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT " +
				"  `ID`" +
				", `Name`" +
				", `CardId`" +
				", `CardInfo`" +
				", `Phone`" +
				", `IsBlack`" +
				", `WXID`" +
				", `GroupId`" +
				", `Grade`" +
				", `C1`" +
				", `C2`" +
				", `C3`" +
				", `N1`" +
				", `N2`" +
				", `N3`" +
				", `T1`" +
				", `T2`" +
				", `T3`" +
				"FROM `queuecustomer` WHERE `N1`=@N1".Replace("@","?"), conn,trans);
			// Bound to the ?N1 placeholder that Replace made from @N1.
			MySqlParameter param=new MySqlParameter("N1",input_N1);
			// Typed Decimal, matching the decimal cast used when N1 is read back below.
			param.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(param);
            List<queuecustomer> returnValue = new List<queuecustomer>();
           
            // Opened outside the try, like the other loaders, so an error here is not logged by
            // this method.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuecustomer m = new queuecustomer();
					m.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (System.String)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (System.String)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (System.String)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (System.Byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (System.String)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (System.Int32)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (System.String)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (System.String)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (System.String)GetValueByReaderFieldName(reader, "C3", "string");
					// Each N1 read here equals input_N1, because the WHERE clause filtered on it.
					m.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    returnValue.Add(m);
                }
                // Returns every N1 match, or an empty list when there is none.
                return returnValue;

            }
            catch (Exception ex)
            {
                // Logged and rethrown; no partial list is returned.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closes the reader on success and on error before control leaves the method.
                reader.Close();
            }
            return returnValue;
        }
		#endregion //LoadqueuecustomersByN1
	}
}
