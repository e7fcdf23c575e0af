/*
 * Maps two MySQL tables to entity objects for the ObjectProxy contract: queuewin2servertype
 * (WinID, TypeID, Priority) and queuewin2user (WinID, UserID). Each method builds a MySqlCommand
 * on the shared conn and trans, so every statement runs on that connection and inside that
 * transaction. SQL is written with @ placeholders and rewritten to ? before it runs, while
 * parameters are added under bare names. Reading methods copy each row into a new entity through
 * GetValueByReaderFieldName; a failure while reading is logged and the data gathered so far is
 * returned, but a failure to execute the command reaches the caller. The Load methods wrap the
 * TryLoad methods and throw ExSys when nothing matches, and the search method gets a total and one
 * page in a single round trip.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		#region queuewin2servertype
		/// <summary>
		/// Finds the row for a WinID and TypeID pair, or returns null when there is none.
		/// ExecuteReader is outside the try, so if the query cannot run, the exception reaches the
		/// caller instead of being logged.
		/// </summary>
		public override queuewin2servertype TryLoadqueuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
		{
			// Replace turns @WinID and @TypeID into ?WinID and ?TypeID, which match the parameters
			// added below under the bare names WinID and TypeID.
			MySqlCommand command = new MySqlCommand(
				@"SELECT 
				  `WinID`
				, `TypeID`
				, `Priority`
 				FROM `queuewin2servertype` WHERE `WinID`=@WinID AND `TypeID`=@TypeID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("WinID", input_WinID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			{ MySqlParameter __p__ = new MySqlParameter("TypeID", input_TypeID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			
			queuewin2servertype obj = null;
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				// A new object is built for each row read, so if the pair matches more than one
				// row, the last row read is returned. With no rows, obj stays null.
				while(reader.Read())
				{
					obj = new queuewin2servertype();
					obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.Priority = (int)GetValueByReaderFieldName(reader, "Priority", "int");
				}
				return obj;
			}
			catch (System.Exception ex)
			{
				// The exception is logged and not rethrown, so the caller gets obj as it stood:
				// null, or the last object created, whose later fields may still be unset.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing in finally frees the connection even after an error; an open reader
				// blocks further commands on the same MySQL connection.
				reader.Close();
			}
			return obj;
		}

		/// <summary>
		/// Strict form of the TryLoad method: when no row matches, it throws ExSys with both key
		/// values in the message instead of returning null.
		/// </summary>
		public override queuewin2servertype Loadqueuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
		{
			queuewin2servertype obj = TryLoadqueuewin2servertypeByWinID_TypeID(input_WinID,  input_TypeID);
			if (obj == null)
			{
				throw new ExSys("The queuewin2servertype does not exist!" + "\r\nWinID: " + input_WinID.ToString() + "\r\nTypeID: " + input_TypeID.ToString());
			}
			return obj;
		}

		/// <summary>
		/// Renames a WinID across the whole table. Every row whose WinID equals ooo_obj gets
		/// new_obj, whatever its TypeID. The result is the count from ExecuteNonQuery, so 0 means
		/// no row held the old value.
		/// </summary>
		public override int Updatequeuewin2servertype_WinID(string ooo_obj, string new_obj)
		{
			MySqlCommand command = new MySqlCommand(
				"UPDATE `queuewin2servertype` SET `WinID`=@new_obj WHERE `WinID`=@ooo_obj".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("ooo_obj", ooo_obj); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			{ MySqlParameter __p__ = new MySqlParameter("new_obj", new_obj); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Like the WinID rename but on TypeID: every row with TypeID ooo_obj is changed, whatever
		/// its WinID.
		/// </summary>
		public override int Updatequeuewin2servertype_TypeID(string ooo_obj, string new_obj)
		{
			MySqlCommand command = new MySqlCommand(
				"UPDATE `queuewin2servertype` SET `TypeID`=@new_obj WHERE `TypeID`=@ooo_obj".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("ooo_obj", ooo_obj); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			{ MySqlParameter __p__ = new MySqlParameter("new_obj", new_obj); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Matches by priority value, not by row key. With rows at priorities 1, 1 and 3, calling
		/// with (1, 5) moves both rows at 1 to 5 and leaves the row at 3 alone.
		/// </summary>
		public override int Updatequeuewin2servertype_Priority(int ooo_obj, int new_obj)
		{
			MySqlCommand command = new MySqlCommand(
				"UPDATE `queuewin2servertype` SET `Priority`=@new_obj WHERE `Priority`=@ooo_obj".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("ooo_obj", ooo_obj); __p__.MySqlDbType = MySqlDbType.Int32; command.Parameters.Add(__p__); }
			{ MySqlParameter __p__ = new MySqlParameter("new_obj", new_obj); __p__.MySqlDbType = MySqlDbType.Int32; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Counts every row in the table. A null or DBNull scalar is mapped to 0, and any other
		/// value goes through Convert.ToDecimal, so the result is 0 or more.
		/// </summary>
		public override decimal Countqueuewin2servertypes()
		{
			MySqlCommand command = new MySqlCommand(
				"SELECT COUNT(*) FROM `queuewin2servertype`".Replace("@", "?"), conn, trans
			);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			{
				return 0;
			}
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Count of rows with this WinID, across all TypeIDs. No match gives 0.
		/// </summary>
		public override decimal Countqueuewin2servertypesByWinID(string input_WinID)
		{
			MySqlCommand command = new MySqlCommand(
				"SELECT COUNT(*) FROM `queuewin2servertype` WHERE `WinID`=@WinID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("WinID", input_WinID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			{
				return 0;
			}
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Count of rows with this TypeID, across all WinIDs.
		/// </summary>
		public override decimal Countqueuewin2servertypesByTypeID(string input_TypeID)
		{
			MySqlCommand command = new MySqlCommand(
				"SELECT COUNT(*) FROM `queuewin2servertype` WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("TypeID", input_TypeID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			{
				return 0;
			}
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Count of rows whose Priority equals input_Priority exactly.
		/// </summary>
		public override decimal Countqueuewin2servertypesByPriority(int input_Priority)
		{
			MySqlCommand command = new MySqlCommand(
				"SELECT COUNT(*) FROM `queuewin2servertype` WHERE `Priority`=@Priority".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("Priority", input_Priority); __p__.MySqlDbType = MySqlDbType.Int32; command.Parameters.Add(__p__); }
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			{
				return 0;
			}
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// No WHERE clause, so every row of the table is removed inside the current transaction.
		/// Returns the number of rows deleted.
		/// </summary>
		public override int Deletequeuewin2servertypes()
		{
			MySqlCommand command = new MySqlCommand(
				"DELETE FROM `queuewin2servertype`".Replace("@", "?"), conn, trans
			);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Removes every TypeID mapping for one WinID.
		/// </summary>
		public override int Deletequeuewin2servertypesByWinID(string input_WinID)
		{
			MySqlCommand command = new MySqlCommand(
				"DELETE FROM `queuewin2servertype` WHERE `WinID`=@WinID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("WinID", input_WinID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Removes every WinID mapping for one TypeID.
		/// </summary>
		public override int Deletequeuewin2servertypesByTypeID(string input_TypeID)
		{
			MySqlCommand command = new MySqlCommand(
				"DELETE FROM `queuewin2servertype` WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("TypeID", input_TypeID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Removes every row whose Priority equals input_Priority.
		/// </summary>
		public override int Deletequeuewin2servertypesByPriority(int input_Priority)
		{
			MySqlCommand command = new MySqlCommand(
				"DELETE FROM `queuewin2servertype` WHERE `Priority`=@Priority".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("Priority", input_Priority); __p__.MySqlDbType = MySqlDbType.Int32; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns all rows as a new list; an empty table gives an empty list, not null. There is
		/// no ORDER BY, so the order comes from the database.
		/// </summary>
		public override List<queuewin2servertype> Loadqueuewin2servertypes()
		{
			MySqlCommand command = new MySqlCommand(
				@"SELECT 
				  `WinID`
				, `TypeID`
				, `Priority`
				FROM `queuewin2servertype`".Replace("@", "?"), conn, trans
			);
			
			List<queuewin2servertype> objs = new List<queuewin2servertype>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queuewin2servertype obj = new queuewin2servertype();
					obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.Priority = (int)GetValueByReaderFieldName(reader, "Priority", "int");
					objs.Add(obj);
				}
				return objs;
			}
			catch (System.Exception ex)
			{
				// A read error is logged and the list is returned holding only the rows added
				// before the error.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return objs;
		}

		/// <summary>
		/// Every row for one WinID, whatever its TypeID. An empty list means none matched.
		/// </summary>
		public override List<queuewin2servertype> Loadqueuewin2servertypesByWinID(string input_WinID)
		{
			MySqlCommand command = new MySqlCommand(
				@"SELECT 
				  `WinID`
				, `TypeID`
				, `Priority`
				FROM `queuewin2servertype` WHERE `WinID`=@WinID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("WinID", input_WinID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			
			List<queuewin2servertype> objs = new List<queuewin2servertype>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queuewin2servertype obj = new queuewin2servertype();
					obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.Priority = (int)GetValueByReaderFieldName(reader, "Priority", "int");
					objs.Add(obj);
				}
				return objs;
			}
			catch (System.Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return objs;
		}

		/// <summary>
		/// Every row for one TypeID, whatever its WinID.
		/// </summary>
		public override List<queuewin2servertype> Loadqueuewin2servertypesByTypeID(string input_TypeID)
		{
			MySqlCommand command = new MySqlCommand(
				@"SELECT 
				  `WinID`
				, `TypeID`
				, `Priority`
				FROM `queuewin2servertype` WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("TypeID", input_TypeID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			
			List<queuewin2servertype> objs = new List<queuewin2servertype>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queuewin2servertype obj = new queuewin2servertype();
					obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.Priority = (int)GetValueByReaderFieldName(reader, "Priority", "int");
					objs.Add(obj);
				}
				return objs;
			}
			catch (System.Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return objs;
		}

		/// <summary>
		/// Every row whose Priority equals input_Priority. The column list and row mapping match
		/// the other list loaders.
		/// </summary>
		public override List<queuewin2servertype> Loadqueuewin2servertypesByPriority(int input_Priority)
		{
			MySqlCommand command = new MySqlCommand(
				@"SELECT 
				  `WinID`
				, `TypeID`
				, `Priority`
				FROM `queuewin2servertype` WHERE `Priority`=@Priority".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("Priority", input_Priority); __p__.MySqlDbType = MySqlDbType.Int32; command.Parameters.Add(__p__); }
			
			List<queuewin2servertype> objs = new List<queuewin2servertype>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queuewin2servertype obj = new queuewin2servertype();
					obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.Priority = (int)GetValueByReaderFieldName(reader, "Priority", "int");
					objs.Add(obj);
				}
				return objs;
			}
			catch (System.Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return objs;
		}
		#endregion

		#region queuewin2servertype
		/// <summary>
		/// Runs a filtered, sorted, paged query and returns both the total match count and the rows
		/// of the requested page. The two statements share one command and are read in order from
		/// one reader.
		/// </summary>
		public override SearchModel<queuewin2servertype> Searchqueuewin2servertype(Search_queuewin2servertype args)
		{
			SearchModel<queuewin2servertype> searchModel = new SearchModel<queuewin2servertype>();
			// WHERE 1=1 is always true, so with no filter added the query matches every row, and
			// each filter can follow it.
			StringBuilder sqlString = new StringBuilder(
				@"SELECT 
				  `WinID`
				, `TypeID`
				, `Priority`
				FROM `queuewin2servertype` WHERE 1=1");
			MySqlCommand command = new MySqlCommand();
			
				// Each filter call receives both sqlString and command, so the filter text and its
				// parameters go into the same command that later runs both statements.
				SetParameters_Equals(sqlString, command, "WinID", "as_WinID", args.WinID);
			
				SetParameters_Equals(sqlString, command, "TypeID", "as_TypeID", args.TypeID);
			
				SetParameters_Between(sqlString, command, "Priority", "as_Priority", args.PriorityFrom, args.PriorityTo);
			
			// The count statement is taken here, before ORDER BY and LIMIT are added, so Total
			// counts every filtered row and not just the page.
			string Tsql = string.Format("SELECT COUNT(*) FROM ({0}) as T", 
					sqlString.ToString());
			// OrderBy is used only when it holds nothing but word characters, backticks, dots,
			// commas and whitespace. "`Priority` DESC, `WinID`" passes, but a value with ';', '('
			// or quotes is dropped and the rows stay unsorted.
			if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`.,\s]+$"))
			{
				sqlString.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			// MySQL LIMIT offset,count: with Start 20 and PageSize 10, the page holds the 21st to
			// 30th matching rows.
			sqlString.Append(string.Format(" LIMIT {0},{1}", 
					args.Info.Start, args.Info.PageSize));
		
			// The two statements are joined by ';' into one command. Both contain the same filter
			// text, so one set of parameters serves both. The @ to ? rewrite runs on each part
			// here, not when the text is built.
			command.CommandText = Tsql.Replace("@", "?") + ";" + sqlString.ToString().Replace("@", "?");
			command.Connection = conn;
			command.Transaction = trans;
			
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				// The first result set is the single COUNT row. NextResult then moves to the page
				// rows, so the statement order built above must not change.
				reader.Read();
				searchModel.Total = reader.GetDecimal(0);
				reader.NextResult();
				while(reader.Read())
				{
					queuewin2servertype obj = new queuewin2servertype();
					obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.Priority = (int)GetValueByReaderFieldName(reader, "Priority", "int");
					searchModel.Objs.Add(obj);
				}
				return searchModel;
			}
			catch (System.Exception ex)
			{
				// The exception is swallowed, so the model comes back with whatever Total and rows
				// had been set before the error.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return searchModel;
		}
		#endregion

		#region queuewin2user
		/// <summary>
		/// Adds one row with obj's WinID and UserID. The returned count comes from ExecuteNonQuery,
		/// and any database error reaches the caller.
		/// </summary>
		public override int Insertqueuewin2user(queuewin2user obj)
		{
			MySqlCommand command = new MySqlCommand(
				"INSERT INTO `queuewin2user`(\r\n\t\t\t\t  `WinID`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t) VALUES(\r\n\t\t\t\t  @WinID\r\n\t\t\t\t, @UserID\r\n\t\t\t\t)".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("WinID", obj.WinID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			{ MySqlParameter __p__ = new MySqlParameter("UserID", obj.UserID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// The same WinID and UserID parameters feed both the SET and the WHERE clauses, so only
		/// rows already holding obj's pair are matched. The return value is the count from
		/// ExecuteNonQuery.
		/// </summary>
		public override int Updatequeuewin2userByWinID_UserID(queuewin2user obj)
		{
			MySqlCommand command = new MySqlCommand(
				"UPDATE `queuewin2user` SET \r\n\t\t\t\t  `WinID`=@WinID\r\n\t\t\t\t, `UserID`=@UserID\r\n\t\t\t\tWHERE `WinID`=@WinID AND `UserID`=@UserID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("WinID", obj.WinID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			{ MySqlParameter __p__ = new MySqlParameter("UserID", obj.UserID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes the row for one WinID and UserID pair; 0 means it was not there.
		/// </summary>
		public override int Deletequeuewin2userByWinID_UserID(string input_WinID, string input_UserID)
		{
			MySqlCommand command = new MySqlCommand(
				"DELETE FROM `queuewin2user` WHERE `WinID`=@WinID AND `UserID`=@UserID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("WinID", input_WinID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			{ MySqlParameter __p__ = new MySqlParameter("UserID", input_UserID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Finds the row for a WinID and UserID pair, or returns null. It follows the same reader
		/// pattern as the servertype lookup: command failures propagate and read failures are
		/// logged.
		/// </summary>
		public override queuewin2user TryLoadqueuewin2userByWinID_UserID(string input_WinID, string input_UserID)
		{
			MySqlCommand command = new MySqlCommand(
				@"SELECT 
				  `WinID`
				, `UserID`
 				FROM `queuewin2user` WHERE `WinID`=@WinID AND `UserID`=@UserID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("WinID", input_WinID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			{ MySqlParameter __p__ = new MySqlParameter("UserID", input_UserID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			
			queuewin2user obj = null;
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				// Each row read replaces obj, so with duplicate pairs the last row read is
				// returned.
				while(reader.Read())
				{
					obj = new queuewin2user();
					obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
				}
				return obj;
			}
			catch (System.Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return obj;
		}

		/// <summary>
		/// Throws ExSys with both keys in the message when the TryLoad method returns null.
		/// </summary>
		public override queuewin2user Loadqueuewin2userByWinID_UserID(string input_WinID, string input_UserID)
		{
			queuewin2user obj = TryLoadqueuewin2userByWinID_UserID(input_WinID,  input_UserID);
			if (obj == null)
			{
				throw new ExSys("The queuewin2user does not exist!" + "\r\nWinID: " + input_WinID.ToString() + "\r\nUserID: " + input_UserID.ToString());
			}
			return obj;
		}

		/// <summary>
		/// Moves every row with WinID ooo_obj to new_obj, whatever its UserID.
		/// </summary>
		public override int Updatequeuewin2user_WinID(string ooo_obj, string new_obj)
		{
			MySqlCommand command = new MySqlCommand(
				"UPDATE `queuewin2user` SET `WinID`=@new_obj WHERE `WinID`=@ooo_obj".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("ooo_obj", ooo_obj); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			{ MySqlParameter __p__ = new MySqlParameter("new_obj", new_obj); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Moves every row with UserID ooo_obj to new_obj, across all WinIDs.
		/// </summary>
		public override int Updatequeuewin2user_UserID(string ooo_obj, string new_obj)
		{
			MySqlCommand command = new MySqlCommand(
				"UPDATE `queuewin2user` SET `UserID`=@new_obj WHERE `UserID`=@ooo_obj".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("ooo_obj", ooo_obj); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			{ MySqlParameter __p__ = new MySqlParameter("new_obj", new_obj); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Counts all rows; a null or DBNull scalar becomes 0.
		/// </summary>
		public override decimal Countqueuewin2users()
		{
			MySqlCommand command = new MySqlCommand(
				"SELECT COUNT(*) FROM `queuewin2user`".Replace("@", "?"), conn, trans
			);
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			{
				return 0;
			}
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Count of rows with this WinID.
		/// </summary>
		public override decimal Countqueuewin2usersByWinID(string input_WinID)
		{
			MySqlCommand command = new MySqlCommand(
				"SELECT COUNT(*) FROM `queuewin2user` WHERE `WinID`=@WinID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("WinID", input_WinID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			{
				return 0;
			}
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// Count of rows with this UserID.
		/// </summary>
		public override decimal Countqueuewin2usersByUserID(string input_UserID)
		{
			MySqlCommand command = new MySqlCommand(
				"SELECT COUNT(*) FROM `queuewin2user` WHERE `UserID`=@UserID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("UserID", input_UserID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			object obj = command.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			{
				return 0;
			}
			return Convert.ToDecimal(obj);
		}

		/// <summary>
		/// No WHERE clause: every row is deleted within the current transaction.
		/// </summary>
		public override int Deletequeuewin2users()
		{
			MySqlCommand command = new MySqlCommand(
				"DELETE FROM `queuewin2user`".Replace("@", "?"), conn, trans
			);
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Removes every UserID linked to one WinID.
		/// </summary>
		public override int Deletequeuewin2usersByWinID(string input_WinID)
		{
			MySqlCommand command = new MySqlCommand(
				"DELETE FROM `queuewin2user` WHERE `WinID`=@WinID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("WinID", input_WinID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Removes one user from every WinID.
		/// </summary>
		public override int Deletequeuewin2usersByUserID(string input_UserID)
		{
			MySqlCommand command = new MySqlCommand(
				"DELETE FROM `queuewin2user` WHERE `UserID`=@UserID".Replace("@", "?"), conn, trans
			);
			{ MySqlParameter __p__ = new MySqlParameter("UserID", input_UserID); __p__.MySqlDbType = MySqlDbType.VarChar; command.Parameters.Add(__p__); }
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns every row as a new list, empty when the table is empty. A read error is logged
		/// and yields the rows collected before it.
		/// </summary>
		public override List<queuewin2user> Loadqueuewin2users()
		{
			MySqlCommand command = new MySqlCommand(
				@"SELECT 
				  `WinID`
				, `UserID`
				FROM `queuewin2user`".Replace("@", "?"), conn, trans
			);
			
			List<queuewin2user> objs = new List<queuewin2user>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queuewin2user obj = new queuewin2user();
					obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					objs.Add(obj);
				}
				return objs;
			}
			catch (System.Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return objs;
		}		
		#endregion

	}
}
