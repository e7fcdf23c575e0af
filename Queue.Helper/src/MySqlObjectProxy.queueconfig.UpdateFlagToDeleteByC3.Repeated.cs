/*
 * Provides bulk operations on the MySQL queueconfig table, with one method per column for each
 * kind of operation. Update methods rewrite every cell holding an old value to a new value, count
 * methods tally the rows whose column equals a value, and delete methods remove rows by a column
 * value or remove every row. Each method builds a fixed SQL string, turns its @ markers into ?,
 * binds typed parameters and runs the command on the shared conn and trans fields, so the work
 * joins whatever transaction trans holds. No method calls another, so they can run in any order
 * once conn is open.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using Exception = System.Exception;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Renames a Flag value across the whole table rather than in one row. Example: rows with
        /// Flag 'A', 'A', 'B' and a call with ("A", "X") leave 'X', 'X', 'B', and the method
        /// returns 2.
        /// </summary>
        public override int Updatequeueconfig_Flag(string ooo_obj,string new_obj)
        {
            // The WHERE clause uses SQL equality, and a NULL cell never equals anything. Rows
            // whose Flag is NULL are therefore never matched by this or any sibling update.
            string sql="UPDATE `queueconfig` SET `Flag`=@new_obj WHERE `Flag`=@ooo_obj";
            // Every @ in the text becomes ?, so @new_obj is sent as ?new_obj. The statement must
            // contain no other @ character, or that character would be rewritten as well.
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // The parameter name has no marker and is matched to the ?ooo_obj placeholder by name.
            // Because of this, the order of the two Add calls has no effect on which value lands
            // in SET and which in WHERE.
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            // Sets the parameter type explicitly instead of letting the provider infer it from the
            // .NET value; the later string columns repeat this pattern.
            prm0.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm1);
            // Returns the row count reported by the server for the UPDATE. The count is 0 when no
            // row holds the old value, and callers can use that to detect a miss.
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Same bulk rewrite as the Flag update, applied to SysName. Every row holding the old name
        /// gets the new one, not only the first row found.
        /// </summary>
        public override int Updatequeueconfig_SysName(string ooo_obj,string new_obj)
        {
            // As with Flag, rows whose SysName is NULL cannot be reached by this equality test.
            string sql="UPDATE `queueconfig` SET `SysName`=@new_obj WHERE `SysName`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            prm0.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Bulk rewrite of Remarks, matching the whole old value exactly rather than a fragment of
        /// it. A row holding 'late order' is not touched by the old value 'late'.
        /// </summary>
        public override int Updatequeueconfig_Remarks(string ooo_obj,string new_obj)
        {
            string sql="UPDATE `queueconfig` SET `Remarks`=@new_obj WHERE `Remarks`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            prm0.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Works on IsDisabled using byte values bound as MySQL BIT. Example: a call with (0, 1)
        /// sets IsDisabled to 1 on every row where it was 0, and returns that row count.
        /// </summary>
        public override int Updatequeueconfig_IsDisabled(byte ooo_obj,byte new_obj)
        {
            string sql="UPDATE `queueconfig` SET `IsDisabled`=@new_obj WHERE `IsDisabled`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            // Both parameters use the Bit type so the comparison and the assignment are made
            // against the BIT column as bits, not as text.
            prm0.MySqlDbType=MySqlDbType.Bit;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.Bit;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Bulk rewrite of MoreInfo. Only cells equal to the whole old value change, and the new
        /// value replaces the entire cell.
        /// </summary>
        public override int Updatequeueconfig_MoreInfo(string ooo_obj,string new_obj)
        {
            string sql="UPDATE `queueconfig` SET `MoreInfo`=@new_obj WHERE `MoreInfo`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            prm0.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Bulk rewrite of C1, using the same parameter names and binding steps as the other string
        /// columns.
        /// </summary>
        public override int Updatequeueconfig_C1(string ooo_obj,string new_obj)
        {
            string sql="UPDATE `queueconfig` SET `C1`=@new_obj WHERE `C1`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            prm0.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Bulk rewrite of C2; the shape is the same as C1 with only the column name changed.
        /// </summary>
        public override int Updatequeueconfig_C2(string ooo_obj,string new_obj)
        {
            string sql="UPDATE `queueconfig` SET `C2`=@new_obj WHERE `C2`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            prm0.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Bulk rewrite of C3; the shape is the same as C1 with only the column name changed.
        /// </summary>
        public override int Updatequeueconfig_C3(string ooo_obj,string new_obj)
        {
            string sql="UPDATE `queueconfig` SET `C3`=@new_obj WHERE `C3`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            prm0.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Rewrites N1 using decimal parameters. The column comparison is numeric, so an old value
        /// of 1.5 also matches a stored 1.50.
        /// </summary>
        public override int Updatequeueconfig_N1(decimal ooo_obj,decimal new_obj)
        {
            string sql="UPDATE `queueconfig` SET `N1`=@new_obj WHERE `N1`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            // Decimal typing keeps the .NET decimal from being sent as a floating-point value, so
            // the equality test is an exact decimal match.
            prm0.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Same numeric bulk rewrite as N1, applied to N2.
        /// </summary>
        public override int Updatequeueconfig_N2(decimal ooo_obj,decimal new_obj)
        {
            string sql="UPDATE `queueconfig` SET `N2`=@new_obj WHERE `N2`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            prm0.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Same numeric bulk rewrite as N1, applied to N3.
        /// </summary>
        public override int Updatequeueconfig_N3(decimal ooo_obj,decimal new_obj)
        {
            string sql="UPDATE `queueconfig` SET `N3`=@new_obj WHERE `N3`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            prm0.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Rewrites T1 wherever it equals the given DateTime. The stored value must match the
        /// parameter exactly after MySQL's DateTime conversion; a value differing by one second
        /// matches nothing and the method returns 0.
        /// </summary>
        public override int Updatequeueconfig_T1(DateTime ooo_obj,DateTime new_obj)
        {
            string sql="UPDATE `queueconfig` SET `T1`=@new_obj WHERE `T1`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            // Binding as DateTime lets the provider send a date-time value rather than a
            // locale-formatted string.
            prm0.MySqlDbType=MySqlDbType.DateTime;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.DateTime;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Same exact-match DateTime rewrite as T1, applied to T2.
        /// </summary>
        public override int Updatequeueconfig_T2(DateTime ooo_obj,DateTime new_obj)
        {
            string sql="UPDATE `queueconfig` SET `T2`=@new_obj WHERE `T2`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            prm0.MySqlDbType=MySqlDbType.DateTime;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.DateTime;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Same exact-match DateTime rewrite as T1, applied to T3.
        /// </summary>
        public override int Updatequeueconfig_T3(DateTime ooo_obj,DateTime new_obj)
        {
            string sql="UPDATE `queueconfig` SET `T3`=@new_obj WHERE `T3`=@ooo_obj";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm0=new MySqlParameter("ooo_obj", ooo_obj);
            prm0.MySqlDbType=MySqlDbType.DateTime;
            cmd.Parameters.Add(prm0);
            MySqlParameter prm1=new MySqlParameter("new_obj", new_obj);
            prm1.MySqlDbType=MySqlDbType.DateTime;
            cmd.Parameters.Add(prm1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Counts every row in the table and returns the count as a decimal rather than an integer
        /// type.
        /// </summary>
        public override decimal Countqueueconfigs()
        {
            // COUNT(*) with no WHERE returns one row even when the table is empty, so an empty
            // table yields the number 0, not an empty result.
            string sql="SELECT COUNT(*) FROM `queueconfig`";
            // The text holds no @, so the Replace call leaves this statement unchanged.
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            object count=cmd.ExecuteScalar();
            // A null or DBNull scalar is reported as 0, so callers always get a number.
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            // Convert.ToDecimal turns the integer COUNT result into the declared decimal return
            // type. Example: a scalar of 42 comes back as 42m.
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose Flag equals the argument. Rows with a NULL Flag are never counted,
        /// because an equality test against NULL is never true.
        /// </summary>
        public override decimal CountqueueconfigsByFlag(string input_Flag )
        {
            // The @Flag marker becomes ?Flag and binds to the parameter named Flag added below.
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `Flag`=@Flag";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_Flag=new MySqlParameter("Flag", input_Flag);
            prm_Flag.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_Flag);
            // ExecuteScalar reads the first column of the first row, which here is the count.
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose SysName equals the argument exactly.
        /// </summary>
        public override decimal CountqueueconfigsBySysName(string input_SysName )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `SysName`=@SysName";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_SysName=new MySqlParameter("SysName", input_SysName);
            prm_SysName.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_SysName);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose Remarks equal the whole argument exactly.
        /// </summary>
        public override decimal CountqueueconfigsByRemarks(string input_Remarks )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `Remarks`=@Remarks";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_Remarks=new MySqlParameter("Remarks", input_Remarks);
            prm_Remarks.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_Remarks);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows by IsDisabled, with the byte bound as BIT as in the matching update.
        /// Example: a call with 1 returns the number of rows holding 1.
        /// </summary>
        public override decimal CountqueueconfigsByIsDisabled(byte input_IsDisabled )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `IsDisabled`=@IsDisabled";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_IsDisabled=new MySqlParameter("IsDisabled", input_IsDisabled);
            prm_IsDisabled.MySqlDbType=MySqlDbType.Bit;
            cmd.Parameters.Add(prm_IsDisabled);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose MoreInfo equals the argument exactly.
        /// </summary>
        public override decimal CountqueueconfigsByMoreInfo(string input_MoreInfo )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `MoreInfo`=@MoreInfo";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_MoreInfo=new MySqlParameter("MoreInfo", input_MoreInfo);
            prm_MoreInfo.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_MoreInfo);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose C1 equals the argument.
        /// </summary>
        public override decimal CountqueueconfigsByC1(string input_C1 )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `C1`=@C1";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_C1=new MySqlParameter("C1", input_C1);
            prm_C1.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_C1);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose C2 equals the argument.
        /// </summary>
        public override decimal CountqueueconfigsByC2(string input_C2 )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `C2`=@C2";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_C2=new MySqlParameter("C2", input_C2);
            prm_C2.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_C2);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose C3 equals the argument.
        /// </summary>
        public override decimal CountqueueconfigsByC3(string input_C3 )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `C3`=@C3";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_C3=new MySqlParameter("C3", input_C3);
            prm_C3.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_C3);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose N1 equals the argument numerically, so 2 and 2.00 count the same
        /// rows.
        /// </summary>
        public override decimal CountqueueconfigsByN1(decimal input_N1 )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `N1`=@N1";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_N1=new MySqlParameter("N1", input_N1);
            prm_N1.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(prm_N1);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose N2 equals the argument numerically.
        /// </summary>
        public override decimal CountqueueconfigsByN2(decimal input_N2 )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `N2`=@N2";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_N2=new MySqlParameter("N2", input_N2);
            prm_N2.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(prm_N2);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose N3 equals the argument numerically.
        /// </summary>
        public override decimal CountqueueconfigsByN3(decimal input_N3 )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `N3`=@N3";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_N3=new MySqlParameter("N3", input_N3);
            prm_N3.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(prm_N3);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose T1 equals the given DateTime exactly.
        /// </summary>
        public override decimal CountqueueconfigsByT1(DateTime input_T1 )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `T1`=@T1";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_T1=new MySqlParameter("T1", input_T1);
            prm_T1.MySqlDbType=MySqlDbType.DateTime;
            cmd.Parameters.Add(prm_T1);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose T2 equals the given DateTime exactly.
        /// </summary>
        public override decimal CountqueueconfigsByT2(DateTime input_T2 )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `T2`=@T2";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_T2=new MySqlParameter("T2", input_T2);
            prm_T2.MySqlDbType=MySqlDbType.DateTime;
            cmd.Parameters.Add(prm_T2);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts the rows whose T3 equals the given DateTime exactly.
        /// </summary>
        public override decimal CountqueueconfigsByT3(DateTime input_T3 )
        {
            string sql="SELECT COUNT(*) FROM `queueconfig` WHERE `T3`=@T3";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_T3=new MySqlParameter("T3", input_T3);
            prm_T3.MySqlDbType=MySqlDbType.DateTime;
            cmd.Parameters.Add(prm_T3);
            object count=cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return 0;
            }
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Removes every row of the table and returns how many were deleted, which is 0 for an
        /// empty table. Inside trans the removal is kept or undone together with the rest of that
        /// transaction.
        /// </summary>
        public override int Deletequeueconfigs( )
        {
            // No WHERE clause is used, so no row is kept, whatever its values.
            string sql="DELETE FROM `queueconfig`";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes every row whose Flag equals the argument and returns the number removed. Rows
        /// with a NULL Flag stay, because equality against NULL never matches.
        /// </summary>
        public override int DeletequeueconfigsByFlag(string input_Flag )
        {
            string sql="DELETE FROM `queueconfig` WHERE `Flag`=@Flag";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_Flag=new MySqlParameter("Flag", input_Flag);
            prm_Flag.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_Flag);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the rows whose SysName equals the argument and returns the number removed.
        /// </summary>
        public override int DeletequeueconfigsBySysName(string input_SysName )
        {
            string sql="DELETE FROM `queueconfig` WHERE `SysName`=@SysName";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_SysName=new MySqlParameter("SysName", input_SysName);
            prm_SysName.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_SysName);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the rows whose Remarks equal the whole argument and returns the number removed.
        /// </summary>
        public override int DeletequeueconfigsByRemarks(string input_Remarks )
        {
            string sql="DELETE FROM `queueconfig` WHERE `Remarks`=@Remarks";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_Remarks=new MySqlParameter("Remarks", input_Remarks);
            prm_Remarks.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_Remarks);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the rows by IsDisabled, with the byte bound as BIT. Example: a call with 1
        /// removes every row holding 1 and returns that count.
        /// </summary>
        public override int DeletequeueconfigsByIsDisabled(byte input_IsDisabled )
        {
            string sql="DELETE FROM `queueconfig` WHERE `IsDisabled`=@IsDisabled";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_IsDisabled=new MySqlParameter("IsDisabled", input_IsDisabled);
            prm_IsDisabled.MySqlDbType=MySqlDbType.Bit;
            cmd.Parameters.Add(prm_IsDisabled);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the rows whose MoreInfo equals the argument and returns the number removed.
        /// </summary>
        public override int DeletequeueconfigsByMoreInfo(string input_MoreInfo )
        {
            string sql="DELETE FROM `queueconfig` WHERE `MoreInfo`=@MoreInfo";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_MoreInfo=new MySqlParameter("MoreInfo", input_MoreInfo);
            prm_MoreInfo.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_MoreInfo);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the rows whose C1 equals the argument and returns the number removed.
        /// </summary>
        public override int DeletequeueconfigsByC1(string input_C1 )
        {
            string sql="DELETE FROM `queueconfig` WHERE `C1`=@C1";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_C1=new MySqlParameter("C1", input_C1);
            prm_C1.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_C1);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the rows whose C2 equals the argument and returns the number removed.
        /// </summary>
        public override int DeletequeueconfigsByC2(string input_C2 )
        {
            string sql="DELETE FROM `queueconfig` WHERE `C2`=@C2";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_C2=new MySqlParameter("C2", input_C2);
            prm_C2.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_C2);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the rows whose C3 equals the argument and returns the number removed; the count
        /// is 0 when no row matches.
        /// </summary>
        public override int DeletequeueconfigsByC3(string input_C3 )
        {
            string sql="DELETE FROM `queueconfig` WHERE `C3`=@C3";
            MySqlCommand cmd=new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter prm_C3=new MySqlParameter("C3", input_C3);
            prm_C3.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(prm_C3);
            return cmd.ExecuteNonQuery();
        }
    }
}
