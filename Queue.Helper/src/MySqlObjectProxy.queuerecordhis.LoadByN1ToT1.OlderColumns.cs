/*
 * Reads the rows of the queuerecordhis table whose N1, N2, N3 or T1 column equals a given value,
 * and turns each row into a queuerecordhis object. All four methods follow the same path: build a
 * SELECT of all forty columns, bind the one filter value as a typed parameter, run it on the
 * class's conn and trans, and copy each column into a new object through
 * GetValueByReaderFieldName. They differ only in the WHERE column and the parameter's MySqlDbType.
 * A failure while reading rows is logged, and the rows gathered so far are returned, with the
 * reader closed on every path once it has opened.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
    	/// <summary>
    	/// Returns every row whose N1 equals input_N1 exactly, in the order the server sends them,
    	/// since the query has no ORDER BY. If no row matches, the result is an empty list rather
    	/// than null. Because the comparison is plain equality on a decimal, a stored 12.50 matches
    	/// an argument of 12.5m, but 12.51 does not.
    	/// </summary>
    	public override List<queuerecordhis> LoadqueuerecordhissByN1(decimal input_N1)
    	{
    		// The column list names every mapped property explicitly. A column added to the table
    		// but not listed here and below will never reach the object. The @N1 marker is turned
    		// into ?N1 by the Replace call on the next line.
    		string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `N1`=@N1";
		    // Replace rewrites every '@' in the text to '?', which Connector/NET also accepts as a
		    // parameter prefix. The query text must therefore hold no other '@', for example
		    // inside a literal, or that character would be changed too. Passing conn and trans
		    // runs the command inside whatever transaction the class currently holds, so a caller
		    // inside a transaction also sees rows it has not yet committed.
		    MySqlCommand cmd=new MySqlCommand(sql.Replace("@","?"),conn,trans);
		    // The parameter name has no prefix, and the connector matches it to the ?N1 marker.
		    // The value is sent as a bound parameter, not spliced into the SQL text.
		    MySqlParameter param0=new MySqlParameter("N1",input_N1);
		    // The type is set explicitly to Decimal, so the comparison uses decimal semantics
		    // rather than a type the connector would infer from the boxed value.
		    param0.MySqlDbType = MySqlDbType.Decimal;
		    cmd.Parameters.Add(param0);

    		// The list is created before the query runs, so a failure while reading still leaves a
    		// valid, possibly partial, list to return.
    		List<queuerecordhis> list=new List<queuerecordhis>();
    		// ExecuteReader sits outside the try block. A bad connection, a closed connection or
    		// an SQL error here propagates to the caller instead of being logged, and no reader
    		// exists to close.
    		MySqlDataReader rdr=cmd.ExecuteReader();
			try
			{
				// Each Read call moves to the next row. When it returns false, every matched row
				// has been consumed and the loop ends.
				while(rdr.Read())
				{
    				// A new object is created for each row, so list entries never share state with
    				// one another.
    				queuerecordhis obj = new queuerecordhis();
					// Each column is read by name through GetValueByReaderFieldName, which takes a
					// type-name string, and the result is then cast. If the returned object is not
					// of the cast type, an InvalidCastException is thrown, the catch below logs
					// it, and that row and all later rows are dropped.
					obj.ID=(string)GetValueByReaderFieldName(rdr,"ID","string");
					obj.Queue=(string)GetValueByReaderFieldName(rdr,"Queue","string");
					obj.WinID=(string)GetValueByReaderFieldName(rdr,"WinID","string");
					obj.WinName=(string)GetValueByReaderFieldName(rdr,"WinName","string");
					obj.UserID=(string)GetValueByReaderFieldName(rdr,"UserID","string");
					obj.UserName=(string)GetValueByReaderFieldName(rdr,"UserName","string");
					obj.TypeID=(string)GetValueByReaderFieldName(rdr,"TypeID","string");
					obj.TypeName=(string)GetValueByReaderFieldName(rdr,"TypeName","string");
					// The DateTime casts unbox directly. The unboxing succeeds only if the helper
					// returns a boxed DateTime for this column.
					obj.CreateTime=(DateTime)GetValueByReaderFieldName(rdr,"CreateTime","DateTime");
					obj.StartTime=(DateTime)GetValueByReaderFieldName(rdr,"StartTime","DateTime");
					obj.EndTime=(DateTime)GetValueByReaderFieldName(rdr,"EndTime","DateTime");
					obj.WaitTime=(int)GetValueByReaderFieldName(rdr,"WaitTime","int");
					obj.ProcessTime=(int)GetValueByReaderFieldName(rdr,"ProcessTime","int");
					obj.CustomID=(string)GetValueByReaderFieldName(rdr,"CustomID","string");
					obj.CustomIDCard=(string)GetValueByReaderFieldName(rdr,"CustomIDCard","string");
					obj.CustomName=(string)GetValueByReaderFieldName(rdr,"CustomName","string");
					obj.CustomPhone=(string)GetValueByReaderFieldName(rdr,"CustomPhone","string");
					// IsProcessed and the other Is… flags are read as byte, not bool. Callers
					// compare them with numeric values such as 0 or 1.
					obj.IsProcessed=(byte)GetValueByReaderFieldName(rdr,"IsProcessed","byte");
					obj.IsAdd=(byte)GetValueByReaderFieldName(rdr,"IsAdd","byte");
					obj.IsCall=(byte)GetValueByReaderFieldName(rdr,"IsCall","byte");
					obj.CallTime=(DateTime)GetValueByReaderFieldName(rdr,"CallTime","DateTime");
					obj.IsYY=(byte)GetValueByReaderFieldName(rdr,"IsYY","byte");
					obj.YYNumber=(string)GetValueByReaderFieldName(rdr,"YYNumber","string");
					obj.CheckTime=(DateTime)GetValueByReaderFieldName(rdr,"CheckTime","DateTime");
					obj.IsFinish=(byte)GetValueByReaderFieldName(rdr,"IsFinish","byte");
					obj.FinishTime=(DateTime)GetValueByReaderFieldName(rdr,"FinishTime","DateTime");
					obj.Evaluation=(string)GetValueByReaderFieldName(rdr,"Evaluation","string");
					obj.EvaluationTime=(DateTime)GetValueByReaderFieldName(rdr,"EvaluationTime","DateTime");
					obj.Sorce=(int)GetValueByReaderFieldName(rdr,"Sorce","int");
					obj.QueueLevel=(int)GetValueByReaderFieldName(rdr,"QueueLevel","int");
					obj.Remark=(string)GetValueByReaderFieldName(rdr,"Remark","string");
					obj.C1=(string)GetValueByReaderFieldName(rdr,"C1","string");
					obj.C2=(string)GetValueByReaderFieldName(rdr,"C2","string");
					obj.C3=(string)GetValueByReaderFieldName(rdr,"C3","string");
					// The N1 column is copied back as well, so every object in this method's
					// result carries the same N1 value that was searched for.
					obj.N1=(decimal)GetValueByReaderFieldName(rdr,"N1","decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(rdr,"N2","decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(rdr,"N3","decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(rdr,"T1","DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(rdr,"T2","DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(rdr,"T3","DateTime");
					
    				// An object is added only after all forty assignments succeed. A failure
    				// partway through a row discards that row entirely.
    				list.Add(obj);
				}
			}
			catch (Exception ex){
				// Any exception thrown while reading or mapping rows is logged and swallowed. The
				// caller cannot tell a partial result from a complete one.
				LogHelper.Log.Error(ex);
			}
			finally
			{
    			// Closing the reader in finally releases the connection for the next command on
    			// the same connection, which can hold only one open MySqlDataReader at a time. If
    			// the reader were left open, the next query on conn would fail.
    			rdr.Close();
			}    		
			// The list holds every row mapped before any failure. With no matches or an early
			// failure, it is empty.
			return list;
            
    	}
    	/// <summary>
    	/// This method is the same as the N1 lookup except that it filters on N2. It also returns a
    	/// possibly empty, possibly partial list in the server's row order.
    	/// </summary>
    	public override List<queuerecordhis> LoadqueuerecordhissByN2(decimal input_N2)
    	{
    		string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `N2`=@N2";
		    // This line performs the same '@'-to-'?' rewrite and binds the command to the shared
		    // conn and trans, now for the ?N2 marker.
		    MySqlCommand cmd=new MySqlCommand(sql.Replace("@","?"),conn,trans);
		    MySqlParameter param0=new MySqlParameter("N2",input_N2);
		    // N2 is bound as Decimal, so a stored 3.00 matches an argument of 3m.
		    param0.MySqlDbType = MySqlDbType.Decimal;
		    cmd.Parameters.Add(param0);

    		List<queuerecordhis> list=new List<queuerecordhis>();
    		MySqlDataReader rdr=cmd.ExecuteReader();
			try
			{
				while(rdr.Read())
				{
    				queuerecordhis obj = new queuerecordhis();
					obj.ID=(string)GetValueByReaderFieldName(rdr,"ID","string");
					obj.Queue=(string)GetValueByReaderFieldName(rdr,"Queue","string");
					obj.WinID=(string)GetValueByReaderFieldName(rdr,"WinID","string");
					obj.WinName=(string)GetValueByReaderFieldName(rdr,"WinName","string");
					obj.UserID=(string)GetValueByReaderFieldName(rdr,"UserID","string");
					obj.UserName=(string)GetValueByReaderFieldName(rdr,"UserName","string");
					obj.TypeID=(string)GetValueByReaderFieldName(rdr,"TypeID","string");
					obj.TypeName=(string)GetValueByReaderFieldName(rdr,"TypeName","string");
					obj.CreateTime=(DateTime)GetValueByReaderFieldName(rdr,"CreateTime","DateTime");
					obj.StartTime=(DateTime)GetValueByReaderFieldName(rdr,"StartTime","DateTime");
					obj.EndTime=(DateTime)GetValueByReaderFieldName(rdr,"EndTime","DateTime");
					obj.WaitTime=(int)GetValueByReaderFieldName(rdr,"WaitTime","int");
					obj.ProcessTime=(int)GetValueByReaderFieldName(rdr,"ProcessTime","int");
					obj.CustomID=(string)GetValueByReaderFieldName(rdr,"CustomID","string");
					obj.CustomIDCard=(string)GetValueByReaderFieldName(rdr,"CustomIDCard","string");
					obj.CustomName=(string)GetValueByReaderFieldName(rdr,"CustomName","string");
					obj.CustomPhone=(string)GetValueByReaderFieldName(rdr,"CustomPhone","string");
					obj.IsProcessed=(byte)GetValueByReaderFieldName(rdr,"IsProcessed","byte");
					obj.IsAdd=(byte)GetValueByReaderFieldName(rdr,"IsAdd","byte");
					obj.IsCall=(byte)GetValueByReaderFieldName(rdr,"IsCall","byte");
					obj.CallTime=(DateTime)GetValueByReaderFieldName(rdr,"CallTime","DateTime");
					obj.IsYY=(byte)GetValueByReaderFieldName(rdr,"IsYY","byte");
					obj.YYNumber=(string)GetValueByReaderFieldName(rdr,"YYNumber","string");
					obj.CheckTime=(DateTime)GetValueByReaderFieldName(rdr,"CheckTime","DateTime");
					obj.IsFinish=(byte)GetValueByReaderFieldName(rdr,"IsFinish","byte");
					obj.FinishTime=(DateTime)GetValueByReaderFieldName(rdr,"FinishTime","DateTime");
					obj.Evaluation=(string)GetValueByReaderFieldName(rdr,"Evaluation","string");
					obj.EvaluationTime=(DateTime)GetValueByReaderFieldName(rdr,"EvaluationTime","DateTime");
					obj.Sorce=(int)GetValueByReaderFieldName(rdr,"Sorce","int");
					obj.QueueLevel=(int)GetValueByReaderFieldName(rdr,"QueueLevel","int");
					obj.Remark=(string)GetValueByReaderFieldName(rdr,"Remark","string");
					obj.C1=(string)GetValueByReaderFieldName(rdr,"C1","string");
					obj.C2=(string)GetValueByReaderFieldName(rdr,"C2","string");
					obj.C3=(string)GetValueByReaderFieldName(rdr,"C3","string");
					obj.N1=(decimal)GetValueByReaderFieldName(rdr,"N1","decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(rdr,"N2","decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(rdr,"N3","decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(rdr,"T1","DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(rdr,"T2","DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(rdr,"T3","DateTime");
					
    				list.Add(obj);
				}
			}
			catch (Exception ex){
				// As in the N1 lookup, a mapping or read error ends the loop early, and the rows
				// already added are still returned.
				LogHelper.Log.Error(ex);
			}
			finally
			{
    			rdr.Close();
			}    		
			return list;
            
    	}
    	/// <summary>
    	/// This method filters on N3 by exact decimal equality. Everything else matches the other
    	/// lookups, including the column list, the mapping order and the error handling.
    	/// </summary>
    	public override List<queuerecordhis> LoadqueuerecordhissByN3(decimal input_N3)
    	{
    		string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `N3`=@N3";
		    // The command runs in the current transaction, and the rewrite turns @N3 into ?N3,
		    // which matches the parameter named "N3".
		    MySqlCommand cmd=new MySqlCommand(sql.Replace("@","?"),conn,trans);
		    MySqlParameter param0=new MySqlParameter("N3",input_N3);
		    // Decimal is set explicitly, as it is for N1 and N2.
		    param0.MySqlDbType = MySqlDbType.Decimal;
		    cmd.Parameters.Add(param0);

    		List<queuerecordhis> list=new List<queuerecordhis>();
    		MySqlDataReader rdr=cmd.ExecuteReader();
			try
			{
				while(rdr.Read())
				{
    				queuerecordhis obj = new queuerecordhis();
					obj.ID=(string)GetValueByReaderFieldName(rdr,"ID","string");
					obj.Queue=(string)GetValueByReaderFieldName(rdr,"Queue","string");
					obj.WinID=(string)GetValueByReaderFieldName(rdr,"WinID","string");
					obj.WinName=(string)GetValueByReaderFieldName(rdr,"WinName","string");
					obj.UserID=(string)GetValueByReaderFieldName(rdr,"UserID","string");
					obj.UserName=(string)GetValueByReaderFieldName(rdr,"UserName","string");
					obj.TypeID=(string)GetValueByReaderFieldName(rdr,"TypeID","string");
					obj.TypeName=(string)GetValueByReaderFieldName(rdr,"TypeName","string");
					obj.CreateTime=(DateTime)GetValueByReaderFieldName(rdr,"CreateTime","DateTime");
					obj.StartTime=(DateTime)GetValueByReaderFieldName(rdr,"StartTime","DateTime");
					obj.EndTime=(DateTime)GetValueByReaderFieldName(rdr,"EndTime","DateTime");
					obj.WaitTime=(int)GetValueByReaderFieldName(rdr,"WaitTime","int");
					obj.ProcessTime=(int)GetValueByReaderFieldName(rdr,"ProcessTime","int");
					obj.CustomID=(string)GetValueByReaderFieldName(rdr,"CustomID","string");
					obj.CustomIDCard=(string)GetValueByReaderFieldName(rdr,"CustomIDCard","string");
					obj.CustomName=(string)GetValueByReaderFieldName(rdr,"CustomName","string");
					obj.CustomPhone=(string)GetValueByReaderFieldName(rdr,"CustomPhone","string");
					obj.IsProcessed=(byte)GetValueByReaderFieldName(rdr,"IsProcessed","byte");
					obj.IsAdd=(byte)GetValueByReaderFieldName(rdr,"IsAdd","byte");
					obj.IsCall=(byte)GetValueByReaderFieldName(rdr,"IsCall","byte");
					obj.CallTime=(DateTime)GetValueByReaderFieldName(rdr,"CallTime","DateTime");
					obj.IsYY=(byte)GetValueByReaderFieldName(rdr,"IsYY","byte");
					obj.YYNumber=(string)GetValueByReaderFieldName(rdr,"YYNumber","string");
					obj.CheckTime=(DateTime)GetValueByReaderFieldName(rdr,"CheckTime","DateTime");
					obj.IsFinish=(byte)GetValueByReaderFieldName(rdr,"IsFinish","byte");
					obj.FinishTime=(DateTime)GetValueByReaderFieldName(rdr,"FinishTime","DateTime");
					obj.Evaluation=(string)GetValueByReaderFieldName(rdr,"Evaluation","string");
					obj.EvaluationTime=(DateTime)GetValueByReaderFieldName(rdr,"EvaluationTime","DateTime");
					obj.Sorce=(int)GetValueByReaderFieldName(rdr,"Sorce","int");
					obj.QueueLevel=(int)GetValueByReaderFieldName(rdr,"QueueLevel","int");
					obj.Remark=(string)GetValueByReaderFieldName(rdr,"Remark","string");
					obj.C1=(string)GetValueByReaderFieldName(rdr,"C1","string");
					obj.C2=(string)GetValueByReaderFieldName(rdr,"C2","string");
					obj.C3=(string)GetValueByReaderFieldName(rdr,"C3","string");
					obj.N1=(decimal)GetValueByReaderFieldName(rdr,"N1","decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(rdr,"N2","decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(rdr,"N3","decimal");
					obj.T1=(DateTime)GetValueByReaderFieldName(rdr,"T1","DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(rdr,"T2","DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(rdr,"T3","DateTime");
					
    				list.Add(obj);
				}
			}
			catch (Exception ex){
				// An exception here leaves the list holding only the N3 matches read so far.
				LogHelper.Log.Error(ex);
			}
			finally
			{
    			// The close runs whether or not the loop failed, so conn is free again when this
    			// method returns.
    			rdr.Close();
			}    		
			return list;
            
    	}
    	/// <summary>
    	/// This method filters on T1 by exact DateTime equality, not by a range. An argument of
    	/// 10:00:00 matches only rows whose T1 is stored as that same instant, and a row stored at
    	/// 10:00:01 is not returned.
    	/// </summary>
    	public override List<queuerecordhis> LoadqueuerecordhissByT1(DateTime input_T1)
    	{
    		string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `T1`=@T1";
		    // This is the same command setup as the decimal lookups. Only the marker, now ?T1, and
		    // the bound type differ.
		    MySqlCommand cmd=new MySqlCommand(sql.Replace("@","?"),conn,trans);
		    MySqlParameter param0=new MySqlParameter("T1",input_T1);
		    // The parameter is typed as Datetime instead of Decimal, which is the one setup step
		    // that differs from the three numeric lookups.
		    param0.MySqlDbType = MySqlDbType.Datetime;
		    cmd.Parameters.Add(param0);

    		List<queuerecordhis> list=new List<queuerecordhis>();
    		MySqlDataReader rdr=cmd.ExecuteReader();
			try
			{
				while(rdr.Read())
				{
    				queuerecordhis obj = new queuerecordhis();
					obj.ID=(string)GetValueByReaderFieldName(rdr,"ID","string");
					obj.Queue=(string)GetValueByReaderFieldName(rdr,"Queue","string");
					obj.WinID=(string)GetValueByReaderFieldName(rdr,"WinID","string");
					obj.WinName=(string)GetValueByReaderFieldName(rdr,"WinName","string");
					obj.UserID=(string)GetValueByReaderFieldName(rdr,"UserID","string");
					obj.UserName=(string)GetValueByReaderFieldName(rdr,"UserName","string");
					obj.TypeID=(string)GetValueByReaderFieldName(rdr,"TypeID","string");
					obj.TypeName=(string)GetValueByReaderFieldName(rdr,"TypeName","string");
					obj.CreateTime=(DateTime)GetValueByReaderFieldName(rdr,"CreateTime","DateTime");
					obj.StartTime=(DateTime)GetValueByReaderFieldName(rdr,"StartTime","DateTime");
					obj.EndTime=(DateTime)GetValueByReaderFieldName(rdr,"EndTime","DateTime");
					obj.WaitTime=(int)GetValueByReaderFieldName(rdr,"WaitTime","int");
					obj.ProcessTime=(int)GetValueByReaderFieldName(rdr,"ProcessTime","int");
					obj.CustomID=(string)GetValueByReaderFieldName(rdr,"CustomID","string");
					obj.CustomIDCard=(string)GetValueByReaderFieldName(rdr,"CustomIDCard","string");
					obj.CustomName=(string)GetValueByReaderFieldName(rdr,"CustomName","string");
					obj.CustomPhone=(string)GetValueByReaderFieldName(rdr,"CustomPhone","string");
					obj.IsProcessed=(byte)GetValueByReaderFieldName(rdr,"IsProcessed","byte");
					obj.IsAdd=(byte)GetValueByReaderFieldName(rdr,"IsAdd","byte");
					obj.IsCall=(byte)GetValueByReaderFieldName(rdr,"IsCall","byte");
					obj.CallTime=(DateTime)GetValueByReaderFieldName(rdr,"CallTime","DateTime");
					obj.IsYY=(byte)GetValueByReaderFieldName(rdr,"IsYY","byte");
					obj.YYNumber=(string)GetValueByReaderFieldName(rdr,"YYNumber","string");
					obj.CheckTime=(DateTime)GetValueByReaderFieldName(rdr,"CheckTime","DateTime");
					obj.IsFinish=(byte)GetValueByReaderFieldName(rdr,"IsFinish","byte");
					obj.FinishTime=(DateTime)GetValueByReaderFieldName(rdr,"FinishTime","DateTime");
					obj.Evaluation=(string)GetValueByReaderFieldName(rdr,"Evaluation","string");
					obj.EvaluationTime=(DateTime)GetValueByReaderFieldName(rdr,"EvaluationTime","DateTime");
					obj.Sorce=(int)GetValueByReaderFieldName(rdr,"Sorce","int");
					obj.QueueLevel=(int)GetValueByReaderFieldName(rdr,"QueueLevel","int");
					obj.Remark=(string)GetValueByReaderFieldName(rdr,"Remark","string");
					obj.C1=(string)GetValueByReaderFieldName(rdr,"C1","string");
					obj.C2=(string)GetValueByReaderFieldName(rdr,"C2","string");
					obj.C3=(string)GetValueByReaderFieldName(rdr,"C3","string");
					obj.N1=(decimal)GetValueByReaderFieldName(rdr,"N1","decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(rdr,"N2","decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(rdr,"N3","decimal");
					// When the row came from this query, T1 is read back and holds the value that
					// was searched for, as the server returns it.
					obj.T1=(DateTime)GetValueByReaderFieldName(rdr,"T1","DateTime");
					obj.T2=(DateTime)GetValueByReaderFieldName(rdr,"T2","DateTime");
					obj.T3=(DateTime)GetValueByReaderFieldName(rdr,"T3","DateTime");
					
    				list.Add(obj);
				}
			}
			catch (Exception ex){
				// A failure is logged here the same way as in the other three lookups, and the
				// partial list is kept.
				LogHelper.Log.Error(ex);
			}
			finally
			{
    			rdr.Close();
			}    		
			// The caller receives the T1 matches mapped before any failure, or an empty list.
			return list;
            
    	}
	}
}
