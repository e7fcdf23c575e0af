/*
 * Reads, counts, bulk-updates and deletes rows of the MySQL table `queueprintconfig` for the
 * MySqlObjectProxy class, with one override per operation and per column. Every method writes its
 * SQL with @name placeholders and turns them into ?name with string.Replace. It then builds a
 * MySqlCommand on the class's shared conn and trans fields, attaches typed parameters named
 * without a prefix, and runs it. Loads copy each column through GetValueByReaderFieldName into
 * queueprintconfig objects, updates and deletes return the row count from ExecuteNonQuery, and
 * counts return COUNT(*) as a decimal. LoadqueueprintconfigByID builds on
 * TryLoadqueueprintconfigByID and turns its null result into an ExSys exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Schema;
using MySql.Data;
using MySql.Data.MySqlClient;
using NLog;
using Queue.Helper;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		
		/// <summary>
		/// Returns the row whose ID equals input_ID, or null when no row matches. If several rows
		/// match, the loop overwrites obj on each Read, so the last row the reader yields is the
		/// one returned.
		/// </summary>
		public override queueprintconfig TryLoadqueueprintconfigByID(string input_ID)
		{
			// Each field name passed to GetValueByReaderFieldName in the loop below refers to a
			// column selected here, so a column added to the reads must also be added to this
			// list.
			string sql =  
			"SELECT " +
			 "  `ID`" +
			 ", `Content`" +
			 ", `C1`" +
			 ", `C2`" +
			 ", `C3`" +
			 ", `N1`" +
			 ", `N2`" +
			 ", `N3`" +
			 ", `T1`" +
			 ", `T2`" +
			 ", `T3`" +
 			"FROM `queueprintconfig` WHERE `ID`=@ID";
			
			// Every @ in the text becomes ?, so @ID reaches the server as ?ID; an @ anywhere else
			// in the text would be changed too. The command runs on conn within trans, so it sees
			// that transaction's uncommitted work.
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);


			
			// The name has no prefix and matches ?ID after the replacement. The type is set to
			// String explicitly rather than being inferred from input_ID.
			MySqlParameter paID = new MySqlParameter("ID", input_ID);paID.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paID);

			
			
			// Stays null unless the reader yields a row, which is how callers tell a miss from a
			// hit.
			queueprintconfig obj = null;
			
			// The using block disposes the reader whether the loop ends normally or throws, which
			// frees the connection for the next command. ExecuteReader sits outside the try, so a
			// failure there reaches the caller without passing through the log call below.
			using(MySqlDataReader reader = cmd.ExecuteReader())
			{
				try{
					while (reader.Read())
					{
						obj = new queueprintconfig();
						
						// Each cast checks the object returned by GetValueByReaderFieldName; a
						// string cast of any other type throws InvalidCastException, which the
						// catch below logs and rethrows.
						obj.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
						obj.Content=(string)GetValueByReaderFieldName(reader,"Content","string");
						obj.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
						obj.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
						obj.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
						// Decimal and DateTime are value types, so these unboxing casts also throw
						// when the helper returns null or a boxed value of another type. The
						// string casts above accept null.
						obj.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
						obj.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
						obj.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
						obj.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
						obj.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
						obj.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
					}
				}
				catch (Exception exc)
				{
					// Read errors are logged and then rethrown, so no partly read obj reaches
					// the caller.
					LogHelper.Log.Error(exc);
					throw;
				}
			}
			return obj;
		}
		/// <summary>
		/// Strict form of the lookup. It uses the same query and result, but a missing row becomes
		/// an ExSys exception whose message carries the requested ID, so callers never receive
		/// null.
		/// </summary>
		public override queueprintconfig LoadqueueprintconfigByID(string input_ID)
		{
			queueprintconfig obj = this.TryLoadqueueprintconfigByID(input_ID);
			if(obj==null)
			{
				throw new ExSys("The queueprintconfig does not exist!\r\n" + "ID: " +input_ID.ToString(), new object[0]);
			}
			return obj;
		}
		/// <summary>
		/// Bulk rename of a Content value. Every row whose Content equals ooo_obj gets new_obj, not
		/// one row chosen by ID. For example, with three rows holding 'A', the call ('A','B')
		/// rewrites all three. The method returns the count the driver reports, and 0 when no row
		/// holds ooo_obj.
		/// </summary>
		public override int Updatequeueprintconfig_Content(string ooo_obj,string new_obj)
		{
			string sql = 
			"UPDATE `queueprintconfig` SET " + 
			"`Content`=@new_obj" +
			" WHERE `Content`=@ooo_obj";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			// Both values are typed String. The names ooo_obj and new_obj line up with ?ooo_obj
			// and ?new_obj after the replacement above.
			MySqlParameter paooo_obj = new MySqlParameter("ooo_obj", ooo_obj);paooo_obj.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paooo_obj);
			MySqlParameter panew_obj = new MySqlParameter("new_obj", new_obj);panew_obj.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(panew_obj);


			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same pattern as the Content update, applied to C1. The C2 and C3 versions below differ
		/// only in the column name.
		/// </summary>
		public override int Updatequeueprintconfig_C1(string ooo_obj,string new_obj)
		{
			string sql = 
			"UPDATE `queueprintconfig` SET " + 
			"`C1`=@new_obj" +
			" WHERE `C1`=@ooo_obj";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paooo_obj = new MySqlParameter("ooo_obj", ooo_obj);paooo_obj.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paooo_obj);
			MySqlParameter panew_obj = new MySqlParameter("new_obj", new_obj);panew_obj.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(panew_obj);


			
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeueprintconfig_C2(string ooo_obj,string new_obj)
		{
			string sql = 
			"UPDATE `queueprintconfig` SET " + 
			"`C2`=@new_obj" +
			" WHERE `C2`=@ooo_obj";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paooo_obj = new MySqlParameter("ooo_obj", ooo_obj);paooo_obj.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paooo_obj);
			MySqlParameter panew_obj = new MySqlParameter("new_obj", new_obj);panew_obj.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(panew_obj);


			
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeueprintconfig_C3(string ooo_obj,string new_obj)
		{
			string sql = 
			"UPDATE `queueprintconfig` SET " + 
			"`C3`=@new_obj" +
			" WHERE `C3`=@ooo_obj";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paooo_obj = new MySqlParameter("ooo_obj", ooo_obj);paooo_obj.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paooo_obj);
			MySqlParameter panew_obj = new MySqlParameter("new_obj", new_obj);panew_obj.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(panew_obj);


			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Numeric variant. Rows are matched by equality on N1, and both values are sent as typed
		/// Decimal parameters rather than as text.
		/// </summary>
		public override int Updatequeueprintconfig_N1(decimal ooo_obj,decimal new_obj)
		{
			string sql = 
			"UPDATE `queueprintconfig` SET " + 
			"`N1`=@new_obj" +
			" WHERE `N1`=@ooo_obj";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paooo_obj = new MySqlParameter("ooo_obj", ooo_obj);paooo_obj.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(paooo_obj);
			MySqlParameter panew_obj = new MySqlParameter("new_obj", new_obj);panew_obj.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(panew_obj);

			
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeueprintconfig_N2(decimal ooo_obj,decimal new_obj)
		{
			string sql = 
			"UPDATE `queueprintconfig` SET " + 
			"`N2`=@new_obj" +
			" WHERE `N2`=@ooo_obj";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paooo_obj = new MySqlParameter("ooo_obj", ooo_obj);paooo_obj.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(paooo_obj);
			MySqlParameter panew_obj = new MySqlParameter("new_obj", new_obj);panew_obj.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(panew_obj);

			
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeueprintconfig_N3(decimal ooo_obj,decimal new_obj)
		{
			string sql = 
			"UPDATE `queueprintconfig` SET " + 
			"`N3`=@new_obj" +
			" WHERE `N3`=@ooo_obj";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paooo_obj = new MySqlParameter("ooo_obj", ooo_obj);paooo_obj.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(paooo_obj);
			MySqlParameter panew_obj = new MySqlParameter("new_obj", new_obj);panew_obj.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(panew_obj);

			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// DateTime variant. Only rows whose T1 compares equal to ooo_obj are changed, so the
		/// caller must pass the stored timestamp itself. Otherwise nothing matches and the method
		/// returns 0.
		/// </summary>
		public override int Updatequeueprintconfig_T1(DateTime ooo_obj,DateTime new_obj)
		{
			string sql = 
			"UPDATE `queueprintconfig` SET " + 
			"`T1`=@new_obj" +
			" WHERE `T1`=@ooo_obj";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paooo_obj = new MySqlParameter("ooo_obj", ooo_obj);paooo_obj.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(paooo_obj);
			MySqlParameter panew_obj = new MySqlParameter("new_obj", new_obj);panew_obj.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(panew_obj);

			
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeueprintconfig_T2(DateTime ooo_obj,DateTime new_obj)
		{
			string sql = 
			"UPDATE `queueprintconfig` SET " + 
			"`T2`=@new_obj" +
			" WHERE `T2`=@ooo_obj";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paooo_obj = new MySqlParameter("ooo_obj", ooo_obj);paooo_obj.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(paooo_obj);
			MySqlParameter panew_obj = new MySqlParameter("new_obj", new_obj);panew_obj.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(panew_obj);

			
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeueprintconfig_T3(DateTime ooo_obj,DateTime new_obj)
		{
			string sql = 
			"UPDATE `queueprintconfig` SET " + 
			"`T3`=@new_obj" +
			" WHERE `T3`=@ooo_obj";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paooo_obj = new MySqlParameter("ooo_obj", ooo_obj);paooo_obj.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(paooo_obj);
			MySqlParameter panew_obj = new MySqlParameter("new_obj", new_obj);panew_obj.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(panew_obj);

			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Counts every row in the table. COUNT(*) comes back as an integer object, and a direct
		/// (decimal) unboxing cast of that would throw, so Convert.ToDecimal is used instead. For
		/// example, a table of 5 rows returns 5.
		/// </summary>
		public override decimal Countqueueprintconfigs()
		{
			string sql =  
			"SELECT " +
			" COUNT(*) "+
			"FROM `queueprintconfig` ";
			
			// The text has no placeholder, so the Replace call changes nothing here.
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);


			object objval = cmd.ExecuteScalar();
			// Falls back to 0 when the scalar is null or DBNull. COUNT(*) yields a number even for
			// an empty table, so an empty table also ends in 0, through the first branch.
			if(objval!=null && !Convert.IsDBNull(objval))
			{
				return Convert.ToDecimal(objval);
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// Counts the rows whose Content equals input_Content. For example, two rows holding 'X'
		/// and one holding 'Y' give 2 for 'X' and 0 for 'Z'.
		/// </summary>
		public override decimal CountqueueprintconfigsByContent(string input_Content)
		{
			string sql =  
			"SELECT " +
			" COUNT(*) "+
			"FROM `queueprintconfig` WHERE `Content`=@Content";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paContent = new MySqlParameter("Content", input_Content);paContent.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paContent);


			object objval = cmd.ExecuteScalar();
			if(objval!=null && !Convert.IsDBNull(objval))
			{
				return Convert.ToDecimal(objval);
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// The C1 to C3, N1 to N3 and T1 to T3 counts that follow repeat this body, changing only
		/// the column in the WHERE clause and the parameter's declared type.
		/// </summary>
		public override decimal CountqueueprintconfigsByC1(string input_C1)
		{
			string sql =  
			"SELECT " +
			" COUNT(*) "+
			"FROM `queueprintconfig` WHERE `C1`=@C1";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paC1 = new MySqlParameter("C1", input_C1);paC1.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paC1);


			object objval = cmd.ExecuteScalar();
			if(objval!=null && !Convert.IsDBNull(objval))
			{
				return Convert.ToDecimal(objval);
			}
			else
			{
				return 0;
			}
		}
		public override decimal CountqueueprintconfigsByC2(string input_C2)
		{
			string sql =  
			"SELECT " +
			" COUNT(*) "+
			"FROM `queueprintconfig` WHERE `C2`=@C2";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paC2 = new MySqlParameter("C2", input_C2);paC2.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paC2);


			object objval = cmd.ExecuteScalar();
			if(objval!=null && !Convert.IsDBNull(objval))
			{
				return Convert.ToDecimal(objval);
			}
			else
			{
				return 0;
			}
		}
		public override decimal CountqueueprintconfigsByC3(string input_C3)
		{
			string sql =  
			"SELECT " +
			" COUNT(*) "+
			"FROM `queueprintconfig` WHERE `C3`=@C3";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paC3 = new MySqlParameter("C3", input_C3);paC3.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paC3);


			object objval = cmd.ExecuteScalar();
			if(objval!=null && !Convert.IsDBNull(objval))
			{
				return Convert.ToDecimal(objval);
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// The match on N1 is numeric equality against a Decimal parameter, so the result is the
		/// number of rows holding exactly that value.
		/// </summary>
		public override decimal CountqueueprintconfigsByN1(decimal input_N1)
		{
			string sql =  
			"SELECT " +
			" COUNT(*) "+
			"FROM `queueprintconfig` WHERE `N1`=@N1";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paN1 = new MySqlParameter("N1", input_N1);paN1.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(paN1);


			object objval = cmd.ExecuteScalar();
			if(objval!=null && !Convert.IsDBNull(objval))
			{
				return Convert.ToDecimal(objval);
			}
			else
			{
				return 0;
			}
		}
		public override decimal CountqueueprintconfigsByN2(decimal input_N2)
		{
			string sql =  
			"SELECT " +
			" COUNT(*) "+
			"FROM `queueprintconfig` WHERE `N2`=@N2";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paN2 = new MySqlParameter("N2", input_N2);paN2.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(paN2);


			object objval = cmd.ExecuteScalar();
			if(objval!=null && !Convert.IsDBNull(objval))
			{
				return Convert.ToDecimal(objval);
			}
			else
			{
				return 0;
			}
		}
		public override decimal CountqueueprintconfigsByN3(decimal input_N3)
		{
			string sql =  
			"SELECT " +
			" COUNT(*) "+
			"FROM `queueprintconfig` WHERE `N3`=@N3";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paN3 = new MySqlParameter("N3", input_N3);paN3.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(paN3);


			object objval = cmd.ExecuteScalar();
			if(objval!=null && !Convert.IsDBNull(objval))
			{
				return Convert.ToDecimal(objval);
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// For timestamps the count covers only rows whose T1 compares equal to input_T1. A value
		/// that differs from the stored one in any part gives 0.
		/// </summary>
		public override decimal CountqueueprintconfigsByT1(DateTime input_T1)
		{
			string sql =  
			"SELECT " +
			" COUNT(*) "+
			"FROM `queueprintconfig` WHERE `T1`=@T1";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paT1 = new MySqlParameter("T1", input_T1);paT1.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(paT1);


			object objval = cmd.ExecuteScalar();
			if(objval!=null && !Convert.IsDBNull(objval))
			{
				return Convert.ToDecimal(objval);
			}
			else
			{
				return 0;
			}
		}
		public override decimal CountqueueprintconfigsByT2(DateTime input_T2)
		{
			string sql =  
			"SELECT " +
			" COUNT(*) "+
			"FROM `queueprintconfig` WHERE `T2`=@T2";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paT2 = new MySqlParameter("T2", input_T2);paT2.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(paT2);


			object objval = cmd.ExecuteScalar();
			if(objval!=null && !Convert.IsDBNull(objval))
			{
				return Convert.ToDecimal(objval);
			}
			else
			{
				return 0;
			}
		}
		public override decimal CountqueueprintconfigsByT3(DateTime input_T3)
		{
			string sql =  
			"SELECT " +
			" COUNT(*) "+
			"FROM `queueprintconfig` WHERE `T3`=@T3";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paT3 = new MySqlParameter("T3", input_T3);paT3.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(paT3);


			object objval = cmd.ExecuteScalar();
			if(objval!=null && !Convert.IsDBNull(objval))
			{
				return Convert.ToDecimal(objval);
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// Deletes every row of the table because there is no WHERE clause, and returns how many
		/// were removed. It runs within trans like every other command here.
		/// </summary>
		public override int Deletequeueprintconfigs()
		{
			string sql = "DELETE FROM `queueprintconfig`";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Removes all rows whose Content equals input_Content, not just one. The return value is
		/// the number removed, and 0 when none match.
		/// </summary>
		public override int DeletequeueprintconfigsByContent(string input_Content)
		{
			string sql = "DELETE FROM `queueprintconfig` WHERE `Content`=@Content";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paContent = new MySqlParameter("Content", input_Content);paContent.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paContent);


			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// The C2 and C3 deletes below repeat this body with their own column name.
		/// </summary>
		public override int DeletequeueprintconfigsByC1(string input_C1)
		{
			string sql = "DELETE FROM `queueprintconfig` WHERE `C1`=@C1";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paC1 = new MySqlParameter("C1", input_C1);paC1.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paC1);


			
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueprintconfigsByC2(string input_C2)
		{
			string sql = "DELETE FROM `queueprintconfig` WHERE `C2`=@C2";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paC2 = new MySqlParameter("C2", input_C2);paC2.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paC2);


			
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueprintconfigsByC3(string input_C3)
		{
			string sql = "DELETE FROM `queueprintconfig` WHERE `C3`=@C3";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paC3 = new MySqlParameter("C3", input_C3);paC3.MySqlDbType = MySqlDbType.String;cmd.Parameters.Add(paC3);


			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Numeric delete by equality on N1. The typed Decimal parameter keeps the comparison
		/// numeric.
		/// </summary>
		public override int DeletequeueprintconfigsByN1(decimal input_N1)
		{
			string sql = "DELETE FROM `queueprintconfig` WHERE `N1`=@N1";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paN1 = new MySqlParameter("N1", input_N1);paN1.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(paN1);


			
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueprintconfigsByN2(decimal input_N2)
		{
			string sql = "DELETE FROM `queueprintconfig` WHERE `N2`=@N2";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paN2 = new MySqlParameter("N2", input_N2);paN2.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(paN2);


			
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueprintconfigsByN3(decimal input_N3)
		{
			string sql = "DELETE FROM `queueprintconfig` WHERE `N3`=@N3";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paN3 = new MySqlParameter("N3", input_N3);paN3.MySqlDbType = MySqlDbType.Decimal;cmd.Parameters.Add(paN3);


			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Timestamp delete. Only rows whose T1 compares equal to input_T1 are removed, so the
		/// stored value must be passed exactly.
		/// </summary>
		public override int DeletequeueprintconfigsByT1(DateTime input_T1)
		{
			string sql = "DELETE FROM `queueprintconfig` WHERE `T1`=@T1";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paT1 = new MySqlParameter("T1", input_T1);paT1.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(paT1);


			
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueprintconfigsByT2(DateTime input_T2)
		{
			string sql = "DELETE FROM `queueprintconfig` WHERE `T2`=@T2";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paT2 = new MySqlParameter("T2", input_T2);paT2.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(paT2);


			
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueprintconfigsByT3(DateTime input_T3)
		{
			string sql = "DELETE FROM `queueprintconfig` WHERE `T3`=@T3";
			
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);

			
			MySqlParameter paT3 = new MySqlParameter("T3", input_T3);paT3.MySqlDbType = MySqlDbType.DateTime;cmd.Parameters.Add(paT3);


			
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Loads every row as a new queueprintconfig. The SQL has no ORDER BY, so the server
		/// chooses the row order, and an empty table yields an empty list rather than null.
		/// </summary>
		public override List<queueprintconfig> Loadqueueprintconfigs()
		{
			string sql =  
			"SELECT " +
			 "  `ID`" +
			 ", `Content`" +
			 ", `C1`" +
			 ", `C2`" +
			 ", `C3`" +
			 ", `N1`" +
			 ", `N2`" +
			 ", `N3`" +
			 ", `T1`" +
			 ", `T2`" +
			 ", `T3`" +
			"FROM `queueprintconfig`";
			
			// Same placeholder replacement as elsewhere. The text holds no @, so the SQL reaches
			// the server unchanged.
			MySqlCommand cmd = new MySqlCommand( sql.Replace("@","?"), conn, trans);


			
			// Created before the query runs, so the method returns an empty list when the reader
			// yields no rows.
			List<queueprintconfig> objs = new List<queueprintconfig>();
			
			// The reader is disposed by the using block on both the normal and the exception path,
			// as in the single-row lookup.
			using(MySqlDataReader reader = cmd.ExecuteReader())
			{
				try{
				while (reader.Read())
				{
					// A fresh object is created for each row. Reusing one instance would make
					// every list entry refer to the same object holding the last row read.
					queueprintconfig obj = new queueprintconfig();
					
					// The field reads and casts match those in TryLoadqueueprintconfigByID, so a
					// column change must be made in both places.
					obj.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
					obj.Content=(string)GetValueByReaderFieldName(reader,"Content","string");
					obj.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
					objs.Add(obj);
				}
				}
				catch (Exception exc)
				{
					// After a read error the exception is logged and rethrown, so a short list is
					// never returned.
					LogHelper.Log.Error(exc);
					throw;
				}
			}
			return objs;
		}
		
		
		
	}
}
