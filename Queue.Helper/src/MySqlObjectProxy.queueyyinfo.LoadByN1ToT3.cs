/* ------------------------------------------------

 	描 述    ： QueueHelper 数据层 对MySql数据访问的代理实现类

 ------------------------------------------------ */



using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	/// <summary>
	/// 一个针对MySql数据库的ObjectProxy（对象访问代理）。
	/// 我们在此类中实现了queueyyinfo的访问代理。
	/// 这些代理使用ADO.NET的基本对象
	/// </summary>
	public partial class MySqlObjectProxy :ObjectProxy
	{
		#region 根据字段N1 查找 =
		/// <summary>
		/// 根据字段N1 查找
		/// </summary>
		/// <param name="input_N1"> 当前对象需要查找的 N1 字段 的值 </param>
		/// <returns> 当前查找的数据加载到queueyyinfo中，返回 queueyyinfo </returns>
		public override List<queueyyinfo> LoadqueueyyinfosByN1(decimal input_N1)
		{
			// The text is built with @N1 and then every "@" in the whole string becomes "?", so
			// the server receives WHERE `N1`=?N1, the placeholder form the MySql connector binds.
			// The column list contains no "@", so only the placeholder changes. The command runs
			// on the shared conn and trans members, so it uses whatever connection and transaction
			// this proxy holds at call time. There is no ORDER BY, so row order is whatever the
			// server returns.
			MySqlCommand comm = new MySqlCommand(("SELECT " + 
      "`YYID`, `YYNumber`, `CreateTime`, `TypeID`, `TimeID`, `YYStartTime`, `YYEndTime`, `IdCardNo`, `Phone`, `Name`, `OpenID`, `UserId`, `PushState`, `Record`, `C1`, `C2`, `C3`, `N1`, `N2`, `N3`, `T1`, `T2`, `T3`, `TypeName`" + " FROM `queueyyinfo` WHERE `N1`=@N1").Replace("@", "?"), conn,trans);
			// The parameter is named "N1" without the "?" prefix and is matched to the ?N1
			// placeholder by name, so this name and the placeholder text must always be renamed
			// together.
			MySqlParameter parameter = new MySqlParameter("N1",input_N1);
			// Setting the type explicitly sends the value as DECIMAL, so the WHERE clause is an
			// exact numeric comparison. For example, an input of 12.50 matches a stored 12.5, but
			// 12.51 matches nothing.
			parameter.MySqlDbType=MySqlDbType.Decimal;
			// The command has exactly one parameter because the SQL has exactly one placeholder.
			// Adding a second filter means adding both a placeholder and a parameter.
			comm.Parameters.Add(parameter);
			// The list is created before any row is read, so no matching row gives an empty list
			// rather than null.
			List<queueyyinfo> alllist = new List<queueyyinfo>();
			// ExecuteReader runs before the try. A failure here, such as bad SQL or an unusable
			// connection, goes straight to the caller without the log call below and with no
			// reader to close.
			MySqlDataReader mysqlExcute = comm.ExecuteReader();
			try
			{
			// Read advances one row per pass and returns false after the last row. A query
			// matching three rows runs the body three times and yields a three-element list; a
			// query matching none skips the body entirely.
			while(mysqlExcute.Read())
			{
				// A new object is needed for every row. Reusing one instance would fill the list
				// with references to the same object, all holding the last row's values.
				queueyyinfo queueyyinfotitle = new queueyyinfo();
				// Each column is fetched by name through GetValueByReaderFieldName, together with
				// a type tag. Position in the SELECT list does not matter, but every name read
				// here must appear in that list. Adding a field therefore means editing both the
				// SELECT text and this block.
				queueyyinfotitle.YYID = (String)GetValueByReaderFieldName(mysqlExcute,"YYID","string");
				queueyyinfotitle.YYNumber = (String)GetValueByReaderFieldName(mysqlExcute,"YYNumber","string");
				// These casts unbox the object the helper returns. An unboxing cast succeeds only
				// when the boxed value is exactly the target type, so this column must come back
				// as a boxed DateTime.
				queueyyinfotitle.CreateTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"CreateTime","DateTime");
				queueyyinfotitle.TypeID = (String)GetValueByReaderFieldName(mysqlExcute,"TypeID","string");
				queueyyinfotitle.TimeID = (String)GetValueByReaderFieldName(mysqlExcute,"TimeID","string");
				queueyyinfotitle.YYStartTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYStartTime","DateTime");
				queueyyinfotitle.YYEndTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYEndTime","DateTime");
				queueyyinfotitle.IdCardNo = (String)GetValueByReaderFieldName(mysqlExcute,"IdCardNo","string");
				queueyyinfotitle.Phone = (String)GetValueByReaderFieldName(mysqlExcute,"Phone","string");
				queueyyinfotitle.Name = (String)GetValueByReaderFieldName(mysqlExcute,"Name","string");
				queueyyinfotitle.OpenID = (String)GetValueByReaderFieldName(mysqlExcute,"OpenID","string");
				queueyyinfotitle.UserId = (String)GetValueByReaderFieldName(mysqlExcute,"UserId","string");
				// PushState and Record use the "byte" tag and are unboxed to Byte. The helper must
				// hand back a boxed Byte for them; any other boxed integer type throws
				// InvalidCastException and ends the whole load.
				queueyyinfotitle.PushState = (Byte)GetValueByReaderFieldName(mysqlExcute,"PushState","byte");
				queueyyinfotitle.Record = (Byte)GetValueByReaderFieldName(mysqlExcute,"Record","byte");
				queueyyinfotitle.C1 = (String)GetValueByReaderFieldName(mysqlExcute,"C1","string");
				queueyyinfotitle.C2 = (String)GetValueByReaderFieldName(mysqlExcute,"C2","string");
				queueyyinfotitle.C3 = (String)GetValueByReaderFieldName(mysqlExcute,"C3","string");
				// Because the query filters on N1 with an exact comparison, every row mapped here
				// has an N1 numerically equal to input_N1.
				queueyyinfotitle.N1 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N1","decimal");
				queueyyinfotitle.N2 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N2","decimal");
				queueyyinfotitle.N3 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N3","decimal");
				queueyyinfotitle.T1 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T1","DateTime");
				queueyyinfotitle.T2 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T2","DateTime");
				queueyyinfotitle.T3 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T3","DateTime");
				// TypeName is the last of the 24 selected columns. The block makes one assignment
				// for each of them, in the same order as the SELECT list.
				queueyyinfotitle.TypeName = (String)GetValueByReaderFieldName(mysqlExcute,"TypeName","string");
				
				// The object is added only after all 24 assignments succeed, so a row whose
				// mapping throws never reaches the list.
				alllist.Add(queueyyinfotitle);
			}
			
			}catch (Exception ee)
			{
				// Any exception while reading or mapping a row is logged and rethrown, so the
				// caller never receives a partial list as if it were a full one.
				LogHelper.Log.Error(ee);
				// A bare "throw;" rethrows the same exception with its original stack trace
				// intact, which "throw ee;" would reset to this line.
				throw;
			}
			finally
			{
				// Closing in finally releases the reader on both the normal path and the exception
				// path. The MySql connector allows only one open reader per connection, so leaving
				// it open would make the next command on conn fail.
				mysqlExcute.Close();
			}
			// This line is reached only when the loop finished without an exception. By then the
			// reader is closed, and the list holds one object per matched row, in read order.
			return alllist;
		}
		#endregion
		
			
		#region 根据字段N2 查找 =
		/// <summary>
		/// 根据字段N2 查找
		/// </summary>
		/// <param name="input_N2"> 当前对象需要查找的 N2 字段 的值 </param>
		/// <returns> 当前查找的数据加载到queueyyinfo中，返回 queueyyinfo </returns>
		public override List<queueyyinfo> LoadqueueyyinfosByN2(decimal input_N2)
		{
			// This query is the same as the N1 lookup except for the filter column. After the
			// replace, "@N2" becomes "?N2", and the selected columns and their order are
			// unchanged.
			MySqlCommand comm = new MySqlCommand(("SELECT " + 
      "`YYID`, `YYNumber`, `CreateTime`, `TypeID`, `TimeID`, `YYStartTime`, `YYEndTime`, `IdCardNo`, `Phone`, `Name`, `OpenID`, `UserId`, `PushState`, `Record`, `C1`, `C2`, `C3`, `N1`, `N2`, `N3`, `T1`, `T2`, `T3`, `TypeName`" + " FROM `queueyyinfo` WHERE `N2`=@N2").Replace("@", "?"), conn,trans);
			// The bare name "N2" must agree with the ?N2 placeholder produced by the replace, or
			// the connector has no value to bind.
			MySqlParameter parameter = new MySqlParameter("N2",input_N2);
			parameter.MySqlDbType=MySqlDbType.Decimal;
			comm.Parameters.Add(parameter);
			// As in the N1 lookup, an N2 value that matches no row returns this list empty.
			List<queueyyinfo> alllist = new List<queueyyinfo>();
			// This call sits outside the try, as in the N1 lookup, so an execution error is
			// neither logged here nor followed by a Close.
			MySqlDataReader mysqlExcute = comm.ExecuteReader();
			try
			{
			while(mysqlExcute.Read())
			{
				queueyyinfo queueyyinfotitle = new queueyyinfo();
				queueyyinfotitle.YYID = (String)GetValueByReaderFieldName(mysqlExcute,"YYID","string");
				queueyyinfotitle.YYNumber = (String)GetValueByReaderFieldName(mysqlExcute,"YYNumber","string");
				queueyyinfotitle.CreateTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"CreateTime","DateTime");
				queueyyinfotitle.TypeID = (String)GetValueByReaderFieldName(mysqlExcute,"TypeID","string");
				queueyyinfotitle.TimeID = (String)GetValueByReaderFieldName(mysqlExcute,"TimeID","string");
				queueyyinfotitle.YYStartTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYStartTime","DateTime");
				queueyyinfotitle.YYEndTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYEndTime","DateTime");
				queueyyinfotitle.IdCardNo = (String)GetValueByReaderFieldName(mysqlExcute,"IdCardNo","string");
				queueyyinfotitle.Phone = (String)GetValueByReaderFieldName(mysqlExcute,"Phone","string");
				queueyyinfotitle.Name = (String)GetValueByReaderFieldName(mysqlExcute,"Name","string");
				queueyyinfotitle.OpenID = (String)GetValueByReaderFieldName(mysqlExcute,"OpenID","string");
				queueyyinfotitle.UserId = (String)GetValueByReaderFieldName(mysqlExcute,"UserId","string");
				queueyyinfotitle.PushState = (Byte)GetValueByReaderFieldName(mysqlExcute,"PushState","byte");
				queueyyinfotitle.Record = (Byte)GetValueByReaderFieldName(mysqlExcute,"Record","byte");
				queueyyinfotitle.C1 = (String)GetValueByReaderFieldName(mysqlExcute,"C1","string");
				queueyyinfotitle.C2 = (String)GetValueByReaderFieldName(mysqlExcute,"C2","string");
				queueyyinfotitle.C3 = (String)GetValueByReaderFieldName(mysqlExcute,"C3","string");
				queueyyinfotitle.N1 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N1","decimal");
				// N2 is the filter column, so every row in the result has an N2 equal to input_N2
				// under the DECIMAL comparison.
				queueyyinfotitle.N2 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N2","decimal");
				queueyyinfotitle.N3 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N3","decimal");
				queueyyinfotitle.T1 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T1","DateTime");
				queueyyinfotitle.T2 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T2","DateTime");
				queueyyinfotitle.T3 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T3","DateTime");
				queueyyinfotitle.TypeName = (String)GetValueByReaderFieldName(mysqlExcute,"TypeName","string");
				
				alllist.Add(queueyyinfotitle);
			}
			
			}catch (Exception ee)
			{
				// The exception is logged before it is rethrown, so the failure is recorded even
				// if a caller swallows it. The caller still receives the exception and gets no
				// list.
				LogHelper.Log.Error(ee);
				throw;
			}
			finally
			{
				// This runs after the catch rethrows as well as after a normal finish, so the
				// reader is closed whichever way the loop ends.
				mysqlExcute.Close();
			}
			// An empty list here means the query ran and found no N2 match. Errors never reach
			// this line; they leave through the rethrow above.
			return alllist;
		}
		#endregion
		
			
		#region 根据字段N3 查找 =
		/// <summary>
		/// 根据字段N3 查找
		/// </summary>
		/// <param name="input_N3"> 当前对象需要查找的 N3 字段 的值 </param>
		/// <returns> 当前查找的数据加载到queueyyinfo中，返回 queueyyinfo </returns>
		public override List<queueyyinfo> LoadqueueyyinfosByN3(decimal input_N3)
		{
			// This is the same shape as the N1 lookup, filtering on N3 with the same exact DECIMAL
			// match and the same error handling.
			MySqlCommand comm = new MySqlCommand(("SELECT " + 
      "`YYID`, `YYNumber`, `CreateTime`, `TypeID`, `TimeID`, `YYStartTime`, `YYEndTime`, `IdCardNo`, `Phone`, `Name`, `OpenID`, `UserId`, `PushState`, `Record`, `C1`, `C2`, `C3`, `N1`, `N2`, `N3`, `T1`, `T2`, `T3`, `TypeName`" + " FROM `queueyyinfo` WHERE `N3`=@N3").Replace("@", "?"), conn,trans);
			// The name "N3" must match the ?N3 placeholder that the replace produces from "@N3" in
			// the text above.
			MySqlParameter parameter = new MySqlParameter("N3",input_N3);
			// The DECIMAL type gives the same exact numeric equality as the other N lookups, so
			// trailing zeros in the argument do not affect which rows match.
			parameter.MySqlDbType=MySqlDbType.Decimal;
			comm.Parameters.Add(parameter);
			List<queueyyinfo> alllist = new List<queueyyinfo>();
			// As in every lookup here, the reader is created outside the try, so the finally below
			// only closes a reader that was actually opened.
			MySqlDataReader mysqlExcute = comm.ExecuteReader();
			try
			{
			while(mysqlExcute.Read())
			{
				queueyyinfo queueyyinfotitle = new queueyyinfo();
				queueyyinfotitle.YYID = (String)GetValueByReaderFieldName(mysqlExcute,"YYID","string");
				queueyyinfotitle.YYNumber = (String)GetValueByReaderFieldName(mysqlExcute,"YYNumber","string");
				queueyyinfotitle.CreateTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"CreateTime","DateTime");
				queueyyinfotitle.TypeID = (String)GetValueByReaderFieldName(mysqlExcute,"TypeID","string");
				queueyyinfotitle.TimeID = (String)GetValueByReaderFieldName(mysqlExcute,"TimeID","string");
				queueyyinfotitle.YYStartTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYStartTime","DateTime");
				queueyyinfotitle.YYEndTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYEndTime","DateTime");
				queueyyinfotitle.IdCardNo = (String)GetValueByReaderFieldName(mysqlExcute,"IdCardNo","string");
				queueyyinfotitle.Phone = (String)GetValueByReaderFieldName(mysqlExcute,"Phone","string");
				queueyyinfotitle.Name = (String)GetValueByReaderFieldName(mysqlExcute,"Name","string");
				queueyyinfotitle.OpenID = (String)GetValueByReaderFieldName(mysqlExcute,"OpenID","string");
				queueyyinfotitle.UserId = (String)GetValueByReaderFieldName(mysqlExcute,"UserId","string");
				queueyyinfotitle.PushState = (Byte)GetValueByReaderFieldName(mysqlExcute,"PushState","byte");
				queueyyinfotitle.Record = (Byte)GetValueByReaderFieldName(mysqlExcute,"Record","byte");
				queueyyinfotitle.C1 = (String)GetValueByReaderFieldName(mysqlExcute,"C1","string");
				queueyyinfotitle.C2 = (String)GetValueByReaderFieldName(mysqlExcute,"C2","string");
				queueyyinfotitle.C3 = (String)GetValueByReaderFieldName(mysqlExcute,"C3","string");
				queueyyinfotitle.N1 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N1","decimal");
				queueyyinfotitle.N2 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N2","decimal");
				// N3 is the filter column, so each row built here has N3 equal to input_N3.
				queueyyinfotitle.N3 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N3","decimal");
				queueyyinfotitle.T1 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T1","DateTime");
				queueyyinfotitle.T2 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T2","DateTime");
				queueyyinfotitle.T3 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T3","DateTime");
				queueyyinfotitle.TypeName = (String)GetValueByReaderFieldName(mysqlExcute,"TypeName","string");
				
				alllist.Add(queueyyinfotitle);
			}
			
			}catch (Exception ee)
			{
				// Failures in mapping are logged the same way as in the N lookups and then passed
				// to the caller unchanged.
				LogHelper.Log.Error(ee);
				throw;
			}
			finally
			{
				// The reader must be closed before this proxy runs another command on conn.
				mysqlExcute.Close();
			}
			return alllist;
		}
		#endregion
		
			
		#region 根据字段T1 查找 =
		/// <summary>
		/// 根据字段T1 查找
		/// </summary>
		/// <param name="input_T1"> 当前对象需要查找的 T1 字段 的值 </param>
		/// <returns> 当前查找的数据加载到queueyyinfo中，返回 queueyyinfo </returns>
		public override List<queueyyinfo> LoadqueueyyinfosByT1(DateTime input_T1)
		{
			// The T lookups differ from the N lookups only in the filter column and the parameter
			// type. For T1, the text sent to the server is WHERE `T1`=?T1.
			MySqlCommand comm = new MySqlCommand(("SELECT " + 
      "`YYID`, `YYNumber`, `CreateTime`, `TypeID`, `TimeID`, `YYStartTime`, `YYEndTime`, `IdCardNo`, `Phone`, `Name`, `OpenID`, `UserId`, `PushState`, `Record`, `C1`, `C2`, `C3`, `N1`, `N2`, `N3`, `T1`, `T2`, `T3`, `TypeName`" + " FROM `queueyyinfo` WHERE `T1`=@T1").Replace("@", "?"), conn,trans);
			MySqlParameter parameter = new MySqlParameter("T1",input_T1);
			// The DATETIME type makes the match exact equality with the stored value. Any
			// difference in the time of day, even one second, excludes the row, and passing only a
			// date matches only rows stored at that day's midnight.
			parameter.MySqlDbType=MySqlDbType.DateTime;
			comm.Parameters.Add(parameter);
			List<queueyyinfo> alllist = new List<queueyyinfo>();
			// The reader stays open while rows are read one at a time. The connection is occupied
			// until the Close in the finally below.
			MySqlDataReader mysqlExcute = comm.ExecuteReader();
			try
			{
			while(mysqlExcute.Read())
			{
				queueyyinfo queueyyinfotitle = new queueyyinfo();
				queueyyinfotitle.YYID = (String)GetValueByReaderFieldName(mysqlExcute,"YYID","string");
				queueyyinfotitle.YYNumber = (String)GetValueByReaderFieldName(mysqlExcute,"YYNumber","string");
				queueyyinfotitle.CreateTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"CreateTime","DateTime");
				queueyyinfotitle.TypeID = (String)GetValueByReaderFieldName(mysqlExcute,"TypeID","string");
				queueyyinfotitle.TimeID = (String)GetValueByReaderFieldName(mysqlExcute,"TimeID","string");
				queueyyinfotitle.YYStartTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYStartTime","DateTime");
				queueyyinfotitle.YYEndTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYEndTime","DateTime");
				queueyyinfotitle.IdCardNo = (String)GetValueByReaderFieldName(mysqlExcute,"IdCardNo","string");
				queueyyinfotitle.Phone = (String)GetValueByReaderFieldName(mysqlExcute,"Phone","string");
				queueyyinfotitle.Name = (String)GetValueByReaderFieldName(mysqlExcute,"Name","string");
				queueyyinfotitle.OpenID = (String)GetValueByReaderFieldName(mysqlExcute,"OpenID","string");
				queueyyinfotitle.UserId = (String)GetValueByReaderFieldName(mysqlExcute,"UserId","string");
				queueyyinfotitle.PushState = (Byte)GetValueByReaderFieldName(mysqlExcute,"PushState","byte");
				queueyyinfotitle.Record = (Byte)GetValueByReaderFieldName(mysqlExcute,"Record","byte");
				queueyyinfotitle.C1 = (String)GetValueByReaderFieldName(mysqlExcute,"C1","string");
				queueyyinfotitle.C2 = (String)GetValueByReaderFieldName(mysqlExcute,"C2","string");
				queueyyinfotitle.C3 = (String)GetValueByReaderFieldName(mysqlExcute,"C3","string");
				queueyyinfotitle.N1 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N1","decimal");
				queueyyinfotitle.N2 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N2","decimal");
				queueyyinfotitle.N3 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N3","decimal");
				// T1 is the filter column, so every row mapped here has a T1 equal to input_T1.
				queueyyinfotitle.T1 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T1","DateTime");
				queueyyinfotitle.T2 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T2","DateTime");
				queueyyinfotitle.T3 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T3","DateTime");
				queueyyinfotitle.TypeName = (String)GetValueByReaderFieldName(mysqlExcute,"TypeName","string");
				
				alllist.Add(queueyyinfotitle);
			}
			
			}catch (Exception ee)
			{
				LogHelper.Log.Error(ee);
				// After logging, the bare rethrow gives the caller the original exception.
				throw;
			}
			finally
			{
				// Closing here runs on every exit from the loop, including the rethrow, so the
				// shared connection is freed for the next command.
				mysqlExcute.Close();
			}
			// The list holds one object per row with the exact T1 value. If nothing matched, the
			// list is empty.
			return alllist;
		}
		#endregion
		
			
		#region 根据字段T2 查找 =
		/// <summary>
		/// 根据字段T2 查找
		/// </summary>
		/// <param name="input_T2"> 当前对象需要查找的 T2 字段 的值 </param>
		/// <returns> 当前查找的数据加载到queueyyinfo中，返回 queueyyinfo </returns>
		public override List<queueyyinfo> LoadqueueyyinfosByT2(DateTime input_T2)
		{
			// This is the T1 query with T2 as the filter column. After the replace, the server
			// receives WHERE `T2`=?T2 with the same 24 columns.
			MySqlCommand comm = new MySqlCommand(("SELECT " + 
      "`YYID`, `YYNumber`, `CreateTime`, `TypeID`, `TimeID`, `YYStartTime`, `YYEndTime`, `IdCardNo`, `Phone`, `Name`, `OpenID`, `UserId`, `PushState`, `Record`, `C1`, `C2`, `C3`, `N1`, `N2`, `N3`, `T1`, `T2`, `T3`, `TypeName`" + " FROM `queueyyinfo` WHERE `T2`=@T2").Replace("@", "?"), conn,trans);
			MySqlParameter parameter = new MySqlParameter("T2",input_T2);
			// The DATETIME parameter makes this an exact-time match on T2, with the same
			// all-or-nothing equality as the T1 lookup.
			parameter.MySqlDbType=MySqlDbType.DateTime;
			comm.Parameters.Add(parameter);
			List<queueyyinfo> alllist = new List<queueyyinfo>();
			MySqlDataReader mysqlExcute = comm.ExecuteReader();
			try
			{
			while(mysqlExcute.Read())
			{
				queueyyinfo queueyyinfotitle = new queueyyinfo();
				queueyyinfotitle.YYID = (String)GetValueByReaderFieldName(mysqlExcute,"YYID","string");
				queueyyinfotitle.YYNumber = (String)GetValueByReaderFieldName(mysqlExcute,"YYNumber","string");
				queueyyinfotitle.CreateTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"CreateTime","DateTime");
				queueyyinfotitle.TypeID = (String)GetValueByReaderFieldName(mysqlExcute,"TypeID","string");
				queueyyinfotitle.TimeID = (String)GetValueByReaderFieldName(mysqlExcute,"TimeID","string");
				queueyyinfotitle.YYStartTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYStartTime","DateTime");
				queueyyinfotitle.YYEndTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYEndTime","DateTime");
				queueyyinfotitle.IdCardNo = (String)GetValueByReaderFieldName(mysqlExcute,"IdCardNo","string");
				queueyyinfotitle.Phone = (String)GetValueByReaderFieldName(mysqlExcute,"Phone","string");
				queueyyinfotitle.Name = (String)GetValueByReaderFieldName(mysqlExcute,"Name","string");
				queueyyinfotitle.OpenID = (String)GetValueByReaderFieldName(mysqlExcute,"OpenID","string");
				queueyyinfotitle.UserId = (String)GetValueByReaderFieldName(mysqlExcute,"UserId","string");
				queueyyinfotitle.PushState = (Byte)GetValueByReaderFieldName(mysqlExcute,"PushState","byte");
				queueyyinfotitle.Record = (Byte)GetValueByReaderFieldName(mysqlExcute,"Record","byte");
				queueyyinfotitle.C1 = (String)GetValueByReaderFieldName(mysqlExcute,"C1","string");
				queueyyinfotitle.C2 = (String)GetValueByReaderFieldName(mysqlExcute,"C2","string");
				queueyyinfotitle.C3 = (String)GetValueByReaderFieldName(mysqlExcute,"C3","string");
				queueyyinfotitle.N1 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N1","decimal");
				queueyyinfotitle.N2 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N2","decimal");
				queueyyinfotitle.N3 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N3","decimal");
				queueyyinfotitle.T1 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T1","DateTime");
				// T2 is the filter column, so every row in the result has a T2 equal to input_T2.
				queueyyinfotitle.T2 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T2","DateTime");
				queueyyinfotitle.T3 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T3","DateTime");
				queueyyinfotitle.TypeName = (String)GetValueByReaderFieldName(mysqlExcute,"TypeName","string");
				
				alllist.Add(queueyyinfotitle);
			}
			
			}catch (Exception ee)
			{
				// The exception is logged and rethrown, so callers never receive a list built from
				// a partly read result.
				LogHelper.Log.Error(ee);
				throw;
			}
			finally
			{
				// The reader is closed on both exit paths before the method returns or rethrows.
				mysqlExcute.Close();
			}
			return alllist;
		}
		#endregion
		
			
		#region 根据字段T3 查找 =
		/// <summary>
		/// 根据字段T3 查找
		/// </summary>
		/// <param name="input_T3"> 当前对象需要查找的 T3 字段 的值 </param>
		/// <returns> 当前查找的数据加载到queueyyinfo中，返回 queueyyinfo </returns>
		public override List<queueyyinfo> LoadqueueyyinfosByT3(DateTime input_T3)
		{
			// This is the last of the six lookups and uses the same text with T3 as the filter
			// column. After the replace, "@T3" becomes "?T3".
			MySqlCommand comm = new MySqlCommand(("SELECT " + 
      "`YYID`, `YYNumber`, `CreateTime`, `TypeID`, `TimeID`, `YYStartTime`, `YYEndTime`, `IdCardNo`, `Phone`, `Name`, `OpenID`, `UserId`, `PushState`, `Record`, `C1`, `C2`, `C3`, `N1`, `N2`, `N3`, `T1`, `T2`, `T3`, `TypeName`" + " FROM `queueyyinfo` WHERE `T3`=@T3").Replace("@", "?"), conn,trans);
			MySqlParameter parameter = new MySqlParameter("T3",input_T3);
			// The parameter type is DATETIME, as in the other T lookups, so only rows whose stored
			// T3 exactly equals input_T3 are returned.
			parameter.MySqlDbType=MySqlDbType.DateTime;
			comm.Parameters.Add(parameter);
			List<queueyyinfo> alllist = new List<queueyyinfo>();
			MySqlDataReader mysqlExcute = comm.ExecuteReader();
			try
			{
			while(mysqlExcute.Read())
			{
				queueyyinfo queueyyinfotitle = new queueyyinfo();
				queueyyinfotitle.YYID = (String)GetValueByReaderFieldName(mysqlExcute,"YYID","string");
				queueyyinfotitle.YYNumber = (String)GetValueByReaderFieldName(mysqlExcute,"YYNumber","string");
				queueyyinfotitle.CreateTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"CreateTime","DateTime");
				queueyyinfotitle.TypeID = (String)GetValueByReaderFieldName(mysqlExcute,"TypeID","string");
				queueyyinfotitle.TimeID = (String)GetValueByReaderFieldName(mysqlExcute,"TimeID","string");
				queueyyinfotitle.YYStartTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYStartTime","DateTime");
				queueyyinfotitle.YYEndTime = (DateTime)GetValueByReaderFieldName(mysqlExcute,"YYEndTime","DateTime");
				queueyyinfotitle.IdCardNo = (String)GetValueByReaderFieldName(mysqlExcute,"IdCardNo","string");
				queueyyinfotitle.Phone = (String)GetValueByReaderFieldName(mysqlExcute,"Phone","string");
				queueyyinfotitle.Name = (String)GetValueByReaderFieldName(mysqlExcute,"Name","string");
				queueyyinfotitle.OpenID = (String)GetValueByReaderFieldName(mysqlExcute,"OpenID","string");
				queueyyinfotitle.UserId = (String)GetValueByReaderFieldName(mysqlExcute,"UserId","string");
				queueyyinfotitle.PushState = (Byte)GetValueByReaderFieldName(mysqlExcute,"PushState","byte");
				queueyyinfotitle.Record = (Byte)GetValueByReaderFieldName(mysqlExcute,"Record","byte");
				queueyyinfotitle.C1 = (String)GetValueByReaderFieldName(mysqlExcute,"C1","string");
				queueyyinfotitle.C2 = (String)GetValueByReaderFieldName(mysqlExcute,"C2","string");
				queueyyinfotitle.C3 = (String)GetValueByReaderFieldName(mysqlExcute,"C3","string");
				queueyyinfotitle.N1 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N1","decimal");
				queueyyinfotitle.N2 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N2","decimal");
				queueyyinfotitle.N3 = (Decimal)GetValueByReaderFieldName(mysqlExcute,"N3","decimal");
				queueyyinfotitle.T1 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T1","DateTime");
				queueyyinfotitle.T2 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T2","DateTime");
				// T3 is the filter column, so each row built here has a T3 equal to input_T3.
				queueyyinfotitle.T3 = (DateTime)GetValueByReaderFieldName(mysqlExcute,"T3","DateTime");
				queueyyinfotitle.TypeName = (String)GetValueByReaderFieldName(mysqlExcute,"TypeName","string");
				
				alllist.Add(queueyyinfotitle);
			}
			
			}catch (Exception ee)
			{
				LogHelper.Log.Error(ee);
				// As in the other five lookups, the failure is logged once here, and the exception
				// keeps its stack trace for the caller.
				throw;
			}
			finally
			{
				// The reader is released before control leaves the method, so the shared
				// connection can run the next command.
				mysqlExcute.Close();
			}
			// The result is never null. It is either the filled list or an empty one, and errors
			// leave through the rethrow instead.
			return alllist;
		}
		#endregion

		
	}
}
