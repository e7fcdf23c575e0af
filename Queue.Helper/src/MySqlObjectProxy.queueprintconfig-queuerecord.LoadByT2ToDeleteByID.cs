/*
 * Maps two MySQL tables to objects. Rows of queueprintconfig are read by an exact T2 or T3 time,
 * or by a filtered, sorted and paged search, and rows of queuerecord are inserted, updated or
 * deleted by ID. Every method writes its SQL with @ names, turns them into the connector's ?
 * prefix and binds typed parameters by name. Each command runs on the proxy's conn and trans, so
 * all calls join whatever transaction the proxy holds. Readers copy each row column by column into
 * a new object and close the reader in a finally block, and the write methods return the row count
 * from ExecuteNonQuery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
	public partial class MySqlObjectProxy:ObjectProxy
	{
		/// <summary>
		/// 按T2查询queueprintconfig
		/// </summary>
		/// <param name="input_T2">T2的值</param>
		/// <returns></returns>
		public override List<queueprintconfig> LoadqueueprintconfigsByT2(DateTime input_T2)
		{
			// The text uses @ placeholders and every @ is replaced by ?, the prefix the MySQL
			// connector reads, so @T2 reaches the server as ?T2. Any literal @ added to this text
			// would be rewritten as well.
			var command = new MySqlCommand(@"SELECT 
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
				FROM `queueprintconfig` WHERE `T2`=@T2".Replace("@","?"),
				conn,
				trans);
			// The parameter is named without a prefix and bound by that name. It is typed as
			// DateTime, so only rows whose T2 equals the value exactly, at the stored precision,
			// come back; an empty list means no row matched.
			var parameter= new MySqlParameter("T2",input_T2);
					parameter.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter);
			List<queueprintconfig> _list=new List<queueprintconfig>();
			// ExecuteReader sits outside the try, so a failure here reaches the caller. Failures
			// while reading rows are logged and rethrown, so a partial list is never returned.
			MySqlDataReader reader_db = command.ExecuteReader();
			try
			{
				while (reader_db.Read())
				{
					queueprintconfig _obj=new queueprintconfig();
					// Each value is unboxed to the field's own type. An unboxing cast throws if
					// the helper returns a different boxed type, and that exception goes through
					// the catch below.
					_obj.ID=(string)GetValueByReaderFieldName(reader_db,"ID","string");
					_obj.Content=(string)GetValueByReaderFieldName(reader_db,"Content","string");
					_obj.C1=(string)GetValueByReaderFieldName(reader_db,"C1","string");
					_obj.C2=(string)GetValueByReaderFieldName(reader_db,"C2","string");
					_obj.C3=(string)GetValueByReaderFieldName(reader_db,"C3","string");
					// decimal and DateTime are value types, so these casts cannot take null; each
					// column must yield a boxed value of exactly that type.
					_obj.N1=(decimal)GetValueByReaderFieldName(reader_db,"N1","decimal");
					_obj.N2=(decimal)GetValueByReaderFieldName(reader_db,"N2","decimal");
					_obj.N3=(decimal)GetValueByReaderFieldName(reader_db,"N3","decimal");
					_obj.T1=(DateTime)GetValueByReaderFieldName(reader_db,"T1","DateTime");
					_obj.T2=(DateTime)GetValueByReaderFieldName(reader_db,"T2","DateTime");
					_obj.T3=(DateTime)GetValueByReaderFieldName(reader_db,"T3","DateTime");
					_list.Add(_obj);
				}
			}
			catch(Exception e)
			{
				LogHelper.Log.Error(e);
				throw;
			}
			finally
			{
				// Closing in finally releases the reader on both the normal and the failing path;
				// the connection itself is not closed here, because later commands on this proxy
				// reuse it.
				reader_db.Close();
			}
			// Rows come back in whatever order the server returns them, since no ORDER BY is
			// applied.
			return _list;
		}
		/// <summary>
		/// 按T3查询queueprintconfig
		/// </summary>
		/// <param name="input_T3">T3的值</param>
		/// <returns></returns>
		public override List<queueprintconfig> LoadqueueprintconfigsByT3(DateTime input_T3)
		{
			var command = new MySqlCommand(@"SELECT 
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
				FROM `queueprintconfig` WHERE `T3`=@T3".Replace("@","?"),
				conn,
				trans);
			// Bound the same way as the T2 query, but matched against the T3 column.
			var parameter= new MySqlParameter("T3",input_T3);
					parameter.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter);
			List<queueprintconfig> _list=new List<queueprintconfig>();
			// This read works the same way as LoadqueueprintconfigsByT2: opening errors propagate,
			// reading errors are logged and rethrown.
			MySqlDataReader reader_db = command.ExecuteReader();
			try
			{
				while (reader_db.Read())
				{
					queueprintconfig _obj=new queueprintconfig();
					_obj.ID=(string)GetValueByReaderFieldName(reader_db,"ID","string");
					_obj.Content=(string)GetValueByReaderFieldName(reader_db,"Content","string");
					_obj.C1=(string)GetValueByReaderFieldName(reader_db,"C1","string");
					_obj.C2=(string)GetValueByReaderFieldName(reader_db,"C2","string");
					_obj.C3=(string)GetValueByReaderFieldName(reader_db,"C3","string");
					_obj.N1=(decimal)GetValueByReaderFieldName(reader_db,"N1","decimal");
					_obj.N2=(decimal)GetValueByReaderFieldName(reader_db,"N2","decimal");
					_obj.N3=(decimal)GetValueByReaderFieldName(reader_db,"N3","decimal");
					_obj.T1=(DateTime)GetValueByReaderFieldName(reader_db,"T1","DateTime");
					_obj.T2=(DateTime)GetValueByReaderFieldName(reader_db,"T2","DateTime");
					_obj.T3=(DateTime)GetValueByReaderFieldName(reader_db,"T3","DateTime");
					_list.Add(_obj);
				}
			}
			catch(Exception e)
			{
				LogHelper.Log.Error(e);
				throw;
			}
			finally
			{
				reader_db.Close();
			}
			return _list;
		}
		/// <summary>
		/// 查询queueprintconfig
		/// </summary>
		/// <param name="args"></param>
		/// <returns></returns>
		public override SearchModel<queueprintconfig> Searchqueueprintconfig(Search_queueprintconfig args)
		{
			// Total and Objs are both filled from one round trip to the server below.
			var result=new SearchModel<queueprintconfig>();
			// WHERE 1=1 is always true, so if no filter helper appends a condition, the query
			// matches every row.
			StringBuilder builder=new StringBuilder(@"SELECT 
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
				FROM `queueprintconfig` WHERE 1=1");
			// The command starts without text. The helpers below add their parameters to it while
			// appending SQL to builder, and the final text is set only after the count and paging
			// parts are built.
			var command=new MySqlCommand();
			{
//equals
	SetParameters_Equals(builder,command,"ID","as_ID",args.ID);
	SetParameters_Equals(builder,command,"Content","as_Content",args.Content);
	SetParameters_Equals(builder,command,"C1","as_C1",args.C1);
	SetParameters_Equals(builder,command,"C2","as_C2",args.C2);
	SetParameters_Equals(builder,command,"C3","as_C3",args.C3);
//between
	SetParameters_Between(builder,command,"N1","as_N1",args.N1From,args.N1To);
	SetParameters_Between(builder,command,"N2","as_N2",args.N2From,args.N2To);
	SetParameters_Between(builder,command,"N3","as_N3",args.N3From,args.N3To);
	SetParameters_Between(builder,command,"T1","as_T1",args.T1From,args.T1To);
	SetParameters_Between(builder,command,"T2","as_T2",args.T2From,args.T2To);
	SetParameters_Between(builder,command,"T3","as_T3",args.T3From,args.T3To);
}
			// The count wraps the filtered query before ORDER BY and LIMIT are appended, so Total
			// counts every matching row, not just this page. For example, 57 matches with PageSize
			// 10 give Total 57 and at most 10 objects.
			string sql_count=string.Format("SELECT COUNT(*) FROM ({0}) as T",builder.ToString());
			// OrderBy is used only if it is a comma-separated list of column names, optionally in
			// backquotes or containing dots, each optionally followed by ASC or DESC, matched
			// without regard to case. For example, "N1 desc, `T2`" passes, while "N1+1" fails;
			// then no ORDER BY is added and the page order is left to the server.
			if(!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy,@"^\s*`?[\w.]+`?(\s+(ASC|DESC))?(\s*,\s*`?[\w.]+`?(\s+(ASC|DESC))?)*\s*$",RegexOptions.IgnoreCase))
			{
				builder.Append(string.Format(" ORDER BY {0}",args.Info.OrderBy));
			}
			// MySQL reads LIMIT a,b as skip a rows, then take up to b. For example, Start 20 and
			// PageSize 10 return matches 21 to 30. Both values are written into the text rather
			// than bound as parameters.
			builder.Append(string.Format(" LIMIT {0},{1}",args.Info.Start,args.Info.PageSize));
			// Two statements are sent in one command, the count first, so the reader yields the
			// count result and then the page. Both statements share the parameters the helpers
			// added, and each has its @ turned into ?.
			command.CommandText=sql_count.Replace("@","?")+";"+builder.ToString().Replace("@","?");
			command.Connection=conn;
			command.Transaction=trans;
			MySqlDataReader reader_db = command.ExecuteReader();
			try
			{
				// COUNT(*) yields exactly one row even when nothing matches, so this Read lands on
				// the total.
				reader_db.Read();
				result.Total=reader_db.GetDecimal(0);
				// This moves from the count result to the page rows. Without it, the loop below
				// would stay on the count result, which has no more rows, and Objs would stay
				// empty.
				reader_db.NextResult();
				while (reader_db.Read())
				{
					var _obj=new queueprintconfig();
					_obj.ID=(string)GetValueByReaderFieldName(reader_db,"ID","string");
					_obj.Content=(string)GetValueByReaderFieldName(reader_db,"Content","string");
					_obj.C1=(string)GetValueByReaderFieldName(reader_db,"C1","string");
					_obj.C2=(string)GetValueByReaderFieldName(reader_db,"C2","string");
					_obj.C3=(string)GetValueByReaderFieldName(reader_db,"C3","string");
					_obj.N1=(decimal)GetValueByReaderFieldName(reader_db,"N1","decimal");
					_obj.N2=(decimal)GetValueByReaderFieldName(reader_db,"N2","decimal");
					_obj.N3=(decimal)GetValueByReaderFieldName(reader_db,"N3","decimal");
					_obj.T1=(DateTime)GetValueByReaderFieldName(reader_db,"T1","DateTime");
					_obj.T2=(DateTime)GetValueByReaderFieldName(reader_db,"T2","DateTime");
					_obj.T3=(DateTime)GetValueByReaderFieldName(reader_db,"T3","DateTime");
					// Objects are added in page order, which follows the ORDER BY only when one
					// was accepted above.
					result.Objs.Add(_obj);
				}
			}
			catch(Exception e)
			{
				// Logged and rethrown, so no partial page or default Total is returned.
				LogHelper.Log.Error(e);
				throw;
			}
			finally
			{
				reader_db.Close();
			}
			return result;
		}
		/// <summary>
		/// 插入queuerecord
		/// </summary>
		/// <param name="obj">要插入的对象</param>
		/// <returns></returns>
		public override int Insertqueuerecord(queuerecord obj)
		{
			// The column list and the VALUES list are in the same order. Check is backquoted
			// because CHECK is a reserved word in MySQL. All 28 columns, ID included, come from
			// obj, so the caller supplies the ID and nothing is generated here.
			var command = new MySqlCommand(@"INSERT INTO `queuerecord`(
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				) VALUES(
				  @ID
				, @Queue
				, @WinNumber
				, @TypeID
				, @TypeName
				, @CreateTime
				, @CustomID
				, @CustomIDCard
				, @CustomName
				, @CustomPhone
				, @IsYY
				, @YYNumber
				, @Check
				, @CheckTime
				, @QueueLevel
				, @IsAdd
				, @IsCall
				, @Remark
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				, @OpenId
				)".Replace("@","?"),
				conn,
				trans);
			// Each parameter is matched to its ?name in the text, so the order of these Add calls
			// does not have to follow the column list.
			var parameter_ID= new MySqlParameter("ID",obj.ID);
					parameter_ID.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_ID);
			var parameter_Queue= new MySqlParameter("Queue",obj.Queue);
					parameter_Queue.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_Queue);
			var parameter_WinNumber= new MySqlParameter("WinNumber",obj.WinNumber);
					parameter_WinNumber.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_WinNumber);
			var parameter_TypeID= new MySqlParameter("TypeID",obj.TypeID);
					parameter_TypeID.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_TypeID);
			var parameter_TypeName= new MySqlParameter("TypeName",obj.TypeName);
					parameter_TypeName.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_TypeName);
			var parameter_CreateTime= new MySqlParameter("CreateTime",obj.CreateTime);
					parameter_CreateTime.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter_CreateTime);
			var parameter_CustomID= new MySqlParameter("CustomID",obj.CustomID);
					parameter_CustomID.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_CustomID);
			var parameter_CustomIDCard= new MySqlParameter("CustomIDCard",obj.CustomIDCard);
					parameter_CustomIDCard.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_CustomIDCard);
			var parameter_CustomName= new MySqlParameter("CustomName",obj.CustomName);
					parameter_CustomName.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_CustomName);
			var parameter_CustomPhone= new MySqlParameter("CustomPhone",obj.CustomPhone);
					parameter_CustomPhone.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_CustomPhone);
			// IsYY, Check and IsAdd are bound as Bit. IsCall, further down, is bound as Int32
			// despite its Is prefix, and each binding type must suit its column.
			var parameter_IsYY= new MySqlParameter("IsYY",obj.IsYY);
					parameter_IsYY.MySqlDbType=MySqlDbType.Bit;
					command.Parameters.Add(parameter_IsYY);
			var parameter_YYNumber= new MySqlParameter("YYNumber",obj.YYNumber);
					parameter_YYNumber.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_YYNumber);
			var parameter_Check= new MySqlParameter("Check",obj.Check);
					parameter_Check.MySqlDbType=MySqlDbType.Bit;
					command.Parameters.Add(parameter_Check);
			var parameter_CheckTime= new MySqlParameter("CheckTime",obj.CheckTime);
					parameter_CheckTime.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter_CheckTime);
			var parameter_QueueLevel= new MySqlParameter("QueueLevel",obj.QueueLevel);
					parameter_QueueLevel.MySqlDbType=MySqlDbType.Int32;
					command.Parameters.Add(parameter_QueueLevel);
			var parameter_IsAdd= new MySqlParameter("IsAdd",obj.IsAdd);
					parameter_IsAdd.MySqlDbType=MySqlDbType.Bit;
					command.Parameters.Add(parameter_IsAdd);
			var parameter_IsCall= new MySqlParameter("IsCall",obj.IsCall);
					parameter_IsCall.MySqlDbType=MySqlDbType.Int32;
					command.Parameters.Add(parameter_IsCall);
			var parameter_Remark= new MySqlParameter("Remark",obj.Remark);
					parameter_Remark.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_Remark);
			var parameter_C1= new MySqlParameter("C1",obj.C1);
					parameter_C1.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_C1);
			var parameter_C2= new MySqlParameter("C2",obj.C2);
					parameter_C2.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_C2);
			var parameter_C3= new MySqlParameter("C3",obj.C3);
					parameter_C3.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_C3);
			var parameter_N1= new MySqlParameter("N1",obj.N1);
					parameter_N1.MySqlDbType=MySqlDbType.Decimal;
					command.Parameters.Add(parameter_N1);
			var parameter_N2= new MySqlParameter("N2",obj.N2);
					parameter_N2.MySqlDbType=MySqlDbType.Decimal;
					command.Parameters.Add(parameter_N2);
			var parameter_N3= new MySqlParameter("N3",obj.N3);
					parameter_N3.MySqlDbType=MySqlDbType.Decimal;
					command.Parameters.Add(parameter_N3);
			var parameter_T1= new MySqlParameter("T1",obj.T1);
					parameter_T1.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter_T1);
			var parameter_T2= new MySqlParameter("T2",obj.T2);
					parameter_T2.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter_T2);
			var parameter_T3= new MySqlParameter("T3",obj.T3);
					parameter_T3.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter_T3);
			var parameter_OpenId= new MySqlParameter("OpenId",obj.OpenId);
					parameter_OpenId.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_OpenId);
			// Returns the number of affected rows, normally 1. An insert the server rejects raises
			// an exception from the connector rather than returning 0.
			return  command.ExecuteNonQuery();
		}
		/// <summary>
		/// 按ID的更新queuerecord
		/// </summary>
		/// <param name="obj">要更新的对象</param>
		/// <returns></returns>
		public override int UpdatequeuerecordByID(queuerecord obj)
		{
			// Every column except ID is overwritten from obj, so a partly filled object replaces
			// the stored values with its own defaults or nulls. ID only selects the row.
			var command = new MySqlCommand(@"UPDATE `queuerecord` SET 
				  `Queue`=@Queue
				, `WinNumber`=@WinNumber
				, `TypeID`=@TypeID
				, `TypeName`=@TypeName
				, `CreateTime`=@CreateTime
				, `CustomID`=@CustomID
				, `CustomIDCard`=@CustomIDCard
				, `CustomName`=@CustomName
				, `CustomPhone`=@CustomPhone
				, `IsYY`=@IsYY
				, `YYNumber`=@YYNumber
				, `Check`=@Check
				, `CheckTime`=@CheckTime
				, `QueueLevel`=@QueueLevel
				, `IsAdd`=@IsAdd
				, `IsCall`=@IsCall
				, `Remark`=@Remark
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
				, `OpenId`=@OpenId
 				WHERE `ID`=@ID".Replace("@","?"),
				conn,
				trans);
			// ID is bound like the other parameters, but it appears only in the WHERE clause.
			var parameter_ID= new MySqlParameter("ID",obj.ID);
					parameter_ID.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_ID);
			var parameter_Queue= new MySqlParameter("Queue",obj.Queue);
					parameter_Queue.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_Queue);
			var parameter_WinNumber= new MySqlParameter("WinNumber",obj.WinNumber);
					parameter_WinNumber.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_WinNumber);
			var parameter_TypeID= new MySqlParameter("TypeID",obj.TypeID);
					parameter_TypeID.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_TypeID);
			var parameter_TypeName= new MySqlParameter("TypeName",obj.TypeName);
					parameter_TypeName.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_TypeName);
			var parameter_CreateTime= new MySqlParameter("CreateTime",obj.CreateTime);
					parameter_CreateTime.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter_CreateTime);
			var parameter_CustomID= new MySqlParameter("CustomID",obj.CustomID);
					parameter_CustomID.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_CustomID);
			var parameter_CustomIDCard= new MySqlParameter("CustomIDCard",obj.CustomIDCard);
					parameter_CustomIDCard.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_CustomIDCard);
			var parameter_CustomName= new MySqlParameter("CustomName",obj.CustomName);
					parameter_CustomName.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_CustomName);
			var parameter_CustomPhone= new MySqlParameter("CustomPhone",obj.CustomPhone);
					parameter_CustomPhone.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_CustomPhone);
			var parameter_IsYY= new MySqlParameter("IsYY",obj.IsYY);
					parameter_IsYY.MySqlDbType=MySqlDbType.Bit;
					command.Parameters.Add(parameter_IsYY);
			var parameter_YYNumber= new MySqlParameter("YYNumber",obj.YYNumber);
					parameter_YYNumber.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_YYNumber);
			var parameter_Check= new MySqlParameter("Check",obj.Check);
					parameter_Check.MySqlDbType=MySqlDbType.Bit;
					command.Parameters.Add(parameter_Check);
			var parameter_CheckTime= new MySqlParameter("CheckTime",obj.CheckTime);
					parameter_CheckTime.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter_CheckTime);
			var parameter_QueueLevel= new MySqlParameter("QueueLevel",obj.QueueLevel);
					parameter_QueueLevel.MySqlDbType=MySqlDbType.Int32;
					command.Parameters.Add(parameter_QueueLevel);
			var parameter_IsAdd= new MySqlParameter("IsAdd",obj.IsAdd);
					parameter_IsAdd.MySqlDbType=MySqlDbType.Bit;
					command.Parameters.Add(parameter_IsAdd);
			var parameter_IsCall= new MySqlParameter("IsCall",obj.IsCall);
					parameter_IsCall.MySqlDbType=MySqlDbType.Int32;
					command.Parameters.Add(parameter_IsCall);
			var parameter_Remark= new MySqlParameter("Remark",obj.Remark);
					parameter_Remark.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_Remark);
			var parameter_C1= new MySqlParameter("C1",obj.C1);
					parameter_C1.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_C1);
			var parameter_C2= new MySqlParameter("C2",obj.C2);
					parameter_C2.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_C2);
			var parameter_C3= new MySqlParameter("C3",obj.C3);
					parameter_C3.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_C3);
			var parameter_N1= new MySqlParameter("N1",obj.N1);
					parameter_N1.MySqlDbType=MySqlDbType.Decimal;
					command.Parameters.Add(parameter_N1);
			var parameter_N2= new MySqlParameter("N2",obj.N2);
					parameter_N2.MySqlDbType=MySqlDbType.Decimal;
					command.Parameters.Add(parameter_N2);
			var parameter_N3= new MySqlParameter("N3",obj.N3);
					parameter_N3.MySqlDbType=MySqlDbType.Decimal;
					command.Parameters.Add(parameter_N3);
			var parameter_T1= new MySqlParameter("T1",obj.T1);
					parameter_T1.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter_T1);
			var parameter_T2= new MySqlParameter("T2",obj.T2);
					parameter_T2.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter_T2);
			var parameter_T3= new MySqlParameter("T3",obj.T3);
					parameter_T3.MySqlDbType=MySqlDbType.DateTime;
					command.Parameters.Add(parameter_T3);
			var parameter_OpenId= new MySqlParameter("OpenId",obj.OpenId);
					parameter_OpenId.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_OpenId);
			// When no row has this ID, the UPDATE returns 0 and no row is created.
			return  command.ExecuteNonQuery();
		}
		/// <summary>
		/// 按ID的删除queuerecord
		/// </summary>
		/// <param name="input_ID">要删除的ID</param>
		/// <returns></returns>
		public override int DeletequeuerecordByID(string input_ID)
		{
			// Only a row whose ID matches exactly is removed. If trans holds an open transaction,
			// rolling that transaction back undoes the delete.
			var command = new MySqlCommand(@"DELETE FROM `queuerecord` WHERE `ID`=@ID".Replace("@","?"),
			conn,
			trans);
			var parameter_ID= new MySqlParameter("ID",input_ID);
					parameter_ID.MySqlDbType=MySqlDbType.String;
					command.Parameters.Add(parameter_ID);
			// Returns how many rows were deleted. An ID that is not found gives 0, which is not
			// treated as an error.
			return  command.ExecuteNonQuery();
		}
	}
}
