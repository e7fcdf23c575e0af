/*
 * Runs single-statement queries against the queueservertype table through the connection and
 * transaction the class holds in conn and trans. One method rewrites every T3 value equal to a
 * given timestamp to a new one and returns what the driver reports as affected rows. Every other
 * method returns a row count, either of the whole table or of rows whose single named column
 * equals the argument. Each method follows the same path: write SQL with @ markers, rewrite them
 * to ?, bind typed parameters by name, execute, and turn a null or DBNull count into 0 and
 * anything else into a decimal. No call order is imposed among these methods, but conn must be
 * open before any of them executes a command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region queueservertype操作
        /// <summary>
        /// Moves every row whose T3 equals ooo_obj to new_obj in one statement and returns the
        /// integer from ExecuteNonQuery. Rows with a NULL T3 are never changed, because = never
        /// matches NULL. If three rows share the old timestamp, all three change together inside
        /// the current transaction, so rolling back trans undoes them as a group.
        /// </summary>
        public override int Updatequeueservertype_T3(DateTime ooo_obj, DateTime new_obj)
        {
            // The @ markers exist only in this text; the Replace on the next line turns them into
            // ?new_obj and ?ooo_obj, so any literal @ later added to this SQL would be rewritten
            // as well.
            string _sql = "UPDATE `queueservertype` SET `T3`=@new_obj WHERE `T3`=@ooo_obj";
            // Passing this.trans enlists the command in whatever transaction the class currently
            // holds, on the same conn that every other method here uses.
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            // Parameters are matched to placeholders by name, so adding ooo_obj before new_obj has
            // no effect on which value lands in SET and which in WHERE.
            MySqlParameter parameter1 = new MySqlParameter("ooo_obj", ooo_obj);
            // The type is set explicitly so the value is sent as a DateTime rather than whatever
            // the connector would pick from the boxed value.
            parameter1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(parameter1);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj);
            parameter2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(parameter2);
            // A timestamp that matches no row gives 0 here, not an exception; callers that need at
            // least one change must test the result themselves.
            return cmd.ExecuteNonQuery();
        }
        #endregion

        #region queueservertype统计
        /// <summary>
        /// Counts every row in the table with no filter; an empty table gives 0.
        /// </summary>
        public override decimal Countqueueservertypes() {
            // This SQL has no @, so the Replace on the next line leaves it unchanged and has no
            // effect here.
            string _sql = "SELECT COUNT(*) FROM `queueservertype`";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            // COUNT(*) without GROUP BY always yields one row, so the scalar is normally a boxed
            // 64-bit integer; the checks below only cover a null or DBNull result.
            object _result = cmd.ExecuteScalar();
            // A null or DBNull scalar becomes 0; anything else is widened by Convert.ToDecimal, so
            // a boxed 42L comes back as 42m with no loss.
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose GroupID equals the argument. The comparison follows the column's
        /// collation, so whether letter case or trailing spaces matter is decided by the schema,
        /// not by this code.
        /// </summary>
        public override decimal CountqueueservertypesByGroupID(string input_GroupID) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `GroupID`=@GroupID";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            // The value travels as a parameter rather than being spliced into the SQL text, so its
            // characters are never parsed as part of the statement.
            MySqlParameter parameter1 = new MySqlParameter("GroupID", input_GroupID);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            // Rows whose GroupID is NULL are never counted, since = does not match NULL; an
            // unknown group gives 0.
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Same shape as the GroupID count, filtered on GroupName; if two rows hold the given name,
        /// the scalar 2 becomes 2m.
        /// </summary>
        public override decimal CountqueueservertypesByGroupName(string input_GroupName) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `GroupName`=@GroupName";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("GroupName", input_GroupName);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose CallPrev equals the argument, bound as a string, so the match is a
        /// text comparison under the column's collation.
        /// </summary>
        public override decimal CountqueueservertypesByCallPrev(string input_CallPrev) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `CallPrev`=@CallPrev";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("CallPrev", input_CallPrev);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with CallNumS equal to the argument. The value is compared as a string, so
        /// "007" and "7" are different values unless the column type forces a numeric conversion.
        /// </summary>
        public override decimal CountqueueservertypesByCallNumS(string input_CallNumS) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `CallNumS`=@CallNumS";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("CallNumS", input_CallNumS);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with CallNumE equal to the argument, using the same string binding and
        /// null-to-zero handling as the CallNumS count.
        /// </summary>
        public override decimal CountqueueservertypesByCallNumE(string input_CallNumE) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `CallNumE`=@CallNumE";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("CallNumE", input_CallNumE);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose YYType equals the argument; only exact equality is tested, so there is
        /// no prefix or pattern match.
        /// </summary>
        public override decimal CountqueueservertypesByYYType(string input_YYType) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `YYType`=@YYType";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("YYType", input_YYType);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }       
        /// <summary>
        /// Counts rows whose YYPrev equals the argument, bound as a string parameter on the shared
        /// connection and transaction.
        /// </summary>
        public override decimal CountqueueservertypesByYYPrev(string input_YYPrev) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `YYPrev`=@YYPrev";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("YYPrev", input_YYPrev);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose YYNumS equals the argument; like the other string filters, rows
        /// holding NULL in this column are never included.
        /// </summary>
        public override decimal CountqueueservertypesByYYNumS(string input_YYNumS) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `YYNumS`=@YYNumS";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("YYNumS", input_YYNumS);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose YYNumE equals the argument, with the same execution path as the YYNumS
        /// count.
        /// </summary>
        public override decimal CountqueueservertypesByYYNumE(string input_YYNumE) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `YYNumE`=@YYNumE";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("YYNumE", input_YYNumE);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose PlayerID equals the argument. Because the count runs inside
        /// this.trans, rows written earlier in the same transaction and not yet committed are
        /// included.
        /// </summary>
        public override decimal CountqueueservertypesByPlayerID(string input_PlayerID)
        {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `PlayerID`=@PlayerID";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("PlayerID", input_PlayerID);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose ProcessTimeout equals the argument. The int is bound as Int32, so 30
        /// counts only rows holding exactly 30, not rows at or below it.
        /// </summary>
        public override decimal CountqueueservertypesByProcessTimeout(int input_ProcessTimeout) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `ProcessTimeout`=@ProcessTimeout";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("ProcessTimeout", input_ProcessTimeout);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose NextTypeID equals the argument, bound as a string even though other
        /// id-like columns here use the same string type.
        /// </summary>
        public override decimal CountqueueservertypesByNextTypeID(string input_NextTypeID) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `NextTypeID`=@NextTypeID";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("NextTypeID", input_NextTypeID);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows at exactly the given TypeLevel; a level no row uses, such as a negative
        /// value, simply gives 0.
        /// </summary>
        public override decimal CountqueueservertypesByTypeLevel(int input_TypeLevel) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `TypeLevel`=@TypeLevel";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("TypeLevel", input_TypeLevel);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose TakeTicketTime equals the argument. The value is bound as a string, so
        /// it must be written exactly as the column's stored text or in a form MySQL converts to
        /// the column type.
        /// </summary>
        public override decimal CountqueueservertypesByTakeTicketTime(string input_TakeTicketTime) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `TakeTicketTime`=@TakeTicketTime";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("TakeTicketTime", input_TakeTicketTime);
            parameter1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose MonMorningCount equals the argument. This method and the thirteen
        /// after it cover a morning and an afternoon column for each weekday, and differ only in
        /// the column tested.
        /// </summary>
        public override decimal CountqueueservertypesByMonMorningCount(int input_MonMorningCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `MonMorningCount`=@MonMorningCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("MonMorningCount", input_MonMorningCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with MonAfternoonCount equal to the argument; an input of 0 counts rows
        /// holding exactly 0, not rows where the column is NULL.
        /// </summary>
        public override decimal CountqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `MonAfternoonCount`=@MonAfternoonCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("MonAfternoonCount", input_MonAfternoonCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with TueMorningCount equal to the argument, bound as Int32 and compared
        /// exactly.
        /// </summary>
        public override decimal CountqueueservertypesByTueMorningCount(int input_TueMorningCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `TueMorningCount`=@TueMorningCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("TueMorningCount", input_TueMorningCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with TueAfternoonCount equal to the argument; the COUNT result is converted
        /// to decimal like every count here.
        /// </summary>
        public override decimal CountqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `TueAfternoonCount`=@TueAfternoonCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("TueAfternoonCount", input_TueAfternoonCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with WedMorningCount equal to the argument, run on the shared conn within
        /// this.trans.
        /// </summary>
        public override decimal CountqueueservertypesByWedMorningCount(int input_WedMorningCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `WedMorningCount`=@WedMorningCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("WedMorningCount", input_WedMorningCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with WedAfternoonCount equal to the argument; no matching row gives 0.
        /// </summary>
        public override decimal CountqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `WedAfternoonCount`=@WedAfternoonCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("WedAfternoonCount", input_WedAfternoonCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with ThuMorningCount equal to the argument, using the same Int32 binding as
        /// the other weekday counts.
        /// </summary>
        public override decimal CountqueueservertypesByThuMorningCount(int input_ThuMorningCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `ThuMorningCount`=@ThuMorningCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("ThuMorningCount", input_ThuMorningCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with ThuAfternoonCount equal to the argument; only equality is tested, not a
        /// range.
        /// </summary>
        public override decimal CountqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `ThuAfternoonCount`=@ThuAfternoonCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("ThuAfternoonCount", input_ThuAfternoonCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with FriMorningCount equal to the argument, following the same
        /// execute-then-convert path.
        /// </summary>
        public override decimal CountqueueservertypesByFriMorningCount(int input_FriMorningCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `FriMorningCount`=@FriMorningCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("FriMorningCount", input_FriMorningCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with FriAfternoonCount equal to the argument; if five rows hold the value, 5
        /// is returned as 5m.
        /// </summary>
        public override decimal CountqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `FriAfternoonCount`=@FriAfternoonCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("FriAfternoonCount", input_FriAfternoonCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with SatMorningCount equal to the argument, bound as Int32.
        /// </summary>
        public override decimal CountqueueservertypesBySatMorningCount(int input_SatMorningCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `SatMorningCount`=@SatMorningCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("SatMorningCount", input_SatMorningCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with SatAfternoonCount equal to the argument; rows with NULL in this column
        /// are never counted.
        /// </summary>
        public override decimal CountqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `SatAfternoonCount`=@SatAfternoonCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("SatAfternoonCount", input_SatAfternoonCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with SunMorningCount equal to the argument, within the current transaction.
        /// </summary>
        public override decimal CountqueueservertypesBySunMorningCount(int input_SunMorningCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `SunMorningCount`=@SunMorningCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("SunMorningCount", input_SunMorningCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows with SunAfternoonCount equal to the argument; this is the last of the
        /// fourteen weekday column counts.
        /// </summary>
        public override decimal CountqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `SunAfternoonCount`=@SunAfternoonCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("SunAfternoonCount", input_SunAfternoonCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose IsPassword flag equals the given byte. The byte is sent as a Bit
        /// parameter, so passing 1 counts rows with the flag set and passing 0 counts rows with it
        /// clear.
        /// </summary>
        public override decimal CountqueueservertypesByIsPassword(byte input_IsPassword) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `IsPassword`=@IsPassword";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("IsPassword", input_IsPassword);
            // The Bit type is set explicitly because a plain byte would otherwise be bound as a
            // small integer rather than a bit value.
            parameter1.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose IsID flag equals the given byte, sent as a Bit parameter the same way
        /// as the IsPassword count.
        /// </summary>
        public override decimal CountqueueservertypesByIsID(byte input_IsID) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `IsID`=@IsID";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("IsID", input_IsID);
            parameter1.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose IsIC flag equals the given byte; rows with a NULL flag match neither 0
        /// nor 1.
        /// </summary>
        public override decimal CountqueueservertypesByIsIC(byte input_IsIC) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `IsIC`=@IsIC";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("IsIC", input_IsIC);
            parameter1.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose IsCard flag equals the given byte, bound as Bit.
        /// </summary>
        public override decimal CountqueueservertypesByIsCard(byte input_IsCard) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `IsCard`=@IsCard";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("IsCard", input_IsCard);
            parameter1.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose IsTerminated flag equals the given byte; calling it with 0 and with 1
        /// and adding the results gives every row whose flag is not NULL.
        /// </summary>
        public override decimal CountqueueservertypesByIsTerminated(byte input_IsTerminated) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `IsTerminated`=@IsTerminated";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("IsTerminated", input_IsTerminated);
            parameter1.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose AllowCallCount equals the argument, bound as Int32 and compared
        /// exactly.
        /// </summary>
        public override decimal CountqueueservertypesByAllowCallCount(int input_AllowCallCount) {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `AllowCallCount`=@AllowCallCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("AllowCallCount", input_AllowCallCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        /// <summary>
        /// Counts rows whose RecallCount equals the argument, the last of the single-column counts,
        /// with the same null-to-zero conversion as the rest.
        /// </summary>
        public override decimal CountqueueservertypesByRecallCount(int input_RecallCount)
        {
            string _sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `RecallCount`=@RecallCount";
            MySqlCommand cmd = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter1 = new MySqlParameter("RecallCount", input_RecallCount);
            parameter1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter1);
            object _result = cmd.ExecuteScalar();
            // A null or DBNull scalar becomes 0; otherwise the count is widened to decimal, so
            // callers always get a number and never null.
            if (_result == null || Convert.IsDBNull(_result))
                return new decimal(0);
            else
                return Convert.ToDecimal(_result);
        }
        #endregion
    }
}
