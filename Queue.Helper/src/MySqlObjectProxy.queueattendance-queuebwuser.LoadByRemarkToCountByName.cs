/*
 * Maps two MySQL tables onto objects for the proxy. Rows of queueattendance are read by exact
 * match on one column, or through a filtered, ordered and paged search. Rows of queuebwuser are
 * inserted, updated, deleted, loaded by ID, rewritten column-wide and counted. Every command is
 * built on the class's conn and trans, so all of these calls share one connection and run inside
 * whatever transaction the proxy holds at that moment. Readers copy each row column by column
 * through GetValueByReaderFieldName into a new object and close the reader in a finally block.
 * Read errors are logged and rethrown by the list and search methods, but the single-row lookup
 * only logs them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace Queue.Helper
{
    /// <summary>
	/// MySqlObjectProxy 用于 数据库实例化代理类
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every queueattendance row whose Remark equals the argument exactly; the list is
        /// created before the query runs, so no match gives an empty list rather than null.
        /// </summary>
        public override List<queueattendance> LoadqueueattendancesByRemark(string input_Remark)
        {
            // The Replace call turns each @ in the text into ?, so the marker reads ?Remark; the
            // parameter added below under the bare name Remark is bound to that marker by name.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `KQID`
				, `Name`
				, `Code`
				, `WinNumber`
				, `Remark`
				, `State`
				, `InWorkTime`
				, `AfterWorkTime`
				FROM `queueattendance` WHERE `Remark`=@Remark".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("Remark", input_Remark);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            List<queueattendance> list = new List<queueattendance>();
			// ExecuteReader runs before the try, so an error while executing the query itself is
			// not logged by this method, and there is no reader yet for the finally block to
			// close.
			MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    // A fresh object per row keeps list entries independent; each cast below must
                    // match the type the helper returns for the given type name, or an
                    // InvalidCastException is raised inside the try and goes through the logging
                    // path.
                    queueattendance obj = new queueattendance();
                    
                    obj.KQID = (string)GetValueByReaderFieldName(dr,"KQID","string");
                    obj.Name = (string)GetValueByReaderFieldName(dr,"Name","string");
                    obj.Code = (string)GetValueByReaderFieldName(dr,"Code","string");
                    obj.WinNumber = (string)GetValueByReaderFieldName(dr,"WinNumber","string");
                    obj.Remark = (string)GetValueByReaderFieldName(dr,"Remark","string");
                    obj.State = (byte)GetValueByReaderFieldName(dr,"State","byte");
                    obj.InWorkTime = (DateTime)GetValueByReaderFieldName(dr,"InWorkTime","DateTime");
                    obj.AfterWorkTime = (DateTime)GetValueByReaderFieldName(dr,"AfterWorkTime","DateTime");
                    list.Add(obj);
                }
            }
            catch(Exception oo)
            {
				// An error while reading rows is logged and rethrown, so the caller never gets the
				// rows read before it as if the read had finished.
				LogHelper.Log.Error(oo);
				throw;
            }
            finally
            {
                // Closing in finally releases the connection for the next command even when
                // mapping fails, because a connection can have only one open data reader at a
                // time.
                dr.Close();
            }
			return list;
        }
        /// <summary>
        /// Same query and mapping as the Remark lookup, filtered on State instead; the byte
        /// argument is sent as MySqlDbType.Bit and State is read back as a byte.
        /// </summary>
        public override List<queueattendance> LoadqueueattendancesByState(byte input_State)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `KQID`
				, `Name`
				, `Code`
				, `WinNumber`
				, `Remark`
				, `State`
				, `InWorkTime`
				, `AfterWorkTime`
				FROM `queueattendance` WHERE `State`=@State".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("State", input_State);
            p1.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(p1);
            List<queueattendance> list = new List<queueattendance>();
			MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queueattendance obj = new queueattendance();
                    
                    obj.KQID = (string)GetValueByReaderFieldName(dr,"KQID","string");
                    obj.Name = (string)GetValueByReaderFieldName(dr,"Name","string");
                    obj.Code = (string)GetValueByReaderFieldName(dr,"Code","string");
                    obj.WinNumber = (string)GetValueByReaderFieldName(dr,"WinNumber","string");
                    obj.Remark = (string)GetValueByReaderFieldName(dr,"Remark","string");
                    obj.State = (byte)GetValueByReaderFieldName(dr,"State","byte");
                    obj.InWorkTime = (DateTime)GetValueByReaderFieldName(dr,"InWorkTime","DateTime");
                    obj.AfterWorkTime = (DateTime)GetValueByReaderFieldName(dr,"AfterWorkTime","DateTime");
                    list.Add(obj);
                }
            }
            catch(Exception oo)
            {
				LogHelper.Log.Error(oo);
				throw;
            }
            finally
            {
                dr.Close();
            }
			return list;
        }
        /// <summary>
        /// The filter is exact equality on the DateTime, so an argument of 08:30:00 does not find a
        /// stored 08:30:01.
        /// </summary>
        public override List<queueattendance> LoadqueueattendancesByInWorkTime(DateTime input_InWorkTime)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `KQID`
				, `Name`
				, `Code`
				, `WinNumber`
				, `Remark`
				, `State`
				, `InWorkTime`
				, `AfterWorkTime`
				FROM `queueattendance` WHERE `InWorkTime`=@InWorkTime".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("InWorkTime", input_InWorkTime);
            p1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p1);
            List<queueattendance> list = new List<queueattendance>();
			MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queueattendance obj = new queueattendance();
                    
                    obj.KQID = (string)GetValueByReaderFieldName(dr,"KQID","string");
                    obj.Name = (string)GetValueByReaderFieldName(dr,"Name","string");
                    obj.Code = (string)GetValueByReaderFieldName(dr,"Code","string");
                    obj.WinNumber = (string)GetValueByReaderFieldName(dr,"WinNumber","string");
                    obj.Remark = (string)GetValueByReaderFieldName(dr,"Remark","string");
                    obj.State = (byte)GetValueByReaderFieldName(dr,"State","byte");
                    obj.InWorkTime = (DateTime)GetValueByReaderFieldName(dr,"InWorkTime","DateTime");
                    obj.AfterWorkTime = (DateTime)GetValueByReaderFieldName(dr,"AfterWorkTime","DateTime");
                    list.Add(obj);
                }
            }
            catch(Exception oo)
            {
				LogHelper.Log.Error(oo);
				throw;
            }
            finally
            {
                dr.Close();
            }
			return list;
        }
        /// <summary>
        /// Same exact-equality lookup as InWorkTime, applied to AfterWorkTime.
        /// </summary>
        public override List<queueattendance> LoadqueueattendancesByAfterWorkTime(DateTime input_AfterWorkTime)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `KQID`
				, `Name`
				, `Code`
				, `WinNumber`
				, `Remark`
				, `State`
				, `InWorkTime`
				, `AfterWorkTime`
				FROM `queueattendance` WHERE `AfterWorkTime`=@AfterWorkTime".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("AfterWorkTime", input_AfterWorkTime);
            p1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p1);
            List<queueattendance> list = new List<queueattendance>();
			MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queueattendance obj = new queueattendance();
                    
                    obj.KQID = (string)GetValueByReaderFieldName(dr,"KQID","string");
                    obj.Name = (string)GetValueByReaderFieldName(dr,"Name","string");
                    obj.Code = (string)GetValueByReaderFieldName(dr,"Code","string");
                    obj.WinNumber = (string)GetValueByReaderFieldName(dr,"WinNumber","string");
                    obj.Remark = (string)GetValueByReaderFieldName(dr,"Remark","string");
                    obj.State = (byte)GetValueByReaderFieldName(dr,"State","byte");
                    obj.InWorkTime = (DateTime)GetValueByReaderFieldName(dr,"InWorkTime","DateTime");
                    obj.AfterWorkTime = (DateTime)GetValueByReaderFieldName(dr,"AfterWorkTime","DateTime");
                    list.Add(obj);
                }
            }
            catch(Exception oo)
            {
				LogHelper.Log.Error(oo);
				throw;
            }
            finally
            {
                dr.Close();
            }
			return list;
        }
        /// <summary>
        /// Returns the total number of matching rows and one page of those rows, both fetched
        /// through a single command and one reader.
        /// </summary>
        public override SearchModel<queueattendance> Searchqueueattendance(Search_queueattendance args)
        {
            SearchModel<queueattendance> m = new SearchModel<queueattendance>();
            // WHERE 1=1 keeps the statement valid when none of the filter helpers below adds a
            // condition.
            var SQL = new StringBuilder(@"SELECT 
				  `KQID`
				, `Name`
				, `Code`
				, `WinNumber`
				, `Remark`
				, `State`
				, `InWorkTime`
				, `AfterWorkTime`
				FROM `queueattendance` WHERE 1=1");
			// The command starts without text; each helper receives both the builder and this
			// command, so the conditions and the parameters it adds stay in the same pair, and
			// CommandText is set only once the text is complete.
			MySqlCommand cmd = new MySqlCommand();
			SetParameters_Equals(SQL,cmd,"KQID","as_KQID",args.KQID);
			SetParameters_Equals(SQL,cmd,"Name","as_Name",args.Name);
			SetParameters_Equals(SQL,cmd,"Code","as_Code",args.Code);
			SetParameters_Equals(SQL,cmd,"WinNumber","as_WinNumber",args.WinNumber);
			SetParameters_Equals(SQL,cmd,"Remark","as_Remark",args.Remark);
			SetParameters_Between(SQL,cmd,"State","as_State",(int?)args.StateFrom,(int?)args.StateTo);
			SetParameters_Between(SQL,cmd,"InWorkTime","as_InWorkTime",args.InWorkTimeFrom,args.InWorkTimeTo);
			SetParameters_Between(SQL,cmd,"AfterWorkTime","as_AfterWorkTime",args.AfterWorkTimeFrom,args.AfterWorkTimeTo);
			// The count wraps the filtered query as it stands here, before ORDER BY and LIMIT are
			// appended, so Total covers all matches: with 45 matches, Start 40 and PageSize 20,
			// Total is 45 while the page holds 5 rows.
			var _SQL = string.Format("SELECT COUNT(*) FROM ({0}) as T",SQL.ToString());
			// OrderBy is pasted into the text only when it is a comma-separated list of
			// word-character column names, each optionally in backticks and followed by ASC or
			// DESC; "`Name` DESC, Code" passes, while text holding parentheses, dots or semicolons
			// is skipped and the page comes back in no set order.
			if(!string.IsNullOrEmpty(args.Info.OrderBy)
				&& Regex.IsMatch(args.Info.OrderBy, @"^\s*`?\w+`?(\s+(ASC|DESC))?(\s*,\s*`?\w+`?(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
			{
				SQL.Append(string.Format(" ORDER BY {0}",args.Info.OrderBy));
			}
			// Start is the row offset and PageSize the row count, written straight into the text;
			// Start 0 with PageSize 10 gives LIMIT 0,10, the first ten rows.
			SQL.Append(string.Format(" LIMIT {0},{1}",args.Info.Start,args.Info.PageSize));
			// Both statements go into one command separated by a semicolon, each with @ turned
			// into ?, so the reader yields two result sets: the count first, then the page.
			cmd.CommandText = _SQL.Replace("@","?")+";"+SQL.ToString().Replace("@","?");
			cmd.Connection = conn;
			cmd.Transaction = trans;
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				// The first Read lands on the single COUNT row; NextResult then moves to the page
				// rows, which the loop maps the same way as the list lookups.
				dr.Read();
				m.Total = dr.GetDecimal(0);
				dr.NextResult();
                while (dr.Read())
                {
                    queueattendance obj = new queueattendance();
                    
                    obj.KQID = (string)GetValueByReaderFieldName(dr,"KQID","string");
                    obj.Name = (string)GetValueByReaderFieldName(dr,"Name","string");
                    obj.Code = (string)GetValueByReaderFieldName(dr,"Code","string");
                    obj.WinNumber = (string)GetValueByReaderFieldName(dr,"WinNumber","string");
                    obj.Remark = (string)GetValueByReaderFieldName(dr,"Remark","string");
                    obj.State = (byte)GetValueByReaderFieldName(dr,"State","byte");
                    obj.InWorkTime = (DateTime)GetValueByReaderFieldName(dr,"InWorkTime","DateTime");
                    obj.AfterWorkTime = (DateTime)GetValueByReaderFieldName(dr,"AfterWorkTime","DateTime");
                    // Rows are added to m.Objs, which this method never creates, so a new
                    // SearchModel must already hold a non-null list.
                    m.Objs.Add(obj);
                }
            }
            catch(Exception oo)
            {
				LogHelper.Log.Error(oo);
				throw;
            }
            finally
            {
                dr.Close();
            }
			return m;
        }
        /// <summary>
        /// Inserts one queuebwuser with all seven columns taken from obj and returns the
        /// affected-row count from ExecuteNonQuery; a database error propagates without being
        /// logged here.
        /// </summary>
        public override int Insertqueuebwuser(queuebwuser obj)
        {
            MySqlCommand cmd = new MySqlCommand(@"INSERT INTO `queuebwuser`(
				  `ID`
				, `Phone`
				, `IdCardNo`
				, `Name`
				, `Type`
				, `CreateTime`
				, `Record`
				) VALUES(
				  @ID
				, @Phone
				, @IdCardNo
				, @Name
				, @Type
				, @CreateTime
				, @Record
				)".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("ID", obj.ID);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("Phone", obj.Phone);
            p2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p2);
            MySqlParameter p3 = new MySqlParameter("IdCardNo", obj.IdCardNo);
            p3.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p3);
            MySqlParameter p4 = new MySqlParameter("Name", obj.Name);
            p4.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p4);
            // Type and Record are bytes sent as MySqlDbType.Bit, the same mapping used wherever
            // these two columns are written or matched in this class.
            MySqlParameter p5 = new MySqlParameter("Type", obj.Type);
            p5.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(p5);
            MySqlParameter p6 = new MySqlParameter("CreateTime", obj.CreateTime);
            p6.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p6);
            MySqlParameter p7 = new MySqlParameter("Record", obj.Record);
            p7.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(p7);
			return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Overwrites every column except ID on the row whose ID equals obj.ID and returns
        /// ExecuteNonQuery's affected-row count.
        /// </summary>
        public override int UpdatequeuebwuserByID(queuebwuser obj)
        {
            MySqlCommand cmd = new MySqlCommand(@"UPDATE `queuebwuser` SET 
				  `Phone`=@Phone
				, `IdCardNo`=@IdCardNo
				, `Name`=@Name
				, `Type`=@Type
				, `CreateTime`=@CreateTime
				, `Record`=@Record
 				WHERE `ID`=@ID".Replace("@", "?"),conn,trans);
            // The parameters are added in a different order from the markers in the text, which
            // still works because they are bound by name rather than by position.
            MySqlParameter p1 = new MySqlParameter("ID", obj.ID);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("Phone", obj.Phone);
            p2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p2);
            MySqlParameter p3 = new MySqlParameter("IdCardNo", obj.IdCardNo);
            p3.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p3);
            MySqlParameter p4 = new MySqlParameter("Name", obj.Name);
            p4.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p4);
            MySqlParameter p5 = new MySqlParameter("Type", obj.Type);
            p5.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(p5);
            MySqlParameter p6 = new MySqlParameter("CreateTime", obj.CreateTime);
            p6.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p6);
            MySqlParameter p7 = new MySqlParameter("Record", obj.Record);
            p7.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(p7);
			return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes the row with the given ID and returns the affected-row count, so an ID with no
        /// row gives 0.
        /// </summary>
        public override int DeletequeuebwuserByID(string input_ID)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuebwuser` WHERE `ID`=@ID".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("ID", input_ID);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
			return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Looks up one queuebwuser by ID and returns null when no row matches.
        /// </summary>
        public override queuebwuser TryLoadqueuebwuserByID(string input_ID)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Phone`
				, `IdCardNo`
				, `Name`
				, `Type`
				, `CreateTime`
				, `Record`
 				FROM `queuebwuser` WHERE `ID`=@ID".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("ID", input_ID);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            queuebwuser obj = null;
			MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // Each pass replaces obj with a new object, so if several rows shared an ID, the
                // last row the server sends is the one returned.
                while (dr.Read())
                {
                    obj = new queuebwuser();
                    obj.ID = (string)GetValueByReaderFieldName(dr,"ID","string");
                    obj.Phone = (string)GetValueByReaderFieldName(dr,"Phone","string");
                    obj.IdCardNo = (string)GetValueByReaderFieldName(dr,"IdCardNo","string");
                    obj.Name = (string)GetValueByReaderFieldName(dr,"Name","string");
                    obj.Type = (byte)GetValueByReaderFieldName(dr,"Type","byte");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(dr,"CreateTime","DateTime");
                    obj.Record = (byte)GetValueByReaderFieldName(dr,"Record","byte");
                }
            }
            catch(Exception oo)
            {
				// Unlike the list methods, the error is only logged and not rethrown: the caller
				// gets null if it happened before the first row was created, or an object with
				// only some fields set if it happened partway through a row.
				LogHelper.Log.Error(oo);
            }
            finally
            {
                dr.Close();
            }
			return obj;
        }
        /// <summary>
        /// A null result from TryLoadqueuebwuserByID, whether from no match or from a logged read
        /// error, becomes an ExSys that names the ID.
        /// </summary>
        public override queuebwuser LoadqueuebwuserByID(string input_ID)
        {
			queuebwuser obj = TryLoadqueuebwuserByID(input_ID);
			if(obj == null)
				throw new ExSys("The queuebwuser does not exist!\r\nID: "+input_ID.ToString());
			return obj;
        }
        /// <summary>
        /// Rewrites a phone value across the whole table: every row whose Phone equals ooo_obj gets
        /// new_obj, so two users sharing the old number both change, and the count of affected rows
        /// is returned.
        /// </summary>
        public override int Updatequeuebwuser_Phone(string ooo_obj,string new_obj)
        {
            // new_obj comes before ooo_obj in the text but is added second; this works because
            // binding is by name.
            MySqlCommand cmd = new MySqlCommand(@"UPDATE `queuebwuser` SET `Phone`=@new_obj WHERE `Phone`=@ooo_obj".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("ooo_obj", ooo_obj);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("new_obj", new_obj);
            p2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p2);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Rewrites IdCardNo column-wide, changing every row that holds the old value rather than a
        /// single user.
        /// </summary>
        public override int Updatequeuebwuser_IdCardNo(string ooo_obj,string new_obj)
        {
            MySqlCommand cmd = new MySqlCommand(@"UPDATE `queuebwuser` SET `IdCardNo`=@new_obj WHERE `IdCardNo`=@ooo_obj".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("ooo_obj", ooo_obj);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("new_obj", new_obj);
            p2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p2);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Rewrites Name on every row whose Name equals ooo_obj and returns how many rows were
        /// affected.
        /// </summary>
        public override int Updatequeuebwuser_Name(string ooo_obj,string new_obj)
        {
            MySqlCommand cmd = new MySqlCommand(@"UPDATE `queuebwuser` SET `Name`=@new_obj WHERE `Name`=@ooo_obj".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("ooo_obj", ooo_obj);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("new_obj", new_obj);
            p2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p2);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Rewrites Type column-wide; both byte values are sent as MySqlDbType.Bit, so every row
        /// holding the old value gets the new one.
        /// </summary>
        public override int Updatequeuebwuser_Type(byte ooo_obj,byte new_obj)
        {
            MySqlCommand cmd = new MySqlCommand(@"UPDATE `queuebwuser` SET `Type`=@new_obj WHERE `Type`=@ooo_obj".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("ooo_obj", ooo_obj);
            p1.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("new_obj", new_obj);
            p2.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(p2);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Rewrites CreateTime on each row whose stored time equals ooo_obj exactly, so an old
        /// value off by one second matches nothing and 0 is returned.
        /// </summary>
        public override int Updatequeuebwuser_CreateTime(DateTime ooo_obj,DateTime new_obj)
        {
            MySqlCommand cmd = new MySqlCommand(@"UPDATE `queuebwuser` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("ooo_obj", ooo_obj);
            p1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("new_obj", new_obj);
            p2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p2);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Rewrites Record column-wide with the same Bit mapping used for Type.
        /// </summary>
        public override int Updatequeuebwuser_Record(byte ooo_obj,byte new_obj)
        {
            MySqlCommand cmd = new MySqlCommand(@"UPDATE `queuebwuser` SET `Record`=@new_obj WHERE `Record`=@ooo_obj".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("ooo_obj", ooo_obj);
            p1.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("new_obj", new_obj);
            p2.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(p2);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Counts all queuebwuser rows; a null or DBNull scalar gives 0 instead of a conversion
        /// error, and Convert.ToDecimal turns the server's integer count into the decimal this API
        /// returns.
        /// </summary>
        public override decimal Countqueuebwusers()
        {
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuebwuser`".Replace("@", "?"),conn,trans);
			object result = cmd.ExecuteScalar();
			if (result == null||Convert.IsDBNull(result))
				return 0m;
			return Convert.ToDecimal(result);
        }
        /// <summary>
        /// Counts rows whose Phone equals the argument exactly, using the same null guard and
        /// decimal conversion as the full count.
        /// </summary>
        public override decimal CountqueuebwusersByPhone(string input_Phone)
        {
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuebwuser` WHERE `Phone`=@Phone".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("Phone", input_Phone);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
			object result = cmd.ExecuteScalar();
			if (result == null||Convert.IsDBNull(result))
				return 0m;
			return Convert.ToDecimal(result);
        }
        /// <summary>
        /// Counts rows with an exactly matching IdCardNo; no match gives 0.
        /// </summary>
        public override decimal CountqueuebwusersByIdCardNo(string input_IdCardNo)
        {
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuebwuser` WHERE `IdCardNo`=@IdCardNo".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("IdCardNo", input_IdCardNo);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
			object result = cmd.ExecuteScalar();
			if (result == null||Convert.IsDBNull(result))
				return 0m;
			return Convert.ToDecimal(result);
        }
        /// <summary>
        /// Counts rows with an exactly matching Name; no match gives 0.
        /// </summary>
        public override decimal CountqueuebwusersByName(string input_Name)
        {
			MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuebwuser` WHERE `Name`=@Name".Replace("@", "?"),conn,trans);
            MySqlParameter p1 = new MySqlParameter("Name", input_Name);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
			object result = cmd.ExecuteScalar();
			if (result == null||Convert.IsDBNull(result))
				return 0m;
			return Convert.ToDecimal(result);
        }
    }
}
