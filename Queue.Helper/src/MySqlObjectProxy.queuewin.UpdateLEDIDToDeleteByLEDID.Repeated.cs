/*
 * MySQL implementation of per-column operations on the `queuewin` table. For each column it offers
 * an update that rewrites every occurrence of one value to another and a count of rows holding a
 * given value. It also offers deletes of all rows or of rows matching WinName, CallID or LEDID.
 * Every method writes its SQL with @-prefixed placeholders, rewrites them to ? before building the
 * command, binds typed parameters by name, and runs on the inherited conn and trans. The methods
 * share no other state, so they can be called in any order, and their effects follow whatever
 * transaction trans carries.
 */
using System;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Replaces one LEDID value with another across the whole table, not for a single row, and
        /// returns the row count ExecuteNonQuery reports. For example, with rows holding "L1", "L1"
        /// and "L2", calling it with ("L1", "L9") turns both "L1" rows into "L9" and returns 2.
        /// </summary>
        public override int Updatequeuewin_LEDID(string ooo_obj, string new_obj)
        {
            // new_obj comes first in the SQL but its parameter is added second; binding is by
            // name, so the order of the Add calls does not matter.
            string SQL = "UPDATE `queuewin` SET `LEDID`=@new_obj WHERE `LEDID`=@ooo_obj";
            // Replace swaps every '@' in the text, not just the placeholders, so any literal '@'
            // later added to this SQL would also become '?'. Passing conn and trans ties the
            // command to the object's connection and current transaction, which must be usable
            // when it executes.
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            // The name is given without a prefix and still binds to the ?ooo_obj placeholder that
            // the Replace above produced.
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_new_obj);
            // Returns 0 when no row holds the old value; no exception is raised for a missing
            // match.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same value-for-value rewrite as the LEDID method, applied to ShowNumID; every row
        /// sharing the old value changes at once.
        /// </summary>
        public override int Updatequeuewin_ShowNumID(string ooo_obj, string new_obj)
        {
            // SQL equality never matches NULL, so rows whose ShowNumID is NULL cannot be selected
            // or changed through this method.
            string SQL = "UPDATE `queuewin` SET `ShowNumID`=@new_obj WHERE `ShowNumID`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Bulk rewrite of EvaluatingID; the caller learns how many rows were touched only from the
        /// returned count.
        /// </summary>
        public override int Updatequeuewin_EvaluatingID(string ooo_obj, string new_obj)
        {
            // For string columns, the column's collation decides whether values differing only in
            // letter case count as equal in this WHERE.
            string SQL = "UPDATE `queuewin` SET `EvaluatingID`=@new_obj WHERE `EvaluatingID`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Integer variant of the same rewrite: calling it with (3, 5) moves every row in group 3
        /// to group 5 and returns how many rows moved.
        /// </summary>
        public override int Updatequeuewin_GroupID(int ooo_obj, int new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `GroupID`=@new_obj WHERE `GroupID`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            // Both parameters are typed Int32 to match the int arguments, so no string conversion
            // takes place before the comparison.
            param__obj.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites every row's Voice value equal to ooo_obj to new_obj and returns the row count.
        /// </summary>
        public override int Updatequeuewin_Voice(string ooo_obj, string new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `Voice`=@new_obj WHERE `Voice`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites every row's Welcome value equal to ooo_obj to new_obj and returns the row
        /// count.
        /// </summary>
        public override int Updatequeuewin_Welcome(string ooo_obj, string new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `Welcome`=@new_obj WHERE `Welcome`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites C1 across all rows holding the old value; the method does not touch C2 or C3.
        /// </summary>
        public override int Updatequeuewin_C1(string ooo_obj, string new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `C1`=@new_obj WHERE `C1`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites C2 across all rows holding the old value, returning 0 if none match.
        /// </summary>
        public override int Updatequeuewin_C2(string ooo_obj, string new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `C2`=@new_obj WHERE `C2`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites C3 across all rows holding the old value, returning 0 if none match.
        /// </summary>
        public override int Updatequeuewin_C3(string ooo_obj, string new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `C3`=@new_obj WHERE `C3`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Decimal variant: the match is numeric, so an old value of 2.5 matches a stored 2.50 and
        /// every such row gets new_obj.
        /// </summary>
        public override int Updatequeuewin_N1(decimal ooo_obj, decimal new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `N1`=@new_obj WHERE `N1`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            // Typed Decimal on both sides so the decimal arguments are sent as numbers rather than
            // text.
            param__obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same numeric rewrite for N2; returns the number of rows changed.
        /// </summary>
        public override int Updatequeuewin_N2(decimal ooo_obj, decimal new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `N2`=@new_obj WHERE `N2`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same numeric rewrite for N3; returns the number of rows changed.
        /// </summary>
        public override int Updatequeuewin_N3(decimal ooo_obj, decimal new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `N3`=@new_obj WHERE `N3`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// DateTime variant: the WHERE is exact equality, so an old value that differs from the
        /// stored one in any part, including the time of day, matches nothing and the method
        /// returns 0.
        /// </summary>
        public override int Updatequeuewin_T1(DateTime ooo_obj, DateTime new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `T1`=@new_obj WHERE `T1`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            // Both parameters use MySqlDbType.DateTime so the comparison is made between date-time
            // values, not strings.
            param__obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same exact-match date-time rewrite for T2.
        /// </summary>
        public override int Updatequeuewin_T2(DateTime ooo_obj, DateTime new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `T2`=@new_obj WHERE `T2`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same exact-match date-time rewrite for T3.
        /// </summary>
        public override int Updatequeuewin_T3(DateTime ooo_obj, DateTime new_obj)
        {
            string SQL = "UPDATE `queuewin` SET `T3`=@new_obj WHERE `T3`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param__obj = new MySqlParameter("ooo_obj", ooo_obj);
            param__obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param__obj);
            MySqlParameter param_new_obj = new MySqlParameter("new_obj", new_obj);
            param_new_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Counts every row in the table with no filter and returns the total as a decimal; a table
        /// with 42 rows yields 42.
        /// </summary>
        public override decimal Countqueuewins()
        {
            // This SQL has no placeholders, so the Replace on the next line leaves it unchanged
            // and no parameters are bound.
            string SQL = "SELECT COUNT(*) FROM `queuewin`";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            object result = cmd.ExecuteScalar();
            // COUNT(*) yields a number even for an empty table, so this guard is only a fallback;
            // either null or DBNull maps to 0.
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            // Convert.ToDecimal turns the scalar the server returns into decimal.
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose WinName equals the argument; ExecuteScalar reads the single COUNT
        /// value, 0 when nothing matches.
        /// </summary>
        public override decimal CountqueuewinsByWinName(string input_WinName)
        {
            // Equality follows the column's collation, so this count and DeletequeuewinsByWinName
            // select the same rows for the same argument.
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `WinName`=@WinName";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_WinName = new MySqlParameter("WinName", input_WinName);
            param_WinName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_WinName);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose CallID equals the argument, giving 0 for no match.
        /// </summary>
        public override decimal CountqueuewinsByCallID(string input_CallID)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `CallID`=@CallID";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_CallID = new MySqlParameter("CallID", input_CallID);
            param_CallID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_CallID);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows holding this LEDID. Calling it first shows how many rows
        /// Updatequeuewin_LEDID or DeletequeuewinsByLEDID would act on within the same transaction.
        /// </summary>
        public override decimal CountqueuewinsByLEDID(string input_LEDID)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `LEDID`=@LEDID";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_LEDID = new MySqlParameter("LEDID", input_LEDID);
            param_LEDID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_LEDID);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose ShowNumID equals the argument; NULL values are never counted by this
        /// equality.
        /// </summary>
        public override decimal CountqueuewinsByShowNumID(string input_ShowNumID)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `ShowNumID`=@ShowNumID";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_ShowNumID = new MySqlParameter("ShowNumID", input_ShowNumID);
            param_ShowNumID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_ShowNumID);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose EvaluatingID equals the argument.
        /// </summary>
        public override decimal CountqueuewinsByEvaluatingID(string input_EvaluatingID)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `EvaluatingID`=@EvaluatingID";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_EvaluatingID = new MySqlParameter("EvaluatingID", input_EvaluatingID);
            param_EvaluatingID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_EvaluatingID);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Integer filter: counts rows in the given GroupID, bound as Int32.
        /// </summary>
        public override decimal CountqueuewinsByGroupID(int input_GroupID)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `GroupID`=@GroupID";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_GroupID = new MySqlParameter("GroupID", input_GroupID);
            param_GroupID.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param_GroupID);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose Voice equals the argument.
        /// </summary>
        public override decimal CountqueuewinsByVoice(string input_Voice)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `Voice`=@Voice";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_Voice = new MySqlParameter("Voice", input_Voice);
            param_Voice.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_Voice);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose Welcome equals the argument.
        /// </summary>
        public override decimal CountqueuewinsByWelcome(string input_Welcome)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `Welcome`=@Welcome";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_Welcome = new MySqlParameter("Welcome", input_Welcome);
            param_Welcome.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_Welcome);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose C1 equals the argument.
        /// </summary>
        public override decimal CountqueuewinsByC1(string input_C1)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `C1`=@C1";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_C1 = new MySqlParameter("C1", input_C1);
            param_C1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_C1);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose C2 equals the argument.
        /// </summary>
        public override decimal CountqueuewinsByC2(string input_C2)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `C2`=@C2";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_C2 = new MySqlParameter("C2", input_C2);
            param_C2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_C2);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose C3 equals the argument.
        /// </summary>
        public override decimal CountqueuewinsByC3(string input_C3)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `C3`=@C3";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_C3 = new MySqlParameter("C3", input_C3);
            param_C3.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_C3);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Numeric count: 7 and 7.00 compare equal, so both stored forms are counted for an
        /// argument of 7.
        /// </summary>
        public override decimal CountqueuewinsByN1(decimal input_N1)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `N1`=@N1";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_N1 = new MySqlParameter("N1", input_N1);
            param_N1.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param_N1);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Numeric count on N2 with the same decimal equality.
        /// </summary>
        public override decimal CountqueuewinsByN2(decimal input_N2)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `N2`=@N2";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_N2 = new MySqlParameter("N2", input_N2);
            param_N2.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param_N2);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Numeric count on N3 with the same decimal equality.
        /// </summary>
        public override decimal CountqueuewinsByN3(decimal input_N3)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `N3`=@N3";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_N3 = new MySqlParameter("N3", input_N3);
            param_N3.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param_N3);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose T1 exactly equals the given date-time; a different time on the same
        /// day is not counted.
        /// </summary>
        public override decimal CountqueuewinsByT1(DateTime input_T1)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `T1`=@T1";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_T1 = new MySqlParameter("T1", input_T1);
            param_T1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_T1);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Exact date-time count on T2.
        /// </summary>
        public override decimal CountqueuewinsByT2(DateTime input_T2)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `T2`=@T2";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_T2 = new MySqlParameter("T2", input_T2);
            param_T2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_T2);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Exact date-time count on T3.
        /// </summary>
        public override decimal CountqueuewinsByT3(DateTime input_T3)
        {
            string SQL = "SELECT COUNT(*) FROM `queuewin` WHERE `T3`=@T3";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_T3 = new MySqlParameter("T3", input_T3);
            param_T3.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_T3);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Removes every row of the table, because the statement has no WHERE, and returns how many
        /// rows were deleted; on an empty table it returns 0.
        /// </summary>
        public override int Deletequeuewins()
        {
            string SQL = "DELETE FROM `queuewin`";
            // Runs on trans like the other methods, so this delete-all is part of whatever
            // transaction the object holds.
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row whose WinName equals the argument and returns the number removed, not
        /// just the first match.
        /// </summary>
        public override int DeletequeuewinsByWinName(string input_WinName)
        {
            string SQL = "DELETE FROM `queuewin` WHERE `WinName`=@WinName";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_WinName = new MySqlParameter("WinName", input_WinName);
            param_WinName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_WinName);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row whose CallID equals the argument and returns the number removed.
        /// </summary>
        public override int DeletequeuewinsByCallID(string input_CallID)
        {
            string SQL = "DELETE FROM `queuewin` WHERE `CallID`=@CallID";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_CallID = new MySqlParameter("CallID", input_CallID);
            param_CallID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_CallID);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes all rows with this LEDID. Unlike Updatequeuewin_LEDID, the rows are removed
        /// rather than rewritten, and the return value counts deleted rows.
        /// </summary>
        public override int DeletequeuewinsByLEDID(string input_LEDID)
        {
            string SQL = "DELETE FROM `queuewin` WHERE `LEDID`=@LEDID";
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter param_LEDID = new MySqlParameter("LEDID", input_LEDID);
            param_LEDID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_LEDID);
            return cmd.ExecuteNonQuery();
        }

    }
}
