/*
 * Runs MySQL reads and writes for two tables on the class's shared conn and trans fields, which
 * need to be set before any call here. A paged search over `queuewxmanager` builds one filtered
 * SELECT, sends a row count and a page of it as two statements in one command, and reads the two
 * result sets in turn. The `queueyy` methods insert, update, delete and load a row by `YYID`, and
 * also swap one column value for another across every row that holds it. Each command writes its
 * SQL with @ names and then turns every @ into ?, the marker the bound parameters are matched
 * against.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy:ObjectProxy
    {
        /// <summary>
        /// Fills a SearchModel with Total, the count of all rows matching the filters, and Objs,
        /// one page of those rows. Both come from a single round trip on the shared connection and
        /// transaction.
        /// </summary>
        public override SearchModel<queuewxmanager> Searchqueuewxmanager(Search_queuewxmanager args)
        {
            SearchModel<queuewxmanager> li = new SearchModel<queuewxmanager>();
            // The `WHERE 1=1` gives later conditions a WHERE clause to join with AND, even when no
            // filter is set.
            StringBuilder sbSql = new StringBuilder(@"SELECT 
				  `Id`
				, `Name`
				, `Icon`
				, `Url`
				, `Record`
				FROM `queuewxmanager` WHERE 1=1");
            // The command is created before the filters so that their parameters collect on it.
            // The count statement and the page statement then share that one parameter set.
            MySqlCommand cmd = new MySqlCommand();
            // 其他精确查找
            SetParameters_Equals(sbSql, cmd, "Id", "as_Id", args.Id);
            SetParameters_Equals(sbSql, cmd, "Name", "as_Name", args.Name);
            SetParameters_Equals(sbSql, cmd, "Icon", "as_Icon", args.Icon);
            SetParameters_Equals(sbSql, cmd, "Url", "as_Url", args.Url);
          
            //查询区间
            SetParameters_Between(sbSql, cmd, "Record", "as_Record", args.RecordFrom, args.RecordTo);
          

            // The count wraps the filtered query before ORDER BY and LIMIT are appended, so it
            // counts every match and not just the page. For example, with 57 matches and a page
            // size of 20, Total is 57 while Objs holds at most 20 rows.
            string sql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sbSql.ToString());
            // 排序处理
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`\s,\.]+$"))
            {
                sbSql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // MySQL reads LIMIT a,b as skip a rows and return at most b. With Start 40 and
            // PageSize 20, rows 41 to 60 of the filtered, ordered set come back.
            sbSql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            
            // The two statements are joined with ';' into one command text, so the reader sees the
            // count result set first and the page second. The @ to ? swap runs over the whole
            // built text.
            cmd.CommandText = sql.Replace("@", "?") + ";" + sbSql.ToString().Replace("@", "?"); ;
            cmd.Connection = conn;
            cmd.Transaction = trans;
            // ExecuteReader runs outside the try, so a failure here is neither logged by this
            // method nor followed by a reader close.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // The first Read moves onto the single count row, and column 0 of that row is the
                // COUNT(*) value stored as Total.
                reader.Read();
                li.Total = reader.GetDecimal(0);

                // NextResult leaves the count result set for the page rows. Without it, the loop
                // below would read the count row again.
                reader.NextResult();

                while (reader.Read())
                {
                    queuewxmanager obj = new queuewxmanager();
                    // The third argument tells the helper which type to return, and each cast must
                    // match that type, or the cast throws.
                    obj.Id = (string)GetValueByReaderFieldName(reader, "Id", "string");
                    obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    obj.Icon = (string)GetValueByReaderFieldName(reader, "Icon", "string");
                    obj.Url = (string)GetValueByReaderFieldName(reader, "Url", "string");
                    // Record is read back as a byte, unlike the string columns above it.
                    obj.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    li.Objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown with a bare throw, which keeps the original
                // stack trace. The finally block still closes the reader, so the connection is
                // free for the next command.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }
            return li;
        }

        /// <summary>
        /// Inserts one `queueyy` row with all sixteen columns on the shared connection and
        /// transaction, and returns the row count from ExecuteNonQuery.
        /// </summary>
        public override int Insertqueueyy(queueyy obj)
        {
            MySqlCommand cmd = new MySqlCommand(@"INSERT INTO `queueyy`(
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				) VALUES(
				  @YYID
				, @CreateTime
				, @TypeID
				, @TimeID
				, @AllMax
				, @HasCount
				, @YYTimeout
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)".Replace("@", "?"), conn, trans);

            // Each parameter name matches a placeholder in the SQL, left without its marker after
            // the @ to ? swap. The type is set explicitly: string maps to String, DateTime to
            // DateTime, int to Int32 and decimal to Decimal. The same mapping is repeated in the
            // update and lookup methods below.
            MySqlParameter YYIDParam = new MySqlParameter("YYID", obj.YYID);
            YYIDParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(YYIDParam);
            MySqlParameter CreateTimeParam = new MySqlParameter("CreateTime", obj.CreateTime);
            CreateTimeParam.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(CreateTimeParam);
            MySqlParameter TypeIDParam = new MySqlParameter("TypeID", obj.TypeID);
            TypeIDParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(TypeIDParam);
            MySqlParameter TimeIDParam = new MySqlParameter("TimeID", obj.TimeID);
            TimeIDParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(TimeIDParam);
            MySqlParameter AllMaxParam = new MySqlParameter("AllMax", obj.AllMax);
            AllMaxParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(AllMaxParam);
            MySqlParameter HasCountParam = new MySqlParameter("HasCount", obj.HasCount);
            HasCountParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(HasCountParam);
            MySqlParameter YYTimeoutParam = new MySqlParameter("YYTimeout", obj.YYTimeout);
            YYTimeoutParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(YYTimeoutParam);
            MySqlParameter C1Param = new MySqlParameter("C1", obj.C1);
            C1Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(C1Param);
            MySqlParameter C2Param = new MySqlParameter("C2", obj.C2);
            C2Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(C2Param);
            MySqlParameter C3Param = new MySqlParameter("C3", obj.C3);
            C3Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(C3Param);
            MySqlParameter N1Param = new MySqlParameter("N1", obj.N1);
            N1Param.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(N1Param);
            MySqlParameter N2Param = new MySqlParameter("N2", obj.N2);
            N2Param.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(N2Param);
            MySqlParameter N3Param = new MySqlParameter("N3", obj.N3);
            N3Param.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(N3Param);
            MySqlParameter T1Param = new MySqlParameter("T1", obj.T1);
            T1Param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(T1Param);
            MySqlParameter T2Param = new MySqlParameter("T2", obj.T2);
            T2Param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(T2Param);
            MySqlParameter T3Param = new MySqlParameter("T3", obj.T3);
            T3Param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(T3Param);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes every column except `YYID` into the row whose `YYID` equals obj.YYID. The return
        /// is ExecuteNonQuery's count, which is 0 when no row has that key, so callers can detect a
        /// missing row without loading it first.
        /// </summary>
        public override int UpdatequeueyyByYYID(queueyy obj)
        {
            MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueyy` SET 
				  `CreateTime`=@CreateTime
				, `TypeID`=@TypeID
				, `TimeID`=@TimeID
				, `AllMax`=@AllMax
				, `HasCount`=@HasCount
				, `YYTimeout`=@YYTimeout
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `YYID`=@YYID".Replace("@", "?"), conn, trans);
					
			// YYID is added first although it appears last in the SQL. Parameters bind by name
			// here, so the order of Add calls does not matter.
			MySqlParameter YYIDParam = new MySqlParameter("YYID", obj.YYID);
            YYIDParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(YYIDParam);
			MySqlParameter CreateTimeParam = new MySqlParameter("CreateTime", obj.CreateTime);
            CreateTimeParam.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(CreateTimeParam);
			MySqlParameter TypeIDParam = new MySqlParameter("TypeID", obj.TypeID);
            TypeIDParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(TypeIDParam);
			MySqlParameter TimeIDParam = new MySqlParameter("TimeID", obj.TimeID);
            TimeIDParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(TimeIDParam);
			MySqlParameter AllMaxParam = new MySqlParameter("AllMax", obj.AllMax);
            AllMaxParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(AllMaxParam);
			MySqlParameter HasCountParam = new MySqlParameter("HasCount", obj.HasCount);
            HasCountParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(HasCountParam);
			MySqlParameter YYTimeoutParam = new MySqlParameter("YYTimeout", obj.YYTimeout);
            YYTimeoutParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(YYTimeoutParam);
			MySqlParameter C1Param = new MySqlParameter("C1", obj.C1);
            C1Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(C1Param);
			MySqlParameter C2Param = new MySqlParameter("C2", obj.C2);
            C2Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(C2Param);
			MySqlParameter C3Param = new MySqlParameter("C3", obj.C3);
            C3Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(C3Param);
			MySqlParameter N1Param = new MySqlParameter("N1", obj.N1);
            N1Param.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(N1Param);
			MySqlParameter N2Param = new MySqlParameter("N2", obj.N2);
            N2Param.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(N2Param);
			MySqlParameter N3Param = new MySqlParameter("N3", obj.N3);
            N3Param.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(N3Param);
			MySqlParameter T1Param = new MySqlParameter("T1", obj.T1);
            T1Param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(T1Param);
			MySqlParameter T2Param = new MySqlParameter("T2", obj.T2);
            T2Param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(T2Param);
			MySqlParameter T3Param = new MySqlParameter("T3", obj.T3);
            T3Param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(T3Param);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes the row with the given key and returns ExecuteNonQuery's count, which is 0 when
        /// no row matched.
        /// </summary>
        public override int DeletequeueyyByYYID(string input_YYID)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueyy` WHERE `YYID`=@YYID".Replace("@", "?"), conn, trans);
            MySqlParameter YYIDParam = new MySqlParameter("YYID", input_YYID);
            YYIDParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(YYIDParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns null when no row has the given `YYID`. If several rows share the key, each pass
        /// of the loop replaces result, so the last row read is returned.
        /// </summary>
        public override queueyy TryLoadqueueyyByYYID(string input_YYID)
        {
            
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queueyy` WHERE `YYID`=@YYID".Replace("@", "?"), conn, trans);
					
			MySqlParameter YYIDParam = new MySqlParameter("YYID", input_YYID);
            YYIDParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(YYIDParam);

            // Starting from null is what tells the caller that nothing was found when the loop
            // never runs.
            queueyy result = null;

            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each pass builds a new object, so fields from an earlier row never carry over
                // into the returned one.
                while (reader.Read())
                {
                    result = new queueyy();
                    result.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    // The DateTime, int and decimal casts unbox the helper's return value, so a
                    // null return for any of these columns would throw here.
                    result.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    result.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    result.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    result.AllMax = (int)GetValueByReaderFieldName(reader, "AllMax", "int");
                    result.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    result.YYTimeout = (int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    result.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    result.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    result.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    result.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    result.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    result.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    result.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    result.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    result.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing the reader in finally holds whether or not the reads succeed, so the
                // shared connection is ready for the next command.
                reader.Close();
            }
            
            return result;
        }
        /// <summary>
        /// Wraps TryLoadqueueyyByYYID for callers that need the row to exist. It throws ExSys with
        /// the key in the message instead of returning null.
        /// </summary>
        public override queueyy LoadqueueyyByYYID(string input_YYID)
        {
            queueyy re = TryLoadqueueyyByYYID(input_YYID);
            if (re == null)
            {
                throw new ExSys("The queueyy does not exist!" + "\r\n" + "YYID: " + input_YYID.ToString());
            }
            return re;
            
        }
        
        /// <summary>
        /// Replaces the old CreateTime with the new one in every row holding exactly that value,
        /// not in just one row. The return is how many rows the statement reported.
        /// </summary>
        public override int Updatequeueyy_CreateTime(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Changes TypeID in every matching row. If three rows have TypeID "A", calling with ("A",
        /// "B") changes all three and returns 3. A null old value matches no row, because SQL `=`
        /// with NULL is never true.
        /// </summary>
        public override int Updatequeueyy_TypeID(string ooo_obj, string new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `TypeID`=@new_obj WHERE `TypeID`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Same pattern for TimeID. Whether a string matches follows the column's collation, so
        /// case or trailing spaces may or may not count, depending on the table definition.
        /// </summary>
        public override int Updatequeueyy_TimeID(string ooo_obj, string new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `TimeID`=@new_obj WHERE `TimeID`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Swaps one AllMax value for another in every row. For example, (10, 15) turns each row
        /// whose AllMax is 10 into 15, and rows with other values stay as they are.
        /// </summary>
        public override int Updatequeueyy_AllMax(int ooo_obj, int new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `AllMax`=@new_obj WHERE `AllMax`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// The old value acts as a filter, so rows whose HasCount has changed since it was read are
        /// not touched.
        /// </summary>
        public override int Updatequeueyy_HasCount(int ooo_obj, int new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `HasCount`=@new_obj WHERE `HasCount`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Same whole-table value swap for YYTimeout. A return of 0 means no row held the old
        /// value.
        /// </summary>
        public override int Updatequeueyy_YYTimeout(int ooo_obj, int new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `YYTimeout`=@new_obj WHERE `YYTimeout`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// String swap on C1, matched by SQL equality across all rows.
        /// </summary>
        public override int Updatequeueyy_C1(string ooo_obj, string new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// String swap on C2, following the same rules as C1.
        /// </summary>
        public override int Updatequeueyy_C2(string ooo_obj, string new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// String swap on C3, following the same rules as C1.
        /// </summary>
        public override int Updatequeueyy_C3(string ooo_obj, string new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Decimal values compare numerically in MySQL, so an old value of 1.50 also matches rows
        /// storing 1.5.
        /// </summary>
        public override int Updatequeueyy_N1(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Numeric swap on N2 across all rows with an equal value.
        /// </summary>
        public override int Updatequeueyy_N2(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Numeric swap on N3 across all rows with an equal value. It is the last of the
        /// single-column updates.
        /// </summary>
        public override int Updatequeueyy_N3(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand cmd = new MySqlCommand("UPDATE `queueyy` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter ooo_objParam = new MySqlParameter("ooo_obj", ooo_obj);
            ooo_objParam.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(ooo_objParam);
            MySqlParameter new_objParam = new MySqlParameter("new_obj", new_obj);
            new_objParam.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(new_objParam);

            return cmd.ExecuteNonQuery();
        }
      
    }
}
