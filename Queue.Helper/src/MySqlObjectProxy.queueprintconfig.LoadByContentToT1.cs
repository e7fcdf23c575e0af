/*
 * Adds single-column lookups on the queueprintconfig table to MySqlObjectProxy, one method per
 * filter column. Each method builds the full eleven-column SELECT, rewrites @ to ? in the same
 * expression and binds one typed parameter named after the column. It runs the command on the
 * proxy's shared conn and trans. Matching rows are read one at a time and mapped field by field
 * through GetValueByReaderFieldName into new queueprintconfig objects. These are collected in a
 * list that is returned after the reader is closed in finally, and read errors are logged through
 * Log and rethrown.
 */
using System;
using System.Collections.Generic;
using LogHelper;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
	
	public partial class MySqlObjectProxy :  ObjectProxy
	{
		
		/// <summary>
		/// Returns the rows whose Content equals the given text. A SQL comparison with NULL is
		/// never true, so rows with NULL in Content are never returned. Read errors are handled as
		/// in Loadqueueprintconfigs.
		/// </summary>
		public override List<queueprintconfig> LoadqueueprintconfigsByContent(string input_Content)
		{
			// Replace runs on the verbatim literal before it reaches the constructor, so the
			// command only ever sees ?Content. The rewrite also touches any @ a later edit puts
			// into the SQL text.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `Content`=@Content".Replace("@","?"),conn,trans);
			// The name has no prefix and binds to the ?Content marker produced by the Replace
			// above. It must match the column name used in the SQL text.
			MySqlParameter param = new MySqlParameter("Content",input_Content);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);
			// Created before execution, so a query with no matches still returns an empty,
			// non-null list.
			List<queueprintconfig> list = new List<queueprintconfig>();
			// ExecuteReader lies outside the try, so an error while running the query reaches the
			// caller without the Log.Error call.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Each Read moves to the next matching row. With no matches the first call returns
				// false and the loop body never runs.
				while(reader.Read())
				{
					queueprintconfig obj = new queueprintconfig();	
								  
					// The casts unbox the helper's object result. A decimal or DateTime field
					// whose result is null or of another type throws, and that ends the loop
					// through catch.
					obj.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					// A string cast accepts null, so unlike the decimal and DateTime fields, a
					// null result here does not throw.
					obj.Content=(string)GetValueByReaderFieldName(reader, "Content", "string");
					obj.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// Added only once every field is mapped, so a partly read row never enters the
					// list.
					list.Add(obj);
				}
			}
			catch(Exception ex)
			{
				Log.Error(ex);
				// A bare throw keeps the original stack trace after logging.
				throw;
			}
			finally
			{
				// Runs on both the normal and the failing path. A MySqlConnection cannot run
				// another command while a reader is open on it, so this frees the shared conn.
				reader.Close();
			}
			return list;
		}
		
		/// <summary>
		/// Same pattern as LoadqueueprintconfigsByContent, filtered on C1.
		/// </summary>
		public override List<queueprintconfig> LoadqueueprintconfigsByC1(string input_C1)
		{
			// Differs from the Content lookup only in the WHERE column and the parameter name.
			// Text equality follows the column's collation, so whether case or trailing spaces
			// matter depends on the table definition.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `C1`=@C1".Replace("@","?"),conn,trans);
			// Named C1 to match ?C1. A parameter left with the Content name would leave ?C1
			// without a value.
			MySqlParameter param = new MySqlParameter("C1",input_C1);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);
			List<queueprintconfig> list = new List<queueprintconfig>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueprintconfig obj = new queueprintconfig();	
								  
					obj.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Content=(string)GetValueByReaderFieldName(reader, "Content", "string");
					obj.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(obj);
				}
			}
			catch(Exception ex)
			{
				Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return list;
		}
		
		/// <summary>
		/// Same lookup filtered on C2. An empty string matches only rows holding an empty string,
		/// because in SQL '' = NULL is never true.
		/// </summary>
		public override List<queueprintconfig> LoadqueueprintconfigsByC2(string input_C2)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `C2`=@C2".Replace("@","?"),conn,trans);
			MySqlParameter param = new MySqlParameter("C2",input_C2);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);
			List<queueprintconfig> list = new List<queueprintconfig>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueprintconfig obj = new queueprintconfig();	
								  
					obj.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Content=(string)GetValueByReaderFieldName(reader, "Content", "string");
					obj.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(obj);
				}
			}
			catch(Exception ex)
			{
				Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return list;
		}
		
		/// <summary>
		/// Same lookup filtered on C3. As with the other text filters, the parameter is typed
		/// String whatever the input holds.
		/// </summary>
		public override List<queueprintconfig> LoadqueueprintconfigsByC3(string input_C3)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `C3`=@C3".Replace("@","?"),conn,trans);
			MySqlParameter param = new MySqlParameter("C3",input_C3);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);
			List<queueprintconfig> list = new List<queueprintconfig>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueprintconfig obj = new queueprintconfig();	
								  
					obj.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Content=(string)GetValueByReaderFieldName(reader, "Content", "string");
					obj.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(obj);
				}
			}
			catch(Exception ex)
			{
				Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return list;
		}
		
		/// <summary>
		/// Matches N1 by numeric equality, so 2.5 and 2.50 select the same rows.
		/// </summary>
		public override List<queueprintconfig> LoadqueueprintconfigsByN1(decimal input_N1)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `N1`=@N1".Replace("@","?"),conn,trans);
			MySqlParameter param = new MySqlParameter("N1",input_N1);
			// Typed Decimal, so the server compares numbers rather than strings.
			param.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param);
			List<queueprintconfig> list = new List<queueprintconfig>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueprintconfig obj = new queueprintconfig();	
								  
					obj.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Content=(string)GetValueByReaderFieldName(reader, "Content", "string");
					obj.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(obj);
				}
			}
			catch(Exception ex)
			{
				Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return list;
		}
		
		/// <summary>
		/// Same as the N1 lookup but on N2. A decimal argument can never be null, so rows with NULL
		/// in N2 are never returned.
		/// </summary>
		public override List<queueprintconfig> LoadqueueprintconfigsByN2(decimal input_N2)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `N2`=@N2".Replace("@","?"),conn,trans);
			MySqlParameter param = new MySqlParameter("N2",input_N2);
			param.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param);
			List<queueprintconfig> list = new List<queueprintconfig>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueprintconfig obj = new queueprintconfig();	
								  
					obj.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Content=(string)GetValueByReaderFieldName(reader, "Content", "string");
					obj.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(obj);
				}
			}
			catch(Exception ex)
			{
				Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return list;
		}
		
		/// <summary>
		/// Same as the N1 lookup but on N3. Only N3 is filtered, so N1 and N2 of the returned rows
		/// may hold any value.
		/// </summary>
		public override List<queueprintconfig> LoadqueueprintconfigsByN3(decimal input_N3)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `N3`=@N3".Replace("@","?"),conn,trans);
			MySqlParameter param = new MySqlParameter("N3",input_N3);
			param.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param);
			List<queueprintconfig> list = new List<queueprintconfig>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueprintconfig obj = new queueprintconfig();	
								  
					obj.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Content=(string)GetValueByReaderFieldName(reader, "Content", "string");
					obj.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(obj);
				}
			}
			catch(Exception ex)
			{
				Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return list;
		}
		
		/// <summary>
		/// Matches only rows whose T1 equals the value exactly, time part included. Passing a date
		/// with a midnight time does not select the whole day.
		/// </summary>
		public override List<queueprintconfig> LoadqueueprintconfigsByT1(DateTime input_T1)
		{
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `T1`=@T1".Replace("@","?"),conn,trans);
			MySqlParameter param = new MySqlParameter("T1",input_T1);
			// Bound as DateTime with no time-zone conversion in this method, so the value must use
			// the same clock as the stored T1 to match.
			param.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param);
			List<queueprintconfig> list = new List<queueprintconfig>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueprintconfig obj = new queueprintconfig();	
								  
					obj.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Content=(string)GetValueByReaderFieldName(reader, "Content", "string");
					obj.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(obj);
				}
			}
			catch(Exception ex)
			{
				Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return list;
		}
	}
}
