/*
 * Reads and writes rows of the MySQL tables queuewin2user and queuewxmanager as queuewin2user and
 * queuewxmanager objects. Every method builds a MySqlCommand on the class's shared conn and trans
 * fields, writes its SQL with @ placeholders, rewrites them to ?, and binds typed parameters by
 * name. Read methods walk a MySqlDataReader, fill objects through GetValueByReaderFieldName, log
 * any read error instead of throwing, and close the reader in finally. Write methods return the
 * affected-row count from ExecuteNonQuery, and count methods convert a scalar to decimal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Collections;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every link row with the given WinID. An empty list can mean no match, or that
		/// reading failed on the first row, because read errors are only logged.
		/// </summary>
		public override List<queuewin2user> Loadqueuewin2usersByWinID(string input_WinID)
		{
			// Replace binds only to the last string literal, because a method call binds tighter
			// than +. That literal is the only segment holding a placeholder, so a placeholder
			// added to an earlier segment would keep its @.
			MySqlCommand cmd  = new MySqlCommand("SELECT "
				+ "  `WinID`" + Environment.NewLine
				+ ", `UserID`" + Environment.NewLine
				+ "FROM `queuewin2user` WHERE `WinID`=@WinID".Replace("@", "?")
				, conn, trans);
// The parameter name carries no prefix and is matched to the ?WinID placeholder by name.
MySqlParameter param_WinID=new MySqlParameter("WinID",input_WinID);
param_WinID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_WinID);
			
			var objs=new List<queuewin2user>();
			// ExecuteReader runs outside the try, so a failure to execute the query reaches the
			// caller. Only errors raised while reading rows are swallowed.
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					var obj=new queuewin2user();
					obj.WinID = (string)GetValueByReaderFieldName(dr, "WinID","string");
					obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID","string");
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				// Without a rethrow, the rows read before the error are returned, and the caller
				// sees no difference from a complete result.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing in finally frees the connection for the next command, since a MySQL
				// connection allows only one open reader at a time.
				dr.Close();
			}
			
			return objs;
		}
		/// <summary>
		/// Same flow as the WinID lookup, filtered on UserID, returning every link row that carries
		/// that user.
		/// </summary>
		public override List<queuewin2user> Loadqueuewin2usersByUserID(string input_UserID)
		{
			MySqlCommand cmd  = new MySqlCommand("SELECT "
				+ "  `WinID`" + Environment.NewLine
				+ ", `UserID`" + Environment.NewLine
				+ "FROM `queuewin2user` WHERE `UserID`=@UserID".Replace("@", "?")
				, conn, trans);
MySqlParameter param_UserID=new MySqlParameter("UserID",input_UserID);
param_UserID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_UserID);
			
			var objs=new List<queuewin2user>();
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					var obj=new queuewin2user();
					obj.WinID = (string)GetValueByReaderFieldName(dr, "WinID","string");
					obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID","string");
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			
			return objs;
		}
		/// <summary>
		/// Runs a filtered, paged search and returns the page of rows together with the total
		/// number of matches. Both come from a single round trip that carries two statements.
		/// </summary>
		public override SearchModel<queuewin2user> Searchqueuewin2user(Search_queuewin2user args)
		{
			SearchModel<queuewin2user> retObj = new SearchModel<queuewin2user>();
			
			// WHERE 1=1 lets each filter condition be appended after it in the same way, whichever
			// filters are present.
			StringBuilder sql_select = new StringBuilder("SELECT "
				+ "  `WinID`" + Environment.NewLine
				+ ", `UserID`" + Environment.NewLine
				+ "FROM `queuewin2user` WHERE 1=1");
			// The command starts empty because its text is complete only after the filters, the
			// ordering and the paging are added. The connection and transaction are attached just
			// before it runs.
			MySqlCommand cmd = new MySqlCommand();
			
			SetParameters_Equals(sql_select, cmd, "WinID", "as_WinID", args.WinID);
			SetParameters_Equals(sql_select, cmd, "UserID", "as_UserID", args.UserID);
			
			// The count wraps the filtered select before ORDER BY and LIMIT are appended, so Total
			// covers all matches rather than one page. For example, 45 matches with PageSize 10
			// give Total 45 and at most 10 objects.
			string sql_count = string.Format("SELECT COUNT(*) FROM ({0}) as T" ,sql_select.ToString());
			// ORDER BY is taken only if it is a comma list of identifiers (word characters,
			// backticks, dots), each optionally followed by ASC or DESC. For example, "Name DESC,
			// `Id`" is used. Text such as "Name; x" fails the match and the results come back
			// unordered, with no error.
			if(!string.IsNullOrEmpty(args.Info.OrderBy)
				&& Regex.IsMatch(args.Info.OrderBy, @"^\s*[\w`\.]+(\s+(ASC|DESC))?(\s*,\s*[\w`\.]+(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
			{
				sql_select.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			// This is MySQL's LIMIT offset,count form with the values formatted straight into the
			// text. Start 20 and PageSize 10 return the 21st to the 30th row of the result.
			sql_select.Append(string.Format(" LIMIT {0},{1}" , args.Info.Start , args.Info.PageSize));
			// The two statements are joined by a semicolon in one command, so the reader yields
			// two result sets: the count first, then the page. The @ to ? rewrite covers both,
			// including the as_ parameters added by the filters.
			cmd.CommandText = sql_count.Replace("@", "?") + ";" + sql_select.ToString().Replace("@", "?");
			cmd.Connection = this.conn;
			cmd.Transaction = this.trans;
			
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				dr.Read();
				// COUNT(*) is read as decimal. If this or anything later fails, the error is
				// logged and retObj keeps whatever was set before it.
				retObj.Total = dr.GetDecimal(0);
				// NextResult moves from the one-row count set to the page rows. Without it, the
				// loop would find no further rows in the count set.
				dr.NextResult();
				while (dr.Read())
				{
					var obj=new queuewin2user();
					obj.WinID = (string)GetValueByReaderFieldName(dr, "WinID","string");
					obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID","string");
					retObj.Objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}

			return retObj;
		}
		/// <summary>
		/// Inserts all five columns, including Id, so the caller supplies the key. Returns the
		/// affected-row count, which is 1 for one new row. Database errors are not caught here and
		/// reach the caller.
		/// </summary>
		public override int Insertqueuewxmanager(queuewxmanager obj)
		{
			// The parentheses make Replace cover the whole statement, so all five placeholders
			// become ?.
			MySqlCommand cmd  = new MySqlCommand(("INSERT INTO `queuewxmanager`("
				+ "  `Id`" + Environment.NewLine
				+ ", `Name`" + Environment.NewLine
				+ ", `Icon`" + Environment.NewLine
				+ ", `Url`" + Environment.NewLine
				+ ", `Record`" + Environment.NewLine
				+ ") VALUES("
				+ "  @Id" + Environment.NewLine
				+ ", @Name" + Environment.NewLine
				+ ", @Icon" + Environment.NewLine
				+ ", @Url" + Environment.NewLine
				+ ", @Record" + Environment.NewLine
				+ ")").Replace("@", "?")
				, conn, trans);
MySqlParameter param_Id=new MySqlParameter("Id",obj.Id);
param_Id.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Id);
MySqlParameter param_Name=new MySqlParameter("Name",obj.Name);
param_Name.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Name);
MySqlParameter param_Icon=new MySqlParameter("Icon",obj.Icon);
param_Icon.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Icon);
MySqlParameter param_Url=new MySqlParameter("Url",obj.Url);
param_Url.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Url);
// Record is a byte bound as a MySQL BIT. Every method that reads, filters or updates Record uses
// this same type.
MySqlParameter param_Record=new MySqlParameter("Record",obj.Record);
param_Record.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(param_Record);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Overwrites Name, Icon, Url and Record on the row whose Id matches. It returns 0 when no
		/// row has that Id.
		/// </summary>
		public override int UpdatequeuewxmanagerById(queuewxmanager obj)
		{
			MySqlCommand cmd  = new MySqlCommand(("UPDATE `queuewxmanager` SET "
				+ "  `Name`=@Name" + Environment.NewLine
				+ ", `Icon`=@Icon" + Environment.NewLine
				+ ", `Url`=@Url" + Environment.NewLine
				+ ", `Record`=@Record" + Environment.NewLine
				+ " WHERE `Id`=@Id").Replace("@", "?")
				, conn, trans);
// Id is added first although it comes last in the SQL. Parameters are matched by name, so the
// order of the Add calls does not matter.
MySqlParameter param_Id=new MySqlParameter("Id",obj.Id);
param_Id.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Id);
MySqlParameter param_Name=new MySqlParameter("Name",obj.Name);
param_Name.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Name);
MySqlParameter param_Icon=new MySqlParameter("Icon",obj.Icon);
param_Icon.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Icon);
MySqlParameter param_Url=new MySqlParameter("Url",obj.Url);
param_Url.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Url);
MySqlParameter param_Record=new MySqlParameter("Record",obj.Record);
param_Record.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(param_Record);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Returns the number of rows removed, which is 0 when the Id does not exist.
		/// </summary>
		public override int DeletequeuewxmanagerById(string input_Id)
		{
			MySqlCommand cmd  = new MySqlCommand("DELETE FROM `queuewxmanager` WHERE `Id`=@Id".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Id=new MySqlParameter("Id",input_Id);
param_Id.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Id);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Returns null when no row matches. Because obj is replaced on every pass, the last row
		/// read would be returned if several rows shared the Id.
		/// </summary>
		public override queuewxmanager TryLoadqueuewxmanagerById(string input_Id)
		{
			MySqlCommand cmd  = new MySqlCommand("SELECT "
				+ "  `Id`" + Environment.NewLine
				+ ", `Name`" + Environment.NewLine
				+ ", `Icon`" + Environment.NewLine
				+ ", `Url`" + Environment.NewLine
				+ ", `Record`" + Environment.NewLine
				+ "FROM `queuewxmanager` WHERE `Id`=@Id".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Id=new MySqlParameter("Id",input_Id);
param_Id.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Id);
			
			// obj starts as null so that an empty result, or a read failure before the first row,
			// returns null.
			queuewxmanager obj = null;
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					obj=new queuewxmanager();
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id","string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name","string");
					obj.Icon = (string)GetValueByReaderFieldName(dr, "Icon","string");
					obj.Url = (string)GetValueByReaderFieldName(dr, "Url","string");
					// The cast unboxes to byte, so it needs GetValueByReaderFieldName to return a
					// boxed byte for the "byte" hint.
					obj.Record = (byte)GetValueByReaderFieldName(dr, "Record","byte");
				}
			}
			catch(Exception ex)
			{
				// If the error comes partway through a row, obj is already assigned. That partly
				// filled object is returned.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			
			return obj;
		}
		
		/// <summary>
		/// Strict form of TryLoadqueuewxmanagerById. A null result, whether from no matching row or
		/// from a read failure before the first row, becomes an ExSys that carries the requested
		/// Id.
		/// </summary>
		public override queuewxmanager LoadqueuewxmanagerById(string input_Id)
		{
			queuewxmanager retObj = TryLoadqueuewxmanagerById(input_Id);
			if (retObj == null)
			{
				throw new ExSys("The queuewxmanager does not exist!\r\nId: " + input_Id.ToString());
			}
			return retObj;
		}
		/// <summary>
		/// Replaces by value, not by key: every row whose Name equals ooo_obj gets new_obj. For
		/// example, three rows named A with ooo_obj A and new_obj B return 3.
		/// </summary>
		public override int Updatequeuewxmanager_Name(string ooo_obj, string new_obj)
		{
			// Both placeholders come from one literal, so the single Replace converts both of
			// them.
			MySqlCommand cmd  = new MySqlCommand("UPDATE `queuewxmanager` SET `Name`=@new_obj WHERE `Name`=@ooo_obj".Replace("@", "?")
				, conn, trans);
MySqlParameter param_ooo_obj=new MySqlParameter("ooo_obj",ooo_obj);
param_ooo_obj.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_ooo_obj);
MySqlParameter param_new_obj=new MySqlParameter("new_obj",new_obj);
param_new_obj.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_new_obj);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same value-wide replacement as the Name variant, applied to every row whose Icon equals
		/// ooo_obj.
		/// </summary>
		public override int Updatequeuewxmanager_Icon(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd  = new MySqlCommand("UPDATE `queuewxmanager` SET `Icon`=@new_obj WHERE `Icon`=@ooo_obj".Replace("@", "?")
				, conn, trans);
MySqlParameter param_ooo_obj=new MySqlParameter("ooo_obj",ooo_obj);
param_ooo_obj.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_ooo_obj);
MySqlParameter param_new_obj=new MySqlParameter("new_obj",new_obj);
param_new_obj.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_new_obj);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same value-wide replacement, applied to every row whose Url equals ooo_obj.
		/// </summary>
		public override int Updatequeuewxmanager_Url(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd  = new MySqlCommand("UPDATE `queuewxmanager` SET `Url`=@new_obj WHERE `Url`=@ooo_obj".Replace("@", "?")
				, conn, trans);
MySqlParameter param_ooo_obj=new MySqlParameter("ooo_obj",ooo_obj);
param_ooo_obj.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_ooo_obj);
MySqlParameter param_new_obj=new MySqlParameter("new_obj",new_obj);
param_new_obj.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_new_obj);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same value-wide replacement on Record, with both values bound as BIT so that they
		/// compare like the stored column.
		/// </summary>
		public override int Updatequeuewxmanager_Record(byte ooo_obj, byte new_obj)
		{
			MySqlCommand cmd  = new MySqlCommand("UPDATE `queuewxmanager` SET `Record`=@new_obj WHERE `Record`=@ooo_obj".Replace("@", "?")
				, conn, trans);
MySqlParameter param_ooo_obj=new MySqlParameter("ooo_obj",ooo_obj);
param_ooo_obj.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(param_ooo_obj);
MySqlParameter param_new_obj=new MySqlParameter("new_obj",new_obj);
param_new_obj.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(param_new_obj);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// COUNT(*) always returns one row, so the null and DBNull checks only guard the
		/// conversion. The scalar is converted to the decimal that the base signature declares.
		/// </summary>
		public override decimal Countqueuewxmanagers()
		{
			MySqlCommand cmd= new MySqlCommand("SELECT COUNT(*) FROM `queuewxmanager`".Replace("@", "?")
				, conn, trans);
			object o = cmd.ExecuteScalar();
			// Either form of empty scalar maps to 0 rather than throwing in Convert.ToDecimal.
			if (o == null || Convert.IsDBNull(o))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(o);
			}
		}
		/// <summary>
		/// Counts the rows whose Name equals the input. A null input_Name binds NULL, and NULL
		/// never compares equal in SQL, so the count is 0.
		/// </summary>
		public override decimal CountqueuewxmanagersByName(string input_Name)
		{
			MySqlCommand cmd  = new MySqlCommand("SELECT COUNT(*) FROM `queuewxmanager` WHERE `Name`=@Name".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Name=new MySqlParameter("Name",input_Name);
param_Name.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Name);
			
			object o = cmd.ExecuteScalar();
			if (o == null || Convert.IsDBNull(o))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(o);
			}
		}
		/// <summary>
		/// Counts the rows with exactly this Icon value, using the same scalar handling as the
		/// plain count.
		/// </summary>
		public override decimal CountqueuewxmanagersByIcon(string input_Icon)
		{
			MySqlCommand cmd  = new MySqlCommand("SELECT COUNT(*) FROM `queuewxmanager` WHERE `Icon`=@Icon".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Icon=new MySqlParameter("Icon",input_Icon);
param_Icon.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Icon);
			
			object o = cmd.ExecuteScalar();
			if (o == null || Convert.IsDBNull(o))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(o);
			}
		}
		/// <summary>
		/// Counts the rows with exactly this Url value, using the same scalar handling as the plain
		/// count.
		/// </summary>
		public override decimal CountqueuewxmanagersByUrl(string input_Url)
		{
			MySqlCommand cmd  = new MySqlCommand("SELECT COUNT(*) FROM `queuewxmanager` WHERE `Url`=@Url".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Url=new MySqlParameter("Url",input_Url);
param_Url.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Url);
			
			object o = cmd.ExecuteScalar();
			if (o == null || Convert.IsDBNull(o))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(o);
			}
		}
		/// <summary>
		/// Counts the rows whose Record BIT equals the input byte.
		/// </summary>
		public override decimal CountqueuewxmanagersByRecord(byte input_Record)
		{
			MySqlCommand cmd  = new MySqlCommand("SELECT COUNT(*) FROM `queuewxmanager` WHERE `Record`=@Record".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Record=new MySqlParameter("Record",input_Record);
param_Record.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(param_Record);
			
			object o = cmd.ExecuteScalar();
			if (o == null || Convert.IsDBNull(o))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(o);
			}
		}
		
		/// <summary>
		/// No WHERE clause, so this removes every row of queuewxmanager. It returns how many rows
		/// were deleted.
		/// </summary>
		public override int Deletequeuewxmanagers()
		{
			MySqlCommand cmd  = new MySqlCommand("DELETE FROM `queuewxmanager`".Replace("@", "?")
				, conn, trans);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Deletes every row sharing the Name, not just one.
		/// </summary>
		public override int DeletequeuewxmanagersByName(string input_Name)
		{
			MySqlCommand cmd  = new MySqlCommand("DELETE FROM `queuewxmanager` WHERE `Name`=@Name".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Name=new MySqlParameter("Name",input_Name);
param_Name.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Name);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Deletes every row whose Icon equals the input.
		/// </summary>
		public override int DeletequeuewxmanagersByIcon(string input_Icon)
		{
			MySqlCommand cmd  = new MySqlCommand("DELETE FROM `queuewxmanager` WHERE `Icon`=@Icon".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Icon=new MySqlParameter("Icon",input_Icon);
param_Icon.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Icon);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Deletes every row whose Url equals the input.
		/// </summary>
		public override int DeletequeuewxmanagersByUrl(string input_Url)
		{
			MySqlCommand cmd  = new MySqlCommand("DELETE FROM `queuewxmanager` WHERE `Url`=@Url".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Url=new MySqlParameter("Url",input_Url);
param_Url.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Url);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Deletes every row whose Record BIT equals the input byte.
		/// </summary>
		public override int DeletequeuewxmanagersByRecord(byte input_Record)
		{
			MySqlCommand cmd  = new MySqlCommand("DELETE FROM `queuewxmanager` WHERE `Record`=@Record".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Record=new MySqlParameter("Record",input_Record);
param_Record.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(param_Record);
			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Loads the whole table. With no ORDER BY, the order of the rows is whatever MySQL
		/// returns.
		/// </summary>
		public override List<queuewxmanager> Loadqueuewxmanagers()
		{
			MySqlCommand cmd  = new MySqlCommand("SELECT "
				+ "  `Id`" + Environment.NewLine
				+ ", `Name`" + Environment.NewLine
				+ ", `Icon`" + Environment.NewLine
				+ ", `Url`" + Environment.NewLine
				+ ", `Record`" + Environment.NewLine
				+ "FROM `queuewxmanager`".Replace("@", "?")
				, conn, trans);
			
			// The list is returned even after a logged read error, holding only the rows built
			// before it.
			var objs=new List<queuewxmanager>();
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					var obj=new queuewxmanager();
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id","string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name","string");
					obj.Icon = (string)GetValueByReaderFieldName(dr, "Icon","string");
					obj.Url = (string)GetValueByReaderFieldName(dr, "Url","string");
					obj.Record = (byte)GetValueByReaderFieldName(dr, "Record","byte");
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			
			return objs;
		}
		/// <summary>
		/// Returns every row with this Name, using the same reading and error handling as the full
		/// load.
		/// </summary>
		public override List<queuewxmanager> LoadqueuewxmanagersByName(string input_Name)
		{
			MySqlCommand cmd  = new MySqlCommand("SELECT "
				+ "  `Id`" + Environment.NewLine
				+ ", `Name`" + Environment.NewLine
				+ ", `Icon`" + Environment.NewLine
				+ ", `Url`" + Environment.NewLine
				+ ", `Record`" + Environment.NewLine
				+ "FROM `queuewxmanager` WHERE `Name`=@Name".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Name=new MySqlParameter("Name",input_Name);
param_Name.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Name);
			
			var objs=new List<queuewxmanager>();
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					var obj=new queuewxmanager();
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id","string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name","string");
					obj.Icon = (string)GetValueByReaderFieldName(dr, "Icon","string");
					obj.Url = (string)GetValueByReaderFieldName(dr, "Url","string");
					obj.Record = (byte)GetValueByReaderFieldName(dr, "Record","byte");
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			
			return objs;
		}
		/// <summary>
		/// Returns every row with this Icon, using the same reading and error handling as the full
		/// load.
		/// </summary>
		public override List<queuewxmanager> LoadqueuewxmanagersByIcon(string input_Icon)
		{
			MySqlCommand cmd  = new MySqlCommand("SELECT "
				+ "  `Id`" + Environment.NewLine
				+ ", `Name`" + Environment.NewLine
				+ ", `Icon`" + Environment.NewLine
				+ ", `Url`" + Environment.NewLine
				+ ", `Record`" + Environment.NewLine
				+ "FROM `queuewxmanager` WHERE `Icon`=@Icon".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Icon=new MySqlParameter("Icon",input_Icon);
param_Icon.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Icon);
			
			var objs=new List<queuewxmanager>();
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					var obj=new queuewxmanager();
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id","string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name","string");
					obj.Icon = (string)GetValueByReaderFieldName(dr, "Icon","string");
					obj.Url = (string)GetValueByReaderFieldName(dr, "Url","string");
					obj.Record = (byte)GetValueByReaderFieldName(dr, "Record","byte");
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			
			return objs;
		}
		/// <summary>
		/// Returns every row with this Url, using the same reading and error handling as the full
		/// load.
		/// </summary>
		public override List<queuewxmanager> LoadqueuewxmanagersByUrl(string input_Url)
		{
			MySqlCommand cmd  = new MySqlCommand("SELECT "
				+ "  `Id`" + Environment.NewLine
				+ ", `Name`" + Environment.NewLine
				+ ", `Icon`" + Environment.NewLine
				+ ", `Url`" + Environment.NewLine
				+ ", `Record`" + Environment.NewLine
				+ "FROM `queuewxmanager` WHERE `Url`=@Url".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Url=new MySqlParameter("Url",input_Url);
param_Url.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param_Url);
			
			var objs=new List<queuewxmanager>();
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					var obj=new queuewxmanager();
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id","string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name","string");
					obj.Icon = (string)GetValueByReaderFieldName(dr, "Icon","string");
					obj.Url = (string)GetValueByReaderFieldName(dr, "Url","string");
					obj.Record = (byte)GetValueByReaderFieldName(dr, "Record","byte");
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			
			return objs;
		}
		/// <summary>
		/// Returns every row whose Record matches, with the filter bound as BIT as in the other
		/// Record methods.
		/// </summary>
		public override List<queuewxmanager> LoadqueuewxmanagersByRecord(byte input_Record)
		{
			MySqlCommand cmd  = new MySqlCommand("SELECT "
				+ "  `Id`" + Environment.NewLine
				+ ", `Name`" + Environment.NewLine
				+ ", `Icon`" + Environment.NewLine
				+ ", `Url`" + Environment.NewLine
				+ ", `Record`" + Environment.NewLine
				+ "FROM `queuewxmanager` WHERE `Record`=@Record".Replace("@", "?")
				, conn, trans);
MySqlParameter param_Record=new MySqlParameter("Record",input_Record);
param_Record.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(param_Record);
			
			var objs=new List<queuewxmanager>();
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					var obj=new queuewxmanager();
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id","string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name","string");
					obj.Icon = (string)GetValueByReaderFieldName(dr, "Icon","string");
					obj.Url = (string)GetValueByReaderFieldName(dr, "Url","string");
					obj.Record = (byte)GetValueByReaderFieldName(dr, "Record","byte");
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			
			return objs;
		}
		
	}
}
