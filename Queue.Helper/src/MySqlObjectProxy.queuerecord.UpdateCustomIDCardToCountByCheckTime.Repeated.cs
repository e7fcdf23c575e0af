/*
 * Runs parameterized MySQL statements against the queuerecord table. One group rewrites every row
 * whose chosen column equals an old value, giving it a new value. The other group counts rows,
 * either in the whole table or only those whose column equals one value. Every method writes its
 * SQL with @ placeholders and turns them into ? before building a MySqlCommand on the shared conn
 * and trans fields. It then adds typed parameters and runs the command at once, so all calls share
 * one connection and, while trans is set, one transaction. Nothing here opens, commits or closes
 * anything, so conn must already be open when any method is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using NLog;

using Queue.Models;

namespace Queue.Helper
{
    /// <summary>
    /// MySql数据库
    /// </summary>
    public  class MySqlObjectProxy : ObjectProxy
    {
        //数据库访问
        private MySqlConnection conn = null;
        /// <summary>
        /// Both trans and conn above it start as null and are handed to every MySqlCommand below. A
        /// command built while trans is still null runs outside any transaction, so its changes do
        /// not wait for a commit.
        /// </summary>
        private MySqlTransaction trans = null;

#region queuerecord用于修改的sql函数
 /// <summary>
        /// queuerecord 按传入参数修改CustomIDCard字段
        /// </summary>
        public override int Updatequeuerecord_CustomIDCard(string ooo_obj,string new_obj)
        {
            // This rewrites every row holding the old value, not one chosen row. If three records
            // share one ID card string, a single call changes all three. If old and new are equal,
            // the rows are matched but nothing in them changes.
            string sql = "UPDATE `queuerecord` SET `CustomIDCard`=@new_obj WHERE `CustomIDCard`=@ooo_obj";
            // Replace swaps each @ for ?, a parameter prefix the MySQL connector accepts, so
            // @new_obj becomes ?new_obj. Any literal @ later added to this SQL text would be
            // turned into ? as well.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            // Parameters are matched by name, not by position, so adding ooo_obj
                            // before new_obj is harmless even though the SQL names new_obj first.
                            // The name is given without a prefix and binds to the ?ooo_obj
                            // placeholder.
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_new_obj);
            // Returns the row count the server reports for the UPDATE. Zero means no row held the
            // old value. A database error arrives as an exception, not as a special return value.
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改CustomName字段
        /// </summary>
        public override int Updatequeuerecord_CustomName(string ooo_obj,string new_obj)
        {
            // An old value sent as NULL can never select rows, because a column compared with NULL
            // through = is never true in SQL. Such a call updates nothing and returns zero.
            string sql = "UPDATE `queuerecord` SET `CustomName`=@new_obj WHERE `CustomName`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改CustomPhone字段
        /// </summary>
        public override int Updatequeuerecord_CustomPhone(string ooo_obj,string new_obj)
        {
            // The phone is compared as text, so only the exact stored string matches. For example,
            // a value written with a space inside it and the same digits without the space count
            // as two different values.
            string sql = "UPDATE `queuerecord` SET `CustomPhone`=@new_obj WHERE `CustomPhone`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改IsYY字段
        /// </summary>
        public override int Updatequeuerecord_IsYY(Byte ooo_obj,Byte new_obj)
        {
            // Same old-to-new rewrite as the text columns, but for a Byte flag.
            string sql = "UPDATE `queuerecord` SET `IsYY`=@new_obj WHERE `IsYY`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            // Both Byte arguments are bound as MySqlDbType.Bit, so the flag is compared and
            // written as a bit value. Passing 0 as old and 1 as new turns the flag on for every
            // row where it was off.
            sql_ooo_obj.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改YYNumber字段
        /// </summary>
        public override int Updatequeuerecord_YYNumber(string ooo_obj,string new_obj)
        {
            // YYNumber is handled as text, like the ID card and phone columns, so the match is on
            // the exact stored string.
            string sql = "UPDATE `queuerecord` SET `YYNumber`=@new_obj WHERE `YYNumber`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_new_obj);
            // The count returned covers every row that held the old YYNumber, which can be more
            // than one.
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改Check字段
        /// </summary>
        public override int Updatequeuerecord_Check(Byte ooo_obj,Byte new_obj)
        {
            // Check is backquoted because CHECK is a reserved word in MySQL. Without the
            // backquotes the statement would not parse.
            string sql = "UPDATE `queuerecord` SET `Check`=@new_obj WHERE `Check`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            // As with IsYY, both values are sent as bits, and the whole table flips from the old
            // state to the new one in one statement.
            sql_ooo_obj.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改CheckTime字段
        /// </summary>
        public override int Updatequeuerecord_CheckTime(DateTime ooo_obj,DateTime new_obj)
        {
            // A row matches only when its stored CheckTime equals the given DateTime exactly. A
            // time carrying fractional seconds, compared with a column that stores whole seconds,
            // can fail to match any row.
            string sql = "UPDATE `queuerecord` SET `CheckTime`=@new_obj WHERE `CheckTime`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改QueueLevel字段
        /// </summary>
        public override int Updatequeuerecord_QueueLevel(int ooo_obj,int new_obj)
        {
            // Worked case: old 2 and new 1 moves every record at level 2 to level 1 in one
            // statement. Those records merge with the ones already at level 1, and a later call
            // cannot tell the two groups apart.
            string sql = "UPDATE `queuerecord` SET `QueueLevel`=@new_obj WHERE `QueueLevel`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            // Both levels are sent as 32-bit integers, so any int value can be used, negative ones
            // included.
            sql_ooo_obj.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改IsAdd字段
        /// </summary>
        public override int Updatequeuerecord_IsAdd(Byte ooo_obj,Byte new_obj)
        {
            // IsAdd follows the same bit handling as IsYY and Check.
            string sql = "UPDATE `queuerecord` SET `IsAdd`=@new_obj WHERE `IsAdd`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改IsCall字段
        /// </summary>
        public override int Updatequeuerecord_IsCall(int ooo_obj,int new_obj)
        {
            // IsCall is bound as Int32 rather than Bit, unlike the other flags. Values other than
            // 0 and 1 therefore pass through to the column unchanged.
            string sql = "UPDATE `queuerecord` SET `IsCall`=@new_obj WHERE `IsCall`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
        /// <summary>
        /// queuerecord 按传入参数修改Remark字段
        /// </summary>
        public override int Updatequeuerecord_Remark(string ooo_obj,string new_obj)
        {
            // Remark is replaced only where the whole stored text equals the old value. A partial
            // match inside a longer remark is not touched.
            string sql = "UPDATE `queuerecord` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改C1字段
        /// </summary>
        public override int Updatequeuerecord_C1(string ooo_obj,string new_obj)
        {
            // C1 is a text column with the same exact-string rewrite and the same affected-row
            // result.
            string sql = "UPDATE `queuerecord` SET `C1`=@new_obj WHERE `C1`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改C2字段
        /// </summary>
        public override int Updatequeuerecord_C2(string ooo_obj,string new_obj)
        {
            // C2 works exactly like C1, on its own column.
            string sql = "UPDATE `queuerecord` SET `C2`=@new_obj WHERE `C2`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改C3字段
        /// </summary>
        public override int Updatequeuerecord_C3(string ooo_obj,string new_obj)
        {
            // C3 works exactly like C1 and C2, on its own column.
            string sql = "UPDATE `queuerecord` SET `C3`=@new_obj WHERE `C3`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改N1字段
        /// </summary>
        public override int Updatequeuerecord_N1(decimal ooo_obj,decimal new_obj)
        {
            // N1 is compared as a decimal. Numeric equality applies, so an old value of 1.5 also
            // matches a stored 1.50.
            string sql = "UPDATE `queuerecord` SET `N1`=@new_obj WHERE `N1`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            // Setting MySqlDbType.Decimal on both parameters keeps the values exact instead of
            // sending them as floating point.
            sql_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改N2字段
        /// </summary>
        public override int Updatequeuerecord_N2(decimal ooo_obj,decimal new_obj)
        {
            // N2 uses the same numeric match and rewrite as N1.
            string sql = "UPDATE `queuerecord` SET `N2`=@new_obj WHERE `N2`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改N3字段
        /// </summary>
        public override int Updatequeuerecord_N3(decimal ooo_obj,decimal new_obj)
        {
            // N3 uses the same numeric match and rewrite as N1.
            string sql = "UPDATE `queuerecord` SET `N3`=@new_obj WHERE `N3`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改T1字段
        /// </summary>
        public override int Updatequeuerecord_T1(DateTime ooo_obj,DateTime new_obj)
        {
            // T1 uses the exact-instant match described for CheckTime. Every row stamped with the
            // old time gets the new time.
            string sql = "UPDATE `queuerecord` SET `T1`=@new_obj WHERE `T1`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改T2字段
        /// </summary>
        public override int Updatequeuerecord_T2(DateTime ooo_obj,DateTime new_obj)
        {
            // T2 follows the same exact DateTime match as T1.
            string sql = "UPDATE `queuerecord` SET `T2`=@new_obj WHERE `T2`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 /// <summary>
        /// queuerecord 按传入参数修改T3字段
        /// </summary>
        public override int Updatequeuerecord_T3(DateTime ooo_obj,DateTime new_obj)
        {
            // T3 follows the same exact DateTime match as T1.
            string sql = "UPDATE `queuerecord` SET `T3`=@new_obj WHERE `T3`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
                            MySqlParameter sql_ooo_obj = new MySqlParameter("ooo_obj",  ooo_obj);
            sql_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(sql_ooo_obj);
                MySqlParameter sql_new_obj = new MySqlParameter("new_obj",  new_obj);
            sql_new_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(sql_new_obj);
            return cmd.ExecuteNonQuery();

        }
 #endregion  

        /// <summary>
        /// 计算queuerecord 记录数
        /// </summary>
        public override decimal Countqueuerecords()
        {
            // With no WHERE clause, COUNT(*) yields one row holding the number of rows in the
            // table, including rows whose columns are NULL.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord`";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
            // ExecuteScalar returns the first column of the first row. For COUNT(*), MySQL sends
            // this as a 64-bit integer.
            object count = cmd.ExecuteScalar();
            // A null or DBNull scalar is mapped to 0, so callers always receive a number. An empty
            // table already returns 0 through the else branch, because COUNT(*) gives 0 and not
            // NULL.
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	// Convert.ToDecimal widens the count, so 42 rows become 42m. A decimal holds any
            	// 64-bit count without loss.
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByQueue(string input_Queue)
        {
            // Counts rows whose Queue equals the input. Rows with a NULL Queue are never counted,
            // and an input sent as NULL yields 0.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `Queue`=@Queue";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			// The parameter name Queue must match the ?Queue placeholder produced by Replace. If a
			// placeholder is left without a parameter, the connector throws when the command runs.
			MySqlParameter sql_input_Queue = new MySqlParameter("Queue", input_Queue);
			sql_input_Queue.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(sql_input_Queue);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByWinNumber(string input_WinNumber)
        {
            // WinNumber is compared as text, so "1" and "01" are counted separately.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `WinNumber`=@WinNumber";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_WinNumber = new MySqlParameter("WinNumber", input_WinNumber);
			sql_input_WinNumber.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(sql_input_WinNumber);
            // Same scalar handling as the other counts: one row, one integer value, converted to
            // decimal below.
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByTypeID(string input_TypeID)
        {
            // TypeID is bound as a string, and rows count only when their stored value equals it
            // exactly.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `TypeID`=@TypeID";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_TypeID = new MySqlParameter("TypeID", input_TypeID);
			sql_input_TypeID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(sql_input_TypeID);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByTypeName(string input_TypeName)
        {
            // Counts by the exact TypeName string. Rows with a NULL TypeName are left out.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `TypeName`=@TypeName";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_TypeName = new MySqlParameter("TypeName", input_TypeName);
			sql_input_TypeName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(sql_input_TypeName);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByCreateTime(DateTime input_CreateTime)
        {
            // Counts records created at exactly this instant, not on the same day. A value at
            // midnight counts only rows stamped exactly at midnight.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `CreateTime`=@CreateTime";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_CreateTime = new MySqlParameter("CreateTime", input_CreateTime);
			sql_input_CreateTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(sql_input_CreateTime);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByCustomID(string input_CustomID)
        {
            // Counts rows with this exact CustomID string.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `CustomID`=@CustomID";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_CustomID = new MySqlParameter("CustomID", input_CustomID);
			sql_input_CustomID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(sql_input_CustomID);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByCustomIDCard(string input_CustomIDCard)
        {
            // Counting by ID card before calling Updatequeuerecord_CustomIDCard with the same old
            // value shows how many rows that update will touch, provided no other writer changes
            // the table in between.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `CustomIDCard`=@CustomIDCard";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_CustomIDCard = new MySqlParameter("CustomIDCard", input_CustomIDCard);
			sql_input_CustomIDCard.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(sql_input_CustomIDCard);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByCustomName(string input_CustomName)
        {
            // Counts rows whose CustomName equals the input exactly.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `CustomName`=@CustomName";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_CustomName = new MySqlParameter("CustomName", input_CustomName);
			sql_input_CustomName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(sql_input_CustomName);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByCustomPhone(string input_CustomPhone)
        {
            // Counts rows whose CustomPhone string equals the input. It pairs with
            // Updatequeuerecord_CustomPhone the same way the ID card count pairs with its update.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `CustomPhone`=@CustomPhone";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_CustomPhone = new MySqlParameter("CustomPhone", input_CustomPhone);
			sql_input_CustomPhone.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(sql_input_CustomPhone);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByIsYY(Byte input_IsYY)
        {
            // The Byte is sent as a bit, so passing 1 counts rows whose IsYY flag is set and
            // passing 0 counts rows whose flag is clear.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `IsYY`=@IsYY";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_IsYY = new MySqlParameter("IsYY", input_IsYY);
			sql_input_IsYY.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(sql_input_IsYY);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByYYNumber(string input_YYNumber)
        {
            // Counts rows carrying this exact YYNumber string.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `YYNumber`=@YYNumber";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_YYNumber = new MySqlParameter("YYNumber", input_YYNumber);
			sql_input_YYNumber.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(sql_input_YYNumber);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByCheck(Byte input_Check)
        {
            // Check is backquoted here for the same reserved-word reason as in the Check update.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `Check`=@Check";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_Check = new MySqlParameter("Check", input_Check);
			// Sending the input as a bit lets 0 and 1 count the clear and set states separately.
			// Together the two counts cover every row except those whose Check is NULL.
			sql_input_Check.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(sql_input_Check);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	return Convert.ToDecimal(count);
            }
        }
    /// <summary>
        /// 按传入参数计算queuerecord 记录数 
        /// </summary>
        public override decimal CountqueuerecordsByCheckTime(DateTime input_CheckTime)
        {
            // Counts rows whose CheckTime equals the given DateTime exactly, with the same
            // precision caveat as the CheckTime update.
            string queuerecords = "SELECT COUNT(*) FROM `queuerecord` WHERE `CheckTime`=@CheckTime";
            MySqlCommand cmd = new MySqlCommand(queuerecords.Replace("@","?"), conn, trans);
			MySqlParameter sql_input_CheckTime = new MySqlParameter("CheckTime", input_CheckTime);
			sql_input_CheckTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(sql_input_CheckTime);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
            	// Returns the converted count. For example, five matching rows give 5m.
            	return Convert.ToDecimal(count);
            }
        }
}
}
