/*
 * Reads rows of the queuerecordhis table into lists of queuerecordhis objects. Each of the four
 * loaders filters on one column: Sorce, QueueLevel, Remark or C1. Each runs the same 41-column
 * SELECT on conn and trans, binds one typed parameter, then walks the reader and fills a new
 * object per row, field by field, through GetValueByReaderFieldName, which takes a column name and
 * a type-name string. The reader is closed in a finally block before returning. On a read error,
 * the Sorce and QueueLevel loaders log it and return the rows gathered so far, while the Remark
 * and C1 loaders log it and rethrow.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

namespace Queue.Helper 	
{ 	
	/// <summary>
	/// MySql數據庫訪問類
	/// </summary>
	public partial class MySqlObjectProxy:ObjectProxy 	
	{
		/// <summary>
		/// Returns every row whose Sorce equals input_Sorce, or an empty list when none match. An
		/// exception raised inside the read loop is logged and not rethrown, so the list then holds
		/// only the rows read before the failure.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissBySorce(int input_Sorce)
		{
			// The SQL is written with @ markers, and then every @ in the text becomes ?, so
			// `Sorce`=@Sorce reaches the server as `Sorce`=?Sorce. Because the replace runs over
			// the whole string, any @ later added to this text, even inside a literal, would be
			// rewritten too. There is no ORDER BY, so row order is up to the server.
			MySqlCommand incmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis` WHERE `Sorce`=@Sorce".Replace("@","?"), conn,trans);
							
			// The parameter name carries no prefix and is meant to fill the ?Sorce marker above,
			// so the two names must be kept in step when either is renamed.
			MySqlParameter inMyParamSorce = new MySqlParameter("Sorce", input_Sorce);
	    	// Setting the type explicitly sends the value as a 32-bit integer rather than leaving
	    	// the connector to infer a type from the boxed int.
	    	inMyParamSorce.MySqlDbType = MySqlDbType.Int32;
	    	incmd.Parameters.Add(inMyParamSorce);
	    	    	
	    	// Created before the query runs, so the method hands back a list even when no row
	    	// matches.
	    	List<queuerecordhis> list_queuerecordhis = new List<queuerecordhis>();
	    	// ExecuteReader sits outside the try, so a failure here (bad SQL, closed connection)
	    	// is not logged by this method, has no reader to close, and propagates straight to the
	    	// caller.
	    	MySqlDataReader inreader = incmd.ExecuteReader();

	    	try
	    	{
		    	// Read advances one row per pass and returns false after the last, so the loop
		    	// builds exactly one object per matching row.
		    	while (inreader.Read())
		    	{
					// A fresh object per row; reusing one instance would make every list entry the
					// same object holding the last row's values.
					queuerecordhis output_queuerecordhis = new queuerecordhis();
					// Columns are fetched by name, not position, so the order of the SELECT list
					// does not matter, but every name read here must appear in it. The third
					// argument tells GetValueByReaderFieldName which type is expected, and the
					// cast in front must agree with what that helper returns for that tag.
					output_queuerecordhis.ID = (string)GetValueByReaderFieldName(inreader,"ID","string");
					output_queuerecordhis.Queue = (string)GetValueByReaderFieldName(inreader,"Queue","string");
					output_queuerecordhis.WinID = (string)GetValueByReaderFieldName(inreader,"WinID","string");
					output_queuerecordhis.WinName = (string)GetValueByReaderFieldName(inreader,"WinName","string");
					output_queuerecordhis.UserID = (string)GetValueByReaderFieldName(inreader,"UserID","string");
					output_queuerecordhis.UserName = (string)GetValueByReaderFieldName(inreader,"UserName","string");
					output_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(inreader,"TypeID","string");
					output_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(inreader,"TypeName","string");
					// If the helper returns object, (DateTime) is an unboxing cast and needs a
					// boxed DateTime exactly; any other runtime type throws InvalidCastException,
					// which the catch below receives.
					output_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(inreader,"CreateTime","DateTime");
					output_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(inreader,"StartTime","DateTime");
					output_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(inreader,"EndTime","DateTime");
					// The same rule holds for int: a boxed long or decimal would not unbox to int,
					// so the column type, the "int" tag and the cast have to line up.
					output_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(inreader,"WaitTime","int");
					output_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(inreader,"ProcessTime","int");
					output_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(inreader,"CustomID","string");
					output_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(inreader,"CustomIDCard","string");
					output_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(inreader,"CustomName","string");
					output_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(inreader,"CustomPhone","string");
					// The Is* flags are carried as byte, so stored values such as 0 and 1 arrive
					// as numbers rather than as bool.
					output_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(inreader,"IsProcessed","byte");
					output_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(inreader,"IsAdd","byte");
					output_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(inreader,"IsCall","byte");
					output_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(inreader,"CallTime","DateTime");
					output_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(inreader,"IsYY","byte");
					output_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(inreader,"YYNumber","string");
					output_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(inreader,"CheckTime","DateTime");
					output_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(inreader,"IsFinish","byte");
					output_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(inreader,"FinishTime","DateTime");
					output_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(inreader,"Evaluation","string");
					output_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(inreader,"EvaluationTime","DateTime");
					output_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(inreader,"Sorce","int");
					output_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(inreader,"QueueLevel","int");
					output_queuerecordhis.Remark = (string)GetValueByReaderFieldName(inreader,"Remark","string");
					output_queuerecordhis.C1 = (string)GetValueByReaderFieldName(inreader,"C1","string");
					output_queuerecordhis.C2 = (string)GetValueByReaderFieldName(inreader,"C2","string");
					output_queuerecordhis.C3 = (string)GetValueByReaderFieldName(inreader,"C3","string");
					// N1 to N3 are read as decimal, T1 to T3 below as DateTime, and C1 to C3 above
					// as string.
					output_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(inreader,"N1","decimal");
					output_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(inreader,"N2","decimal");
					output_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(inreader,"N3","decimal");
					output_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(inreader,"T1","DateTime");
					output_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(inreader,"T2","DateTime");
					output_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(inreader,"T3","DateTime");
					output_queuerecordhis.OpenId = (string)GetValueByReaderFieldName(inreader,"OpenId","string");
		    		// The object is added only after all 41 fields are set, so a failure on any
		    		// column of a row leaves that whole row out of the list.
		    		list_queuerecordhis.Add(output_queuerecordhis);
		    	}
	    	}
	    	catch(Exception err)
	    	{
	    		// The error is logged and not rethrown, so control falls through the finally to
	    		// the return. For example, if the third row fails to map, the caller receives a
	    		// list of two.
	    		LogHelper.Log.Error(err);
	    	}
	    	finally
	    	{
				// Closing the reader frees the connection for the next command; a MySqlConnection
				// allows only one open reader at a time, so leaving it open would make the next
				// query on conn fail. This runs on both normal and error exit.
				inreader.Close();
	    	}
	    	// Reached after both a complete read and a swallowed error, so the list's count alone
	    	// does not show which happened.
	    	return list_queuerecordhis;
		}
		
		/// <summary>
		/// Same query and mapping as the Sorce loader, filtered on QueueLevel, with the same
		/// log-and-return error handling.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByQueueLevel(int input_QueueLevel)
		{
			// Only the WHERE clause differs: `QueueLevel`=@QueueLevel becomes
			// `QueueLevel`=?QueueLevel after the replace. A column added to the table has to be
			// added to this list and to the mapping in all four loaders.
			MySqlCommand incmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis` WHERE `QueueLevel`=@QueueLevel".Replace("@","?"), conn,trans);
							
			// Bound as Int32 under the unprefixed name QueueLevel to pair with the ?QueueLevel
			// marker.
			MySqlParameter inMyParamQueueLevel = new MySqlParameter("QueueLevel", input_QueueLevel);
	    	inMyParamQueueLevel.MySqlDbType = MySqlDbType.Int32;
	    	incmd.Parameters.Add(inMyParamQueueLevel);
	    	    	
	    	List<queuerecordhis> list_queuerecordhis = new List<queuerecordhis>();
	    	// As in the other loaders, an exception thrown here escapes before the try is entered.
	    	MySqlDataReader inreader = incmd.ExecuteReader();

	    	try
	    	{
		    	// The mapping block in this loop is a copy of the Sorce loader's, so a change to
		    	// any column must be repeated in every copy.
		    	while (inreader.Read())
		    	{
					queuerecordhis output_queuerecordhis = new queuerecordhis();
					output_queuerecordhis.ID = (string)GetValueByReaderFieldName(inreader,"ID","string");
					output_queuerecordhis.Queue = (string)GetValueByReaderFieldName(inreader,"Queue","string");
					output_queuerecordhis.WinID = (string)GetValueByReaderFieldName(inreader,"WinID","string");
					output_queuerecordhis.WinName = (string)GetValueByReaderFieldName(inreader,"WinName","string");
					output_queuerecordhis.UserID = (string)GetValueByReaderFieldName(inreader,"UserID","string");
					output_queuerecordhis.UserName = (string)GetValueByReaderFieldName(inreader,"UserName","string");
					output_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(inreader,"TypeID","string");
					output_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(inreader,"TypeName","string");
					output_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(inreader,"CreateTime","DateTime");
					output_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(inreader,"StartTime","DateTime");
					output_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(inreader,"EndTime","DateTime");
					output_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(inreader,"WaitTime","int");
					output_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(inreader,"ProcessTime","int");
					output_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(inreader,"CustomID","string");
					output_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(inreader,"CustomIDCard","string");
					output_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(inreader,"CustomName","string");
					output_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(inreader,"CustomPhone","string");
					output_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(inreader,"IsProcessed","byte");
					output_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(inreader,"IsAdd","byte");
					output_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(inreader,"IsCall","byte");
					output_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(inreader,"CallTime","DateTime");
					output_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(inreader,"IsYY","byte");
					output_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(inreader,"YYNumber","string");
					output_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(inreader,"CheckTime","DateTime");
					output_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(inreader,"IsFinish","byte");
					output_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(inreader,"FinishTime","DateTime");
					output_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(inreader,"Evaluation","string");
					output_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(inreader,"EvaluationTime","DateTime");
					output_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(inreader,"Sorce","int");
					// QueueLevel is read back from the row even though every returned row already
					// matched input_QueueLevel in the WHERE clause.
					output_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(inreader,"QueueLevel","int");
					output_queuerecordhis.Remark = (string)GetValueByReaderFieldName(inreader,"Remark","string");
					output_queuerecordhis.C1 = (string)GetValueByReaderFieldName(inreader,"C1","string");
					output_queuerecordhis.C2 = (string)GetValueByReaderFieldName(inreader,"C2","string");
					output_queuerecordhis.C3 = (string)GetValueByReaderFieldName(inreader,"C3","string");
					output_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(inreader,"N1","decimal");
					output_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(inreader,"N2","decimal");
					output_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(inreader,"N3","decimal");
					output_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(inreader,"T1","DateTime");
					output_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(inreader,"T2","DateTime");
					output_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(inreader,"T3","DateTime");
					output_queuerecordhis.OpenId = (string)GetValueByReaderFieldName(inreader,"OpenId","string");
		    		list_queuerecordhis.Add(output_queuerecordhis);
		    	}
	    	}
	    	catch(Exception err)
	    	{
	    		// As in the Sorce loader, this logs without rethrowing, so a mapping failure
	    		// returns the rows built up to that point.
	    		LogHelper.Log.Error(err);
	    	}
	    	finally
	    	{
				// Close must run before conn is used again, and the finally makes it run on both
				// the normal and the error path.
				inreader.Close();
	    	}
	    	// As with the Sorce loader, a short list may mean fewer matches or a swallowed read
	    	// error.
	    	return list_queuerecordhis;
		}
		
		/// <summary>
		/// Finds rows by an exact Remark match. Unlike the two integer loaders, a read error
		/// reaches the caller after logging, so a list that is returned holds every row the reader
		/// produced.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByRemark(string input_Remark)
		{
			// The filter is a plain = comparison, so matching follows the column's collation on
			// the server. If the bound value reaches the server as NULL, no row matches, not even
			// rows whose Remark is NULL.
			MySqlCommand incmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis` WHERE `Remark`=@Remark".Replace("@","?"), conn,trans);
							
			// input_Remark travels as a parameter value, so quotes or other SQL characters in it
			// are compared as text and not run as SQL. The @-to-? replace touches only the query
			// text, not this value.
			MySqlParameter inMyParamRemark = new MySqlParameter("Remark", input_Remark);
	    	// MySqlDbType.String fixes the parameter's type as a string, matching the text column
	    	// it is compared with.
	    	inMyParamRemark.MySqlDbType = MySqlDbType.String;
	    	incmd.Parameters.Add(inMyParamRemark);
	    	    	
	    	List<queuerecordhis> list_queuerecordhis = new List<queuerecordhis>();
	    	// An exception here escapes without being logged by this method, while one thrown in
	    	// the loop is logged first; both reach the caller.
	    	MySqlDataReader inreader = incmd.ExecuteReader();

	    	try
	    	{
		    	while (inreader.Read())
		    	{
					// The per-row mapping is unchanged from the other loaders, one new object per
					// row.
					queuerecordhis output_queuerecordhis = new queuerecordhis();
					output_queuerecordhis.ID = (string)GetValueByReaderFieldName(inreader,"ID","string");
					output_queuerecordhis.Queue = (string)GetValueByReaderFieldName(inreader,"Queue","string");
					output_queuerecordhis.WinID = (string)GetValueByReaderFieldName(inreader,"WinID","string");
					output_queuerecordhis.WinName = (string)GetValueByReaderFieldName(inreader,"WinName","string");
					output_queuerecordhis.UserID = (string)GetValueByReaderFieldName(inreader,"UserID","string");
					output_queuerecordhis.UserName = (string)GetValueByReaderFieldName(inreader,"UserName","string");
					output_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(inreader,"TypeID","string");
					output_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(inreader,"TypeName","string");
					output_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(inreader,"CreateTime","DateTime");
					output_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(inreader,"StartTime","DateTime");
					output_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(inreader,"EndTime","DateTime");
					output_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(inreader,"WaitTime","int");
					output_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(inreader,"ProcessTime","int");
					output_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(inreader,"CustomID","string");
					output_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(inreader,"CustomIDCard","string");
					output_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(inreader,"CustomName","string");
					output_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(inreader,"CustomPhone","string");
					output_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(inreader,"IsProcessed","byte");
					output_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(inreader,"IsAdd","byte");
					output_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(inreader,"IsCall","byte");
					output_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(inreader,"CallTime","DateTime");
					output_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(inreader,"IsYY","byte");
					output_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(inreader,"YYNumber","string");
					output_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(inreader,"CheckTime","DateTime");
					output_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(inreader,"IsFinish","byte");
					output_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(inreader,"FinishTime","DateTime");
					output_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(inreader,"Evaluation","string");
					output_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(inreader,"EvaluationTime","DateTime");
					output_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(inreader,"Sorce","int");
					output_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(inreader,"QueueLevel","int");
					// Equality was decided by the server's comparison rules, so under a
					// case-insensitive collation this text can differ from input_Remark in letter
					// case.
					output_queuerecordhis.Remark = (string)GetValueByReaderFieldName(inreader,"Remark","string");
					output_queuerecordhis.C1 = (string)GetValueByReaderFieldName(inreader,"C1","string");
					output_queuerecordhis.C2 = (string)GetValueByReaderFieldName(inreader,"C2","string");
					output_queuerecordhis.C3 = (string)GetValueByReaderFieldName(inreader,"C3","string");
					output_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(inreader,"N1","decimal");
					output_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(inreader,"N2","decimal");
					output_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(inreader,"N3","decimal");
					output_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(inreader,"T1","DateTime");
					output_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(inreader,"T2","DateTime");
					output_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(inreader,"T3","DateTime");
					output_queuerecordhis.OpenId = (string)GetValueByReaderFieldName(inreader,"OpenId","string");
		    		list_queuerecordhis.Add(output_queuerecordhis);
		    	}
	    	}
	    	catch(Exception err)
	    	{
	    		// Read errors are logged and rethrown.
	    		LogHelper.Log.Error(err);
	    		// throw with no operand keeps the original stack trace. The finally below still
	    		// runs before the exception leaves the method, and the return is skipped.
	    		throw;
	    	}
	    	finally
	    	{
				// This runs before the rethrown exception reaches the caller, so conn is free for
				// the caller's next command even after a failure.
				inreader.Close();
	    	}
	    	return list_queuerecordhis;
		}
		
		/// <summary>
		/// Finds rows whose C1 equals input_C1 exactly, with the same log-and-rethrow error
		/// behaviour as the Remark loader.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByC1(string input_C1)
		{
			// Identical to the Remark query except for `C1`=@C1, which becomes `C1`=?C1.
			MySqlCommand incmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis` WHERE `C1`=@C1".Replace("@","?"), conn,trans);
							
			// The name C1 pairs with the ?C1 marker. The value is sent as a parameter rather than
			// spliced into the SQL text.
			MySqlParameter inMyParamC1 = new MySqlParameter("C1", input_C1);
	    	inMyParamC1.MySqlDbType = MySqlDbType.String;
	    	incmd.Parameters.Add(inMyParamC1);
	    	    	
	    	List<queuerecordhis> list_queuerecordhis = new List<queuerecordhis>();
	    	// A failure here propagates to the caller without being logged by this method.
	    	MySqlDataReader inreader = incmd.ExecuteReader();

	    	try
	    	{
		    	// One object per row, in whatever order the server returns the rows.
		    	while (inreader.Read())
		    	{
					queuerecordhis output_queuerecordhis = new queuerecordhis();
					output_queuerecordhis.ID = (string)GetValueByReaderFieldName(inreader,"ID","string");
					output_queuerecordhis.Queue = (string)GetValueByReaderFieldName(inreader,"Queue","string");
					output_queuerecordhis.WinID = (string)GetValueByReaderFieldName(inreader,"WinID","string");
					output_queuerecordhis.WinName = (string)GetValueByReaderFieldName(inreader,"WinName","string");
					output_queuerecordhis.UserID = (string)GetValueByReaderFieldName(inreader,"UserID","string");
					output_queuerecordhis.UserName = (string)GetValueByReaderFieldName(inreader,"UserName","string");
					output_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(inreader,"TypeID","string");
					output_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(inreader,"TypeName","string");
					output_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(inreader,"CreateTime","DateTime");
					output_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(inreader,"StartTime","DateTime");
					output_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(inreader,"EndTime","DateTime");
					output_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(inreader,"WaitTime","int");
					output_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(inreader,"ProcessTime","int");
					output_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(inreader,"CustomID","string");
					output_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(inreader,"CustomIDCard","string");
					output_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(inreader,"CustomName","string");
					output_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(inreader,"CustomPhone","string");
					output_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(inreader,"IsProcessed","byte");
					output_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(inreader,"IsAdd","byte");
					output_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(inreader,"IsCall","byte");
					output_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(inreader,"CallTime","DateTime");
					output_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(inreader,"IsYY","byte");
					output_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(inreader,"YYNumber","string");
					output_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(inreader,"CheckTime","DateTime");
					output_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(inreader,"IsFinish","byte");
					output_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(inreader,"FinishTime","DateTime");
					output_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(inreader,"Evaluation","string");
					output_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(inreader,"EvaluationTime","DateTime");
					output_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(inreader,"Sorce","int");
					output_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(inreader,"QueueLevel","int");
					output_queuerecordhis.Remark = (string)GetValueByReaderFieldName(inreader,"Remark","string");
					// C1 is read back as a string; C2 and C3 are loaded as well but play no part
					// in the filter.
					output_queuerecordhis.C1 = (string)GetValueByReaderFieldName(inreader,"C1","string");
					output_queuerecordhis.C2 = (string)GetValueByReaderFieldName(inreader,"C2","string");
					output_queuerecordhis.C3 = (string)GetValueByReaderFieldName(inreader,"C3","string");
					output_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(inreader,"N1","decimal");
					output_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(inreader,"N2","decimal");
					output_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(inreader,"N3","decimal");
					output_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(inreader,"T1","DateTime");
					output_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(inreader,"T2","DateTime");
					output_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(inreader,"T3","DateTime");
					output_queuerecordhis.OpenId = (string)GetValueByReaderFieldName(inreader,"OpenId","string");
		    		list_queuerecordhis.Add(output_queuerecordhis);
		    	}
	    	}
	    	catch(Exception err)
	    	{
	    		// Logged and rethrown.
	    		LogHelper.Log.Error(err);
	    		// Rethrowing skips the return, so the caller gets no partial list and the rows
	    		// read so far are dropped.
	    		throw;
	    	}
	    	finally
	    	{
				// Releases the connection's single reader slot before the method exits, on either
				// path.
				inreader.Close();
	    	}
	    	// Never null. An empty list means no match.
	    	return list_queuerecordhis;
		}
	}
}
