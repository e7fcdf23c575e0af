/*
 * Reads and changes rows of the `queueservergroup` table through the MySQL connection and
 * transaction held in `this.conn` and `this.trans`. These must be set up before any method here is
 * called, and every command runs inside that transaction. Each method writes its SQL with `@`
 * placeholders, turns them into the `?` prefix the MySQL connector uses, binds typed parameters by
 * name, and runs the command. Count methods return a decimal, Delete and Update methods return the
 * affected-row count from ExecuteNonQuery, and Load methods map each row into a `queueservergroup`
 * through GetValueByReaderFieldName. Searchqueueservergroup builds its filters with
 * SetParameters_Equals and SetParameters_Between, then sends a count query and a page query
 * together in one round trip.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using LogHelper;
using MySql.Data.MySqlClient;
namespace Queue.Helper{
	public partial class MySqlObjectProxy:ObjectProxy {
		#region queueservergroup
	
		/// <summary>
		/// Sets ModifiedTime to new_obj on every row whose ModifiedTime exactly equals ooo_obj, and
		/// returns the count ExecuteNonQuery reports. If three rows share the old timestamp, all
		/// three change, and no row at all is also a valid outcome.
		/// </summary>
		public override int Updatequeueservergroup_ModifiedTime(DateTime ooo_obj,DateTime new_obj)
		{
			// The `@` to `?` replacement only touches the two placeholders, because the statement
			// text contains no other `@`.
			MySqlCommand cmd=new MySqlCommand(@"UPDATE `queueservergroup` SET `ModifiedTime`=@new_obj WHERE `ModifiedTime`=@ooo_obj".Replace("@","?"),this.conn,this.trans);
			
			
			MySqlParameter pm1=new MySqlParameter("ooo_obj",ooo_obj);
				// The explicit DateTime type makes the value bind as a MySQL DATETIME for the
				// equality test and the new value.
				pm1.MySqlDbType=MySqlDbType.DateTime;
			
			cmd.Parameters.Add(pm1);
			MySqlParameter pm2=new MySqlParameter("new_obj",new_obj);
				pm2.MySqlDbType=MySqlDbType.DateTime;
			
			cmd.Parameters.Add(pm2);
			
			
			return cmd.ExecuteNonQuery();;	
		}
		
		/// <summary>
		/// Counts every row in the table with no filter.
		/// </summary>
		public override decimal Countqueueservergroups()
		{
			MySqlCommand cmd=new MySqlCommand("SELECT COUNT(*) FROM `queueservergroup`".Replace("@","?"),this.conn,this.trans);
			object obj= cmd.ExecuteScalar();
			// A null or DBNull scalar becomes 0; otherwise the integer COUNT result is converted
			// to decimal.
			if (obj == null || Convert.IsDBNull(obj)) { return 0; } else { return Convert.ToDecimal(obj);	} ;	
		}
		
		/// <summary>
		/// Counts rows whose ParentID equals the argument exactly, with the same null and DBNull
		/// handling as Countqueueservergroups.
		/// </summary>
		public override decimal CountqueueservergroupsByParentID(string input_ParentID)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueservergroup` WHERE `ParentID`=@ParentID".Replace("@","?"),this.conn,this.trans);
			
			MySqlParameter pminput_ParentID=new MySqlParameter("ParentID",input_ParentID);
				pminput_ParentID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(pminput_ParentID);
			
			object obj= cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return 0; } else { return Convert.ToDecimal(obj);	} ;	
		}
		
		/// <summary>
		/// Same pattern as CountqueueservergroupsByParentID, matching on Remark.
		/// </summary>
		public override decimal CountqueueservergroupsByRemark(string input_Remark)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueservergroup` WHERE `Remark`=@Remark".Replace("@","?"),this.conn,this.trans);
			
			MySqlParameter pminput_Remark=new MySqlParameter("Remark",input_Remark);
				pminput_Remark.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(pminput_Remark);
			
			object obj= cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return 0; } else { return Convert.ToDecimal(obj);	} ;	
		}
		
		/// <summary>
		/// Same pattern, matching on ModifiedBy.
		/// </summary>
		public override decimal CountqueueservergroupsByModifiedBy(string input_ModifiedBy)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueservergroup` WHERE `ModifiedBy`=@ModifiedBy".Replace("@","?"),this.conn,this.trans);
			
			MySqlParameter pminput_ModifiedBy=new MySqlParameter("ModifiedBy",input_ModifiedBy);
				pminput_ModifiedBy.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(pminput_ModifiedBy);
			
			object obj= cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return 0; } else { return Convert.ToDecimal(obj);	} ;	
		}
		
		/// <summary>
		/// Same pattern, matching ModifiedTime to the exact DATETIME value, so two timestamps a
		/// second apart do not match.
		/// </summary>
		public override decimal CountqueueservergroupsByModifiedTime(DateTime input_ModifiedTime)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueservergroup` WHERE `ModifiedTime`=@ModifiedTime".Replace("@","?"),this.conn,this.trans);
			
			MySqlParameter pminput_ModifiedTime=new MySqlParameter("ModifiedTime",input_ModifiedTime);
				pminput_ModifiedTime.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(pminput_ModifiedTime);
			
			object obj= cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj)) { return 0; } else { return Convert.ToDecimal(obj);	} ;	
		}
		
		/// <summary>
		/// With no WHERE clause this removes every row in the table; because it runs in
		/// `this.trans`, a rollback of that transaction undoes it.
		/// </summary>
		public override int Deletequeueservergroups()
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueservergroup`".Replace("@","?"),this.conn,this.trans);
			
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Removes only rows whose own ParentID equals the argument; rows reachable through further
		/// ParentID links are not touched.
		/// </summary>
		public override int DeletequeueservergroupsByParentID(string input_ParentID)
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueservergroup` WHERE `ParentID`=@ParentID".Replace("@","?"),this.conn,this.trans);
			
			MySqlParameter pminput_ParentID=new MySqlParameter("ParentID",input_ParentID);
				pminput_ParentID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(pminput_ParentID);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Deletes rows whose Remark equals the argument and returns how many were removed.
		/// </summary>
		public override int DeletequeueservergroupsByRemark(string input_Remark)
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueservergroup` WHERE `Remark`=@Remark".Replace("@","?"),this.conn,this.trans);
			
			MySqlParameter pminput_Remark=new MySqlParameter("Remark",input_Remark);
				pminput_Remark.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(pminput_Remark);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Deletes rows whose ModifiedBy equals the argument.
		/// </summary>
		public override int DeletequeueservergroupsByModifiedBy(string input_ModifiedBy)
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueservergroup` WHERE `ModifiedBy`=@ModifiedBy".Replace("@","?"),this.conn,this.trans);
			
			MySqlParameter pminput_ModifiedBy=new MySqlParameter("ModifiedBy",input_ModifiedBy);
				pminput_ModifiedBy.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(pminput_ModifiedBy);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Deletes rows whose ModifiedTime equals the argument exactly.
		/// </summary>
		public override int DeletequeueservergroupsByModifiedTime(DateTime input_ModifiedTime)
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueservergroup` WHERE `ModifiedTime`=@ModifiedTime".Replace("@","?"),this.conn,this.trans);
			
			MySqlParameter pminput_ModifiedTime=new MySqlParameter("ModifiedTime",input_ModifiedTime);
				pminput_ModifiedTime.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(pminput_ModifiedTime);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Returns every row in the table as a new list, mapping all six columns by name.
		/// </summary>
		public override List<queueservergroup> Loadqueueservergroups()
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup`".Replace("@","?"),this.conn,this.trans);
			
			List<queueservergroup> result=new List<queueservergroup>();
			// The reader is closed both by the finally block and by the using block, and the
			// connection cannot run another command while a reader is open on it.
			using (MySqlDataReader reader=cmd.ExecuteReader())
			{
				try
				{
					while (reader.Read())
					{
						queueservergroup obj=new queueservergroup();
						
						// GetValueByReaderFieldName receives the column name and a type hint, and
						// its result is cast to the property type.
						obj.ID=(System.String)GetValueByReaderFieldName(reader,"ID","string");
						obj.ParentID=(System.String)GetValueByReaderFieldName(reader,"ParentID","string");
						obj.GroupName=(System.String)GetValueByReaderFieldName(reader,"GroupName","string");
						obj.Remark=(System.String)GetValueByReaderFieldName(reader,"Remark","string");
						obj.ModifiedBy=(System.String)GetValueByReaderFieldName(reader,"ModifiedBy","string");
						// Unboxing to DateTime needs a DateTime result; a null result throws
						// NullReferenceException and any other type throws InvalidCastException,
						// and either reaches the catch below.
						obj.ModifiedTime=(System.DateTime)GetValueByReaderFieldName(reader,"ModifiedTime","DateTime");
						
						result.Add(obj);
					}
				}
				catch(Exception ex)
				{
					// Read errors are logged and rethrown, so a failure part way through reaches
					// the caller instead of a partial list. A failure inside ExecuteReader is not
					// caught and reaches the caller.
					LogHelper.Log.Error(ex);
					throw;
				}
				finally
				{
					reader.Close();
				}
			}			
			// An empty table gives an empty list, not null.
			return result;
			
		}
		
		/// <summary>
		/// Same mapping as Loadqueueservergroups, limited to rows whose ParentID equals the
		/// argument.
		/// </summary>
		public override List<queueservergroup> LoadqueueservergroupsByParentID(string input_ParentID)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup` WHERE `ParentID`=@ParentID".Replace("@","?"),this.conn,this.trans);
			
			
			MySqlParameter pminput_ParentID=new MySqlParameter("ParentID",input_ParentID);
				pminput_ParentID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(pminput_ParentID);
			
			
			List<queueservergroup> result=new List<queueservergroup>();
			using (MySqlDataReader reader=cmd.ExecuteReader())
			{
				try
				{
					while (reader.Read())
					{
						queueservergroup obj=new queueservergroup();
						
						obj.ID=(System.String)GetValueByReaderFieldName(reader,"ID","string");
						obj.ParentID=(System.String)GetValueByReaderFieldName(reader,"ParentID","string");
						obj.GroupName=(System.String)GetValueByReaderFieldName(reader,"GroupName","string");
						obj.Remark=(System.String)GetValueByReaderFieldName(reader,"Remark","string");
						obj.ModifiedBy=(System.String)GetValueByReaderFieldName(reader,"ModifiedBy","string");
						obj.ModifiedTime=(System.DateTime)GetValueByReaderFieldName(reader,"ModifiedTime","DateTime");
						
						result.Add(obj);
					}
				}
				catch(Exception ex)
				{
					// As in Loadqueueservergroups, a read error is logged and rethrown.
					LogHelper.Log.Error(ex);
					throw;
				}
				finally
				{
					reader.Close();
				}
			}			
			return result;
			
		}
		
		/// <summary>
		/// Same mapping, limited to rows whose Remark equals the argument.
		/// </summary>
		public override List<queueservergroup> LoadqueueservergroupsByRemark(string input_Remark)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup` WHERE `Remark`=@Remark".Replace("@","?"),this.conn,this.trans);
			
			
			MySqlParameter pminput_Remark=new MySqlParameter("Remark",input_Remark);
				pminput_Remark.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(pminput_Remark);
			
			
			List<queueservergroup> result=new List<queueservergroup>();
			using (MySqlDataReader reader=cmd.ExecuteReader())
			{
				try
				{
					while (reader.Read())
					{
						queueservergroup obj=new queueservergroup();
						
						obj.ID=(System.String)GetValueByReaderFieldName(reader,"ID","string");
						obj.ParentID=(System.String)GetValueByReaderFieldName(reader,"ParentID","string");
						obj.GroupName=(System.String)GetValueByReaderFieldName(reader,"GroupName","string");
						obj.Remark=(System.String)GetValueByReaderFieldName(reader,"Remark","string");
						obj.ModifiedBy=(System.String)GetValueByReaderFieldName(reader,"ModifiedBy","string");
						obj.ModifiedTime=(System.DateTime)GetValueByReaderFieldName(reader,"ModifiedTime","DateTime");
						
						result.Add(obj);
					}
				}
				catch(Exception ex)
				{
					// As in Loadqueueservergroups, a read error is logged and rethrown.
					LogHelper.Log.Error(ex);
					throw;
				}
				finally
				{
					reader.Close();
				}
			}			
			return result;
			
		}
		
		/// <summary>
		/// Same mapping, limited to rows whose ModifiedBy equals the argument.
		/// </summary>
		public override List<queueservergroup> LoadqueueservergroupsByModifiedBy(string input_ModifiedBy)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup` WHERE `ModifiedBy`=@ModifiedBy".Replace("@","?"),this.conn,this.trans);
			
			
			MySqlParameter pminput_ModifiedBy=new MySqlParameter("ModifiedBy",input_ModifiedBy);
				pminput_ModifiedBy.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(pminput_ModifiedBy);
			
			
			List<queueservergroup> result=new List<queueservergroup>();
			using (MySqlDataReader reader=cmd.ExecuteReader())
			{
				try
				{
					while (reader.Read())
					{
						queueservergroup obj=new queueservergroup();
						
						obj.ID=(System.String)GetValueByReaderFieldName(reader,"ID","string");
						obj.ParentID=(System.String)GetValueByReaderFieldName(reader,"ParentID","string");
						obj.GroupName=(System.String)GetValueByReaderFieldName(reader,"GroupName","string");
						obj.Remark=(System.String)GetValueByReaderFieldName(reader,"Remark","string");
						obj.ModifiedBy=(System.String)GetValueByReaderFieldName(reader,"ModifiedBy","string");
						obj.ModifiedTime=(System.DateTime)GetValueByReaderFieldName(reader,"ModifiedTime","DateTime");
						
						result.Add(obj);
					}
				}
				catch(Exception ex)
				{
					// As in Loadqueueservergroups, a read error is logged and rethrown.
					LogHelper.Log.Error(ex);
					throw;
				}
				finally
				{
					reader.Close();
				}
			}			
			return result;
			
		}
		
		/// <summary>
		/// Same mapping, limited to rows whose ModifiedTime equals the argument exactly.
		/// </summary>
		public override List<queueservergroup> LoadqueueservergroupsByModifiedTime(DateTime input_ModifiedTime)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup` WHERE `ModifiedTime`=@ModifiedTime".Replace("@","?"),this.conn,this.trans);
			
			
			MySqlParameter pminput_ModifiedTime=new MySqlParameter("ModifiedTime",input_ModifiedTime);
				pminput_ModifiedTime.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(pminput_ModifiedTime);
			
			
			List<queueservergroup> result=new List<queueservergroup>();
			using (MySqlDataReader reader=cmd.ExecuteReader())
			{
				try
				{
					while (reader.Read())
					{
						queueservergroup obj=new queueservergroup();
						
						obj.ID=(System.String)GetValueByReaderFieldName(reader,"ID","string");
						obj.ParentID=(System.String)GetValueByReaderFieldName(reader,"ParentID","string");
						obj.GroupName=(System.String)GetValueByReaderFieldName(reader,"GroupName","string");
						obj.Remark=(System.String)GetValueByReaderFieldName(reader,"Remark","string");
						obj.ModifiedBy=(System.String)GetValueByReaderFieldName(reader,"ModifiedBy","string");
						obj.ModifiedTime=(System.DateTime)GetValueByReaderFieldName(reader,"ModifiedTime","DateTime");
						
						result.Add(obj);
					}
				}
				catch(Exception ex)
				{
					// As in Loadqueueservergroups, a read error is logged and rethrown.
					LogHelper.Log.Error(ex);
					throw;
				}
				finally
				{
					reader.Close();
				}
			}			
			return result;
			
		}
		
		/// <summary>
		/// Returns one page of filtered rows in result.Objs, plus in result.Total the number of
		/// rows that match the filters, ignoring paging.
		/// </summary>
		public override SearchModel<queueservergroup> Searchqueueservergroup(Search_queueservergroup args)
		{
			SearchModel<queueservergroup> result=new SearchModel<queueservergroup>();
			// The `WHERE 1=1` base keeps the statement valid whether or not the helpers below add
			// conditions after it.
			StringBuilder sb=new	StringBuilder(@"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup` WHERE 1=1");
			// The command starts empty so the helpers can add parameters to it before its text is
			// final; its connection and transaction are set further down.
			MySqlCommand cmd=new MySqlCommand();
			
			// Each helper receives the SQL builder and the command together, so any condition text
			// it appends and any parameter it adds stay in step.
			SetParameters_Equals(sb,cmd,"ID","as_ID",args.ID);
			SetParameters_Equals(sb,cmd,"ParentID","as_ParentID",args.ParentID);
			SetParameters_Equals(sb,cmd,"GroupName","as_GroupName",args.GroupName);
			SetParameters_Equals(sb,cmd,"Remark","as_Remark",args.Remark);
			SetParameters_Equals(sb,cmd,"ModifiedBy","as_ModifiedBy",args.ModifiedBy);
			// ModifiedTime is filtered by a From and To pair rather than by equality.
			SetParameters_Between(sb,cmd,"ModifiedTime","as_ModifiedTime",args.ModifiedTimeFrom,args.ModifiedTimeTo);
			

			// The count wraps the filtered query before ORDER BY and LIMIT are added, so Total
			// covers all matches. With 45 matches, Start 20 and PageSize 10, Total is 45 and Objs
			// holds at most 10 rows.
			string sqlCount=string.Format("SELECT COUNT(*) FROM ({0}) as T",sb.ToString());
			
			// OrderBy is inserted as raw SQL only if it is made entirely of word characters,
			// backticks, dots, commas and whitespace. "`GroupName` DESC, ID" passes, while text
			// with quotes, parentheses, semicolons or `@` is dropped and the page comes back
			// unordered.
			if(!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`.,\s]+$")) { 
				sb.Append(string.Format(" ORDER BY {0}",  args.Info.OrderBy));
			}	
			// Start is the zero-based offset and PageSize the row count, so Start 20 with PageSize
			// 10 yields " LIMIT 20,10", which is rows 21 to 30 of the filtered set.
			sb.Append(string.Format(" LIMIT {0},{1}",args.Info.Start,args.Info.PageSize));	
			
			// Both statements go out as one batch joined by a semicolon and share the same
			// parameter collection, so each filter value is bound once and used by both.
			cmd.CommandText=sqlCount.Replace("@","?")+";"+sb.ToString().Replace("@","?");
			cmd.Connection=this.conn;
			cmd.Transaction=this.trans;
			
			

			using (MySqlDataReader reader=cmd.ExecuteReader())
			{
				try
				{
					// The first result set is the single COUNT row.
					reader.Read();
					// Total is read as decimal, to match the decimal the Count methods return.
					result.Total=reader.GetDecimal(0);
					
					// NextResult moves the reader to the rows of the page query.
					reader.NextResult();
					while (reader.Read())
					{
						queueservergroup obj=new queueservergroup();
						
						obj.ID=(System.String)GetValueByReaderFieldName(reader,"ID","string");
						obj.ParentID=(System.String)GetValueByReaderFieldName(reader,"ParentID","string");
						obj.GroupName=(System.String)GetValueByReaderFieldName(reader,"GroupName","string");
						obj.Remark=(System.String)GetValueByReaderFieldName(reader,"Remark","string");
						obj.ModifiedBy=(System.String)GetValueByReaderFieldName(reader,"ModifiedBy","string");
						obj.ModifiedTime=(System.DateTime)GetValueByReaderFieldName(reader,"ModifiedTime","DateTime");
						
						// Rows are added to Objs in the order the page query returns them.
						result.Objs.Add(obj);
					}
				}
				catch(Exception ex)
				{
					// Errors while reading are logged and rethrown, so the caller never gets a
					// partial Total or page. An error thrown by ExecuteReader itself is not
					// caught here and reaches the caller.
					LogHelper.Log.Error(ex);
					throw;
				}
				finally
				{
					reader.Close();
				}
			}			
			return result;
			
		}
	#endregion
	}
}
