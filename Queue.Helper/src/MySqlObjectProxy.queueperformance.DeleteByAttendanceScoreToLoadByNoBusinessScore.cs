/// <summary>
/// MySqlObjectProxy
/// @description MySql代理类
/// </summary>
using System;
using System.Collections.Generic;
using System.Collections;
using MySql.Data.MySqlClient;
using LogHelper;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy:ObjectProxy
    {
        /// <summary>
        /// Deletes every queueperformance row whose AttendanceScore equals the argument and returns
        /// the affected-row count from ExecuteNonQuery, so 0 means nothing matched. The match is
        /// numeric equality, so passing 90.5 also removes a row stored as 90.50.
        /// </summary>
        public override int DeletequeueperformancesByAttendanceScore(decimal input_AttendanceScore)
        {
            // The placeholder is written with @ and rewritten to ?, giving ?AttendanceScore, a
            // marker form the MySQL connector binds. Replace acts on the whole string, so any
            // other @ placed in this SQL text would be turned into ? as well.
            string input_cmdText = "DELETE FROM `queueperformance` WHERE `AttendanceScore`=@AttendanceScore".Replace("@", "?");
            // The command runs on this proxy's shared conn and is tied to trans, so the delete
            // takes effect or is undone together with the other statements run under that same
            // transaction.
            MySqlCommand cmd = new MySqlCommand(input_cmdText, conn, trans);
			// The parameter is registered under the bare name with no prefix, and the connector
			// pairs it with the ?AttendanceScore marker. Renaming one side without the other
			// leaves the marker unbound.
			MySqlParameter para_AttendanceScore = new MySqlParameter("AttendanceScore", input_AttendanceScore);
			// Setting the type explicitly sends the value as DECIMAL, so the server compares it
			// with the column as a number rather than as text.
			para_AttendanceScore.MySqlDbType = MySqlDbType.Decimal;
			// The command holds exactly one parameter, matching the single marker in the WHERE
			// clause.
			cmd.Parameters.Add(para_AttendanceScore);
			
            // There is no try/catch here, so a failed statement throws to the caller instead of
            // returning 0. A return of 0 therefore always means the statement ran and no row had
            // that score.
            return cmd.ExecuteNonQuery();
            
        }

		/// <summary>
		/// Same shape as the AttendanceScore delete, keyed on OtherScore. It returns how many rows
		/// were removed.
		/// </summary>
		public override int DeletequeueperformancesByOtherScore(decimal input_OtherScore)
        {
            string input_cmdText = "DELETE FROM `queueperformance` WHERE `OtherScore`=@OtherScore".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(input_cmdText, conn, trans);
			MySqlParameter para_OtherScore = new MySqlParameter("OtherScore", input_OtherScore);
			// OtherScore is bound as DECIMAL, like the other score columns, so equality is
			// numeric.
			para_OtherScore.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_OtherScore);
			
            return cmd.ExecuteNonQuery();
            
        }

		/// <summary>
		/// Keyed on TotalScore. Because a total is not unique, one call can remove rows across many
		/// months and accounts. For example, passing 100 deletes every row whose TotalScore is
		/// exactly 100.
		/// </summary>
		public override int DeletequeueperformancesByTotalScore(decimal input_TotalScore)
        {
            string input_cmdText = "DELETE FROM `queueperformance` WHERE `TotalScore`=@TotalScore".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(input_cmdText, conn, trans);
			MySqlParameter para_TotalScore = new MySqlParameter("TotalScore", input_TotalScore);
			// TotalScore is bound as DECIMAL for a numeric comparison.
			para_TotalScore.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_TotalScore);
			
            return cmd.ExecuteNonQuery();
            
        }

		/// <summary>
		/// Deletes by GroupId, the only delete here with a text key. It returns the number of rows
		/// removed, which can be several when many rows share a group.
		/// </summary>
		public override int DeletequeueperformancesByGroupId(string input_GroupId)
        {
            string input_cmdText = "DELETE FROM `queueperformance` WHERE `GroupId`=@GroupId".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(input_cmdText, conn, trans);
			MySqlParameter para_GroupId = new MySqlParameter("GroupId", input_GroupId);
			// Because GroupId is bound as a string, MySQL compares it under the column's
			// collation. Whether case or trailing spaces count therefore depends on the table
			// definition, not on this code.
			para_GroupId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_GroupId);
			
            return cmd.ExecuteNonQuery();
            
        }


		/// <summary>
		/// Reads the whole queueperformance table into a new list with one object per row. There is
		/// no filter and no ORDER BY, so list order is whatever the server returns, and an empty
		/// table yields an empty list, not null.
		/// </summary>
		public override List<queueperformance> Loadqueueperformances()
		{
            // The column list names all nineteen fields the loop below reads. Each Load method in
            // this file carries its own copy of this list and of the mapping, so a new column must
            // be added to every one. This text contains no @, so Replace leaves it unchanged.
            string input_cmdText = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance`".Replace("@", "?");
            // No parameters are added because the statement has no markers. It runs on the shared
            // conn and trans like the deletes.
            MySqlCommand cmd = new MySqlCommand(input_cmdText, conn, trans);
            
            
            // The list is created before reading so that it can be returned even if reading fails
            // partway.
            List<queueperformance> returnList = new List<queueperformance>();
            // ExecuteReader sits outside the try, so a SQL or connection error here propagates to
            // the caller. Only errors raised while reading rows are caught below.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Read moves to the next row and returns false after the last one, which ends the
                // loop. With zero rows the body never runs.
                while (reader.Read())
                {
                    // A fresh object is made per row, so the list never holds shared instances.
                    queueperformance ret = new queueperformance();
                    // Each field is fetched by column name rather than position, so the SELECT
                    // order does not matter. The returned value is cast to the property type, and
                    // if the helper yields a different boxed type, for example a long where int is
                    // expected, the cast throws.
                    ret.Id=(string)GetValueByReaderFieldName(reader,"Id", "string");
					ret.Month=(string)GetValueByReaderFieldName(reader,"Month", "string");
					ret.Account=(string)GetValueByReaderFieldName(reader,"Account", "string");
					ret.Name=(string)GetValueByReaderFieldName(reader,"Name", "string");
					// The count columns are cast to int. A value the helper returns as another
					// numeric type would throw here and end the read through the catch below.
					ret.CallCount=(int)GetValueByReaderFieldName(reader,"CallCount", "int");
					ret.NoBusinessVolume=(int)GetValueByReaderFieldName(reader,"NoBusinessVolume", "int");
					// The score columns are cast to decimal, matching the DECIMAL binding the
					// deletes and the score-filtered load use.
					ret.NoBusinessScore=(decimal)GetValueByReaderFieldName(reader,"NoBusinessScore", "decimal");
					ret.BusinessVolume=(int)GetValueByReaderFieldName(reader,"BusinessVolume", "int");
					ret.BusinessScore=(decimal)GetValueByReaderFieldName(reader,"BusinessScore", "decimal");
					ret.GSBusinessVolume=(int)GetValueByReaderFieldName(reader,"GSBusinessVolume", "int");
					ret.GSBusinessScore=(decimal)GetValueByReaderFieldName(reader,"GSBusinessScore", "decimal");
					ret.SumScore=(decimal)GetValueByReaderFieldName(reader,"SumScore", "decimal");
					ret.CalculatedScore=(decimal)GetValueByReaderFieldName(reader,"CalculatedScore", "decimal");
					ret.ReceiveScore=(decimal)GetValueByReaderFieldName(reader,"ReceiveScore", "decimal");
					ret.ServiceScore=(decimal)GetValueByReaderFieldName(reader,"ServiceScore", "decimal");
					ret.AttendanceScore=(decimal)GetValueByReaderFieldName(reader,"AttendanceScore", "decimal");
					ret.OtherScore=(decimal)GetValueByReaderFieldName(reader,"OtherScore", "decimal");
					ret.TotalScore=(decimal)GetValueByReaderFieldName(reader,"TotalScore", "decimal");
					ret.GroupId=(string)GetValueByReaderFieldName(reader,"GroupId", "string");
					// The row is added only after all nineteen fields are set, so a row whose
					// mapping fails is left out entirely rather than half-filled.
					returnList.Add(ret);
                }
            }
            catch (Exception e)
            {
                // Any exception while reading is logged and swallowed. The method then returns the
                // rows gathered so far, so if the third row fails the caller gets a list of two
                // and cannot tell this from a complete result.
                Log.Error(e);
            }
            finally
            {
                // Closing in finally releases the shared connection, since a MySQL connection
                // supports only one open reader at a time. If the reader were left open, the next
                // command on conn would fail.
                reader.Close();
            }

            // The list is returned whether reading completed or stopped early. It is never null.
            return returnList;
		}


		/// <summary>
		/// Returns the rows whose Month equals the argument, compared as text under the column's
		/// collation. It follows the same reading, logging and partial-result rules as the
		/// unfiltered load.
		/// </summary>
		public override List<queueperformance> LoadqueueperformancesByMonth(string input_Month)
		{
            // This is the same nineteen-column list with one WHERE clause; Replace turns @Month
            // into the ?Month marker.
            string input_cmdText = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `Month`=@Month".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(input_cmdText, conn, trans);
            // The bare name Month pairs with the ?Month marker in the text.
            MySqlParameter para_Month = new MySqlParameter("Month", input_Month);
			// Month is bound as a string, so a value matches only if its text equals the stored
			// text under the column's collation.
			para_Month.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_Month);
			
            
            List<queueperformance> returnList = new List<queueperformance>();
            // Errors from executing the query throw to the caller. Errors while mapping rows are
            // caught below.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueperformance ret = new queueperformance();
                    ret.Id=(string)GetValueByReaderFieldName(reader,"Id", "string");
					ret.Month=(string)GetValueByReaderFieldName(reader,"Month", "string");
					ret.Account=(string)GetValueByReaderFieldName(reader,"Account", "string");
					ret.Name=(string)GetValueByReaderFieldName(reader,"Name", "string");
					ret.CallCount=(int)GetValueByReaderFieldName(reader,"CallCount", "int");
					ret.NoBusinessVolume=(int)GetValueByReaderFieldName(reader,"NoBusinessVolume", "int");
					ret.NoBusinessScore=(decimal)GetValueByReaderFieldName(reader,"NoBusinessScore", "decimal");
					ret.BusinessVolume=(int)GetValueByReaderFieldName(reader,"BusinessVolume", "int");
					ret.BusinessScore=(decimal)GetValueByReaderFieldName(reader,"BusinessScore", "decimal");
					ret.GSBusinessVolume=(int)GetValueByReaderFieldName(reader,"GSBusinessVolume", "int");
					ret.GSBusinessScore=(decimal)GetValueByReaderFieldName(reader,"GSBusinessScore", "decimal");
					ret.SumScore=(decimal)GetValueByReaderFieldName(reader,"SumScore", "decimal");
					ret.CalculatedScore=(decimal)GetValueByReaderFieldName(reader,"CalculatedScore", "decimal");
					ret.ReceiveScore=(decimal)GetValueByReaderFieldName(reader,"ReceiveScore", "decimal");
					ret.ServiceScore=(decimal)GetValueByReaderFieldName(reader,"ServiceScore", "decimal");
					ret.AttendanceScore=(decimal)GetValueByReaderFieldName(reader,"AttendanceScore", "decimal");
					ret.OtherScore=(decimal)GetValueByReaderFieldName(reader,"OtherScore", "decimal");
					ret.TotalScore=(decimal)GetValueByReaderFieldName(reader,"TotalScore", "decimal");
					ret.GroupId=(string)GetValueByReaderFieldName(reader,"GroupId", "string");
					returnList.Add(ret);
                }
            }
            catch (Exception e)
            {
                // A mapping failure on any row ends the loop, and the rows read so far are
                // returned.
                Log.Error(e);
            }
            finally
            {
                // The reader must close before conn can run another command.
                reader.Close();
            }

            return returnList;
		}

		/// <summary>
		/// Returns the rows for one Account value, which can be several, for example one per month.
		/// An account with no rows gives an empty list.
		/// </summary>
		public override List<queueperformance> LoadqueueperformancesByAccount(string input_Account)
		{
            string input_cmdText = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `Account`=@Account".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(input_cmdText, conn, trans);
            MySqlParameter para_Account = new MySqlParameter("Account", input_Account);
			// Account is bound as a string and compared under the column's collation.
			para_Account.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_Account);
			
            
            List<queueperformance> returnList = new List<queueperformance>();
            // The reader opens outside the try, so execution errors propagate instead of being
            // logged.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueperformance ret = new queueperformance();
                    ret.Id=(string)GetValueByReaderFieldName(reader,"Id", "string");
					ret.Month=(string)GetValueByReaderFieldName(reader,"Month", "string");
					ret.Account=(string)GetValueByReaderFieldName(reader,"Account", "string");
					ret.Name=(string)GetValueByReaderFieldName(reader,"Name", "string");
					ret.CallCount=(int)GetValueByReaderFieldName(reader,"CallCount", "int");
					ret.NoBusinessVolume=(int)GetValueByReaderFieldName(reader,"NoBusinessVolume", "int");
					ret.NoBusinessScore=(decimal)GetValueByReaderFieldName(reader,"NoBusinessScore", "decimal");
					ret.BusinessVolume=(int)GetValueByReaderFieldName(reader,"BusinessVolume", "int");
					ret.BusinessScore=(decimal)GetValueByReaderFieldName(reader,"BusinessScore", "decimal");
					ret.GSBusinessVolume=(int)GetValueByReaderFieldName(reader,"GSBusinessVolume", "int");
					ret.GSBusinessScore=(decimal)GetValueByReaderFieldName(reader,"GSBusinessScore", "decimal");
					ret.SumScore=(decimal)GetValueByReaderFieldName(reader,"SumScore", "decimal");
					ret.CalculatedScore=(decimal)GetValueByReaderFieldName(reader,"CalculatedScore", "decimal");
					ret.ReceiveScore=(decimal)GetValueByReaderFieldName(reader,"ReceiveScore", "decimal");
					ret.ServiceScore=(decimal)GetValueByReaderFieldName(reader,"ServiceScore", "decimal");
					ret.AttendanceScore=(decimal)GetValueByReaderFieldName(reader,"AttendanceScore", "decimal");
					ret.OtherScore=(decimal)GetValueByReaderFieldName(reader,"OtherScore", "decimal");
					ret.TotalScore=(decimal)GetValueByReaderFieldName(reader,"TotalScore", "decimal");
					ret.GroupId=(string)GetValueByReaderFieldName(reader,"GroupId", "string");
					returnList.Add(ret);
                }
            }
            catch (Exception e)
            {
                // Errors are logged, and the partial list is returned as if complete.
                Log.Error(e);
            }
            finally
            {
                // Closing here frees conn for the next command in the same transaction.
                reader.Close();
            }

            return returnList;
		}

		/// <summary>
		/// Returns the rows whose Name equals the argument. Name is not unique here, so the list
		/// can hold rows from different accounts that share it.
		/// </summary>
		public override List<queueperformance> LoadqueueperformancesByName(string input_Name)
		{
            string input_cmdText = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `Name`=@Name".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(input_cmdText, conn, trans);
            MySqlParameter para_Name = new MySqlParameter("Name", input_Name);
			// The Name value is bound as a string, so the comparison follows the column's
			// collation.
			para_Name.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_Name);
			
            
            List<queueperformance> returnList = new List<queueperformance>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueperformance ret = new queueperformance();
                    ret.Id=(string)GetValueByReaderFieldName(reader,"Id", "string");
					ret.Month=(string)GetValueByReaderFieldName(reader,"Month", "string");
					ret.Account=(string)GetValueByReaderFieldName(reader,"Account", "string");
					ret.Name=(string)GetValueByReaderFieldName(reader,"Name", "string");
					ret.CallCount=(int)GetValueByReaderFieldName(reader,"CallCount", "int");
					ret.NoBusinessVolume=(int)GetValueByReaderFieldName(reader,"NoBusinessVolume", "int");
					ret.NoBusinessScore=(decimal)GetValueByReaderFieldName(reader,"NoBusinessScore", "decimal");
					ret.BusinessVolume=(int)GetValueByReaderFieldName(reader,"BusinessVolume", "int");
					ret.BusinessScore=(decimal)GetValueByReaderFieldName(reader,"BusinessScore", "decimal");
					ret.GSBusinessVolume=(int)GetValueByReaderFieldName(reader,"GSBusinessVolume", "int");
					ret.GSBusinessScore=(decimal)GetValueByReaderFieldName(reader,"GSBusinessScore", "decimal");
					ret.SumScore=(decimal)GetValueByReaderFieldName(reader,"SumScore", "decimal");
					ret.CalculatedScore=(decimal)GetValueByReaderFieldName(reader,"CalculatedScore", "decimal");
					ret.ReceiveScore=(decimal)GetValueByReaderFieldName(reader,"ReceiveScore", "decimal");
					ret.ServiceScore=(decimal)GetValueByReaderFieldName(reader,"ServiceScore", "decimal");
					ret.AttendanceScore=(decimal)GetValueByReaderFieldName(reader,"AttendanceScore", "decimal");
					ret.OtherScore=(decimal)GetValueByReaderFieldName(reader,"OtherScore", "decimal");
					ret.TotalScore=(decimal)GetValueByReaderFieldName(reader,"TotalScore", "decimal");
					ret.GroupId=(string)GetValueByReaderFieldName(reader,"GroupId", "string");
					returnList.Add(ret);
                }
            }
            catch (Exception e)
            {
                // As above, a failure on any row truncates the result instead of throwing.
                Log.Error(e);
            }
            finally
            {
                // Closed in finally so the connection stays usable whether reading succeeded or
                // not.
                reader.Close();
            }

            return returnList;
		}

		/// <summary>
		/// Returns the rows with exactly this CallCount. It is an equality match, not a range, so
		/// 10 does not return rows with 11 calls.
		/// </summary>
		public override List<queueperformance> LoadqueueperformancesByCallCount(int input_CallCount)
		{
            string input_cmdText = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `CallCount`=@CallCount".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(input_cmdText, conn, trans);
            MySqlParameter para_CallCount = new MySqlParameter("CallCount", input_CallCount);
			// CallCount is bound as Int32, the same width the mapping below casts to.
			para_CallCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(para_CallCount);
			
            
            List<queueperformance> returnList = new List<queueperformance>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueperformance ret = new queueperformance();
                    ret.Id=(string)GetValueByReaderFieldName(reader,"Id", "string");
					ret.Month=(string)GetValueByReaderFieldName(reader,"Month", "string");
					ret.Account=(string)GetValueByReaderFieldName(reader,"Account", "string");
					ret.Name=(string)GetValueByReaderFieldName(reader,"Name", "string");
					ret.CallCount=(int)GetValueByReaderFieldName(reader,"CallCount", "int");
					ret.NoBusinessVolume=(int)GetValueByReaderFieldName(reader,"NoBusinessVolume", "int");
					ret.NoBusinessScore=(decimal)GetValueByReaderFieldName(reader,"NoBusinessScore", "decimal");
					ret.BusinessVolume=(int)GetValueByReaderFieldName(reader,"BusinessVolume", "int");
					ret.BusinessScore=(decimal)GetValueByReaderFieldName(reader,"BusinessScore", "decimal");
					ret.GSBusinessVolume=(int)GetValueByReaderFieldName(reader,"GSBusinessVolume", "int");
					ret.GSBusinessScore=(decimal)GetValueByReaderFieldName(reader,"GSBusinessScore", "decimal");
					ret.SumScore=(decimal)GetValueByReaderFieldName(reader,"SumScore", "decimal");
					ret.CalculatedScore=(decimal)GetValueByReaderFieldName(reader,"CalculatedScore", "decimal");
					ret.ReceiveScore=(decimal)GetValueByReaderFieldName(reader,"ReceiveScore", "decimal");
					ret.ServiceScore=(decimal)GetValueByReaderFieldName(reader,"ServiceScore", "decimal");
					ret.AttendanceScore=(decimal)GetValueByReaderFieldName(reader,"AttendanceScore", "decimal");
					ret.OtherScore=(decimal)GetValueByReaderFieldName(reader,"OtherScore", "decimal");
					ret.TotalScore=(decimal)GetValueByReaderFieldName(reader,"TotalScore", "decimal");
					ret.GroupId=(string)GetValueByReaderFieldName(reader,"GroupId", "string");
					returnList.Add(ret);
                }
            }
            catch (Exception e)
            {
                // A failure while reading is logged, and the partial list is returned.
                Log.Error(e);
            }
            finally
            {
                // The reader is released before the method returns.
                reader.Close();
            }

            return returnList;
		}

		/// <summary>
		/// Returns the rows whose NoBusinessVolume equals the argument, using an integer equality
		/// match.
		/// </summary>
		public override List<queueperformance> LoadqueueperformancesByNoBusinessVolume(int input_NoBusinessVolume)
		{
            string input_cmdText = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `NoBusinessVolume`=@NoBusinessVolume".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(input_cmdText, conn, trans);
            MySqlParameter para_NoBusinessVolume = new MySqlParameter("NoBusinessVolume", input_NoBusinessVolume);
			// The value is bound as Int32 for an integer comparison on the server.
			para_NoBusinessVolume.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(para_NoBusinessVolume);
			
            
            List<queueperformance> returnList = new List<queueperformance>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueperformance ret = new queueperformance();
                    ret.Id=(string)GetValueByReaderFieldName(reader,"Id", "string");
					ret.Month=(string)GetValueByReaderFieldName(reader,"Month", "string");
					ret.Account=(string)GetValueByReaderFieldName(reader,"Account", "string");
					ret.Name=(string)GetValueByReaderFieldName(reader,"Name", "string");
					ret.CallCount=(int)GetValueByReaderFieldName(reader,"CallCount", "int");
					ret.NoBusinessVolume=(int)GetValueByReaderFieldName(reader,"NoBusinessVolume", "int");
					ret.NoBusinessScore=(decimal)GetValueByReaderFieldName(reader,"NoBusinessScore", "decimal");
					ret.BusinessVolume=(int)GetValueByReaderFieldName(reader,"BusinessVolume", "int");
					ret.BusinessScore=(decimal)GetValueByReaderFieldName(reader,"BusinessScore", "decimal");
					ret.GSBusinessVolume=(int)GetValueByReaderFieldName(reader,"GSBusinessVolume", "int");
					ret.GSBusinessScore=(decimal)GetValueByReaderFieldName(reader,"GSBusinessScore", "decimal");
					ret.SumScore=(decimal)GetValueByReaderFieldName(reader,"SumScore", "decimal");
					ret.CalculatedScore=(decimal)GetValueByReaderFieldName(reader,"CalculatedScore", "decimal");
					ret.ReceiveScore=(decimal)GetValueByReaderFieldName(reader,"ReceiveScore", "decimal");
					ret.ServiceScore=(decimal)GetValueByReaderFieldName(reader,"ServiceScore", "decimal");
					ret.AttendanceScore=(decimal)GetValueByReaderFieldName(reader,"AttendanceScore", "decimal");
					ret.OtherScore=(decimal)GetValueByReaderFieldName(reader,"OtherScore", "decimal");
					ret.TotalScore=(decimal)GetValueByReaderFieldName(reader,"TotalScore", "decimal");
					ret.GroupId=(string)GetValueByReaderFieldName(reader,"GroupId", "string");
					returnList.Add(ret);
                }
            }
            catch (Exception e)
            {
                // A logged failure here still returns the rows read before the error.
                Log.Error(e);
            }
            finally
            {
                // The reader is closed on every path, including after a caught exception.
                reader.Close();
            }

            return returnList;
		}

		/// <summary>
		/// Returns the rows whose NoBusinessScore equals the argument. Because the comparison is
		/// exact numeric equality on a decimal, 12.3 matches a stored 12.30 but not 12.31.
		/// </summary>
		public override List<queueperformance> LoadqueueperformancesByNoBusinessScore(decimal input_NoBusinessScore)
		{
            string input_cmdText = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `NoBusinessScore`=@NoBusinessScore".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(input_cmdText, conn, trans);
            MySqlParameter para_NoBusinessScore = new MySqlParameter("NoBusinessScore", input_NoBusinessScore);
			// NoBusinessScore is bound as DECIMAL so the server compares numerically.
			para_NoBusinessScore.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_NoBusinessScore);
			
            
            List<queueperformance> returnList = new List<queueperformance>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueperformance ret = new queueperformance();
                    ret.Id=(string)GetValueByReaderFieldName(reader,"Id", "string");
					ret.Month=(string)GetValueByReaderFieldName(reader,"Month", "string");
					ret.Account=(string)GetValueByReaderFieldName(reader,"Account", "string");
					ret.Name=(string)GetValueByReaderFieldName(reader,"Name", "string");
					ret.CallCount=(int)GetValueByReaderFieldName(reader,"CallCount", "int");
					ret.NoBusinessVolume=(int)GetValueByReaderFieldName(reader,"NoBusinessVolume", "int");
					ret.NoBusinessScore=(decimal)GetValueByReaderFieldName(reader,"NoBusinessScore", "decimal");
					ret.BusinessVolume=(int)GetValueByReaderFieldName(reader,"BusinessVolume", "int");
					ret.BusinessScore=(decimal)GetValueByReaderFieldName(reader,"BusinessScore", "decimal");
					ret.GSBusinessVolume=(int)GetValueByReaderFieldName(reader,"GSBusinessVolume", "int");
					ret.GSBusinessScore=(decimal)GetValueByReaderFieldName(reader,"GSBusinessScore", "decimal");
					ret.SumScore=(decimal)GetValueByReaderFieldName(reader,"SumScore", "decimal");
					ret.CalculatedScore=(decimal)GetValueByReaderFieldName(reader,"CalculatedScore", "decimal");
					ret.ReceiveScore=(decimal)GetValueByReaderFieldName(reader,"ReceiveScore", "decimal");
					ret.ServiceScore=(decimal)GetValueByReaderFieldName(reader,"ServiceScore", "decimal");
					ret.AttendanceScore=(decimal)GetValueByReaderFieldName(reader,"AttendanceScore", "decimal");
					ret.OtherScore=(decimal)GetValueByReaderFieldName(reader,"OtherScore", "decimal");
					ret.TotalScore=(decimal)GetValueByReaderFieldName(reader,"TotalScore", "decimal");
					ret.GroupId=(string)GetValueByReaderFieldName(reader,"GroupId", "string");
					returnList.Add(ret);
                }
            }
            catch (Exception e)
            {
                // As in the other loads, the error is logged and the rows gathered so far are
                // still returned.
                Log.Error(e);
            }
            finally
            {
                // Closing here keeps conn free for later calls on this proxy.
                reader.Close();
            }

            // The result is never null; it holds zero or more rows, possibly fewer than match if
            // reading stopped early.
            return returnList;
		}



    }
}
