/*
 * Reads rows of the queuerecord table from MySQL into lists of queuerecord objects, either every
 * row or only the rows whose Queue, WinNumber, TypeID, TypeName or CreateTime equals a given
 * value. Each of the six loaders follows the same steps: it builds a SELECT of the same 27
 * columns, turns @ markers into ? markers, binds at most one parameter, runs the command on conn
 * inside trans, and copies each row field by field through GetValueByReaderFieldName. Reading
 * errors are logged and rethrown, and once a reader is open it is closed on every path. Each
 * loader uses only its own locals plus conn and trans, so the loaders can be called in any order,
 * one after another.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using LogHelper;

namespace Queue.Helper
{
	/// <summary>
	/// MySqlObjectProxy 的摘要说明
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Loads every row of queuerecord with no filter, so the list grows with the table. The SQL
		/// has no ORDER BY, so rows come back in whatever order the server returns them.
		/// </summary>
		public override List<queuerecord> Loadqueuerecords()
        {
            // This column list is the same in all six loaders and matches the fields copied below
            // one for one, so a new column has to be added in both places in every loader. The
            // backticks are needed at least for `Check`, because CHECK is a reserved word in
            // MySQL.
            string tmpSql =@"SELECT 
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
				FROM `queuerecord`";

			// Replace turns each @ into ?, a marker form the MySQL connector also accepts. This
			// query has no @, so the text is unchanged here. The command runs on conn and within
			// trans.
			MySqlCommand cmd = new MySqlCommand(tmpSql.Replace("@","?"),conn,trans);
			List<queuerecord> ret = new List<queuerecord>();
			
			// ExecuteReader runs before the try. A failure here reaches the caller without this
			// method's log entry, and there is no reader yet for the finally to close.
			MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // Each Read moves to the next row and returns false after the last one. With zero
                // rows the body never runs and the list stays empty.
                while (dr.Read())
                {
                    // A new object is made for each row, so list entries never share an instance.
                    queuerecord subret = new queuerecord();
					// Values are looked up by column name, not by position, so the order of
					// columns in the SELECT does not affect this copy. The third argument names
					// the .NET type wanted.
					subret.ID = (string)this.GetValueByReaderFieldName(dr,"ID","string");	//主键
					subret.Queue = (string)this.GetValueByReaderFieldName(dr,"Queue","string");
					subret.WinNumber = (string)this.GetValueByReaderFieldName(dr,"WinNumber","string");
					subret.TypeID = (string)this.GetValueByReaderFieldName(dr,"TypeID","string");
					subret.TypeName = (string)this.GetValueByReaderFieldName(dr,"TypeName","string");
					// These casts unbox the object returned by the helper. A value-type cast needs
					// exactly that boxed type. If the helper returned an int for CreateTime, or
					// null for any value-type field, the cast would throw and the catch below
					// would take over.
					subret.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr,"CreateTime","DateTime");
					subret.CustomID = (string)this.GetValueByReaderFieldName(dr,"CustomID","string");
					subret.CustomIDCard = (string)this.GetValueByReaderFieldName(dr,"CustomIDCard","string");
					subret.CustomName = (string)this.GetValueByReaderFieldName(dr,"CustomName","string");
					subret.CustomPhone = (string)this.GetValueByReaderFieldName(dr,"CustomPhone","string");
					// IsYY, Check and IsAdd are read as byte, while QueueLevel and IsCall are read
					// as int. The type name passed in and the cast must agree, because unboxing a
					// boxed byte as int throws.
					subret.IsYY = (byte)this.GetValueByReaderFieldName(dr,"IsYY","byte");
					subret.YYNumber = (string)this.GetValueByReaderFieldName(dr,"YYNumber","string");
					subret.Check = (byte)this.GetValueByReaderFieldName(dr,"Check","byte");
					// CheckTime and T1 to T3 follow the same DateTime rule as CreateTime.
					subret.CheckTime = (DateTime)this.GetValueByReaderFieldName(dr,"CheckTime","DateTime");
					subret.QueueLevel = (int)this.GetValueByReaderFieldName(dr,"QueueLevel","int");
					subret.IsAdd = (byte)this.GetValueByReaderFieldName(dr,"IsAdd","byte");
					subret.IsCall = (int)this.GetValueByReaderFieldName(dr,"IsCall","int");
					subret.Remark = (string)this.GetValueByReaderFieldName(dr,"Remark","string");
					subret.C1 = (string)this.GetValueByReaderFieldName(dr,"C1","string");
					subret.C2 = (string)this.GetValueByReaderFieldName(dr,"C2","string");
					subret.C3 = (string)this.GetValueByReaderFieldName(dr,"C3","string");
					// N1 to N3 are read as decimal, and the same exact-type unboxing rule applies
					// to them.
					subret.N1 = (decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
					subret.N2 = (decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
					subret.N3 = (decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
					subret.T1 = (DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
					subret.T2 = (DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
					subret.T3 = (DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
					// A row is added only after all 27 fields have been read, so a failure partway
					// through a row never leaves a half-filled object in the list.
					ret.Add(subret);
                }
            }
            catch (Exception ex)
            {
                // A failure on any row ends the loop. The error is logged and then passed on to
                // the caller, so a short list is never returned as if it were complete.
                LogHelper.Log.Error(ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            finally
            {
                // Closing the reader frees the connection for the next command. MySQL allows only
                // one open reader per connection, so a later command on conn would fail while this
                // reader stayed open.
                dr.Close();
            }

			// The list is never null. No match gives an empty list, and a read error reaches the
			// caller as an exception.
			return ret;
		}


		/// <summary>
		/// 查询表queuerecord并返回相关对象内容
		/// </summary>
		/// <returns></returns>
		public override List<queuerecord> LoadqueuerecordsByQueue(string input_Queue)
		{
            // Uses the same columns as Loadqueuerecords with an equality filter on Queue. Rows
            // whose Queue is NULL are never returned, because = against NULL is never true in SQL.
            // Whether letter case matters in the match depends on the column's collation, not on
            // this code.
            string tmpSql =@"SELECT 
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
				FROM `queuerecord` WHERE `Queue`=@Queue";

			// After Replace, `Queue`=@Queue becomes `Queue`=?Queue, and the parameter added below
			// supplies its value.
			MySqlCommand cmd = new MySqlCommand(tmpSql.Replace("@","?"),conn,trans);
			List<queuerecord> ret = new List<queuerecord>();
			MySqlParameter par=null;
			// The parameter has the bare name Queue and fills the ?Queue marker. Its value travels
			// apart from the SQL text, so every character of input_Queue is compared as data and
			// never read as SQL.
			par = new MySqlParameter("Queue",input_Queue);
			par.MySqlDbType = MySqlDbType.String;
			// The parameter collection belongs to this new command, so nothing carries over from
			// one call to the next.
			cmd.Parameters.Add(par);
			
			// Same reading rules as Loadqueuerecords.
			MySqlDataReader dr = cmd.ExecuteReader();
            // The try begins only after the reader exists, so the finally never has to deal with a
            // null reader.
            try
            {
                while (dr.Read())
                {
                    queuerecord subret = new queuerecord();
					subret.ID = (string)this.GetValueByReaderFieldName(dr,"ID","string");	//主键
					subret.Queue = (string)this.GetValueByReaderFieldName(dr,"Queue","string");
					subret.WinNumber = (string)this.GetValueByReaderFieldName(dr,"WinNumber","string");
					subret.TypeID = (string)this.GetValueByReaderFieldName(dr,"TypeID","string");
					subret.TypeName = (string)this.GetValueByReaderFieldName(dr,"TypeName","string");
					subret.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr,"CreateTime","DateTime");
					subret.CustomID = (string)this.GetValueByReaderFieldName(dr,"CustomID","string");
					subret.CustomIDCard = (string)this.GetValueByReaderFieldName(dr,"CustomIDCard","string");
					subret.CustomName = (string)this.GetValueByReaderFieldName(dr,"CustomName","string");
					subret.CustomPhone = (string)this.GetValueByReaderFieldName(dr,"CustomPhone","string");
					subret.IsYY = (byte)this.GetValueByReaderFieldName(dr,"IsYY","byte");
					subret.YYNumber = (string)this.GetValueByReaderFieldName(dr,"YYNumber","string");
					subret.Check = (byte)this.GetValueByReaderFieldName(dr,"Check","byte");
					subret.CheckTime = (DateTime)this.GetValueByReaderFieldName(dr,"CheckTime","DateTime");
					subret.QueueLevel = (int)this.GetValueByReaderFieldName(dr,"QueueLevel","int");
					subret.IsAdd = (byte)this.GetValueByReaderFieldName(dr,"IsAdd","byte");
					subret.IsCall = (int)this.GetValueByReaderFieldName(dr,"IsCall","int");
					subret.Remark = (string)this.GetValueByReaderFieldName(dr,"Remark","string");
					subret.C1 = (string)this.GetValueByReaderFieldName(dr,"C1","string");
					subret.C2 = (string)this.GetValueByReaderFieldName(dr,"C2","string");
					subret.C3 = (string)this.GetValueByReaderFieldName(dr,"C3","string");
					subret.N1 = (decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
					subret.N2 = (decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
					subret.N3 = (decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
					subret.T1 = (DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
					subret.T2 = (DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
					subret.T3 = (DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
					ret.Add(subret);
                }
            }
            catch (Exception ex)
            {
                // The error is logged here before the rethrow, so a caller that also logs it will
                // record the same error twice.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }

			// Rows come in server order because the query has no ORDER BY. Callers that need a
			// particular order must sort the list themselves.
			return ret;
		}

		/// <summary>
		/// 查询表queuerecord并返回相关对象内容
		/// </summary>
		/// <returns></returns>
		public override List<queuerecord> LoadqueuerecordsByWinNumber(string input_WinNumber)
		{
            // Filters on WinNumber with the same NULL and collation rules as
            // LoadqueuerecordsByQueue.
            string tmpSql =@"SELECT 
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
				FROM `queuerecord` WHERE `WinNumber`=@WinNumber";

			MySqlCommand cmd = new MySqlCommand(tmpSql.Replace("@","?"),conn,trans);
			List<queuerecord> ret = new List<queuerecord>();
			MySqlParameter par=null;
			// The name WinNumber must match the ?WinNumber marker produced by Replace. Renaming
			// only one of them leaves the marker without a value.
			par = new MySqlParameter("WinNumber",input_WinNumber);
			par.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(par);
			
			// Once the reader is open, reading, logging and closing work exactly as in the loaders
			// above.
			MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuerecord subret = new queuerecord();
					subret.ID = (string)this.GetValueByReaderFieldName(dr,"ID","string");	//主键
					subret.Queue = (string)this.GetValueByReaderFieldName(dr,"Queue","string");
					subret.WinNumber = (string)this.GetValueByReaderFieldName(dr,"WinNumber","string");
					subret.TypeID = (string)this.GetValueByReaderFieldName(dr,"TypeID","string");
					subret.TypeName = (string)this.GetValueByReaderFieldName(dr,"TypeName","string");
					subret.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr,"CreateTime","DateTime");
					subret.CustomID = (string)this.GetValueByReaderFieldName(dr,"CustomID","string");
					subret.CustomIDCard = (string)this.GetValueByReaderFieldName(dr,"CustomIDCard","string");
					subret.CustomName = (string)this.GetValueByReaderFieldName(dr,"CustomName","string");
					subret.CustomPhone = (string)this.GetValueByReaderFieldName(dr,"CustomPhone","string");
					subret.IsYY = (byte)this.GetValueByReaderFieldName(dr,"IsYY","byte");
					subret.YYNumber = (string)this.GetValueByReaderFieldName(dr,"YYNumber","string");
					subret.Check = (byte)this.GetValueByReaderFieldName(dr,"Check","byte");
					subret.CheckTime = (DateTime)this.GetValueByReaderFieldName(dr,"CheckTime","DateTime");
					subret.QueueLevel = (int)this.GetValueByReaderFieldName(dr,"QueueLevel","int");
					subret.IsAdd = (byte)this.GetValueByReaderFieldName(dr,"IsAdd","byte");
					subret.IsCall = (int)this.GetValueByReaderFieldName(dr,"IsCall","int");
					subret.Remark = (string)this.GetValueByReaderFieldName(dr,"Remark","string");
					subret.C1 = (string)this.GetValueByReaderFieldName(dr,"C1","string");
					subret.C2 = (string)this.GetValueByReaderFieldName(dr,"C2","string");
					subret.C3 = (string)this.GetValueByReaderFieldName(dr,"C3","string");
					subret.N1 = (decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
					subret.N2 = (decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
					subret.N3 = (decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
					subret.T1 = (DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
					subret.T2 = (DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
					subret.T3 = (DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
					ret.Add(subret);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }

			return ret;
		}

		/// <summary>
		/// 查询表queuerecord并返回相关对象内容
		/// </summary>
		/// <returns></returns>
		public override List<queuerecord> LoadqueuerecordsByTypeID(string input_TypeID)
		{
            // Filters on TypeID. NULL TypeID rows never match, and case matching follows the
            // column's collation.
            string tmpSql =@"SELECT 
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
				FROM `queuerecord` WHERE `TypeID`=@TypeID";

			MySqlCommand cmd = new MySqlCommand(tmpSql.Replace("@","?"),conn,trans);
			List<queuerecord> ret = new List<queuerecord>();
			MySqlParameter par=null;
			// The name TypeID pairs with the ?TypeID marker left by Replace, so both must change
			// together.
			par = new MySqlParameter("TypeID",input_TypeID);
			par.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(par);
			
			MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuerecord subret = new queuerecord();
					subret.ID = (string)this.GetValueByReaderFieldName(dr,"ID","string");	//主键
					subret.Queue = (string)this.GetValueByReaderFieldName(dr,"Queue","string");
					subret.WinNumber = (string)this.GetValueByReaderFieldName(dr,"WinNumber","string");
					subret.TypeID = (string)this.GetValueByReaderFieldName(dr,"TypeID","string");
					subret.TypeName = (string)this.GetValueByReaderFieldName(dr,"TypeName","string");
					subret.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr,"CreateTime","DateTime");
					subret.CustomID = (string)this.GetValueByReaderFieldName(dr,"CustomID","string");
					subret.CustomIDCard = (string)this.GetValueByReaderFieldName(dr,"CustomIDCard","string");
					subret.CustomName = (string)this.GetValueByReaderFieldName(dr,"CustomName","string");
					subret.CustomPhone = (string)this.GetValueByReaderFieldName(dr,"CustomPhone","string");
					subret.IsYY = (byte)this.GetValueByReaderFieldName(dr,"IsYY","byte");
					subret.YYNumber = (string)this.GetValueByReaderFieldName(dr,"YYNumber","string");
					subret.Check = (byte)this.GetValueByReaderFieldName(dr,"Check","byte");
					subret.CheckTime = (DateTime)this.GetValueByReaderFieldName(dr,"CheckTime","DateTime");
					subret.QueueLevel = (int)this.GetValueByReaderFieldName(dr,"QueueLevel","int");
					subret.IsAdd = (byte)this.GetValueByReaderFieldName(dr,"IsAdd","byte");
					subret.IsCall = (int)this.GetValueByReaderFieldName(dr,"IsCall","int");
					subret.Remark = (string)this.GetValueByReaderFieldName(dr,"Remark","string");
					subret.C1 = (string)this.GetValueByReaderFieldName(dr,"C1","string");
					subret.C2 = (string)this.GetValueByReaderFieldName(dr,"C2","string");
					subret.C3 = (string)this.GetValueByReaderFieldName(dr,"C3","string");
					subret.N1 = (decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
					subret.N2 = (decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
					subret.N3 = (decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
					subret.T1 = (DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
					subret.T2 = (DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
					subret.T3 = (DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
					ret.Add(subret);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }

			return ret;
		}

		/// <summary>
		/// 查询表queuerecord并返回相关对象内容
		/// </summary>
		/// <returns></returns>
		public override List<queuerecord> LoadqueuerecordsByTypeName(string input_TypeName)
		{
            // Filters on TypeName by exact equality. A partial name finds nothing, because the
            // query uses = and not LIKE.
            string tmpSql =@"SELECT 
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
				FROM `queuerecord` WHERE `TypeName`=@TypeName";

			MySqlCommand cmd = new MySqlCommand(tmpSql.Replace("@","?"),conn,trans);
			List<queuerecord> ret = new List<queuerecord>();
			MySqlParameter par=null;
			// The name TypeName pairs with the ?TypeName marker left by Replace. The type is set
			// to String, as in the other text filters.
			par = new MySqlParameter("TypeName",input_TypeName);
			par.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(par);
			
			MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuerecord subret = new queuerecord();
					subret.ID = (string)this.GetValueByReaderFieldName(dr,"ID","string");	//主键
					subret.Queue = (string)this.GetValueByReaderFieldName(dr,"Queue","string");
					subret.WinNumber = (string)this.GetValueByReaderFieldName(dr,"WinNumber","string");
					subret.TypeID = (string)this.GetValueByReaderFieldName(dr,"TypeID","string");
					subret.TypeName = (string)this.GetValueByReaderFieldName(dr,"TypeName","string");
					subret.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr,"CreateTime","DateTime");
					subret.CustomID = (string)this.GetValueByReaderFieldName(dr,"CustomID","string");
					subret.CustomIDCard = (string)this.GetValueByReaderFieldName(dr,"CustomIDCard","string");
					subret.CustomName = (string)this.GetValueByReaderFieldName(dr,"CustomName","string");
					subret.CustomPhone = (string)this.GetValueByReaderFieldName(dr,"CustomPhone","string");
					subret.IsYY = (byte)this.GetValueByReaderFieldName(dr,"IsYY","byte");
					subret.YYNumber = (string)this.GetValueByReaderFieldName(dr,"YYNumber","string");
					subret.Check = (byte)this.GetValueByReaderFieldName(dr,"Check","byte");
					subret.CheckTime = (DateTime)this.GetValueByReaderFieldName(dr,"CheckTime","DateTime");
					subret.QueueLevel = (int)this.GetValueByReaderFieldName(dr,"QueueLevel","int");
					subret.IsAdd = (byte)this.GetValueByReaderFieldName(dr,"IsAdd","byte");
					subret.IsCall = (int)this.GetValueByReaderFieldName(dr,"IsCall","int");
					subret.Remark = (string)this.GetValueByReaderFieldName(dr,"Remark","string");
					subret.C1 = (string)this.GetValueByReaderFieldName(dr,"C1","string");
					subret.C2 = (string)this.GetValueByReaderFieldName(dr,"C2","string");
					subret.C3 = (string)this.GetValueByReaderFieldName(dr,"C3","string");
					subret.N1 = (decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
					subret.N2 = (decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
					subret.N3 = (decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
					subret.T1 = (DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
					subret.T2 = (DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
					subret.T3 = (DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
					ret.Add(subret);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }

			return ret;
		}

		/// <summary>
		/// 查询表queuerecord并返回相关对象内容
		/// </summary>
		/// <returns></returns>
		public override List<queuerecord> LoadqueuerecordsByCreateTime(DateTime input_CreateTime)
		{
            // Matches CreateTime by exact equality only. A time that differs by even one second
            // finds no row, so this method cannot select a span of times.
            string tmpSql =@"SELECT 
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
				FROM `queuerecord` WHERE `CreateTime`=@CreateTime";

			MySqlCommand cmd = new MySqlCommand(tmpSql.Replace("@","?"),conn,trans);
			List<queuerecord> ret = new List<queuerecord>();
			MySqlParameter par=null;
			// The DateTime goes to the server as a typed parameter and is not formatted into the
			// SQL text, so the client's date format or culture plays no part in the comparison.
			par = new MySqlParameter("CreateTime",input_CreateTime);
			// DateTime is set as the MySQL type, so the value is compared as a date-time and not
			// as a string.
			par.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(par);
			
			// Same reading rules as the other loaders. The reader is always closed.
			MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuerecord subret = new queuerecord();
					subret.ID = (string)this.GetValueByReaderFieldName(dr,"ID","string");	//主键
					subret.Queue = (string)this.GetValueByReaderFieldName(dr,"Queue","string");
					subret.WinNumber = (string)this.GetValueByReaderFieldName(dr,"WinNumber","string");
					subret.TypeID = (string)this.GetValueByReaderFieldName(dr,"TypeID","string");
					subret.TypeName = (string)this.GetValueByReaderFieldName(dr,"TypeName","string");
					subret.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr,"CreateTime","DateTime");
					subret.CustomID = (string)this.GetValueByReaderFieldName(dr,"CustomID","string");
					subret.CustomIDCard = (string)this.GetValueByReaderFieldName(dr,"CustomIDCard","string");
					subret.CustomName = (string)this.GetValueByReaderFieldName(dr,"CustomName","string");
					subret.CustomPhone = (string)this.GetValueByReaderFieldName(dr,"CustomPhone","string");
					subret.IsYY = (byte)this.GetValueByReaderFieldName(dr,"IsYY","byte");
					subret.YYNumber = (string)this.GetValueByReaderFieldName(dr,"YYNumber","string");
					subret.Check = (byte)this.GetValueByReaderFieldName(dr,"Check","byte");
					subret.CheckTime = (DateTime)this.GetValueByReaderFieldName(dr,"CheckTime","DateTime");
					subret.QueueLevel = (int)this.GetValueByReaderFieldName(dr,"QueueLevel","int");
					subret.IsAdd = (byte)this.GetValueByReaderFieldName(dr,"IsAdd","byte");
					subret.IsCall = (int)this.GetValueByReaderFieldName(dr,"IsCall","int");
					subret.Remark = (string)this.GetValueByReaderFieldName(dr,"Remark","string");
					subret.C1 = (string)this.GetValueByReaderFieldName(dr,"C1","string");
					subret.C2 = (string)this.GetValueByReaderFieldName(dr,"C2","string");
					subret.C3 = (string)this.GetValueByReaderFieldName(dr,"C3","string");
					subret.N1 = (decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
					subret.N2 = (decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
					subret.N3 = (decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
					subret.T1 = (DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
					subret.T2 = (DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
					subret.T3 = (DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
					ret.Add(subret);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // This runs on both the normal path and the error path, before the list or the
                // exception leaves the method.
                dr.Close();
            }

			// An empty list means no record has exactly this CreateTime.
			return ret;
		}

	}
}
