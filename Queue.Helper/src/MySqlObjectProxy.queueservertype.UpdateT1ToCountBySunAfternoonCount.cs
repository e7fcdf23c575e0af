/*
 * Runs single SQL statements against the queueservertype table, on the connection and transaction
 * held in the class's conn and trans members. The update methods rewrite one column in bulk: every
 * row whose value equals the old argument gets the new one, and the method returns the row count
 * that ExecuteNonQuery reports. The count methods run SELECT COUNT(*), either over the whole table
 * or filtered by equality on one column, and return the result as a decimal, with zero as the
 * fallback when nothing comes back. Each method builds its own command, turns its @ markers into ?
 * before creating it, binds any typed parameters by name, and executes once.
 */
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : Queue.Helper.ObjectProxy
    {
        /// <summary>
        /// Rewrites T1 across the table rather than on one record: every row whose T1 equals
        /// ooo_obj receives new_obj. A caller that means to change a single row must be sure the
        /// old value is unique. Example: three rows share one T1 timestamp, and the call passes
        /// that timestamp and a later one. All three rows move to the later value and the method
        /// returns 3.
        /// </summary>
        public override int Updatequeueservertype_T1(System.DateTime ooo_obj, System.DateTime new_obj)
        {
            // The SQL is written with @ markers, and Replace swaps every @ for ?, a placeholder
            // prefix the MySQL connector accepts. Any literal @ later added to this text would be
            // swapped as well. Passing conn and trans runs the statement on the class's connection
            // and inside whatever transaction trans holds.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("UPDATE `queueservertype` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?"), conn, trans);
            // The parameter names carry no prefix and match the placeholder names after the
            // marker. Binding is by name, so the order of the two Add calls does not decide which
            // value fills which placeholder.
            MySql.Data.MySqlClient.MySqlParameter par_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            // The type is set explicitly rather than inferred from the .NET value, so both sides
            // of the comparison are sent as DATETIME.
            par_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(par_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter par_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(par_new_obj);
            // If no row holds ooo_obj, the result is 0 and no exception is raised. Callers must
            // check the count themselves to tell a missed match from a successful change.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk rewrite as the T1 update, but on the T2 column. Only rows whose T2 equals
        /// ooo_obj are touched, and T1 and T3 are left as they are.
        /// </summary>
        public override int Updatequeueservertype_T2(System.DateTime ooo_obj, System.DateTime new_obj)
        {
            // The WHERE clause and the SET clause name the same column, so the statement changes
            // T2 values and cannot select rows by any other field.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("UPDATE `queueservertype` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(par_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter par_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(par_new_obj);
            // Returns the count reported for the UPDATE. If ooo_obj and new_obj are equal, the
            // matched rows are written back with the value they already hold.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk rewrite applied to T3. Example: with rows whose T3 values are A, A and B,
        /// passing A and C leaves the rows as C, C and B and returns 2.
        /// </summary>
        public override int Updatequeueservertype_T3(System.DateTime ooo_obj, System.DateTime new_obj)
        {
            // Only the column name differs from the T1 and T2 statements. The same ? substitution
            // and the same conn and trans binding apply here.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("UPDATE `queueservertype` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(par_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter par_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(par_new_obj);
            // Returns 0 when no row's T3 equals ooo_obj.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Flips IsAutoYY on every row holding the old value. Both arguments are bytes bound as
        /// Bit, so the column is compared as a bit value. Example: passing 0 and 1 sets the column
        /// to 1 on each row currently at 0, and rows already at 1 are left alone.
        /// </summary>
        public override int Updatequeueservertype_IsAutoYY(byte ooo_obj, byte new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("UPDATE `queueservertype` SET `IsAutoYY`=@new_obj WHERE `IsAutoYY`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            // The Bit type is set on the old value and on the new value alike, so the WHERE
            // comparison and the assignment use the same representation.
            par_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(par_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter par_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(par_new_obj);
            // The result counts the rows whose IsAutoYY matched ooo_obj.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces one YYDay integer with another on every row that holds it. Example: if four
        /// rows have YYDay 7, calling with 7 and 14 changes all four and returns 4.
        /// </summary>
        public override int Updatequeueservertype_YYDay(int ooo_obj, int new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("UPDATE `queueservertype` SET `YYDay`=@new_obj WHERE `YYDay`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            // Both parameters are bound as Int32, matching the int arguments, so the full int
            // range can be passed without narrowing.
            par_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter par_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Bulk change of the IsbwUser flag, using the same byte-to-Bit binding as IsAutoYY. Every
        /// row whose flag equals ooo_obj takes new_obj.
        /// </summary>
        public override int Updatequeueservertype_IsbwUser(byte ooo_obj, byte new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("UPDATE `queueservertype` SET `IsbwUser`=@new_obj WHERE `IsbwUser`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(par_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter par_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(par_new_obj);
            // Returns 0 if no row currently holds ooo_obj in IsbwUser.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites AutoYYCount from one integer to another on all matching rows. This is an exact
        /// swap of values, not an increment, so rows holding any other count are untouched.
        /// </summary>
        public override int Updatequeueservertype_AutoYYCount(int ooo_obj, int new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("UPDATE `queueservertype` SET `AutoYYCount`=@new_obj WHERE `AutoYYCount`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter par_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_new_obj);
            // The returned number is rows, not the new AutoYYCount value.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Counts every row in the table, including rows with NULL in any column, because COUNT(*)
        /// does not look at column values. No parameter is bound, so the Replace call finds no @ to
        /// change.
        /// </summary>
        public override decimal Countqueueservertypes()
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype`".Replace("@", "?"), conn, trans);
            // ExecuteScalar returns the first column of the first row. COUNT(*) always yields
            // exactly one row, even on an empty table, where its value is 0.
            object result = cmd.ExecuteScalar();
            // This guard covers a null or DBNull scalar. Its zero agrees with what COUNT(*) itself
            // returns for an empty table.
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            // COUNT(*) comes back from MySQL as a 64-bit integer, which Convert.ToDecimal widens
            // without loss. For a table of 12 rows the method returns 12m.
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose GroupID equals the argument. MySQL does the comparison under the
        /// column's collation, not .NET string equality. A GroupID that no row holds gives 0m from
        /// COUNT itself, not from the fallback branch.
        /// </summary>
        public override decimal CountqueueservertypesByGroupID(string input_GroupID)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `GroupID`=@GroupID".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_GroupID = new MySql.Data.MySqlClient.MySqlParameter("GroupID", input_GroupID);
            // Bound as String, so the value is sent as text and compared as text against GroupID.
            par_GroupID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_GroupID);
            // The same one-row scalar read as the unfiltered count. A WHERE clause that matches
            // nothing still produces a single row holding 0.
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose GroupName matches the argument exactly under the column's collation.
        /// Example: two rows named alike give 2m.
        /// </summary>
        public override decimal CountqueueservertypesByGroupName(string input_GroupName)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `GroupName`=@GroupName".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_GroupName = new MySql.Data.MySqlClient.MySqlParameter("GroupName", input_GroupName);
            par_GroupName.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_GroupName);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose CallPrev equals the given text. The filter is an exact match, not a
        /// prefix search, so partial strings do not match.
        /// </summary>
        public override decimal CountqueueservertypesByCallPrev(string input_CallPrev)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `CallPrev`=@CallPrev".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_CallPrev = new MySql.Data.MySqlClient.MySqlParameter("CallPrev", input_CallPrev);
            par_CallPrev.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_CallPrev);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose CallNumS equals the argument. The value is bound as text, so any
        /// number is compared in the form the caller supplies as a string.
        /// </summary>
        public override decimal CountqueueservertypesByCallNumS(string input_CallNumS)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `CallNumS`=@CallNumS".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_CallNumS = new MySql.Data.MySqlClient.MySqlParameter("CallNumS", input_CallNumS);
            par_CallNumS.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_CallNumS);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose CallNumE equals the argument. It uses the same text binding as the
        /// CallNumS count and compares the column as a whole value.
        /// </summary>
        public override decimal CountqueueservertypesByCallNumE(string input_CallNumE)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `CallNumE`=@CallNumE".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_CallNumE = new MySql.Data.MySqlClient.MySqlParameter("CallNumE", input_CallNumE);
            par_CallNumE.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_CallNumE);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows of a given YYType, passed as a string and matched exactly.
        /// </summary>
        public override decimal CountqueueservertypesByYYType(string input_YYType)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `YYType`=@YYType".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_YYType = new MySql.Data.MySqlClient.MySqlParameter("YYType", input_YYType);
            par_YYType.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_YYType);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose YYPrev equals the argument, using an exact text comparison.
        /// </summary>
        public override decimal CountqueueservertypesByYYPrev(string input_YYPrev)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `YYPrev`=@YYPrev".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_YYPrev = new MySql.Data.MySqlClient.MySqlParameter("YYPrev", input_YYPrev);
            par_YYPrev.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_YYPrev);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose YYNumS equals the argument. Like CallNumS, it is bound as text rather
        /// than as a number.
        /// </summary>
        public override decimal CountqueueservertypesByYYNumS(string input_YYNumS)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `YYNumS`=@YYNumS".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_YYNumS = new MySql.Data.MySqlClient.MySqlParameter("YYNumS", input_YYNumS);
            par_YYNumS.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_YYNumS);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose YYNumE equals the argument, bound as text.
        /// </summary>
        public override decimal CountqueueservertypesByYYNumE(string input_YYNumE)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `YYNumE`=@YYNumE".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_YYNumE = new MySql.Data.MySqlClient.MySqlParameter("YYNumE", input_YYNumE);
            par_YYNumE.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_YYNumE);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows tied to one PlayerID. Example: if three rows carry the same PlayerID,
        /// passing it returns 3m.
        /// </summary>
        public override decimal CountqueueservertypesByPlayerID(string input_PlayerID)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `PlayerID`=@PlayerID".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_PlayerID = new MySql.Data.MySqlClient.MySqlParameter("PlayerID", input_PlayerID);
            par_PlayerID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_PlayerID);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose ProcessTimeout equals the int argument. This is an exact equality, so
        /// rows with a larger or smaller timeout are not included.
        /// </summary>
        public override decimal CountqueueservertypesByProcessTimeout(int input_ProcessTimeout)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `ProcessTimeout`=@ProcessTimeout".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_ProcessTimeout = new MySql.Data.MySqlClient.MySqlParameter("ProcessTimeout", input_ProcessTimeout);
            // Int32 binding matches the int argument, so the value is compared numerically rather
            // than as text.
            par_ProcessTimeout.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_ProcessTimeout);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose NextTypeID equals the string argument, using exact text equality.
        /// </summary>
        public override decimal CountqueueservertypesByNextTypeID(string input_NextTypeID)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `NextTypeID`=@NextTypeID".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_NextTypeID = new MySql.Data.MySqlClient.MySqlParameter("NextTypeID", input_NextTypeID);
            par_NextTypeID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_NextTypeID);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows at one TypeLevel. Example: with levels 1, 1 and 2 in the table, passing 1
        /// returns 2m and passing 3 returns 0m.
        /// </summary>
        public override decimal CountqueueservertypesByTypeLevel(int input_TypeLevel)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `TypeLevel`=@TypeLevel".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_TypeLevel = new MySql.Data.MySqlClient.MySqlParameter("TypeLevel", input_TypeLevel);
            par_TypeLevel.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_TypeLevel);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose TakeTicketTime equals the argument. The argument is a string bound as
        /// String, so the match depends on the caller passing text in exactly the form the column's
        /// values compare equal to.
        /// </summary>
        public override decimal CountqueueservertypesByTakeTicketTime(string input_TakeTicketTime)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `TakeTicketTime`=@TakeTicketTime".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_TakeTicketTime = new MySql.Data.MySqlClient.MySqlParameter("TakeTicketTime", input_TakeTicketTime);
            par_TakeTicketTime.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(par_TakeTicketTime);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose MonMorningCount equals the int argument. This is a count of rows, not
        /// a sum of the column. Example: two rows with MonMorningCount 50 give 2m, not 100.
        /// </summary>
        public override decimal CountqueueservertypesByMonMorningCount(int input_MonMorningCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `MonMorningCount`=@MonMorningCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_MonMorningCount = new MySql.Data.MySqlClient.MySqlParameter("MonMorningCount", input_MonMorningCount);
            par_MonMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_MonMorningCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows with a given MonAfternoonCount. It follows the same Int32 equality pattern
        /// as the morning column.
        /// </summary>
        public override decimal CountqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `MonAfternoonCount`=@MonAfternoonCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_MonAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("MonAfternoonCount", input_MonAfternoonCount);
            par_MonAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_MonAfternoonCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose TueMorningCount equals the argument. Passing 0 counts the rows that
        /// hold 0, and rows holding NULL never match.
        /// </summary>
        public override decimal CountqueueservertypesByTueMorningCount(int input_TueMorningCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `TueMorningCount`=@TueMorningCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_TueMorningCount = new MySql.Data.MySqlClient.MySqlParameter("TueMorningCount", input_TueMorningCount);
            par_TueMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_TueMorningCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose TueAfternoonCount equals the argument.
        /// </summary>
        public override decimal CountqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `TueAfternoonCount`=@TueAfternoonCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_TueAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("TueAfternoonCount", input_TueAfternoonCount);
            par_TueAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_TueAfternoonCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose WedMorningCount equals the argument, with the value bound as Int32.
        /// </summary>
        public override decimal CountqueueservertypesByWedMorningCount(int input_WedMorningCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `WedMorningCount`=@WedMorningCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_WedMorningCount = new MySql.Data.MySqlClient.MySqlParameter("WedMorningCount", input_WedMorningCount);
            par_WedMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_WedMorningCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose WedAfternoonCount equals the argument.
        /// </summary>
        public override decimal CountqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `WedAfternoonCount`=@WedAfternoonCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_WedAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("WedAfternoonCount", input_WedAfternoonCount);
            par_WedAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_WedAfternoonCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose ThuMorningCount equals the argument.
        /// </summary>
        public override decimal CountqueueservertypesByThuMorningCount(int input_ThuMorningCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `ThuMorningCount`=@ThuMorningCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_ThuMorningCount = new MySql.Data.MySqlClient.MySqlParameter("ThuMorningCount", input_ThuMorningCount);
            par_ThuMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_ThuMorningCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose ThuAfternoonCount equals the argument.
        /// </summary>
        public override decimal CountqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `ThuAfternoonCount`=@ThuAfternoonCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_ThuAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("ThuAfternoonCount", input_ThuAfternoonCount);
            par_ThuAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_ThuAfternoonCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose FriMorningCount equals the argument.
        /// </summary>
        public override decimal CountqueueservertypesByFriMorningCount(int input_FriMorningCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `FriMorningCount`=@FriMorningCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_FriMorningCount = new MySql.Data.MySqlClient.MySqlParameter("FriMorningCount", input_FriMorningCount);
            par_FriMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_FriMorningCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose FriAfternoonCount equals the argument.
        /// </summary>
        public override decimal CountqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `FriAfternoonCount`=@FriAfternoonCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_FriAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("FriAfternoonCount", input_FriAfternoonCount);
            par_FriAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_FriAfternoonCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose SatMorningCount equals the argument. Like the other per-day methods,
        /// it matches a single exact value and not a range.
        /// </summary>
        public override decimal CountqueueservertypesBySatMorningCount(int input_SatMorningCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `SatMorningCount`=@SatMorningCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_SatMorningCount = new MySql.Data.MySqlClient.MySqlParameter("SatMorningCount", input_SatMorningCount);
            par_SatMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_SatMorningCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose SatAfternoonCount equals the argument.
        /// </summary>
        public override decimal CountqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `SatAfternoonCount`=@SatAfternoonCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_SatAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("SatAfternoonCount", input_SatAfternoonCount);
            par_SatAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_SatAfternoonCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose SunMorningCount equals the argument.
        /// </summary>
        public override decimal CountqueueservertypesBySunMorningCount(int input_SunMorningCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `SunMorningCount`=@SunMorningCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_SunMorningCount = new MySql.Data.MySqlClient.MySqlParameter("SunMorningCount", input_SunMorningCount);
            par_SunMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_SunMorningCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose SunAfternoonCount equals the argument. Example: if no row holds the
        /// value, COUNT(*) returns 0 and the method returns 0m through the final conversion.
        /// </summary>
        public override decimal CountqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `SunAfternoonCount`=@SunAfternoonCount".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter par_SunAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("SunAfternoonCount", input_SunAfternoonCount);
            par_SunAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(par_SunAfternoonCount);
            object result = cmd.ExecuteScalar();
            if ((result == null) || System.Convert.IsDBNull(result))
            {
                return decimal.Zero;
            }
            // The conversion turns the 64-bit count into the decimal that the overridden signature
            // requires.
            return System.Convert.ToDecimal(result);
        }
    }
}
