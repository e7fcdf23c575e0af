/*
 * Implements the MySQL data access for two tables: a read by TypeName and a filtered, paged search
 * over queueyyinfo, plus insert, update, delete, load and count operations on queueyytime. Each
 * command is built from SQL text whose @ placeholders are rewritten to ? and bound with typed
 * MySqlParameter objects. Every command runs on the proxy's shared conn and trans fields, so all
 * calls share one connection and transaction state. Readers map rows column by column through
 * GetValueByReaderFieldName, log read errors through LogHelper, rethrow them, and close the reader
 * in a finally block. LoadqueueyytimeById builds on TryLoadqueueyytimeById, and the search relies
 * on IsSafeOrderBy to decide whether caller sort text is used.
 */
using MySql.Data.MySqlClient;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {

        /// <summary>
        /// Returns every queueyyinfo row whose TypeName equals the argument exactly. When nothing
        /// matches, the result is an empty list, not null.
        /// </summary>
        public override List<queueyyinfo> LoadqueueyyinfosByTypeName(string input_TypeName)
        {
            string sql = @"SELECT 
				  `YYID`
				, `YYNumber`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `YYStartTime`
				, `YYEndTime`
				, `IdCardNo`
				, `Phone`
				, `Name`
				, `OpenID`
				, `UserId`
				, `PushState`
				, `Record`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `TypeName`
				FROM `queueyyinfo` WHERE `TypeName`=@TypeName";
            // Every @ in the text becomes ?, so the placeholder reads ?TypeName and binds to the
            // parameter named TypeName added below. The command uses the proxy's shared conn and
            // trans.
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter par_TypeName = new MySqlParameter("TypeName", input_TypeName);
				par_TypeName.MySqlDbType = MySqlDbType.String;
				
            sqlcmd.Parameters.Add(par_TypeName);
            

            List<queueyyinfo> objs = new List<queueyyinfo>();
            // ExecuteReader is outside the try, so a failure to run the query propagates to the
            // caller. Failures while reading rows are logged and then rethrown.
            MySqlDataReader sqldr = sqlcmd.ExecuteReader();
            try
            {
                while (sqldr.Read())
                {
                    // A new object is built for each row. Each column is read by name and cast to
                    // its property's C# type, so a value that comes back boxed as a different type
                    // makes the cast throw, and the catch below handles it.
                    queueyyinfo obj = new queueyyinfo();
                    obj.YYID = (string)GetValueByReaderFieldName(sqldr, "YYID", "string");
						obj.YYNumber = (string)GetValueByReaderFieldName(sqldr, "YYNumber", "string");
						obj.CreateTime = (DateTime)GetValueByReaderFieldName(sqldr, "CreateTime", "DateTime");
						obj.TypeID = (string)GetValueByReaderFieldName(sqldr, "TypeID", "string");
						obj.TimeID = (string)GetValueByReaderFieldName(sqldr, "TimeID", "string");
						obj.YYStartTime = (DateTime)GetValueByReaderFieldName(sqldr, "YYStartTime", "DateTime");
						obj.YYEndTime = (DateTime)GetValueByReaderFieldName(sqldr, "YYEndTime", "DateTime");
						obj.IdCardNo = (string)GetValueByReaderFieldName(sqldr, "IdCardNo", "string");
						obj.Phone = (string)GetValueByReaderFieldName(sqldr, "Phone", "string");
						obj.Name = (string)GetValueByReaderFieldName(sqldr, "Name", "string");
						obj.OpenID = (string)GetValueByReaderFieldName(sqldr, "OpenID", "string");
						obj.UserId = (string)GetValueByReaderFieldName(sqldr, "UserId", "string");
						// PushState and Record are read as byte, which matches the Bit binding
						// that queueyytime uses for its own Record column further down.
						obj.PushState = (byte)GetValueByReaderFieldName(sqldr, "PushState", "byte");
						obj.Record = (byte)GetValueByReaderFieldName(sqldr, "Record", "byte");
						obj.C1 = (string)GetValueByReaderFieldName(sqldr, "C1", "string");
						obj.C2 = (string)GetValueByReaderFieldName(sqldr, "C2", "string");
						obj.C3 = (string)GetValueByReaderFieldName(sqldr, "C3", "string");
						obj.N1 = (decimal)GetValueByReaderFieldName(sqldr, "N1", "decimal");
						obj.N2 = (decimal)GetValueByReaderFieldName(sqldr, "N2", "decimal");
						obj.N3 = (decimal)GetValueByReaderFieldName(sqldr, "N3", "decimal");
						obj.T1 = (DateTime)GetValueByReaderFieldName(sqldr, "T1", "DateTime");
						obj.T2 = (DateTime)GetValueByReaderFieldName(sqldr, "T2", "DateTime");
						obj.T3 = (DateTime)GetValueByReaderFieldName(sqldr, "T3", "DateTime");
						obj.TypeName = (string)GetValueByReaderFieldName(sqldr, "TypeName", "string");
						
                    // Rows are added in the order the server returns them; this query has no ORDER
                    // BY.
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so no partial list is returned.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                sqldr.Close();
            }
            return objs;
        }
		/// <summary>
		/// Builds a filtered, sorted, paged search over queueyyinfo and returns both the total
		/// match count and one page of rows. args.Info is dereferenced, so it must not be null.
		/// Read errors are logged and rethrown.
		/// </summary>
		public override SearchModel<queueyyinfo> Searchqueueyyinfo(Search_queueyyinfo args)
        {
            // Total and Objs on this model are filled after the combined query runs.
            SearchModel<queueyyinfo> model = new SearchModel<queueyyinfo>();
			
            // WHERE 1=1 gives the filter helpers below a fixed base condition to append their
            // clauses to.
            StringBuilder strSql = new StringBuilder(@"SELECT 
				  `YYID`
				, `YYNumber`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `YYStartTime`
				, `YYEndTime`
				, `IdCardNo`
				, `Phone`
				, `Name`
				, `OpenID`
				, `UserId`
				, `PushState`
				, `Record`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `TypeName`
				FROM `queueyyinfo` WHERE 1=1");

            // The command starts empty because its text is only known after all filters are added.
            // Each helper receives both strSql and sqlcmd, so a clause and its bound parameter are
            // added together.
            MySqlCommand sqlcmd = new MySqlCommand();
	            // Equals helpers take a column, an as_-prefixed parameter name and one value.
	            // Between helpers take a From and a To value for ranges on dates, numbers and the
	            // byte flags.
	            SetParameters_Equals(strSql, sqlcmd, "YYID", "as_YYID", args.YYID);
			SetParameters_Equals(strSql, sqlcmd, "YYNumber", "as_YYNumber", args.YYNumber);
			SetParameters_Between(strSql, sqlcmd, "CreateTime", "as_CreateTime", args.CreateTimeFrom, args.CreateTimeTo);
			SetParameters_Equals(strSql, sqlcmd, "TypeID", "as_TypeID", args.TypeID);
			SetParameters_Equals(strSql, sqlcmd, "TimeID", "as_TimeID", args.TimeID);
			SetParameters_Between(strSql, sqlcmd, "YYStartTime", "as_YYStartTime", args.YYStartTimeFrom, args.YYStartTimeTo);
			SetParameters_Between(strSql, sqlcmd, "YYEndTime", "as_YYEndTime", args.YYEndTimeFrom, args.YYEndTimeTo);
			SetParameters_Equals(strSql, sqlcmd, "IdCardNo", "as_IdCardNo", args.IdCardNo);
			SetParameters_Equals(strSql, sqlcmd, "Phone", "as_Phone", args.Phone);
			SetParameters_Equals(strSql, sqlcmd, "Name", "as_Name", args.Name);
			SetParameters_Equals(strSql, sqlcmd, "OpenID", "as_OpenID", args.OpenID);
			SetParameters_Equals(strSql, sqlcmd, "UserId", "as_UserId", args.UserId);
			SetParameters_Between(strSql, sqlcmd, "PushState", "as_PushState", args.PushStateFrom, args.PushStateTo);
			SetParameters_Between(strSql, sqlcmd, "Record", "as_Record", args.RecordFrom, args.RecordTo);
			SetParameters_Equals(strSql, sqlcmd, "C1", "as_C1", args.C1);
			SetParameters_Equals(strSql, sqlcmd, "C2", "as_C2", args.C2);
			SetParameters_Equals(strSql, sqlcmd, "C3", "as_C3", args.C3);
			SetParameters_Between(strSql, sqlcmd, "N1", "as_N1", args.N1From, args.N1To);
			SetParameters_Between(strSql, sqlcmd, "N2", "as_N2", args.N2From, args.N2To);
			SetParameters_Between(strSql, sqlcmd, "N3", "as_N3", args.N3From, args.N3To);
			SetParameters_Between(strSql, sqlcmd, "T1", "as_T1", args.T1From, args.T1To);
			SetParameters_Between(strSql, sqlcmd, "T2", "as_T2", args.T2From, args.T2To);
			SetParameters_Between(strSql, sqlcmd, "T3", "as_T3", args.T3From, args.T3To);
			SetParameters_Equals(strSql, sqlcmd, "TypeName", "as_TypeName", args.TypeName);
			

            // The count wraps the filtered query before ORDER BY and LIMIT are appended, so Total
            // counts every matching row, not one page. For example, 45 matches with PageSize 10
            // gives Total 45, while Objs holds at most 10 rows.
            string strCountSql = string.Format("SELECT COUNT(*) FROM ({0}) as T",
                strSql.ToString());

            // Sort text is appended only when it is non-empty and passes IsSafeOrderBy. Otherwise
            // it is dropped without error and rows come back in the server's order. For example,
            // "CreateTime DESC, YYID" is used, but "CreateTime DESC; SELECT 1" is ignored.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && IsSafeOrderBy(args.Info.OrderBy))
            {
                strSql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            
            // MySQL reads LIMIT a,b as offset a and count b, so Start is a zero-based row offset.
            // For example, Start 20 and PageSize 10 return rows 21 to 30 of the sorted result.
            strSql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

            // Both statements go into one command text separated by ";", and both get the @ to ?
            // rewrite so the same filter parameters bind in each. The reader therefore sees the
            // count result set first and the page rows second.
            sqlcmd.CommandText = strCountSql.Replace("@", "?") + ";" + strSql.ToString().Replace("@", "?");
            sqlcmd.Connection = this.conn;
            sqlcmd.Transaction = this.trans;
			
			MySqlDataReader sqldr = sqlcmd.ExecuteReader();
            try
            {
                // The count row is read first, then NextResult moves on to the page rows. If this
                // throws, the error is logged and rethrown.
                sqldr.Read();
                // The single column of the count row becomes Total as a decimal.
                model.Total = sqldr.GetDecimal(0);
                sqldr.NextResult();
                while (sqldr.Read())
                {
                    queueyyinfo obj = new queueyyinfo();
                    
					obj.YYID = (string)GetValueByReaderFieldName(sqldr, "YYID", "string");
						obj.YYNumber = (string)GetValueByReaderFieldName(sqldr, "YYNumber", "string");
						obj.CreateTime = (DateTime)GetValueByReaderFieldName(sqldr, "CreateTime", "DateTime");
						obj.TypeID = (string)GetValueByReaderFieldName(sqldr, "TypeID", "string");
						obj.TimeID = (string)GetValueByReaderFieldName(sqldr, "TimeID", "string");
						obj.YYStartTime = (DateTime)GetValueByReaderFieldName(sqldr, "YYStartTime", "DateTime");
						obj.YYEndTime = (DateTime)GetValueByReaderFieldName(sqldr, "YYEndTime", "DateTime");
						obj.IdCardNo = (string)GetValueByReaderFieldName(sqldr, "IdCardNo", "string");
						obj.Phone = (string)GetValueByReaderFieldName(sqldr, "Phone", "string");
						obj.Name = (string)GetValueByReaderFieldName(sqldr, "Name", "string");
						obj.OpenID = (string)GetValueByReaderFieldName(sqldr, "OpenID", "string");
						obj.UserId = (string)GetValueByReaderFieldName(sqldr, "UserId", "string");
						obj.PushState = (byte)GetValueByReaderFieldName(sqldr, "PushState", "byte");
						obj.Record = (byte)GetValueByReaderFieldName(sqldr, "Record", "byte");
						obj.C1 = (string)GetValueByReaderFieldName(sqldr, "C1", "string");
						obj.C2 = (string)GetValueByReaderFieldName(sqldr, "C2", "string");
						obj.C3 = (string)GetValueByReaderFieldName(sqldr, "C3", "string");
						obj.N1 = (decimal)GetValueByReaderFieldName(sqldr, "N1", "decimal");
						obj.N2 = (decimal)GetValueByReaderFieldName(sqldr, "N2", "decimal");
						obj.N3 = (decimal)GetValueByReaderFieldName(sqldr, "N3", "decimal");
						obj.T1 = (DateTime)GetValueByReaderFieldName(sqldr, "T1", "DateTime");
						obj.T2 = (DateTime)GetValueByReaderFieldName(sqldr, "T2", "DateTime");
						obj.T3 = (DateTime)GetValueByReaderFieldName(sqldr, "T3", "DateTime");
						obj.TypeName = (string)GetValueByReaderFieldName(sqldr, "TypeName", "string");
						
                    // Objs keeps the order of the second result set, which follows the ORDER BY
                    // when one was added.
                    model.Objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                sqldr.Close();
            }

			return model;
        }

        /// <summary>
        /// The whole string must be one or more comma-separated items. Each item is a word
        /// identifier, optionally in backticks, optionally qualified by one dot part, and
        /// optionally followed by ASC or DESC in any case. Only whitespace may surround the parts,
        /// so parentheses, quotes, semicolons or function calls fail the match. For example,
        /// "t.`Name` asc , CreateTime" matches.
        /// </summary>
        private static bool IsSafeOrderBy(string orderBy)
        {
            return Regex.IsMatch(orderBy,
                @"^\s*`?\w+`?(\.`?\w+`?)?(\s+(ASC|DESC))?(\s*,\s*`?\w+`?(\.`?\w+`?)?(\s+(ASC|DESC))?)*\s*$",
                RegexOptions.IgnoreCase);
        }
        

		/// <summary>
		/// Writes all eight columns, including the caller-supplied Id, and returns the number of
		/// affected rows.
		/// </summary>
		public override int Insertqueueyytime(queueyytime obj)
        {
            string sql = @"INSERT INTO `queueyytime`(
				  `Id`
				, `Date`
				, `StartTime`
				, `EndTime`
				, `TypeId`
				, `MaxCount`
				, `HasCount`
				, `Record`
				) VALUES(
				  @Id
				, @Date
				, @StartTime
				, @EndTime
				, @TypeId
				, @MaxCount
				, @HasCount
				, @Record
				)";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
            
				MySqlParameter par_Id = new MySqlParameter("Id", obj.Id);
				par_Id.MySqlDbType = MySqlDbType.String;
				sqlcmd.Parameters.Add(par_Id);
			
				// Date is bound as a full DateTime, so any time part the caller passes is sent as
				// well.
				MySqlParameter par_Date = new MySqlParameter("Date", obj.Date);
				par_Date.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_Date);
			
				MySqlParameter par_StartTime = new MySqlParameter("StartTime", obj.StartTime);
				par_StartTime.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_StartTime);
			
				MySqlParameter par_EndTime = new MySqlParameter("EndTime", obj.EndTime);
				par_EndTime.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_EndTime);
			
				MySqlParameter par_TypeId = new MySqlParameter("TypeId", obj.TypeId);
				par_TypeId.MySqlDbType = MySqlDbType.String;
				sqlcmd.Parameters.Add(par_TypeId);
			
				// MaxCount and HasCount are bound as Int32 to match their int properties.
				MySqlParameter par_MaxCount = new MySqlParameter("MaxCount", obj.MaxCount);
				par_MaxCount.MySqlDbType = MySqlDbType.Int32;
				sqlcmd.Parameters.Add(par_MaxCount);
			
				MySqlParameter par_HasCount = new MySqlParameter("HasCount", obj.HasCount);
				par_HasCount.MySqlDbType = MySqlDbType.Int32;
				sqlcmd.Parameters.Add(par_HasCount);
			
				// Record is a byte in C# but is bound as a Bit column value.
				MySqlParameter par_Record = new MySqlParameter("Record", obj.Record);
				par_Record.MySqlDbType = MySqlDbType.Bit;
				sqlcmd.Parameters.Add(par_Record);
			
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites all seven non-key columns of the row with this Id. It returns the affected
        /// row count, which is 0 when no row has that Id.
        /// </summary>
        public override int UpdatequeueyytimeById(queueyytime obj)
        {
            string sql = @"UPDATE `queueyytime` SET 
				  `Date`=@Date
				, `StartTime`=@StartTime
				, `EndTime`=@EndTime
				, `TypeId`=@TypeId
				, `MaxCount`=@MaxCount
				, `HasCount`=@HasCount
				, `Record`=@Record
 				WHERE `Id`=@Id";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
            
				// Id is bound like the other values; it is used only in the WHERE clause, not in
				// SET.
				MySqlParameter par_Id = new MySqlParameter("Id", obj.Id);
				par_Id.MySqlDbType = MySqlDbType.String;
				sqlcmd.Parameters.Add(par_Id);
			
				MySqlParameter par_Date = new MySqlParameter("Date", obj.Date);
				par_Date.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_Date);
			
				MySqlParameter par_StartTime = new MySqlParameter("StartTime", obj.StartTime);
				par_StartTime.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_StartTime);
			
				MySqlParameter par_EndTime = new MySqlParameter("EndTime", obj.EndTime);
				par_EndTime.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_EndTime);
			
				MySqlParameter par_TypeId = new MySqlParameter("TypeId", obj.TypeId);
				par_TypeId.MySqlDbType = MySqlDbType.String;
				sqlcmd.Parameters.Add(par_TypeId);
			
				MySqlParameter par_MaxCount = new MySqlParameter("MaxCount", obj.MaxCount);
				par_MaxCount.MySqlDbType = MySqlDbType.Int32;
				sqlcmd.Parameters.Add(par_MaxCount);
			
				MySqlParameter par_HasCount = new MySqlParameter("HasCount", obj.HasCount);
				par_HasCount.MySqlDbType = MySqlDbType.Int32;
				sqlcmd.Parameters.Add(par_HasCount);
			
				MySqlParameter par_Record = new MySqlParameter("Record", obj.Record);
				par_Record.MySqlDbType = MySqlDbType.Bit;
				sqlcmd.Parameters.Add(par_Record);
			
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the number of rows removed, which is 0 when the Id is absent.
        /// </summary>
        public override int DeletequeueyytimeById(string input_Id)
        {
            string sql = @"DELETE FROM `queueyytime` WHERE `Id`=@Id";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter par_Id = new MySqlParameter("Id", input_Id);
				par_Id.MySqlDbType = MySqlDbType.String;
				
            sqlcmd.Parameters.Add(par_Id);
            
            return sqlcmd.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Returns null when no row has this Id. If several rows share the Id, the loop keeps the
        /// last one read.
        /// </summary>
        public override queueyytime TryLoadqueueyytimeById(string input_Id)
        {
            string sql = @"SELECT 
				  `Id`
				, `Date`
				, `StartTime`
				, `EndTime`
				, `TypeId`
				, `MaxCount`
				, `HasCount`
				, `Record`
 				FROM `queueyytime` WHERE `Id`=@Id";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter par_Id = new MySqlParameter("Id", input_Id);
				par_Id.MySqlDbType = MySqlDbType.String;
				
            sqlcmd.Parameters.Add(par_Id);
            
            // Staying null is the not-found signal that LoadqueueyytimeById checks.
            queueyytime obj = null;
            MySqlDataReader sqldr = sqlcmd.ExecuteReader();
            try
            {
                while (sqldr.Read())
                {
                    obj = new queueyytime();
                    obj.Id = (string)GetValueByReaderFieldName(sqldr, "Id", "string");
						obj.Date = (DateTime)GetValueByReaderFieldName(sqldr, "Date", "DateTime");
						obj.StartTime = (DateTime)GetValueByReaderFieldName(sqldr, "StartTime", "DateTime");
						obj.EndTime = (DateTime)GetValueByReaderFieldName(sqldr, "EndTime", "DateTime");
						obj.TypeId = (string)GetValueByReaderFieldName(sqldr, "TypeId", "string");
						// MaxCount and HasCount are unboxed as int and Record as byte, matching
						// the types used when binding them on insert and update.
						obj.MaxCount = (int)GetValueByReaderFieldName(sqldr, "MaxCount", "int");
						obj.HasCount = (int)GetValueByReaderFieldName(sqldr, "HasCount", "int");
						obj.Record = (byte)GetValueByReaderFieldName(sqldr, "Record", "byte");
						
                }
            }
            catch (Exception ex)
            {
                // A read error is logged and rethrown.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                sqldr.Close();
            }

            return obj;
        }

        /// <summary>
        /// Same lookup as TryLoadqueueyytimeById, but a missing row becomes an ExSys exception
        /// whose message carries the Id instead of a null result.
        /// </summary>
        public override queueyytime LoadqueueyytimeById(string input_Id)
        {
            queueyytime obj = TryLoadqueueyytimeById(input_Id);
            if (obj == null)
            {
                throw new ExSys("The queueyytime does not exist!\r\nId: " + input_Id.ToString());
            }
            return obj;
        }

        /// <summary>
        /// Replaces the value in every row whose Date equals the old value, not in one row, and
        /// returns how many rows changed. Matching is exact equality, so the time part must match
        /// the stored value.
        /// </summary>
        public override int Updatequeueyytime_Date(DateTime ooo_obj, DateTime new_obj)
        {
            string sql = @"UPDATE `queueyytime` SET `Date`=@new_obj WHERE `Date`=@ooo_obj";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
                
				// Parameters bind by name, so adding ooo_obj before new_obj has no effect on which
				// placeholder each fills.
				MySqlParameter par_ooo_Date = new MySqlParameter("ooo_obj", ooo_obj);
				par_ooo_Date.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_ooo_Date);
				
				MySqlParameter par_new_Date = new MySqlParameter("new_obj", new_obj);
				par_new_Date.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_new_Date);
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk old-to-new replacement as the Date method, applied to StartTime.
        /// </summary>
        public override int Updatequeueyytime_StartTime(DateTime ooo_obj, DateTime new_obj)
        {
            string sql = @"UPDATE `queueyytime` SET `StartTime`=@new_obj WHERE `StartTime`=@ooo_obj";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
                
				MySqlParameter par_ooo_StartTime = new MySqlParameter("ooo_obj", ooo_obj);
				par_ooo_StartTime.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_ooo_StartTime);
				
				MySqlParameter par_new_StartTime = new MySqlParameter("new_obj", new_obj);
				par_new_StartTime.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_new_StartTime);
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk replacement applied to EndTime.
        /// </summary>
        public override int Updatequeueyytime_EndTime(DateTime ooo_obj, DateTime new_obj)
        {
            string sql = @"UPDATE `queueyytime` SET `EndTime`=@new_obj WHERE `EndTime`=@ooo_obj";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
                
				MySqlParameter par_ooo_EndTime = new MySqlParameter("ooo_obj", ooo_obj);
				par_ooo_EndTime.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_ooo_EndTime);
				
				MySqlParameter par_new_EndTime = new MySqlParameter("new_obj", new_obj);
				par_new_EndTime.MySqlDbType = MySqlDbType.DateTime;
				sqlcmd.Parameters.Add(par_new_EndTime);
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk replacement applied to TypeId, moving every slot from one type value to
        /// another.
        /// </summary>
        public override int Updatequeueyytime_TypeId(string ooo_obj, string new_obj)
        {
            string sql = @"UPDATE `queueyytime` SET `TypeId`=@new_obj WHERE `TypeId`=@ooo_obj";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
                
				MySqlParameter par_ooo_TypeId = new MySqlParameter("ooo_obj", ooo_obj);
				par_ooo_TypeId.MySqlDbType = MySqlDbType.String;
				sqlcmd.Parameters.Add(par_ooo_TypeId);
				
				MySqlParameter par_new_TypeId = new MySqlParameter("new_obj", new_obj);
				par_new_TypeId.MySqlDbType = MySqlDbType.String;
				sqlcmd.Parameters.Add(par_new_TypeId);
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// For example, calling this with 10 and 12 changes every row whose MaxCount is 10 to 12
        /// and returns that count. A row holding 11 is left alone.
        /// </summary>
        public override int Updatequeueyytime_MaxCount(int ooo_obj, int new_obj)
        {
            string sql = @"UPDATE `queueyytime` SET `MaxCount`=@new_obj WHERE `MaxCount`=@ooo_obj";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
                
				MySqlParameter par_ooo_MaxCount = new MySqlParameter("ooo_obj", ooo_obj);
				par_ooo_MaxCount.MySqlDbType = MySqlDbType.Int32;
				sqlcmd.Parameters.Add(par_ooo_MaxCount);
				
				MySqlParameter par_new_MaxCount = new MySqlParameter("new_obj", new_obj);
				par_new_MaxCount.MySqlDbType = MySqlDbType.Int32;
				sqlcmd.Parameters.Add(par_new_MaxCount);
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk replacement applied to HasCount.
        /// </summary>
        public override int Updatequeueyytime_HasCount(int ooo_obj, int new_obj)
        {
            string sql = @"UPDATE `queueyytime` SET `HasCount`=@new_obj WHERE `HasCount`=@ooo_obj";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
                
				MySqlParameter par_ooo_HasCount = new MySqlParameter("ooo_obj", ooo_obj);
				par_ooo_HasCount.MySqlDbType = MySqlDbType.Int32;
				sqlcmd.Parameters.Add(par_ooo_HasCount);
				
				MySqlParameter par_new_HasCount = new MySqlParameter("new_obj", new_obj);
				par_new_HasCount.MySqlDbType = MySqlDbType.Int32;
				sqlcmd.Parameters.Add(par_new_HasCount);
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk replacement applied to Record, with both values bound as Bit.
        /// </summary>
        public override int Updatequeueyytime_Record(byte ooo_obj, byte new_obj)
        {
            string sql = @"UPDATE `queueyytime` SET `Record`=@new_obj WHERE `Record`=@ooo_obj";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
                
				MySqlParameter par_ooo_Record = new MySqlParameter("ooo_obj", ooo_obj);
				par_ooo_Record.MySqlDbType = MySqlDbType.Bit;
				sqlcmd.Parameters.Add(par_ooo_Record);
				
				MySqlParameter par_new_Record = new MySqlParameter("new_obj", new_obj);
				par_new_Record.MySqlDbType = MySqlDbType.Bit;
				sqlcmd.Parameters.Add(par_new_Record);
            return sqlcmd.ExecuteNonQuery();
        }
        

        /// <summary>
        /// Counts all queueyytime rows.
        /// </summary>
        public override decimal Countqueueyytimes()
        {
            string sql = @"SELECT COUNT(*) FROM `queueyytime`";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn,this.trans);
            
            object result = sqlcmd.ExecuteScalar();
            // A null or DBNull scalar is treated as 0, so the method returns a number rather than
            // throwing on conversion.
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(result);
            }
        }

		/// <summary>
		/// Counts rows whose Date equals the argument exactly, time part included, with the same
		/// null-to-0 guard as Countqueueyytimes.
		/// </summary>
		public override decimal CountqueueyytimesByDate(DateTime input_Date)
        {
            string sql = @"SELECT COUNT(*) FROM `queueyytime` WHERE `Date`=@Date";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter par_Date = new MySqlParameter("Date", input_Date);
			par_Date.MySqlDbType = MySqlDbType.DateTime;
			sqlcmd.Parameters.Add(par_Date);
            
            object result = sqlcmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(result);
            }
        }

		/// <summary>
		/// Counts rows whose StartTime equals the argument exactly, with the same null-to-0 guard.
		/// </summary>
		public override decimal CountqueueyytimesByStartTime(DateTime input_StartTime)
        {
            string sql = @"SELECT COUNT(*) FROM `queueyytime` WHERE `StartTime`=@StartTime";
            MySqlCommand sqlcmd = new MySqlCommand(sql.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter par_StartTime = new MySqlParameter("StartTime", input_StartTime);
			par_StartTime.MySqlDbType = MySqlDbType.DateTime;
			sqlcmd.Parameters.Add(par_StartTime);
            
            object result = sqlcmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(result);
            }
        }

    }
}
