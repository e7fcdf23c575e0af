/*
 * Looks up rows of the queueclient table by one column at a time and turns each row into a
 * queueclient object. Each of the nine methods builds the same seventeen-column SELECT and runs it
 * on the conn and trans fields of this partial class. The methods differ only in the WHERE column
 * and the parameter type. Rows are read one at a time, and each field is fetched by name through
 * GetValueByReaderFieldName. The reader is closed before a method returns or throws, so the shared
 * connection is free for the next query, since the MySQL connector allows only one open reader per
 * connection.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	/// <summary>
	/// The data access base class.
	/// </summary>
	/// <remarks>
	/// The data access base class.
	/// </remarks>
	public partial class MySqlObjectProxy
	{
		/// <summary>
		/// 根据指定的条件获取对象列表
		/// </summary>
		/// <returns></returns>
        public override List<queueclient> LoadqueueclientsByPhone(string input_Phone)
		{
            // The columns are named one by one, so the reader exposes exactly these seventeen
            // names, and the loop below reads each of them back by name. The filter is a plain
            // equality on Phone, so a row matches only on an equal value. There is no ORDER BY, so
            // the server decides the order of the returned list.
            var sql = @"SELECT 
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
				FROM `queueclient` WHERE `Phone`=@Phone";
			
			
			// Every @ in the text becomes ?, so the server receives ?Phone as the placeholder, a
			// prefix the MySQL connector accepts for named parameters. The replace runs over the
			// whole string, which holds only this one marker here. The command is tied to the
			// shared connection and transaction fields.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // The parameter name has no prefix, and the connector matches it to the ?Phone marker
            // by name. The input travels as a bound value and is never spliced into the SQL text.
            var p_Phone = new MySqlParameter("Phone", input_Phone);
p_Phone.MySqlDbType = MySqlDbType.String;

// The parameter has to be in the collection before ExecuteReader, which sends the statement
// together with its bound values.
cmd.Parameters.Add(p_Phone);
			
			// Rows are collected here, so the caller always gets a list, never null. It is empty
			// when nothing matches.
			List<queueclient> results = new List<queueclient>();
			
			// ExecuteReader sits outside the try. If running the query itself fails, the exception
			// reaches the caller without the log entry below, and there is no reader to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			// A failure while reading rows is logged and then passed on to the caller, so a short
			// list is never returned as if it were complete.
			try
			{
				// Read moves to the next row and returns false when none are left, so a query that
				// matches nothing skips the loop. For example, two rows with the given phone give
				// two passes and a list of two items.
				while(reader.Read())
				{
					// A new object for each row keeps the list entries independent. Reusing one
					// instance would leave every entry holding the last row's values.
					var item = new queueclient();
                    // Each value is fetched by column name with a type hint string, then cast to
                    // the property's type. These names must match the SELECT list above. If a name
                    // or cast does not fit, the exception leaves the loop through the catch.
                    item.ClientID = (System.String)GetValueByReaderFieldName(reader,"ClientID", "string");//客户编号
                    item.Customer = (System.String)GetValueByReaderFieldName(reader,"Customer", "string");//客户姓名
                    item.IC = (System.String)GetValueByReaderFieldName(reader,"IC", "string");//按证件号码查询时
                    item.ID = (System.String)GetValueByReaderFieldName(reader,"ID", "string");//得到的数据
                    item.CardInfo = (System.String)GetValueByReaderFieldName(reader,"CardInfo", "string");//会员卡号
                    item.Phone = (System.String)GetValueByReaderFieldName(reader,"Phone", "string");//手机号码
                    // The result is cast to Byte, and unboxing in C# needs the exact boxed type.
                    // The helper therefore has to hand back a boxed Byte for this line to pass.
                    item.IsBack = (Byte)GetValueByReaderFieldName(reader,"IsBack", "byte");//返回值
                    item.WXID = (System.String)GetValueByReaderFieldName(reader,"WXID", "string");//微信编号
                    item.C1 = (System.String)GetValueByReaderFieldName(reader,"C1", "string");//自定义信息
                    item.C2 = (System.String)GetValueByReaderFieldName(reader,"C2", "string");//自定义信息
                    item.C3 = (System.String)GetValueByReaderFieldName(reader,"C3", "string");//自定义信息
                    // N1 to N3 are unboxed straight to decimal. A boxed int or double here would
                    // throw InvalidCastException instead of converting.
                    item.N1 = (System.Decimal)GetValueByReaderFieldName(reader,"N1", "decimal");//自定义信息
                    item.N2 = (System.Decimal)GetValueByReaderFieldName(reader,"N2", "decimal");//自定义信息
                    item.N3 = (System.Decimal)GetValueByReaderFieldName(reader,"N3", "decimal");//自定义信息
                    // T1 to T3 are unboxed to DateTime in the same way, so the helper must return
                    // a boxed DateTime for the DateTime hint.
                    item.T1 = (System.DateTime)GetValueByReaderFieldName(reader,"T1", "DateTime");//自定义信息
                    item.T2 = (System.DateTime)GetValueByReaderFieldName(reader,"T2", "DateTime");//自定义信息
                    item.T3 = (System.DateTime)GetValueByReaderFieldName(reader,"T3", "DateTime");//自定义信息
					// The item is added only after all seventeen fields are set, so a row that
					// fails partway never enters the list.
					results.Add(item);
				}
			}
			catch(Exception ex)
			{
				// LogHelper.Log records the exception at error level before it moves on to the
				// caller.
				LogHelper.Log.Error(ex);
				// A bare throw keeps the original stack trace, which throw ex would reset to this
				// line.
				throw;
			}
			finally
			{
				// Closing the reader in finally frees the shared connection whether the loop ended
				// normally or by an exception. With the default command behaviour, closing the
				// reader leaves the connection itself open for later calls.
				reader.Close();
			}
			// Returns the list only when every row was read. See the note at the try.
			return results;
		}


		/// <summary>
		/// 根据指定的条件获取对象列表
		/// </summary>
		/// <returns></returns>
        public override List<queueclient> LoadqueueclientsByIsBack(byte input_IsBack)
		{
            // Same column list as the lookup by phone, filtered on IsBack. Every client whose
            // IsBack equals the argument is returned, so a common value can match many rows.
            var sql = @"SELECT 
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
				FROM `queueclient` WHERE `IsBack`=@IsBack";
			
			
			// The @IsBack marker becomes ?IsBack, and the command runs on the same conn and trans
			// fields.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            var p_IsBack = new MySqlParameter("IsBack", input_IsBack);
// The byte argument is bound with the Bit type, while the loop reads the IsBack column back with
// the byte hint and a Byte cast.
p_IsBack.MySqlDbType = MySqlDbType.Bit;//返回值

cmd.Parameters.Add(p_IsBack);
			
			// The list starts empty, so a value no row holds gives an empty list rather than null.
			List<queueclient> results = new List<queueclient>();
			
			// As in the phone lookup, a query failure raised here is not logged by the catch
			// below.
			MySqlDataReader reader = cmd.ExecuteReader();
			// Reading errors are logged and rethrown, so the caller never gets a partial list.
			try
			{
				// Each pass builds one object from the current row; the loop ends when Read
				// returns false.
				while(reader.Read())
				{
					var item = new queueclient();
                    item.ClientID = (System.String)GetValueByReaderFieldName(reader,"ClientID", "string");//客户编号
                    item.Customer = (System.String)GetValueByReaderFieldName(reader,"Customer", "string");//客户姓名
                    item.IC = (System.String)GetValueByReaderFieldName(reader,"IC", "string");//按证件号码查询时
                    item.ID = (System.String)GetValueByReaderFieldName(reader,"ID", "string");//得到的数据
                    item.CardInfo = (System.String)GetValueByReaderFieldName(reader,"CardInfo", "string");//会员卡号
                    item.Phone = (System.String)GetValueByReaderFieldName(reader,"Phone", "string");//手机号码
                    // This is the same column the query filters on, so every item in the list
                    // carries the value that was asked for.
                    item.IsBack = (Byte)GetValueByReaderFieldName(reader,"IsBack", "byte");//返回值
                    item.WXID = (System.String)GetValueByReaderFieldName(reader,"WXID", "string");//微信编号
                    item.C1 = (System.String)GetValueByReaderFieldName(reader,"C1", "string");//自定义信息
                    item.C2 = (System.String)GetValueByReaderFieldName(reader,"C2", "string");//自定义信息
                    item.C3 = (System.String)GetValueByReaderFieldName(reader,"C3", "string");//自定义信息
                    item.N1 = (System.Decimal)GetValueByReaderFieldName(reader,"N1", "decimal");//自定义信息
                    item.N2 = (System.Decimal)GetValueByReaderFieldName(reader,"N2", "decimal");//自定义信息
                    item.N3 = (System.Decimal)GetValueByReaderFieldName(reader,"N3", "decimal");//自定义信息
                    item.T1 = (System.DateTime)GetValueByReaderFieldName(reader,"T1", "DateTime");//自定义信息
                    item.T2 = (System.DateTime)GetValueByReaderFieldName(reader,"T2", "DateTime");//自定义信息
                    item.T3 = (System.DateTime)GetValueByReaderFieldName(reader,"T3", "DateTime");//自定义信息
					// Adding only after the last assignment keeps half-filled objects out of the
					// list.
					results.Add(item);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// The reader must be closed before another command uses the shared connection, and
				// finally guarantees this on every exit path.
				reader.Close();
			}
			// Reached only when the loop ended because the rows ran out.
			return results;
		}


		/// <summary>
		/// 根据指定的条件获取对象列表
		/// </summary>
		/// <returns></returns>
        public override List<queueclient> LoadqueueclientsByWXID(string input_WXID)
		{
            // Selects the same seventeen columns where WXID equals the argument. Any number of
            // rows may match, and together they form the returned list.
            var sql = @"SELECT 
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
				FROM `queueclient` WHERE `WXID`=@WXID";
			
			
			// The replace turns @WXID into ?WXID. The command uses the class's connection and
			// transaction, so it sees the same session as the other lookups.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // The WXID argument is passed as a bound value, so characters such as quotes in it
            // cannot change the statement.
            var p_WXID = new MySqlParameter("WXID", input_WXID);
p_WXID.MySqlDbType = MySqlDbType.String;

cmd.Parameters.Add(p_WXID);
			
			List<queueclient> results = new List<queueclient>();
			
			// The reader stays open through the loop and holds the shared connection until the
			// finally block closes it.
			MySqlDataReader reader = cmd.ExecuteReader();
			// Failures while reading rows are logged and rethrown, so no partial list is
			// returned.
			try
			{
				// One loop pass per matching row. With no match the loop body never runs.
				while(reader.Read())
				{
					var item = new queueclient();
                    item.ClientID = (System.String)GetValueByReaderFieldName(reader,"ClientID", "string");//客户编号
                    item.Customer = (System.String)GetValueByReaderFieldName(reader,"Customer", "string");//客户姓名
                    item.IC = (System.String)GetValueByReaderFieldName(reader,"IC", "string");//按证件号码查询时
                    item.ID = (System.String)GetValueByReaderFieldName(reader,"ID", "string");//得到的数据
                    item.CardInfo = (System.String)GetValueByReaderFieldName(reader,"CardInfo", "string");//会员卡号
                    item.Phone = (System.String)GetValueByReaderFieldName(reader,"Phone", "string");//手机号码
                    item.IsBack = (Byte)GetValueByReaderFieldName(reader,"IsBack", "byte");//返回值
                    // WXID is read back as a string through the same helper and cast as the other
                    // text columns.
                    item.WXID = (System.String)GetValueByReaderFieldName(reader,"WXID", "string");//微信编号
                    item.C1 = (System.String)GetValueByReaderFieldName(reader,"C1", "string");//自定义信息
                    item.C2 = (System.String)GetValueByReaderFieldName(reader,"C2", "string");//自定义信息
                    item.C3 = (System.String)GetValueByReaderFieldName(reader,"C3", "string");//自定义信息
                    item.N1 = (System.Decimal)GetValueByReaderFieldName(reader,"N1", "decimal");//自定义信息
                    item.N2 = (System.Decimal)GetValueByReaderFieldName(reader,"N2", "decimal");//自定义信息
                    item.N3 = (System.Decimal)GetValueByReaderFieldName(reader,"N3", "decimal");//自定义信息
                    item.T1 = (System.DateTime)GetValueByReaderFieldName(reader,"T1", "DateTime");//自定义信息
                    item.T2 = (System.DateTime)GetValueByReaderFieldName(reader,"T2", "DateTime");//自定义信息
                    item.T3 = (System.DateTime)GetValueByReaderFieldName(reader,"T3", "DateTime");//自定义信息
					// Items keep the order in which the reader returned the rows.
					results.Add(item);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing here runs after the catch has rethrown as well, so a failing row still
				// releases the connection.
				reader.Close();
			}
			return results;
		}


		/// <summary>
		/// 根据指定的条件获取对象列表
		/// </summary>
		/// <returns></returns>
        public override List<queueclient> LoadqueueclientsByC1(string input_C1)
		{
            // Filters on C1 with an equality, so the row must hold an equal value in C1 to be
            // returned.
            var sql = @"SELECT 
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
				FROM `queueclient` WHERE `C1`=@C1";
			
			
			// The marker @C1 becomes ?C1 before the command is built on the shared connection and
			// transaction.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // The parameter name C1 must match the marker left by the replace, or the statement
            // would have an unbound placeholder.
            var p_C1 = new MySqlParameter("C1", input_C1);
p_C1.MySqlDbType = MySqlDbType.String;

cmd.Parameters.Add(p_C1);
			
			List<queueclient> results = new List<queueclient>();
			
			// Opened before the try, so an error from running the query skips both the log and the
			// close below.
			MySqlDataReader reader = cmd.ExecuteReader();
			// A failed row ends the read, and the error is passed on to the caller.
			try
			{
				while(reader.Read())
				{
					var item = new queueclient();
                    item.ClientID = (System.String)GetValueByReaderFieldName(reader,"ClientID", "string");//客户编号
                    item.Customer = (System.String)GetValueByReaderFieldName(reader,"Customer", "string");//客户姓名
                    item.IC = (System.String)GetValueByReaderFieldName(reader,"IC", "string");//按证件号码查询时
                    item.ID = (System.String)GetValueByReaderFieldName(reader,"ID", "string");//得到的数据
                    item.CardInfo = (System.String)GetValueByReaderFieldName(reader,"CardInfo", "string");//会员卡号
                    item.Phone = (System.String)GetValueByReaderFieldName(reader,"Phone", "string");//手机号码
                    item.IsBack = (Byte)GetValueByReaderFieldName(reader,"IsBack", "byte");//返回值
                    item.WXID = (System.String)GetValueByReaderFieldName(reader,"WXID", "string");//微信编号
                    // C1 is read back as a string; the filter value and the stored value meet in
                    // this property.
                    item.C1 = (System.String)GetValueByReaderFieldName(reader,"C1", "string");//自定义信息
                    item.C2 = (System.String)GetValueByReaderFieldName(reader,"C2", "string");//自定义信息
                    item.C3 = (System.String)GetValueByReaderFieldName(reader,"C3", "string");//自定义信息
                    item.N1 = (System.Decimal)GetValueByReaderFieldName(reader,"N1", "decimal");//自定义信息
                    item.N2 = (System.Decimal)GetValueByReaderFieldName(reader,"N2", "decimal");//自定义信息
                    item.N3 = (System.Decimal)GetValueByReaderFieldName(reader,"N3", "decimal");//自定义信息
                    item.T1 = (System.DateTime)GetValueByReaderFieldName(reader,"T1", "DateTime");//自定义信息
                    item.T2 = (System.DateTime)GetValueByReaderFieldName(reader,"T2", "DateTime");//自定义信息
                    item.T3 = (System.DateTime)GetValueByReaderFieldName(reader,"T3", "DateTime");//自定义信息
					// Only complete objects reach the list.
					results.Add(item);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// The same close as in the other lookups, freeing the connection for the next
				// call.
				reader.Close();
			}
			return results;
		}


		/// <summary>
		/// 根据指定的条件获取对象列表
		/// </summary>
		/// <returns></returns>
        public override List<queueclient> LoadqueueclientsByC2(string input_C2)
		{
            // Same select, filtered on C2.
            var sql = @"SELECT 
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
				FROM `queueclient` WHERE `C2`=@C2";
			
			
			// @C2 becomes ?C2 so the connector binds the parameter by that name.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            var p_C2 = new MySqlParameter("C2", input_C2);
p_C2.MySqlDbType = MySqlDbType.String;

cmd.Parameters.Add(p_C2);
			
			List<queueclient> results = new List<queueclient>();
			
			MySqlDataReader reader = cmd.ExecuteReader();
			// Reading errors are logged and rethrown, so a partial list is never returned.
			try
			{
				// The reader walks the matching rows one by one, and an empty result leaves the
				// list empty.
				while(reader.Read())
				{
					var item = new queueclient();
                    item.ClientID = (System.String)GetValueByReaderFieldName(reader,"ClientID", "string");//客户编号
                    item.Customer = (System.String)GetValueByReaderFieldName(reader,"Customer", "string");//客户姓名
                    item.IC = (System.String)GetValueByReaderFieldName(reader,"IC", "string");//按证件号码查询时
                    item.ID = (System.String)GetValueByReaderFieldName(reader,"ID", "string");//得到的数据
                    item.CardInfo = (System.String)GetValueByReaderFieldName(reader,"CardInfo", "string");//会员卡号
                    item.Phone = (System.String)GetValueByReaderFieldName(reader,"Phone", "string");//手机号码
                    item.IsBack = (Byte)GetValueByReaderFieldName(reader,"IsBack", "byte");//返回值
                    item.WXID = (System.String)GetValueByReaderFieldName(reader,"WXID", "string");//微信编号
                    item.C1 = (System.String)GetValueByReaderFieldName(reader,"C1", "string");//自定义信息
                    // C2 is cast to string like the other text columns, so it must come back as a
                    // string object.
                    item.C2 = (System.String)GetValueByReaderFieldName(reader,"C2", "string");//自定义信息
                    item.C3 = (System.String)GetValueByReaderFieldName(reader,"C3", "string");//自定义信息
                    item.N1 = (System.Decimal)GetValueByReaderFieldName(reader,"N1", "decimal");//自定义信息
                    item.N2 = (System.Decimal)GetValueByReaderFieldName(reader,"N2", "decimal");//自定义信息
                    item.N3 = (System.Decimal)GetValueByReaderFieldName(reader,"N3", "decimal");//自定义信息
                    item.T1 = (System.DateTime)GetValueByReaderFieldName(reader,"T1", "DateTime");//自定义信息
                    item.T2 = (System.DateTime)GetValueByReaderFieldName(reader,"T2", "DateTime");//自定义信息
                    item.T3 = (System.DateTime)GetValueByReaderFieldName(reader,"T3", "DateTime");//自定义信息
					// The list grows by one per row, so its count equals the number of rows
					// matched.
					results.Add(item);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closed on every path, so the shared connection can take the next query.
				reader.Close();
			}
			return results;
		}


		/// <summary>
		/// 根据指定的条件获取对象列表
		/// </summary>
		/// <returns></returns>
        public override List<queueclient> LoadqueueclientsByC3(string input_C3)
		{
            // Same select, filtered on C3, with the same columns read back per row.
            var sql = @"SELECT 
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
				FROM `queueclient` WHERE `C3`=@C3";
			
			
			// @C3 becomes ?C3 on the shared connection and transaction.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            var p_C3 = new MySqlParameter("C3", input_C3);
p_C3.MySqlDbType = MySqlDbType.String;

cmd.Parameters.Add(p_C3);
			
			List<queueclient> results = new List<queueclient>();
			
			MySqlDataReader reader = cmd.ExecuteReader();
			// Reading errors are logged and rethrown, so a partial list is never returned.
			try
			{
				// One pass per row, ending when Read returns false.
				while(reader.Read())
				{
					var item = new queueclient();
                    item.ClientID = (System.String)GetValueByReaderFieldName(reader,"ClientID", "string");//客户编号
                    item.Customer = (System.String)GetValueByReaderFieldName(reader,"Customer", "string");//客户姓名
                    item.IC = (System.String)GetValueByReaderFieldName(reader,"IC", "string");//按证件号码查询时
                    item.ID = (System.String)GetValueByReaderFieldName(reader,"ID", "string");//得到的数据
                    item.CardInfo = (System.String)GetValueByReaderFieldName(reader,"CardInfo", "string");//会员卡号
                    item.Phone = (System.String)GetValueByReaderFieldName(reader,"Phone", "string");//手机号码
                    item.IsBack = (Byte)GetValueByReaderFieldName(reader,"IsBack", "byte");//返回值
                    item.WXID = (System.String)GetValueByReaderFieldName(reader,"WXID", "string");//微信编号
                    item.C1 = (System.String)GetValueByReaderFieldName(reader,"C1", "string");//自定义信息
                    item.C2 = (System.String)GetValueByReaderFieldName(reader,"C2", "string");//自定义信息
                    // C3 is read back as a string like C1 and C2.
                    item.C3 = (System.String)GetValueByReaderFieldName(reader,"C3", "string");//自定义信息
                    item.N1 = (System.Decimal)GetValueByReaderFieldName(reader,"N1", "decimal");//自定义信息
                    item.N2 = (System.Decimal)GetValueByReaderFieldName(reader,"N2", "decimal");//自定义信息
                    item.N3 = (System.Decimal)GetValueByReaderFieldName(reader,"N3", "decimal");//自定义信息
                    item.T1 = (System.DateTime)GetValueByReaderFieldName(reader,"T1", "DateTime");//自定义信息
                    item.T2 = (System.DateTime)GetValueByReaderFieldName(reader,"T2", "DateTime");//自定义信息
                    item.T3 = (System.DateTime)GetValueByReaderFieldName(reader,"T3", "DateTime");//自定义信息
					results.Add(item);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing the reader on every exit path keeps the next query on this connection
				// from failing.
				reader.Close();
			}
			return results;
		}


		/// <summary>
		/// 根据指定的条件获取对象列表
		/// </summary>
		/// <returns></returns>
        public override List<queueclient> LoadqueueclientsByN1(decimal input_N1)
		{
            // Filters on N1 as a number. MySQL compares decimals by value, so an argument of 2.5
            // matches a stored 2.50.
            var sql = @"SELECT 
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
				FROM `queueclient` WHERE `N1`=@N1";
			
			
			// @N1 becomes ?N1, leaving the SQL the same as the other lookups apart from the
			// column.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            var p_N1 = new MySqlParameter("N1", input_N1);
// Bound as Decimal, so the argument keeps its exact decimal value rather than passing through a
// floating-point type.
p_N1.MySqlDbType = MySqlDbType.Decimal;

cmd.Parameters.Add(p_N1);
			List<queueclient> results = new List<queueclient>();
			
			MySqlDataReader reader = cmd.ExecuteReader();
			// Reading errors are logged and rethrown, so a partial list is never returned.
			try
			{
				// Each matching row gives one item; no match gives an empty list.
				while(reader.Read())
				{
					var item = new queueclient();
                    item.ClientID = (System.String)GetValueByReaderFieldName(reader,"ClientID", "string");//客户编号
                    item.Customer = (System.String)GetValueByReaderFieldName(reader,"Customer", "string");//客户姓名
                    item.IC = (System.String)GetValueByReaderFieldName(reader,"IC", "string");//按证件号码查询时
                    item.ID = (System.String)GetValueByReaderFieldName(reader,"ID", "string");//得到的数据
                    item.CardInfo = (System.String)GetValueByReaderFieldName(reader,"CardInfo", "string");//会员卡号
                    item.Phone = (System.String)GetValueByReaderFieldName(reader,"Phone", "string");//手机号码
                    item.IsBack = (Byte)GetValueByReaderFieldName(reader,"IsBack", "byte");//返回值
                    item.WXID = (System.String)GetValueByReaderFieldName(reader,"WXID", "string");//微信编号
                    item.C1 = (System.String)GetValueByReaderFieldName(reader,"C1", "string");//自定义信息
                    item.C2 = (System.String)GetValueByReaderFieldName(reader,"C2", "string");//自定义信息
                    item.C3 = (System.String)GetValueByReaderFieldName(reader,"C3", "string");//自定义信息
                    // The filter column comes back unboxed to decimal, so the returned objects
                    // carry N1 as stored.
                    item.N1 = (System.Decimal)GetValueByReaderFieldName(reader,"N1", "decimal");//自定义信息
                    item.N2 = (System.Decimal)GetValueByReaderFieldName(reader,"N2", "decimal");//自定义信息
                    item.N3 = (System.Decimal)GetValueByReaderFieldName(reader,"N3", "decimal");//自定义信息
                    item.T1 = (System.DateTime)GetValueByReaderFieldName(reader,"T1", "DateTime");//自定义信息
                    item.T2 = (System.DateTime)GetValueByReaderFieldName(reader,"T2", "DateTime");//自定义信息
                    item.T3 = (System.DateTime)GetValueByReaderFieldName(reader,"T3", "DateTime");//自定义信息
					results.Add(item);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// The reader is closed whether the loop finished or threw.
				reader.Close();
			}
			return results;
		}


		/// <summary>
		/// 根据指定的条件获取对象列表
		/// </summary>
		/// <returns></returns>
        public override List<queueclient> LoadqueueclientsByN2(decimal input_N2)
		{
            // Same select with a numeric equality on N2, compared by value in the same way as N1.
            var sql = @"SELECT 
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
				FROM `queueclient` WHERE `N2`=@N2";
			
			
			// @N2 becomes ?N2 on the shared connection and transaction.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            var p_N2 = new MySqlParameter("N2", input_N2);
// Decimal binding matches the decimal argument and the decimal cast used when N2 is read back.
p_N2.MySqlDbType = MySqlDbType.Decimal;

cmd.Parameters.Add(p_N2);
			List<queueclient> results = new List<queueclient>();
			
			MySqlDataReader reader = cmd.ExecuteReader();
			// Reading errors are logged and rethrown, so a partial list is never returned.
			try
			{
				// One object per row until Read returns false.
				while(reader.Read())
				{
					var item = new queueclient();
                    item.ClientID = (System.String)GetValueByReaderFieldName(reader,"ClientID", "string");//客户编号
                    item.Customer = (System.String)GetValueByReaderFieldName(reader,"Customer", "string");//客户姓名
                    item.IC = (System.String)GetValueByReaderFieldName(reader,"IC", "string");//按证件号码查询时
                    item.ID = (System.String)GetValueByReaderFieldName(reader,"ID", "string");//得到的数据
                    item.CardInfo = (System.String)GetValueByReaderFieldName(reader,"CardInfo", "string");//会员卡号
                    item.Phone = (System.String)GetValueByReaderFieldName(reader,"Phone", "string");//手机号码
                    item.IsBack = (Byte)GetValueByReaderFieldName(reader,"IsBack", "byte");//返回值
                    item.WXID = (System.String)GetValueByReaderFieldName(reader,"WXID", "string");//微信编号
                    item.C1 = (System.String)GetValueByReaderFieldName(reader,"C1", "string");//自定义信息
                    item.C2 = (System.String)GetValueByReaderFieldName(reader,"C2", "string");//自定义信息
                    item.C3 = (System.String)GetValueByReaderFieldName(reader,"C3", "string");//自定义信息
                    item.N1 = (System.Decimal)GetValueByReaderFieldName(reader,"N1", "decimal");//自定义信息
                    item.N2 = (System.Decimal)GetValueByReaderFieldName(reader,"N2", "decimal");//自定义信息
                    item.N3 = (System.Decimal)GetValueByReaderFieldName(reader,"N3", "decimal");//自定义信息
                    item.T1 = (System.DateTime)GetValueByReaderFieldName(reader,"T1", "DateTime");//自定义信息
                    item.T2 = (System.DateTime)GetValueByReaderFieldName(reader,"T2", "DateTime");//自定义信息
                    item.T3 = (System.DateTime)GetValueByReaderFieldName(reader,"T3", "DateTime");//自定义信息
					results.Add(item);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closed in finally to free the connection for the next command.
				reader.Close();
			}
			return results;
		}


		/// <summary>
		/// 根据指定的条件获取对象列表
		/// </summary>
		/// <returns></returns>
        public override List<queueclient> LoadqueueclientsByN3(decimal input_N3)
		{
            // Same select with a numeric equality on N3.
            var sql = @"SELECT 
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
				FROM `queueclient` WHERE `N3`=@N3";
			
			
			// @N3 becomes ?N3 before the command is built.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            var p_N3 = new MySqlParameter("N3", input_N3);
// Bound as Decimal, as for N1 and N2.
p_N3.MySqlDbType = MySqlDbType.Decimal;

cmd.Parameters.Add(p_N3);
			
			List<queueclient> results = new List<queueclient>();
			
			MySqlDataReader reader = cmd.ExecuteReader();
			// Reading errors are logged and rethrown, so a partial list is never returned.
			try
			{
				// The last of the nine loops, reading rows the same way as the others.
				while(reader.Read())
				{
					var item = new queueclient();
                    item.ClientID = (System.String)GetValueByReaderFieldName(reader,"ClientID", "string");//客户编号
                    item.Customer = (System.String)GetValueByReaderFieldName(reader,"Customer", "string");//客户姓名
                    item.IC = (System.String)GetValueByReaderFieldName(reader,"IC", "string");//按证件号码查询时
                    item.ID = (System.String)GetValueByReaderFieldName(reader,"ID", "string");//得到的数据
                    item.CardInfo = (System.String)GetValueByReaderFieldName(reader,"CardInfo", "string");//会员卡号
                    item.Phone = (System.String)GetValueByReaderFieldName(reader,"Phone", "string");//手机号码
                    item.IsBack = (Byte)GetValueByReaderFieldName(reader,"IsBack", "byte");//返回值
                    item.WXID = (System.String)GetValueByReaderFieldName(reader,"WXID", "string");//微信编号
                    item.C1 = (System.String)GetValueByReaderFieldName(reader,"C1", "string");//自定义信息
                    item.C2 = (System.String)GetValueByReaderFieldName(reader,"C2", "string");//自定义信息
                    item.C3 = (System.String)GetValueByReaderFieldName(reader,"C3", "string");//自定义信息
                    item.N1 = (System.Decimal)GetValueByReaderFieldName(reader,"N1", "decimal");//自定义信息
                    item.N2 = (System.Decimal)GetValueByReaderFieldName(reader,"N2", "decimal");//自定义信息
                    // N3 is unboxed to decimal, and a value of any other boxed type here would
                    // throw.
                    item.N3 = (System.Decimal)GetValueByReaderFieldName(reader,"N3", "decimal");//自定义信息
                    item.T1 = (System.DateTime)GetValueByReaderFieldName(reader,"T1", "DateTime");//自定义信息
                    item.T2 = (System.DateTime)GetValueByReaderFieldName(reader,"T2", "DateTime");//自定义信息
                    item.T3 = (System.DateTime)GetValueByReaderFieldName(reader,"T3", "DateTime");//自定义信息
					results.Add(item);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// As in every other lookup, the reader is closed before the list is returned or
				// the exception leaves.
				reader.Close();
			}
			return results;
		}


    }
}
