/*
 * Maps two MySQL tables to objects for the ObjectProxy base type: rows of `queuecustomergroup` are
 * read by single-column filters or a paged, filtered search, and rows of `queueevaluation` are
 * inserted, updated, deleted and loaded by key. Every command is built on the shared conn and
 * trans fields, so all calls run on whichever connection and transaction those hold at the time.
 * Reads build each entity by asking GetValueByReaderFieldName for one named column at a time and
 * casting the result. The loaders that return lists log read errors and return what they gathered,
 * while the single-row loader and the write methods let errors reach the caller.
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
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace Queue.Helper
{
	/// <summary>
	/// Database-specific proxy whose methods each build a fresh MySqlCommand, bind values as named
	/// parameters, execute it and map the result to objects or an affected-row count.
	/// </summary>
	public class MySqlObjectProxy : ObjectProxy 
	{
		/// <summary>
		/// Starts as null and is read by every command; it must hold an open connection before any
		/// method here is called.
		/// </summary>
		private MySqlConnection conn = null;
		/// <summary>
		/// Passed to every command, so work done through this proxy commits or rolls back with the
		/// transaction it holds, if any.
		/// </summary>
		private MySqlTransaction trans = null;
		/// <summary>
		/// Returns every group whose CreateTime equals the argument exactly, in whatever order
		/// MySQL yields, or an empty list when none match.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByCreateTime(System.DateTime input_CreateTime)
		{
			// The column list is fixed, so the names read back in the loop below must stay in step
			// with it.
			MySqlCommand comm1=new MySqlCommand("SELECT "+"\r\n"+
"\t\t\t\t  `ID`"+"\r\n"+
"\t\t\t\t, `Name`"+"\r\n"+
"\t\t\t\t, `ParentId`"+"\r\n"+
"\t\t\t\t, `Remark`"+"\r\n"+
"\t\t\t\t, `CreateTime`"+"\r\n"+
"\t\t\t\t, `CreateUserId`"+"\r\n"+
"\t\t\t\t, `ModifyTime`"+"\r\n"+
"\t\t\t\t, `ModifyUserId`"+"\r\n"+
"\t\t\t\tFROM `queuecustomergroup` WHERE `CreateTime`=@CreateTime".Replace("@","?"), conn, trans);
			MySqlParameter param1 = new MySqlParameter("CreateTime", input_CreateTime);
			// Typed as DateTime so the comparison is done on datetime values rather than text.
			param1.MySqlDbType=MySqlDbType.DateTime;
			comm1.Parameters.Add(param1);
			
			List<queuecustomergroup> objs=new List<queuecustomergroup>();
			// Runs outside the try block, so a failing query throws to the caller instead of
			// returning an empty list.
			MySqlDataReader dr1=comm1.ExecuteReader();
			try
			{
				while (dr1.Read())
				{
					queuecustomergroup obj = new queuecustomergroup();
					// Each value is cast straight from object, so a column whose value cannot be
					// cast to the target type throws during the cast.
					obj.ID=(string)GetValueByReaderFieldName(dr1,"ID","string");
					obj.Name=(string)GetValueByReaderFieldName(dr1,"Name","string");
					obj.ParentId=(string)GetValueByReaderFieldName(dr1,"ParentId","string");
					obj.Remark=(string)GetValueByReaderFieldName(dr1,"Remark","string");
					obj.CreateTime=(System.DateTime)GetValueByReaderFieldName(dr1,"CreateTime","DateTime");
					obj.CreateUserId=(string)GetValueByReaderFieldName(dr1,"CreateUserId","string");
					obj.ModifyTime=(System.DateTime)GetValueByReaderFieldName(dr1,"ModifyTime","DateTime");
					obj.ModifyUserId=(string)GetValueByReaderFieldName(dr1,"ModifyUserId","string");
					
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				// The error is logged and not rethrown, so the caller gets the rows built before
				// the failure and cannot tell the list is incomplete.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing in finally frees the connection for the next command, which MySQL needs
				// because only one open reader per connection is allowed.
				dr1.Close();
			}
			return objs;
			
		}
		
		/// <summary>
		/// Same shape as the CreateTime loader, filtering on exact equality of CreateUserId; a null
		/// argument binds as SQL NULL, and `= NULL` matches no rows.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByCreateUserId(System.String input_CreateUserId)
		{
			MySqlCommand comm1=new MySqlCommand("SELECT "+"\r\n"+
"\t\t\t\t  `ID`"+"\r\n"+
"\t\t\t\t, `Name`"+"\r\n"+
"\t\t\t\t, `ParentId`"+"\r\n"+
"\t\t\t\t, `Remark`"+"\r\n"+
"\t\t\t\t, `CreateTime`"+"\r\n"+
"\t\t\t\t, `CreateUserId`"+"\r\n"+
"\t\t\t\t, `ModifyTime`"+"\r\n"+
"\t\t\t\t, `ModifyUserId`"+"\r\n"+
"\t\t\t\tFROM `queuecustomergroup` WHERE `CreateUserId`=@CreateUserId".Replace("@","?"), conn, trans);
			MySqlParameter param1 = new MySqlParameter("CreateUserId", input_CreateUserId);
			param1.MySqlDbType=MySqlDbType.String;
			comm1.Parameters.Add(param1);
			
			List<queuecustomergroup> objs=new List<queuecustomergroup>();
			// As in the other list loaders, a query failure here propagates while a failure while
			// reading rows is only logged.
			MySqlDataReader dr1=comm1.ExecuteReader();
			try
			{
				while (dr1.Read())
				{
					queuecustomergroup obj = new queuecustomergroup();
					obj.ID=(string)GetValueByReaderFieldName(dr1,"ID","string");
					obj.Name=(string)GetValueByReaderFieldName(dr1,"Name","string");
					obj.ParentId=(string)GetValueByReaderFieldName(dr1,"ParentId","string");
					obj.Remark=(string)GetValueByReaderFieldName(dr1,"Remark","string");
					obj.CreateTime=(System.DateTime)GetValueByReaderFieldName(dr1,"CreateTime","DateTime");
					obj.CreateUserId=(string)GetValueByReaderFieldName(dr1,"CreateUserId","string");
					obj.ModifyTime=(System.DateTime)GetValueByReaderFieldName(dr1,"ModifyTime","DateTime");
					obj.ModifyUserId=(string)GetValueByReaderFieldName(dr1,"ModifyUserId","string");
					
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr1.Close();
			}
			return objs;
			
		}
		
		/// <summary>
		/// Exact DateTime equality, so a value differing from the stored one by any amount the
		/// column keeps returns no rows.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByModifyTime(System.DateTime input_ModifyTime)
		{
			MySqlCommand comm1=new MySqlCommand("SELECT "+"\r\n"+
"\t\t\t\t  `ID`"+"\r\n"+
"\t\t\t\t, `Name`"+"\r\n"+
"\t\t\t\t, `ParentId`"+"\r\n"+
"\t\t\t\t, `Remark`"+"\r\n"+
"\t\t\t\t, `CreateTime`"+"\r\n"+
"\t\t\t\t, `CreateUserId`"+"\r\n"+
"\t\t\t\t, `ModifyTime`"+"\r\n"+
"\t\t\t\t, `ModifyUserId`"+"\r\n"+
"\t\t\t\tFROM `queuecustomergroup` WHERE `ModifyTime`=@ModifyTime".Replace("@","?"), conn, trans);
			MySqlParameter param1 = new MySqlParameter("ModifyTime", input_ModifyTime);
			param1.MySqlDbType=MySqlDbType.DateTime;
			comm1.Parameters.Add(param1);
			
			List<queuecustomergroup> objs=new List<queuecustomergroup>();
			MySqlDataReader dr1=comm1.ExecuteReader();
			try
			{
				while (dr1.Read())
				{
					queuecustomergroup obj = new queuecustomergroup();
					obj.ID=(string)GetValueByReaderFieldName(dr1,"ID","string");
					obj.Name=(string)GetValueByReaderFieldName(dr1,"Name","string");
					obj.ParentId=(string)GetValueByReaderFieldName(dr1,"ParentId","string");
					obj.Remark=(string)GetValueByReaderFieldName(dr1,"Remark","string");
					obj.CreateTime=(System.DateTime)GetValueByReaderFieldName(dr1,"CreateTime","DateTime");
					obj.CreateUserId=(string)GetValueByReaderFieldName(dr1,"CreateUserId","string");
					obj.ModifyTime=(System.DateTime)GetValueByReaderFieldName(dr1,"ModifyTime","DateTime");
					obj.ModifyUserId=(string)GetValueByReaderFieldName(dr1,"ModifyUserId","string");
					
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr1.Close();
			}
			return objs;
			
		}
		
		/// <summary>
		/// Returns the groups last modified by the given user id, using the same read-and-log
		/// pattern as the other list loaders.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByModifyUserId(System.String input_ModifyUserId)
		{
			MySqlCommand comm1=new MySqlCommand("SELECT "+"\r\n"+
"\t\t\t\t  `ID`"+"\r\n"+
"\t\t\t\t, `Name`"+"\r\n"+
"\t\t\t\t, `ParentId`"+"\r\n"+
"\t\t\t\t, `Remark`"+"\r\n"+
"\t\t\t\t, `CreateTime`"+"\r\n"+
"\t\t\t\t, `CreateUserId`"+"\r\n"+
"\t\t\t\t, `ModifyTime`"+"\r\n"+
"\t\t\t\t, `ModifyUserId`"+"\r\n"+
"\t\t\t\tFROM `queuecustomergroup` WHERE `ModifyUserId`=@ModifyUserId".Replace("@","?"), conn, trans);
			MySqlParameter param1 = new MySqlParameter("ModifyUserId", input_ModifyUserId);
			param1.MySqlDbType=MySqlDbType.String;
			comm1.Parameters.Add(param1);
			
			List<queuecustomergroup> objs=new List<queuecustomergroup>();
			// The reader is bound to the shared connection, so no other command may run on it
			// until the finally block closes the reader.
			MySqlDataReader dr1=comm1.ExecuteReader();
			try
			{
				while (dr1.Read())
				{
					queuecustomergroup obj = new queuecustomergroup();
					obj.ID=(string)GetValueByReaderFieldName(dr1,"ID","string");
					obj.Name=(string)GetValueByReaderFieldName(dr1,"Name","string");
					obj.ParentId=(string)GetValueByReaderFieldName(dr1,"ParentId","string");
					obj.Remark=(string)GetValueByReaderFieldName(dr1,"Remark","string");
					obj.CreateTime=(System.DateTime)GetValueByReaderFieldName(dr1,"CreateTime","DateTime");
					obj.CreateUserId=(string)GetValueByReaderFieldName(dr1,"CreateUserId","string");
					obj.ModifyTime=(System.DateTime)GetValueByReaderFieldName(dr1,"ModifyTime","DateTime");
					obj.ModifyUserId=(string)GetValueByReaderFieldName(dr1,"ModifyUserId","string");
					
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr1.Close();
			}
			return objs;
			
		}
		
		/// <summary>
		/// Paged search: returns the rows for one page in Objs and, in Total, the count of all rows
		/// matching the filters across every page.
		/// </summary>
		public override SearchModel<queuecustomergroup> Searchqueuecustomergroup(Search_queuecustomergroup args)
		{
			SearchModel<queuecustomergroup> objs=new SearchModel<queuecustomergroup>();
			// The trailing `WHERE 1=1` is always true, which gives the filter helpers below an
			// existing WHERE clause to add their conditions to, whether or not any filter is
			// given.
			StringBuilder strsql=new StringBuilder("SELECT "+"\r\n"+
"\t\t\t\t  `ID`"+"\r\n"+
"\t\t\t\t, `Name`"+"\r\n"+
"\t\t\t\t, `ParentId`"+"\r\n"+
"\t\t\t\t, `Remark`"+"\r\n"+
"\t\t\t\t, `CreateTime`"+"\r\n"+
"\t\t\t\t, `CreateUserId`"+"\r\n"+
"\t\t\t\t, `ModifyTime`"+"\r\n"+
"\t\t\t\t, `ModifyUserId`"+"\r\n"+
"\t\t\t\tFROM `queuecustomergroup` WHERE 1=1");
			// The command is built without text first because the helpers add parameters to it
			// while the SQL is still being assembled; text, connection and transaction are set
			// only after the SQL is complete.
			MySqlCommand comm2 = new MySqlCommand();
			
			SetParameters_Equals(strsql, comm2,"ID","as_ID", args.ID);
			SetParameters_Equals(strsql, comm2,"Name","as_Name", args.Name);
			SetParameters_Equals(strsql, comm2,"ParentId","as_ParentId", args.ParentId);
			SetParameters_Equals(strsql, comm2,"Remark","as_Remark", args.Remark);
			// Range filters pass a From and a To bound for the same column, where the text filters
			// pass one value.
			SetParameters_Between(strsql, comm2,"CreateTime","as_CreateTime", args.CreateTimeFrom,args.CreateTimeTo);
			SetParameters_Equals(strsql, comm2,"CreateUserId","as_CreateUserId", args.CreateUserId);
			SetParameters_Between(strsql, comm2,"ModifyTime","as_ModifyTime", args.ModifyTimeFrom,args.ModifyTimeTo);
			SetParameters_Equals(strsql, comm2,"ModifyUserId","as_ModifyUserId", args.ModifyUserId);		
			


			// Captured before ORDER BY and LIMIT are added, so the count covers every matching row
			// rather than just the page; moving this line below the appends would make Total equal
			// the page size at most.
			string getcountsql=string.Format("SELECT COUNT(*) FROM ({0}) as T",strsql.ToString());
			// OrderBy is put into the SQL as raw text, so it is used only if it is a
			// comma-separated list of names made of word characters, backticks and dots, each with
			// an optional ASC or DESC. For example "Name DESC, CreateTime" is appended, while
			// "LENGTH(Name)" fails the pattern and the results keep the database's default order
			// with no error.
			if(!string.IsNullOrEmpty(args.Info.OrderBy)
				&& Regex.IsMatch(args.Info.OrderBy, @"^\s*[\w`\.]+(\s+(ASC|DESC))?(\s*,\s*[\w`\.]+(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
			{
				strsql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			
			// MySQL's LIMIT offset,count: Start 20 with PageSize 10 skips 20 matching rows and
			// returns at most the next 10, so Start is a row offset, not a page number.
			strsql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
			
			// Both statements go in one command, separated by a semicolon, so the count and the
			// page come back as two result sets of a single reader.
			comm2.CommandText =getcountsql.Replace("@","?")+";"+strsql.ToString().Replace("@","?");
			comm2.Connection = conn;
			comm2.Transaction = trans;
			
			MySqlDataReader dr2 = comm2.ExecuteReader();
			try
			{
				// The first result set holds exactly one row, the COUNT(*) value, so one Read is
				// enough before moving on.
				dr2.Read();
				objs.Total = dr2.GetDecimal(0);
				// Moves to the second result set, the page rows; skipping this call would make the
				// loop below read nothing more from the count result.
				dr2.NextResult();
				while (dr2.Read())
				{
					queuecustomergroup obj = new queuecustomergroup();
					
					obj.ID=(string)GetValueByReaderFieldName(dr2,"ID","string");
					obj.Name=(string)GetValueByReaderFieldName(dr2,"Name","string");
					obj.ParentId=(string)GetValueByReaderFieldName(dr2,"ParentId","string");
					obj.Remark=(string)GetValueByReaderFieldName(dr2,"Remark","string");
					obj.CreateTime=(System.DateTime)GetValueByReaderFieldName(dr2,"CreateTime","DateTime");
					obj.CreateUserId=(string)GetValueByReaderFieldName(dr2,"CreateUserId","string");
					obj.ModifyTime=(System.DateTime)GetValueByReaderFieldName(dr2,"ModifyTime","DateTime");
					obj.ModifyUserId=(string)GetValueByReaderFieldName(dr2,"ModifyUserId","string");
					
					objs.Objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				// Logged and swallowed, so on a read error the caller receives whatever Total and
				// rows were set before the failure.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr2.Close();
			}
			return objs;
			
		}
		/// <summary>
		/// Inserts one evaluation row with all twelve columns taken from obj, including ID, and
		/// returns the number of rows ExecuteNonQuery reports; errors such as a duplicate key are
		/// not caught here.
		/// </summary>
		public override int Insertqueueevaluation(queueevaluation obj)
		{
			MySqlCommand comm3=new MySqlCommand("INSERT INTO `queueevaluation`("+"\r\n"+
"\t\t\t\t  `ID`"+"\r\n"+
"\t\t\t\t, `Description`"+"\r\n"+
"\t\t\t\t, `Score`"+"\r\n"+
"\t\t\t\t, `C1`"+"\r\n"+
"\t\t\t\t, `C2`"+"\r\n"+
"\t\t\t\t, `C3`"+"\r\n"+
"\t\t\t\t, `N1`"+"\r\n"+
"\t\t\t\t, `N2`"+"\r\n"+
"\t\t\t\t, `N3`"+"\r\n"+
"\t\t\t\t, `T1`"+"\r\n"+
"\t\t\t\t, `T2`"+"\r\n"+
"\t\t\t\t, `T3`"+"\r\n"+
"\t\t\t\t) VALUES("+"\r\n"+
"\t\t\t\t  @ID"+"\r\n"+
"\t\t\t\t, @Description"+"\r\n"+
"\t\t\t\t, @Score"+"\r\n"+
"\t\t\t\t, @C1"+"\r\n"+
"\t\t\t\t, @C2"+"\r\n"+
"\t\t\t\t, @C3"+"\r\n"+
"\t\t\t\t, @N1"+"\r\n"+
"\t\t\t\t, @N2"+"\r\n"+
"\t\t\t\t, @N3"+"\r\n"+
"\t\t\t\t, @T1"+"\r\n"+
"\t\t\t\t, @T2"+"\r\n"+
"\t\t\t\t, @T3"+"\r\n"+
"\t\t\t\t)".Replace("@","?"),conn,trans);
// Parameters are matched to placeholders by name, so the order of these Add calls does not have to
// follow the column order in the SQL.
MySqlParameter param3 = new MySqlParameter("ID",obj.ID);
param3.MySqlDbType=MySqlDbType.String;
comm3.Parameters.Add(param3);

MySqlParameter param4 = new MySqlParameter("Description",obj.Description);
param4.MySqlDbType=MySqlDbType.String;
comm3.Parameters.Add(param4);

// Score binds as Int32, the N columns as Decimal and the T columns as DateTime; a change to a
// column's type needs the matching MySqlDbType here and in both update methods.
MySqlParameter param5 = new MySqlParameter("Score",obj.Score);
param5.MySqlDbType=MySqlDbType.Int32;
comm3.Parameters.Add(param5);

MySqlParameter param6 = new MySqlParameter("C1",obj.C1);
param6.MySqlDbType=MySqlDbType.String;
comm3.Parameters.Add(param6);

MySqlParameter param7 = new MySqlParameter("C2",obj.C2);
param7.MySqlDbType=MySqlDbType.String;
comm3.Parameters.Add(param7);

MySqlParameter param8 = new MySqlParameter("C3",obj.C3);
param8.MySqlDbType=MySqlDbType.String;
comm3.Parameters.Add(param8);

MySqlParameter param9 = new MySqlParameter("N1",obj.N1);
param9.MySqlDbType=MySqlDbType.Decimal;
comm3.Parameters.Add(param9);

MySqlParameter param10 = new MySqlParameter("N2",obj.N2);
param10.MySqlDbType=MySqlDbType.Decimal;
comm3.Parameters.Add(param10);

MySqlParameter param11 = new MySqlParameter("N3",obj.N3);
param11.MySqlDbType=MySqlDbType.Decimal;
comm3.Parameters.Add(param11);

MySqlParameter param12 = new MySqlParameter("T1",obj.T1);
param12.MySqlDbType=MySqlDbType.DateTime;
comm3.Parameters.Add(param12);

MySqlParameter param13 = new MySqlParameter("T2",obj.T2);
param13.MySqlDbType=MySqlDbType.DateTime;
comm3.Parameters.Add(param13);

MySqlParameter param14 = new MySqlParameter("T3",obj.T3);
param14.MySqlDbType=MySqlDbType.DateTime;
comm3.Parameters.Add(param14);

			
			return comm3.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// Overwrites every column except ID on the row whose ID matches obj.ID; returns 0 when no
		/// row has that ID, which callers can use to detect a missing record.
		/// </summary>
		public override int UpdatequeueevaluationByID(queueevaluation obj)
		{
			MySqlCommand comm4=new MySqlCommand("UPDATE `queueevaluation` SET "+"\r\n"+
"\t\t\t\t  `Description`=@Description"+"\r\n"+
"\t\t\t\t, `Score`=@Score"+"\r\n"+
"\t\t\t\t, `C1`=@C1"+"\r\n"+
"\t\t\t\t, `C2`=@C2"+"\r\n"+
"\t\t\t\t, `C3`=@C3"+"\r\n"+
"\t\t\t\t, `N1`=@N1"+"\r\n"+
"\t\t\t\t, `N2`=@N2"+"\r\n"+
"\t\t\t\t, `N3`=@N3"+"\r\n"+
"\t\t\t\t, `T1`=@T1"+"\r\n"+
"\t\t\t\t, `T2`=@T2"+"\r\n"+
"\t\t\t\t, `T3`=@T3"+"\r\n"+
" \t\t\t\tWHERE `ID`=@ID".Replace("@","?"),conn,trans);
// ID is bound even though it is not in the SET list, because the WHERE clause needs it to pick the
// row.
MySqlParameter param15 = new MySqlParameter("ID",obj.ID);
param15.MySqlDbType=MySqlDbType.String;
comm4.Parameters.Add(param15);

MySqlParameter param16 = new MySqlParameter("Description",obj.Description);
param16.MySqlDbType=MySqlDbType.String;
comm4.Parameters.Add(param16);

MySqlParameter param17 = new MySqlParameter("Score",obj.Score);
param17.MySqlDbType=MySqlDbType.Int32;
comm4.Parameters.Add(param17);

MySqlParameter param18 = new MySqlParameter("C1",obj.C1);
param18.MySqlDbType=MySqlDbType.String;
comm4.Parameters.Add(param18);

MySqlParameter param19 = new MySqlParameter("C2",obj.C2);
param19.MySqlDbType=MySqlDbType.String;
comm4.Parameters.Add(param19);

MySqlParameter param20 = new MySqlParameter("C3",obj.C3);
param20.MySqlDbType=MySqlDbType.String;
comm4.Parameters.Add(param20);

MySqlParameter param21 = new MySqlParameter("N1",obj.N1);
param21.MySqlDbType=MySqlDbType.Decimal;
comm4.Parameters.Add(param21);

MySqlParameter param22 = new MySqlParameter("N2",obj.N2);
param22.MySqlDbType=MySqlDbType.Decimal;
comm4.Parameters.Add(param22);

MySqlParameter param23 = new MySqlParameter("N3",obj.N3);
param23.MySqlDbType=MySqlDbType.Decimal;
comm4.Parameters.Add(param23);

MySqlParameter param24 = new MySqlParameter("T1",obj.T1);
param24.MySqlDbType=MySqlDbType.DateTime;
comm4.Parameters.Add(param24);

MySqlParameter param25 = new MySqlParameter("T2",obj.T2);
param25.MySqlDbType=MySqlDbType.DateTime;
comm4.Parameters.Add(param25);

MySqlParameter param26 = new MySqlParameter("T3",obj.T3);
param26.MySqlDbType=MySqlDbType.DateTime;
comm4.Parameters.Add(param26);

			
			return comm4.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// Matches by Description instead of ID, so every row sharing that Description is
		/// overwritten with the same values, ID included, and the return value can be greater than
		/// one.
		/// </summary>
		public override int UpdatequeueevaluationByDescription(queueevaluation obj)
		{
			MySqlCommand comm5=new MySqlCommand("UPDATE `queueevaluation` SET "+"\r\n"+
"\t\t\t\t  `ID`=@ID"+"\r\n"+
"\t\t\t\t, `Score`=@Score"+"\r\n"+
"\t\t\t\t, `C1`=@C1"+"\r\n"+
"\t\t\t\t, `C2`=@C2"+"\r\n"+
"\t\t\t\t, `C3`=@C3"+"\r\n"+
"\t\t\t\t, `N1`=@N1"+"\r\n"+
"\t\t\t\t, `N2`=@N2"+"\r\n"+
"\t\t\t\t, `N3`=@N3"+"\r\n"+
"\t\t\t\t, `T1`=@T1"+"\r\n"+
"\t\t\t\t, `T2`=@T2"+"\r\n"+
"\t\t\t\t, `T3`=@T3"+"\r\n"+
" \t\t\t\tWHERE `Description`=@Description".Replace("@","?"),conn,trans);
MySqlParameter param27 = new MySqlParameter("ID",obj.ID);
param27.MySqlDbType=MySqlDbType.String;
comm5.Parameters.Add(param27);

MySqlParameter param28 = new MySqlParameter("Description",obj.Description);
param28.MySqlDbType=MySqlDbType.String;
comm5.Parameters.Add(param28);

MySqlParameter param29 = new MySqlParameter("Score",obj.Score);
param29.MySqlDbType=MySqlDbType.Int32;
comm5.Parameters.Add(param29);

MySqlParameter param30 = new MySqlParameter("C1",obj.C1);
param30.MySqlDbType=MySqlDbType.String;
comm5.Parameters.Add(param30);

MySqlParameter param31 = new MySqlParameter("C2",obj.C2);
param31.MySqlDbType=MySqlDbType.String;
comm5.Parameters.Add(param31);

MySqlParameter param32 = new MySqlParameter("C3",obj.C3);
param32.MySqlDbType=MySqlDbType.String;
comm5.Parameters.Add(param32);

MySqlParameter param33 = new MySqlParameter("N1",obj.N1);
param33.MySqlDbType=MySqlDbType.Decimal;
comm5.Parameters.Add(param33);

MySqlParameter param34 = new MySqlParameter("N2",obj.N2);
param34.MySqlDbType=MySqlDbType.Decimal;
comm5.Parameters.Add(param34);

MySqlParameter param35 = new MySqlParameter("N3",obj.N3);
param35.MySqlDbType=MySqlDbType.Decimal;
comm5.Parameters.Add(param35);

MySqlParameter param36 = new MySqlParameter("T1",obj.T1);
param36.MySqlDbType=MySqlDbType.DateTime;
comm5.Parameters.Add(param36);

MySqlParameter param37 = new MySqlParameter("T2",obj.T2);
param37.MySqlDbType=MySqlDbType.DateTime;
comm5.Parameters.Add(param37);

MySqlParameter param38 = new MySqlParameter("T3",obj.T3);
param38.MySqlDbType=MySqlDbType.DateTime;
comm5.Parameters.Add(param38);

			
			return comm5.ExecuteNonQuery();
			
		}
		
		/// <summary>
		/// Removes the row with the given ID and returns the count deleted, 0 when nothing matched.
		/// </summary>
		public override int DeletequeueevaluationByID(System.String input_ID)
		{
			MySqlCommand comm6=new MySqlCommand("DELETE FROM `queueevaluation` WHERE `ID`=@ID".Replace("@","?"),conn,trans);
			MySqlParameter param39 = new MySqlParameter("ID",input_ID);
param39.MySqlDbType=MySqlDbType.String;
comm6.Parameters.Add(param39);

			return comm6.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Deletes every row whose Description equals the argument, so one call may remove several
		/// rows.
		/// </summary>
		public override int DeletequeueevaluationByDescription(System.String input_Description)
		{
			MySqlCommand comm7=new MySqlCommand("DELETE FROM `queueevaluation` WHERE `Description`=@Description".Replace("@","?"),conn,trans);
			MySqlParameter param40 = new MySqlParameter("Description",input_Description);
param40.MySqlDbType=MySqlDbType.String;
comm7.Parameters.Add(param40);

			return comm7.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Returns the matching evaluation or null when no row has the ID, unlike
		/// LoadqueueevaluationByID, which turns null into an exception.
		/// </summary>
		public override queueevaluation TryLoadqueueevaluationByID(System.String input_ID)
		{
			MySqlCommand comm8=new MySqlCommand("SELECT "+"\r\n"+
"\t\t\t\t  `ID`"+"\r\n"+
"\t\t\t\t, `Description`"+"\r\n"+
"\t\t\t\t, `Score`"+"\r\n"+
"\t\t\t\t, `C1`"+"\r\n"+
"\t\t\t\t, `C2`"+"\r\n"+
"\t\t\t\t, `C3`"+"\r\n"+
"\t\t\t\t, `N1`"+"\r\n"+
"\t\t\t\t, `N2`"+"\r\n"+
"\t\t\t\t, `N3`"+"\r\n"+
"\t\t\t\t, `T1`"+"\r\n"+
"\t\t\t\t, `T2`"+"\r\n"+
"\t\t\t\t, `T3`"+"\r\n"+
" \t\t\t\tFROM `queueevaluation` WHERE `ID`=@ID".Replace("@","?"), conn, trans);
			MySqlParameter param41 = new MySqlParameter("ID", input_ID);
			param41.MySqlDbType=MySqlDbType.String;
			comm8.Parameters.Add(param41);
			queueevaluation obj = null;
			MySqlDataReader dr8=comm8.ExecuteReader();
			try
			{
				// Loops rather than reading once, so if several rows shared an ID, each would
				// replace the previous object and the last row read would be returned.
				while (dr8.Read())
				{
					// obj is created before its fields are read, but a field error is logged and
					// rethrown, so a partly filled object is never returned.
					obj = new queueevaluation();
					obj.ID=(string)GetValueByReaderFieldName(dr8,"ID","string");
					obj.Description=(string)GetValueByReaderFieldName(dr8,"Description","string");
					// Score is read as int and the N columns as decimal, matching the parameter
					// types used by the insert and update methods.
					obj.Score=(int)GetValueByReaderFieldName(dr8,"Score","int");
					obj.C1=(string)GetValueByReaderFieldName(dr8,"C1","string");
					obj.C2=(string)GetValueByReaderFieldName(dr8,"C2","string");
					obj.C3=(string)GetValueByReaderFieldName(dr8,"C3","string");
					obj.N1=(decimal)GetValueByReaderFieldName(dr8,"N1","decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(dr8,"N2","decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(dr8,"N3","decimal");
					obj.T1=(System.DateTime)GetValueByReaderFieldName(dr8,"T1","DateTime");
					obj.T2=(System.DateTime)GetValueByReaderFieldName(dr8,"T2","DateTime");
					obj.T3=(System.DateTime)GetValueByReaderFieldName(dr8,"T3","DateTime");
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				// Rethrowing here, unlike the list loaders, means callers see read failures
				// instead of a null that would look like a missing row.
				throw;
			}
			finally
			{
				dr8.Close();
			}
			return obj;
			
		}
		
		/// <summary>
		/// Strict form of the lookup: delegates to TryLoadqueueevaluationByID and raises ExSys with
		/// the requested ID when no row is found, so a returned value is never null.
		/// </summary>
		public override queueevaluation LoadqueueevaluationByID(System.String input_ID)
		{
			var obj = TryLoadqueueevaluationByID(input_ID);
			if(obj==null)
			{
				throw new ExSys("The queueevaluation does not exist!" + "\r\n"+
				  "ID: " + input_ID.ToString());
			}
			return obj;
			
		}
		
    }
}
