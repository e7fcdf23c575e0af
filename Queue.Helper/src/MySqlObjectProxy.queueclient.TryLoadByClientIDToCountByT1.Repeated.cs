/*
 * Maps the queueclient table onto a MySQL connection: it loads one row by ClientID into a
 * queueclient object, replaces a single column's value on every row that holds a given old value,
 * and counts rows either across the whole table or by one column's value. Each method writes its
 * SQL with @-named placeholders, turns them into ?-markers before building the MySqlCommand, and
 * binds typed parameters under the bare name. Every command is built on the class's shared conn
 * and trans fields, so all of them run inside whatever connection and transaction the proxy
 * currently holds. LoadqueueclientByClientID adds a not-found exception on top of
 * TryLoadqueueclientByClientID, which returns null when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns null when no row has this ClientID. If several rows match, the loop builds an
		/// object for each one and keeps only the last, so the result is the last row the reader
		/// delivers.
		/// </summary>
		public override  queueclient TryLoadqueueclientByClientID(string input_ClientID)
		{
			// The select list decides which columns the reader exposes, so every name read in the
			// loop below must appear in it.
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
 				FROM `queueclient` WHERE `ClientID`=@ClientID";
			// Replace rewrites each @ in the text into ?, which MySQL Connector/NET accepts as a
			// parameter marker. The SQL must therefore hold no literal @, and the parameter below
			// is added without any prefix.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ClientID", input_ClientID);
			// ClientID is bound as a string, so the WHERE clause does a string comparison against
			// the column.
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			
			// Stays null when Read never returns true, and that null is how callers learn that no
			// row matched.
			queueclient myqueueclient = null;
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					// A new object for each row keeps values from an earlier matching row out of
					// the one that is returned.
					myqueueclient = new queueclient();
					myqueueclient.ClientID = (string)GetValueByReaderFieldName(reader, "ClientID", "string");
					myqueueclient.Customer = (string)GetValueByReaderFieldName(reader, "Customer", "string");
					myqueueclient.IC = (string)GetValueByReaderFieldName(reader, "IC", "string");
					myqueueclient.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					myqueueclient.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					myqueueclient.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					// IsBack is read as a byte here, while the update and count methods bind the
					// same column with MySqlDbType.Bit.
					myqueueclient.IsBack = (byte)GetValueByReaderFieldName(reader, "IsBack", "byte");
					myqueueclient.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					myqueueclient.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					myqueueclient.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					myqueueclient.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// Each cast unboxes whatever the helper returns for the type hint, so the hint
					// and the cast have to name the same type; unboxing a different value type
					// throws InvalidCastException.
					myqueueclient.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					myqueueclient.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					myqueueclient.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					// The three T columns come back as DateTime and are unboxed the same way,
					// which makes them a matched set with the decimal casts above.
					myqueueclient.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					myqueueclient.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					myqueueclient.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
				}
			}
			catch (Exception ex)
			{
				// Read errors are logged and rethrown, so the caller never gets a partly built
				// object or a null that looks like a missing row.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing in finally frees the connection on both success and failure.
				// Connector/NET refuses new commands on a connection that still has an open
				// reader, so the later calls depend on this step.
				reader.Close();
			}
			
			// Either null or the object built from the last row read.
			return myqueueclient;
		}
		
		/// <summary>
		/// Gives callers either an object or an exception, never null. When the lookup finds
		/// nothing it throws ExSys, and the message includes the ClientID that was asked for.
		/// </summary>
		public override queueclient LoadqueueclientByClientID(string input_ClientID)
		{
			queueclient obj= TryLoadqueueclientByClientID(input_ClientID);
			if (obj == null)
			{
				throw new ExSys("The queueclient does not exist!\r\nClientID: " + input_ClientID.ToString(), new object[0]);
			}
			return obj;
		}
		/// <summary>
		/// A bulk rewrite, not an edit of one row: every row whose Customer equals ooo_obj gets
		/// new_obj. For example, three rows with Customer "A" and a call with ("A", "B") leaves all
		/// three as "B". The return value is the row count that ExecuteNonQuery reports.
		/// </summary>
		public override int Updatequeueclient_Customer(string ooo_obj, string new_obj)
		{
			// A plain = comparison never matches SQL NULL, so this statement cannot reach rows
			// whose Customer is NULL.
			string sql = @"UPDATE `queueclient` SET `Customer`=@new_obj WHERE `Customer`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			// Parameters are matched by name, so adding ooo_obj before new_obj does not have to
			// follow the order of the markers in the SQL.
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same bulk rewrite applied to IC: each row whose IC equals ooo_obj receives new_obj.
		/// </summary>
		public override int Updatequeueclient_IC(string ooo_obj, string new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `IC`=@new_obj WHERE `IC`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same bulk rewrite applied to the ID column. ID is not the ClientID key the loader uses,
		/// so more than one row can change.
		/// </summary>
		public override int Updatequeueclient_ID(string ooo_obj, string new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `ID`=@new_obj WHERE `ID`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same bulk rewrite applied to CardInfo, with both values bound as strings.
		/// </summary>
		public override int Updatequeueclient_CardInfo(string ooo_obj, string new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `CardInfo`=@new_obj WHERE `CardInfo`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same bulk rewrite applied to Phone; every row holding the old phone string is changed.
		/// </summary>
		public override int Updatequeueclient_Phone(string ooo_obj, string new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `Phone`=@new_obj WHERE `Phone`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Rewrites IsBack on every row where it equals ooo_obj. The byte arguments are sent as
		/// Bit, unlike the byte cast the loader applies when it reads the column.
		/// </summary>
		public override int Updatequeueclient_IsBack(byte ooo_obj, byte new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `IsBack`=@new_obj WHERE `IsBack`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			// Both IsBack parameters use MySqlDbType.Bit, and CountqueueclientsByIsBack binds its
			// value the same way.
			para.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same bulk rewrite applied to WXID, with both values bound as strings.
		/// </summary>
		public override int Updatequeueclient_WXID(string ooo_obj, string new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `WXID`=@new_obj WHERE `WXID`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same bulk rewrite applied to C1; every row whose C1 equals ooo_obj is changed.
		/// </summary>
		public override int Updatequeueclient_C1(string ooo_obj, string new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `C1`=@new_obj WHERE `C1`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same bulk rewrite applied to C2.
		/// </summary>
		public override int Updatequeueclient_C2(string ooo_obj, string new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `C2`=@new_obj WHERE `C2`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same bulk rewrite applied to C3.
		/// </summary>
		public override int Updatequeueclient_C3(string ooo_obj, string new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `C3`=@new_obj WHERE `C3`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Rewrites N1 on every row whose value is numerically equal to ooo_obj, with both values
		/// bound as Decimal.
		/// </summary>
		public override int Updatequeueclient_N1(decimal ooo_obj, decimal new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `N1`=@new_obj WHERE `N1`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			// Binding as Decimal makes the server compare numbers, not text, so the match is by
			// numeric value.
			para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same numeric bulk rewrite applied to N2.
		/// </summary>
		public override int Updatequeueclient_N2(decimal ooo_obj, decimal new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `N2`=@new_obj WHERE `N2`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same numeric bulk rewrite applied to N3.
		/// </summary>
		public override int Updatequeueclient_N3(decimal ooo_obj, decimal new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `N3`=@new_obj WHERE `N3`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Rewrites T1 where it equals ooo_obj exactly, down to the precision the column stores, so
		/// a value that is off by one second matches nothing and the method returns 0.
		/// </summary>
		public override int Updatequeueclient_T1(DateTime ooo_obj, DateTime new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `T1`=@new_obj WHERE `T1`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			// Both values are bound as DateTime, so the comparison is made on date and time
			// values, not on formatted strings.
			para.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same exact-match rewrite applied to T2.
		/// </summary>
		public override int Updatequeueclient_T2(DateTime ooo_obj, DateTime new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `T2`=@new_obj WHERE `T2`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same exact-match rewrite applied to T3.
		/// </summary>
		public override int Updatequeueclient_T3(DateTime ooo_obj, DateTime new_obj)
		{
			string sql = @"UPDATE `queueclient` SET `T3`=@new_obj WHERE `T3`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ooo_obj", ooo_obj);
			para.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(para);
			para = new MySqlParameter("new_obj", new_obj);
			para.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Counts every row in queueclient and returns the count as a decimal.
		/// </summary>
		public override decimal Countqueueclients()
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient`";
			// This SQL has no placeholders, so Replace leaves it unchanged and no parameters are
			// added.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			object objcount = cmd.ExecuteScalar();
			// Maps a null or DBNull scalar to 0. COUNT(*) still returns one row for an empty
			// table, and its value in that case is already 0.
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			// Converts the boxed count to decimal; a count of 42 comes back as 42m.
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose Customer equals the given string. As in the updates, = never matches a
		/// NULL Customer.
		/// </summary>
		public override decimal CountqueueclientsByCustomer(string input_Customer)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `Customer`=@Customer";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("Customer", input_Customer);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose IC equals the given string.
		/// </summary>
		public override decimal CountqueueclientsByIC(string input_IC)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `IC`=@IC";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("IC", input_IC);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose ID equals the given string; this can be more than one, since ID is not
		/// the key TryLoadqueueclientByClientID uses.
		/// </summary>
		public override decimal CountqueueclientsByID(string input_ID)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `ID`=@ID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("ID", input_ID);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose CardInfo equals the given string.
		/// </summary>
		public override decimal CountqueueclientsByCardInfo(string input_CardInfo)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `CardInfo`=@CardInfo";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("CardInfo", input_CardInfo);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose Phone equals the given string.
		/// </summary>
		public override decimal CountqueueclientsByPhone(string input_Phone)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `Phone`=@Phone";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("Phone", input_Phone);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows by IsBack, with the byte sent as Bit, the same way Updatequeueclient_IsBack
		/// binds it.
		/// </summary>
		public override decimal CountqueueclientsByIsBack(byte input_IsBack)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `IsBack`=@IsBack";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("IsBack", input_IsBack);
			para.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose WXID equals the given string.
		/// </summary>
		public override decimal CountqueueclientsByWXID(string input_WXID)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `WXID`=@WXID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("WXID", input_WXID);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose C1 equals the given string.
		/// </summary>
		public override decimal CountqueueclientsByC1(string input_C1)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `C1`=@C1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("C1", input_C1);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose C2 equals the given string.
		/// </summary>
		public override decimal CountqueueclientsByC2(string input_C2)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `C2`=@C2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("C2", input_C2);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose C3 equals the given string.
		/// </summary>
		public override decimal CountqueueclientsByC3(string input_C3)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `C3`=@C3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("C3", input_C3);
			para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose N1 is numerically equal to the argument, bound as Decimal.
		/// </summary>
		public override decimal CountqueueclientsByN1(decimal input_N1)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `N1`=@N1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("N1", input_N1);
			para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose N2 is numerically equal to the argument.
		/// </summary>
		public override decimal CountqueueclientsByN2(decimal input_N2)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `N2`=@N2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("N2", input_N2);
			para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose N3 is numerically equal to the argument.
		/// </summary>
		public override decimal CountqueueclientsByN3(decimal input_N3)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `N3`=@N3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("N3", input_N3);
			para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			return Convert.ToDecimal(objcount);
		}
		/// <summary>
		/// Counts rows whose T1 equals the argument exactly, to the column's stored precision, so
		/// values that differ by even one second are not counted.
		/// </summary>
		public override decimal CountqueueclientsByT1(DateTime input_T1)
		{
			string sql = @"SELECT COUNT(*) FROM `queueclient` WHERE `T1`=@T1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para;
			para = new MySqlParameter("T1", input_T1);
			para.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(para);
			object objcount = cmd.ExecuteScalar();
			if (objcount == null || Convert.IsDBNull(objcount))
			{
				return 0;
			}
			// Same conversion as the other counts, so every count in this class comes back as a
			// decimal.
			return Convert.ToDecimal(objcount);
		}
	}
}
