/*
 * Finds rows of the queueservertype table whose CallNumE, YYType or YYPrev column equals a given
 * string, and turns each matching row into a queueservertype object. All three methods follow one
 * pattern. Each runs an equality SELECT over the same column list on the class's conn connection
 * and trans transaction. Each fetches every column through GetValueByReaderFieldName with the
 * column name and a type tag, then casts the result to the property's type. The reader is closed
 * in a finally block, and read errors are logged and rethrown, so a caller gets either the full
 * list or an exception.
 */
namespace Queue.Helper
{
	using System;
	using System.Collections.Generic;
	using MySql.Data.MySqlClient;


    public partial class MySqlObjectProxy : ObjectProxy
    {

		/// <summary>
		/// Returns every queueservertype row whose CallNumE equals the argument, or an empty list
		/// when none match. The result is never null, and a read that fails partway is rethrown.
		/// </summary>
		public override List<Queue.Helper.queueservertype> LoadqueueservertypesByCallNumE(System.String input_CallNumE)
		{
			// The query names every column it needs instead of using SELECT *. Each column here
			// must have a matching GetValueByReaderFieldName call below, and each call must name a
			// column that is selected here. Because values are fetched by name, the order of this
			// list does not have to match the order of the assignments.
			string  strSql = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `CallNumE`=@CallNumE";

			// Every @ in the SQL text becomes ?, so "WHERE `CallNumE`=@CallNumE" is sent as "WHERE
			// `CallNumE`=?CallNumE", using MySQL Connector's ? parameter prefix. The replacement
			// touches every @ in the string, so column names or literals in this text must not
			// contain @.
			MySqlCommand cmd = new MySqlCommand(strSql.Replace("@","?"),conn,trans);
			
			// The parameter name is given without a prefix and is matched to the ?CallNumE marker
			// in the query. If the value reaches the server as NULL, the SQL = comparison matches
			// no rows, so rows with a NULL CallNumE cannot be found this way.
			MySqlParameter CallNumE = new MySqlParameter("CallNumE",input_CallNumE);
			// Setting the type to String makes the value go to the server as text rather than
			// leaving the type to be inferred from the argument.
			CallNumE.MySqlDbType = MySqlDbType.String; 
			cmd.Parameters.Add(CallNumE);

			
			// The list is created before the query runs, so when no row matches, the loop never
			// runs and an empty list is returned rather than null.
			List<Queue.Helper.queueservertype> searchlist=new List<Queue.Helper.queueservertype>();
			// ExecuteReader sits outside the try, so errors when the query runs go to the caller
			// and are not logged here. Only errors while reading rows are logged and rethrown
			// below.
			MySqlDataReader dr = cmd.ExecuteReader();
			try{
				// Read moves to the next row and returns false after the last one, so the loop
				// adds one object per matching row in the order the server returns them. No ORDER
				// BY is given, so that order is not fixed.
				while(dr.Read()){
					// A new object is created for each row, so each list entry is a separate
					// instance and none of the field values carry over between rows.
					Queue.Helper.queueservertype o = new Queue.Helper.queueservertype();
	// Each value comes from GetValueByReaderFieldName with the column name and a type tag, and the
	// tag must agree with the cast in front of it. For value types the cast is an unboxing cast:
	// if the helper returned, say, a boxed Int64 for an "int" tag, (System.Int32) would throw
	// InvalidCastException, which the catch below logs and rethrows.
	o.TypeID = (System.String)this.GetValueByReaderFieldName(dr,"TypeID","string");
o.GroupID = (System.String)this.GetValueByReaderFieldName(dr,"GroupID","string");
o.GroupName = (System.String)this.GetValueByReaderFieldName(dr,"GroupName","string");
o.TypeCode = (System.String)this.GetValueByReaderFieldName(dr,"TypeCode","string");
o.TypeName = (System.String)this.GetValueByReaderFieldName(dr,"TypeName","string");
o.CallPrev = (System.String)this.GetValueByReaderFieldName(dr,"CallPrev","string");
o.CallNumS = (System.String)this.GetValueByReaderFieldName(dr,"CallNumS","string");
o.CallNumE = (System.String)this.GetValueByReaderFieldName(dr,"CallNumE","string");
o.YYType = (System.String)this.GetValueByReaderFieldName(dr,"YYType","string");
o.YYPrev = (System.String)this.GetValueByReaderFieldName(dr,"YYPrev","string");
o.YYNumS = (System.String)this.GetValueByReaderFieldName(dr,"YYNumS","string");
o.YYNumE = (System.String)this.GetValueByReaderFieldName(dr,"YYNumE","string");
o.PlayerID = (System.String)this.GetValueByReaderFieldName(dr,"PlayerID","string");
// ProcessTimeout is the first column fetched with the "int" tag and unboxed to Int32. All later
// "int" columns in this loop depend on the same match between tag and cast.
o.ProcessTimeout = (System.Int32)this.GetValueByReaderFieldName(dr,"ProcessTimeout","int");
o.NextTypeID = (System.String)this.GetValueByReaderFieldName(dr,"NextTypeID","string");
o.TypeLevel = (System.Int32)this.GetValueByReaderFieldName(dr,"TypeLevel","int");
o.TakeTicketTime = (System.String)this.GetValueByReaderFieldName(dr,"TakeTicketTime","string");
// The fourteen day counts run from Monday to Sunday, a morning and an afternoon value for each
// day. Each uses the "int" tag, so adding or renaming a day column means changing the SELECT list
// and this block together.
o.MonMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"MonMorningCount","int");
o.MonAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"MonAfternoonCount","int");
o.TueMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"TueMorningCount","int");
o.TueAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"TueAfternoonCount","int");
o.WedMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"WedMorningCount","int");
o.WedAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"WedAfternoonCount","int");
o.ThuMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"ThuMorningCount","int");
o.ThuAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"ThuAfternoonCount","int");
o.FriMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"FriMorningCount","int");
o.FriAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"FriAfternoonCount","int");
o.SatMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SatMorningCount","int");
o.SatAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SatAfternoonCount","int");
o.SunMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SunMorningCount","int");
o.SunAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SunAfternoonCount","int");
// The Is… flags use the "byte" tag and are unboxed to Byte, so the helper must hand back a boxed
// Byte for these columns or the cast throws.
o.IsPassword = (System.Byte)this.GetValueByReaderFieldName(dr,"IsPassword","byte");
o.IsID = (System.Byte)this.GetValueByReaderFieldName(dr,"IsID","byte");
o.IsIC = (System.Byte)this.GetValueByReaderFieldName(dr,"IsIC","byte");
o.IsCard = (System.Byte)this.GetValueByReaderFieldName(dr,"IsCard","byte");
o.IsTerminated = (System.Byte)this.GetValueByReaderFieldName(dr,"IsTerminated","byte");
o.AllowCallCount = (System.Int32)this.GetValueByReaderFieldName(dr,"AllowCallCount","int");
o.RecallCount = (System.Int32)this.GetValueByReaderFieldName(dr,"RecallCount","int");
o.Remark = (System.String)this.GetValueByReaderFieldName(dr,"Remark","string");
o.PrintConfigId = (System.String)this.GetValueByReaderFieldName(dr,"PrintConfigId","string");
o.C1 = (System.String)this.GetValueByReaderFieldName(dr,"C1","string");
o.C2 = (System.String)this.GetValueByReaderFieldName(dr,"C2","string");
o.C3 = (System.String)this.GetValueByReaderFieldName(dr,"C3","string");
// N1 to N3 use the "decimal" tag and unbox to Decimal, while C1 to C3 above come back as strings.
o.N1 = (System.Decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
o.N2 = (System.Decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
o.N3 = (System.Decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
// T1 to T3 are cast to the non-nullable DateTime. Unboxing a null object to DateTime throws
// NullReferenceException, so these lines depend on the helper never returning null for the
// "DateTime" tag.
o.T1 = (System.DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
o.T2 = (System.DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
o.T3 = (System.DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
					// The object is added only after all its fields are set. A row whose read
					// fails partway never enters the list, although the exception is rethrown in
					// any case.
					searchlist.Add(o);
				}
			}
			catch(Exception ex)
			{
				// The error is logged and rethrown. The caller never gets only the rows added
				// before the failure as if they were a shorter genuine result.
				LogHelper.Log.Error(ex);
				// A bare throw rethrows the same exception with its original stack trace. Writing
				// throw ex here would reset the trace to this line.
				throw;
			}
			finally
			{
				// The reader is closed on success and on failure alike. MySQL Connector allows
				// only one open reader per connection, so a reader left open would make the next
				// command on conn fail.
				dr.Close();
			}
			// The list is returned only after the finally block has closed the reader, so the
			// caller gets plain objects with no link to the connection.
			return searchlist;
		
		}

		/// <summary>
		/// Returns every queueservertype row whose YYType equals the argument, built the same way
		/// as the CallNumE lookup. An empty list means no row matched.
		/// </summary>
		public override List<Queue.Helper.queueservertype> LoadqueueservertypesByYYType(System.String input_YYType)
		{
			// The SELECT list matches the CallNumE lookup exactly and differs only in the WHERE
			// column. A column change has to be made in all three queries and all three read
			// loops.
			string  strSql = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `YYType`=@YYType";

			// The @YYType marker becomes ?YYType here and is matched by the unprefixed parameter
			// name YYType below.
			MySqlCommand cmd = new MySqlCommand(strSql.Replace("@","?"),conn,trans);
			
			// The argument is bound as a parameter, not joined into the SQL text, so its contents
			// are sent as a value and cannot change the statement.
			MySqlParameter YYType = new MySqlParameter("YYType",input_YYType);
			YYType.MySqlDbType = MySqlDbType.String; 
			cmd.Parameters.Add(YYType);

			
			// The list starts empty and is returned as is when the WHERE clause matches nothing.
			List<Queue.Helper.queueservertype> searchlist=new List<Queue.Helper.queueservertype>();
			// The reader is obtained before the try. If ExecuteReader throws, there is no reader
			// to close, which is why the finally block only covers the reading loop.
			MySqlDataReader dr = cmd.ExecuteReader();
			try{
				// Each pass reads one row into a fresh object. The assignments below use the same
				// column names and type tags as the CallNumE lookup.
				while(dr.Read()){
					Queue.Helper.queueservertype o = new Queue.Helper.queueservertype();
	o.TypeID = (System.String)this.GetValueByReaderFieldName(dr,"TypeID","string");
o.GroupID = (System.String)this.GetValueByReaderFieldName(dr,"GroupID","string");
o.GroupName = (System.String)this.GetValueByReaderFieldName(dr,"GroupName","string");
o.TypeCode = (System.String)this.GetValueByReaderFieldName(dr,"TypeCode","string");
o.TypeName = (System.String)this.GetValueByReaderFieldName(dr,"TypeName","string");
o.CallPrev = (System.String)this.GetValueByReaderFieldName(dr,"CallPrev","string");
o.CallNumS = (System.String)this.GetValueByReaderFieldName(dr,"CallNumS","string");
o.CallNumE = (System.String)this.GetValueByReaderFieldName(dr,"CallNumE","string");
o.YYType = (System.String)this.GetValueByReaderFieldName(dr,"YYType","string");
o.YYPrev = (System.String)this.GetValueByReaderFieldName(dr,"YYPrev","string");
o.YYNumS = (System.String)this.GetValueByReaderFieldName(dr,"YYNumS","string");
o.YYNumE = (System.String)this.GetValueByReaderFieldName(dr,"YYNumE","string");
o.PlayerID = (System.String)this.GetValueByReaderFieldName(dr,"PlayerID","string");
o.ProcessTimeout = (System.Int32)this.GetValueByReaderFieldName(dr,"ProcessTimeout","int");
o.NextTypeID = (System.String)this.GetValueByReaderFieldName(dr,"NextTypeID","string");
o.TypeLevel = (System.Int32)this.GetValueByReaderFieldName(dr,"TypeLevel","int");
o.TakeTicketTime = (System.String)this.GetValueByReaderFieldName(dr,"TakeTicketTime","string");
o.MonMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"MonMorningCount","int");
o.MonAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"MonAfternoonCount","int");
o.TueMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"TueMorningCount","int");
o.TueAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"TueAfternoonCount","int");
o.WedMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"WedMorningCount","int");
o.WedAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"WedAfternoonCount","int");
o.ThuMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"ThuMorningCount","int");
o.ThuAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"ThuAfternoonCount","int");
o.FriMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"FriMorningCount","int");
o.FriAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"FriAfternoonCount","int");
o.SatMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SatMorningCount","int");
o.SatAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SatAfternoonCount","int");
o.SunMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SunMorningCount","int");
o.SunAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SunAfternoonCount","int");
o.IsPassword = (System.Byte)this.GetValueByReaderFieldName(dr,"IsPassword","byte");
o.IsID = (System.Byte)this.GetValueByReaderFieldName(dr,"IsID","byte");
o.IsIC = (System.Byte)this.GetValueByReaderFieldName(dr,"IsIC","byte");
o.IsCard = (System.Byte)this.GetValueByReaderFieldName(dr,"IsCard","byte");
o.IsTerminated = (System.Byte)this.GetValueByReaderFieldName(dr,"IsTerminated","byte");
o.AllowCallCount = (System.Int32)this.GetValueByReaderFieldName(dr,"AllowCallCount","int");
o.RecallCount = (System.Int32)this.GetValueByReaderFieldName(dr,"RecallCount","int");
o.Remark = (System.String)this.GetValueByReaderFieldName(dr,"Remark","string");
o.PrintConfigId = (System.String)this.GetValueByReaderFieldName(dr,"PrintConfigId","string");
o.C1 = (System.String)this.GetValueByReaderFieldName(dr,"C1","string");
o.C2 = (System.String)this.GetValueByReaderFieldName(dr,"C2","string");
o.C3 = (System.String)this.GetValueByReaderFieldName(dr,"C3","string");
o.N1 = (System.Decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
o.N2 = (System.Decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
o.N3 = (System.Decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
// Like the other lookups, T1 to T3 are unboxed to non-nullable DateTime, so the helper's result
// for the "DateTime" tag must be a boxed DateTime.
o.T1 = (System.DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
o.T2 = (System.DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
o.T3 = (System.DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
					searchlist.Add(o);
				}
			}
			catch(Exception ex)
			{
				// The error is logged and rethrown, so a partial list is never returned as if it
				// were complete.
				LogHelper.Log.Error(ex);
				// Rethrowing with a bare throw keeps the original stack trace after the error has
				// been logged.
				throw;
			}
			finally
			{
				// Closing the reader here frees the connection for the next command, whether or
				// not the loop finished.
				dr.Close();
			}
			return searchlist;
		
		}

		/// <summary>
		/// Returns every queueservertype row whose YYPrev equals the argument, or an empty list
		/// when none match. Failures during reading are logged and rethrown.
		/// </summary>
		public override List<Queue.Helper.queueservertype> LoadqueueservertypesByYYPrev(System.String input_YYPrev)
		{
			// Only the WHERE clause differs from the other two lookups. Matching uses SQL = on the
			// YYPrev column, so it finds only exact values under the column's comparison rules,
			// not prefixes or patterns.
			string  strSql = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `YYPrev`=@YYPrev";

			// The Replace turns @YYPrev into ?YYPrev, the form that the parameter added below is
			// bound to.
			MySqlCommand cmd = new MySqlCommand(strSql.Replace("@","?"),conn,trans);
			
			// As in the other lookups, the name YYPrev carries no prefix and is matched to the ?
			// marker produced by the Replace above.
			MySqlParameter YYPrev = new MySqlParameter("YYPrev",input_YYPrev);
			YYPrev.MySqlDbType = MySqlDbType.String; 
			cmd.Parameters.Add(YYPrev);

			
			// When nothing matches, this empty list comes back unchanged, so callers can test
			// Count instead of checking for null.
			List<Queue.Helper.queueservertype> searchlist=new List<Queue.Helper.queueservertype>();
			// As in the other lookups, an exception from ExecuteReader itself leaves before the
			// try and is not logged here.
			MySqlDataReader dr = cmd.ExecuteReader();
			try{
				// Every matching row adds exactly one entry, so the list length equals the number
				// of rows the query returned. For example, three rows sharing one YYPrev value
				// give a list of three.
				while(dr.Read()){
					Queue.Helper.queueservertype o = new Queue.Helper.queueservertype();
	o.TypeID = (System.String)this.GetValueByReaderFieldName(dr,"TypeID","string");
o.GroupID = (System.String)this.GetValueByReaderFieldName(dr,"GroupID","string");
o.GroupName = (System.String)this.GetValueByReaderFieldName(dr,"GroupName","string");
o.TypeCode = (System.String)this.GetValueByReaderFieldName(dr,"TypeCode","string");
o.TypeName = (System.String)this.GetValueByReaderFieldName(dr,"TypeName","string");
o.CallPrev = (System.String)this.GetValueByReaderFieldName(dr,"CallPrev","string");
o.CallNumS = (System.String)this.GetValueByReaderFieldName(dr,"CallNumS","string");
o.CallNumE = (System.String)this.GetValueByReaderFieldName(dr,"CallNumE","string");
o.YYType = (System.String)this.GetValueByReaderFieldName(dr,"YYType","string");
o.YYPrev = (System.String)this.GetValueByReaderFieldName(dr,"YYPrev","string");
o.YYNumS = (System.String)this.GetValueByReaderFieldName(dr,"YYNumS","string");
o.YYNumE = (System.String)this.GetValueByReaderFieldName(dr,"YYNumE","string");
o.PlayerID = (System.String)this.GetValueByReaderFieldName(dr,"PlayerID","string");
o.ProcessTimeout = (System.Int32)this.GetValueByReaderFieldName(dr,"ProcessTimeout","int");
o.NextTypeID = (System.String)this.GetValueByReaderFieldName(dr,"NextTypeID","string");
o.TypeLevel = (System.Int32)this.GetValueByReaderFieldName(dr,"TypeLevel","int");
o.TakeTicketTime = (System.String)this.GetValueByReaderFieldName(dr,"TakeTicketTime","string");
o.MonMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"MonMorningCount","int");
o.MonAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"MonAfternoonCount","int");
o.TueMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"TueMorningCount","int");
o.TueAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"TueAfternoonCount","int");
o.WedMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"WedMorningCount","int");
o.WedAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"WedAfternoonCount","int");
o.ThuMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"ThuMorningCount","int");
o.ThuAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"ThuAfternoonCount","int");
o.FriMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"FriMorningCount","int");
o.FriAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"FriAfternoonCount","int");
o.SatMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SatMorningCount","int");
o.SatAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SatAfternoonCount","int");
o.SunMorningCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SunMorningCount","int");
o.SunAfternoonCount = (System.Int32)this.GetValueByReaderFieldName(dr,"SunAfternoonCount","int");
o.IsPassword = (System.Byte)this.GetValueByReaderFieldName(dr,"IsPassword","byte");
o.IsID = (System.Byte)this.GetValueByReaderFieldName(dr,"IsID","byte");
o.IsIC = (System.Byte)this.GetValueByReaderFieldName(dr,"IsIC","byte");
o.IsCard = (System.Byte)this.GetValueByReaderFieldName(dr,"IsCard","byte");
o.IsTerminated = (System.Byte)this.GetValueByReaderFieldName(dr,"IsTerminated","byte");
o.AllowCallCount = (System.Int32)this.GetValueByReaderFieldName(dr,"AllowCallCount","int");
o.RecallCount = (System.Int32)this.GetValueByReaderFieldName(dr,"RecallCount","int");
o.Remark = (System.String)this.GetValueByReaderFieldName(dr,"Remark","string");
o.PrintConfigId = (System.String)this.GetValueByReaderFieldName(dr,"PrintConfigId","string");
o.C1 = (System.String)this.GetValueByReaderFieldName(dr,"C1","string");
o.C2 = (System.String)this.GetValueByReaderFieldName(dr,"C2","string");
o.C3 = (System.String)this.GetValueByReaderFieldName(dr,"C3","string");
o.N1 = (System.Decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
o.N2 = (System.Decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
o.N3 = (System.Decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
// Fetching a DateTime column depends on the "DateTime" tag yielding a boxed DateTime that the cast
// can unbox.
o.T1 = (System.DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
o.T2 = (System.DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
o.T3 = (System.DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
					searchlist.Add(o);
				}
			}
			catch(Exception ex)
			{
				// The error is logged and rethrown, so the rows gathered so far are not returned.
				LogHelper.Log.Error(ex);
				// The exception leaves the method after logging, so the return below is reached
				// only when every row has been read.
				throw;
			}
			finally
			{
				// The finally block runs before the return or the rethrow, so the reader is always
				// closed by the time control leaves the method.
				dr.Close();
			}
			// The list returned here holds every matching row.
			return searchlist;
		
		}

    }
}
