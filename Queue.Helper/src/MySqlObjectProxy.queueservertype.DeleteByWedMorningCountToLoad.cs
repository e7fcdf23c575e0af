/*
 * Deletes rows from the queueservertype table by equality on a single column, and loads every row
 * of that table into queueservertype objects. Each delete builds a parameterized DELETE on the
 * shared conn and trans, binds one typed parameter and returns the affected-row count from
 * ExecuteNonQuery. Loadqueueservertypes opens a reader over the whole table, maps each row through
 * GetValueByReaderFieldName, and closes the reader even when mapping fails. Because every method
 * here and in the record loaders uses the same conn and trans, all their effects fall within one
 * transaction, and the calls must not overlap while a reader is open on conn.
 */
using LogHelper;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
namespace Queue.Helper
{
    /// <summary>
    /// MySQL implementation of ObjectProxy for the queueservertype table. Each delete method
    /// removes rows whose value in one column equals the argument. Loadqueueservertypes reads every
    /// row.
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region DatabaseName
        /// <summary>
        /// Every command in this class uses this connection. None of these methods opens or closes
        /// it, so it must already be open before any of them is called.
        /// </summary>
        MySqlConnection conn;
        /// <summary>
        /// Passed to every command, so the deletes and the load all run in the same transaction. It
        /// must belong to conn.
        /// </summary>
        MySqlTransaction trans;
        #endregion

        /// <summary>
        /// Deletes every row whose WedMorningCount equals the given value, not just the first one
        /// found. The other Int32 methods below follow the same pattern for their own columns.
        /// </summary>
        public override int DeletequeueservertypesByWedMorningCount(
            int input_WedMorningCount)
        {
            // Connector/NET accepts ? as a parameter marker, and the parameter name below is given
            // without a prefix. The Replace changes every @ in the text, so any literal @ added to
            // this SQL would become ? as well.
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `WedMorningCount`=@WedMorningCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("WedMorningCount", input_WedMorningCount);
            // Int32 typing compares the value as a whole number. Passing 0 removes every row whose
            // WedMorningCount is 0, which can be many rows at once.
            parameter.MySqlDbType = MySqlDbType.Int32;
            // The command is new on every call and holds only this one parameter, so nothing from
            // an earlier delete is bound.
            command.Parameters.Add(parameter);
            // Returns how many rows were removed: every row with a matching value, or zero when
            // none match. The delete runs on conn inside trans, so whether it lasts depends on how
            // that transaction ends.
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same steps for WedAfternoonCount. The column in the SQL, the marker and the parameter
        /// name must all read WedAfternoonCount for the value to bind.
        /// </summary>
        public override int DeletequeueservertypesByWedAfternoonCount(
            int input_WedAfternoonCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `WedAfternoonCount`=@WedAfternoonCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("WedAfternoonCount", input_WedAfternoonCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            // A result of 0 is not an error. It means no row had that count, and the table is left
            // unchanged.
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Int32 delete for ThuMorningCount, removing every matching row.
        /// </summary>
        public override int DeletequeueservertypesByThuMorningCount(
            int input_ThuMorningCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `ThuMorningCount`=@ThuMorningCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("ThuMorningCount", input_ThuMorningCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Int32 delete for ThuAfternoonCount.
        /// </summary>
        public override int DeletequeueservertypesByThuAfternoonCount(
            int input_ThuAfternoonCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `ThuAfternoonCount`=@ThuAfternoonCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("ThuAfternoonCount", input_ThuAfternoonCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Int32 delete for FriMorningCount.
        /// </summary>
        public override int DeletequeueservertypesByFriMorningCount(
            int input_FriMorningCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `FriMorningCount`=@FriMorningCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("FriMorningCount", input_FriMorningCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Int32 delete for FriAfternoonCount.
        /// </summary>
        public override int DeletequeueservertypesByFriAfternoonCount(
            int input_FriAfternoonCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `FriAfternoonCount`=@FriAfternoonCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("FriAfternoonCount", input_FriAfternoonCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Int32 delete for SatMorningCount.
        /// </summary>
        public override int DeletequeueservertypesBySatMorningCount(
            int input_SatMorningCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `SatMorningCount`=@SatMorningCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("SatMorningCount", input_SatMorningCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Int32 delete for SatAfternoonCount.
        /// </summary>
        public override int DeletequeueservertypesBySatAfternoonCount(
            int input_SatAfternoonCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `SatAfternoonCount`=@SatAfternoonCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("SatAfternoonCount", input_SatAfternoonCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Int32 delete for SunMorningCount.
        /// </summary>
        public override int DeletequeueservertypesBySunMorningCount(
            int input_SunMorningCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `SunMorningCount`=@SunMorningCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("SunMorningCount", input_SunMorningCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Int32 delete for SunAfternoonCount, the last of the per-day count deletes here.
        /// </summary>
        public override int DeletequeueservertypesBySunAfternoonCount(
            int input_SunAfternoonCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `SunAfternoonCount`=@SunAfternoonCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("SunAfternoonCount", input_SunAfternoonCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        public override int DeletequeueservertypesByIsPassword(
            byte input_IsPassword)
        {
            // Like the int deletes, this removes every row with the matching flag. Passing 0
            // removes all rows whose IsPassword is 0.
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `IsPassword`=@IsPassword".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("IsPassword", input_IsPassword);
            // Typed as BIT, so a row matches only when its stored flag equals the byte passed in.
            // The other byte methods use the same typing.
            parameter.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(parameter);
            // The count returned is the number of rows whose flag matched, which may be every row
            // in the table.
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Bit-typed delete for IsID. Every row whose IsID equals input_IsID is removed.
        /// </summary>
        public override int DeletequeueservertypesByIsID(
            byte input_IsID)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `IsID`=@IsID".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("IsID", input_IsID);
            parameter.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Bit-typed delete for IsIC.
        /// </summary>
        public override int DeletequeueservertypesByIsIC(
            byte input_IsIC)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `IsIC`=@IsIC".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("IsIC", input_IsIC);
            parameter.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Bit-typed delete for IsCard.
        /// </summary>
        public override int DeletequeueservertypesByIsCard(
            byte input_IsCard)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `IsCard`=@IsCard".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("IsCard", input_IsCard);
            parameter.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Bit-typed delete for IsTerminated. It removes all rows sharing that flag value, not
        /// one chosen row.
        /// </summary>
        public override int DeletequeueservertypesByIsTerminated(
            byte input_IsTerminated)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `IsTerminated`=@IsTerminated".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("IsTerminated", input_IsTerminated);
            parameter.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Int32 delete on AllowCallCount. Passing 3 removes every row whose AllowCallCount is 3.
        /// </summary>
        public override int DeletequeueservertypesByAllowCallCount(
            int input_AllowCallCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `AllowCallCount`=@AllowCallCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("AllowCallCount", input_AllowCallCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Int32 delete for RecallCount.
        /// </summary>
        public override int DeletequeueservertypesByRecallCount(
            int input_RecallCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `RecallCount`=@RecallCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("RecallCount", input_RecallCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// In SQL, equality with NULL is never true. So a null argument deletes nothing, and rows
        /// whose Remark is NULL can never be removed through this method. The same applies to the
        /// string methods that follow.
        /// </summary>
        public override int DeletequeueservertypesByRemark(
            String input_Remark)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `Remark`=@Remark".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("Remark", input_Remark);
            // The comparison is against the whole Remark value, not a prefix, so 'ab' does not
            // match 'abc'. No trimming or case change is done before the value is sent.
            parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same string delete for PrintConfigId. Every row holding exactly that value is removed.
        /// </summary>
        public override int DeletequeueservertypesByPrintConfigId(
            String input_PrintConfigId)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `PrintConfigId`=@PrintConfigId".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("PrintConfigId", input_PrintConfigId);
            parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same string delete for VoiceConfiguration.
        /// </summary>
        public override int DeletequeueservertypesByVoiceConfiguration(
            String input_VoiceConfiguration)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `VoiceConfiguration`=@VoiceConfiguration".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("VoiceConfiguration", input_VoiceConfiguration);
            parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same string delete for C1. Whether case matters follows the column's collation.
        /// </summary>
        public override int DeletequeueservertypesByC1(
            String input_C1)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("C1", input_C1);
            parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same string delete for C2 of this table.
        /// </summary>
        public override int DeletequeueservertypesByC2(
            String input_C2)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("C2", input_C2);
            parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same string delete for C3 of this table.
        /// </summary>
        public override int DeletequeueservertypesByC3(
            String input_C3)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("C3", input_C3);
            parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Decimal comparison is exact and numeric: 1.5 matches a stored 1.50 but not 1.49. N2 and
        /// N3 behave the same way.
        /// </summary>
        public override int DeletequeueservertypesByN1(
            Decimal input_N1)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
            // input_N1 is a value type, so every call filters on some number. Passing 0 removes
            // rows with N1 of 0, never rows whose N1 is NULL.
            MySqlParameter parameter = new MySqlParameter("N1", input_N1);
            parameter.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Decimal delete for N2.
        /// </summary>
        public override int DeletequeueservertypesByN2(
            Decimal input_N2)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("N2", input_N2);
            parameter.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Decimal delete for N3.
        /// </summary>
        public override int DeletequeueservertypesByN3(
            Decimal input_N3)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("N3", input_N3);
            parameter.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Only rows whose T1 equals the given moment, at the column's stored precision, are
        /// removed. The same date with a different time of day matches nothing. T2 and T3 work the
        /// same way.
        /// </summary>
        public override int DeletequeueservertypesByT1(
            DateTime input_T1)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
            // A date-only value such as DateTime.Today carries a midnight time, so it removes only
            // rows stored at midnight of that day.
            MySqlParameter parameter = new MySqlParameter("T1", input_T1);
            parameter.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same DateTime delete for T2.
        /// </summary>
        public override int DeletequeueservertypesByT2(
            DateTime input_T2)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("T2", input_T2);
            parameter.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same DateTime delete for T3.
        /// </summary>
        public override int DeletequeueservertypesByT3(
            DateTime input_T3)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("T3", input_T3);
            parameter.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// IsAutoYY is Bit-typed like the other flag deletes, so it removes every row whose flag
        /// equals input_IsAutoYY.
        /// </summary>
        public override int DeletequeueservertypesByIsAutoYY(
            byte input_IsAutoYY)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `IsAutoYY`=@IsAutoYY".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("IsAutoYY", input_IsAutoYY);
            parameter.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// YYDay is compared as Int32. Passing 7 removes each row whose YYDay is 7 and leaves all
        /// others.
        /// </summary>
        public override int DeletequeueservertypesByYYDay(
            int input_YYDay)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `YYDay`=@YYDay".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("YYDay", input_YYDay);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same Bit-typed delete for IsbwUser.
        /// </summary>
        public override int DeletequeueservertypesByIsbwUser(
            byte input_IsbwUser)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `IsbwUser`=@IsbwUser".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("IsbwUser", input_IsbwUser);
            parameter.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// Like the other int deletes, this runs in trans and reports the rows removed, or 0 when
        /// none match.
        /// </summary>
        public override int DeletequeueservertypesByAutoYYCount(
            int input_AutoYYCount)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queueservertype` WHERE `AutoYYCount`=@AutoYYCount".Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("AutoYYCount", input_AutoYYCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the whole table with no WHERE and no ORDER BY. The list holds every row in the
        /// order the server returns it, and all rows are held in memory at once.
        /// </summary>
        public override List<queueservertype> Loadqueueservertypes() {
            // A property read below must also appear in this column list. The Replace does nothing
            // here, because this text contains no @.
            MySqlCommand command = new MySqlCommand(@"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
				FROM `queueservertype`".Replace("@", "?"), conn, trans);
            // Rows are added in the order the reader returns them. An empty table gives an empty
            // list, not null.
            List<queueservertype> entitylist = new List<queueservertype>();
            // Connector/NET allows only one open reader per connection, so no other command can
            // run on conn until this reader is closed. The finally below is what releases it. A
            // failure inside ExecuteReader itself happens outside the try, so it reaches the
            // caller and is not logged.
            MySqlDataReader datareader = command.ExecuteReader();
            try {
                // Each Read moves to the next row. The loop stops when Read returns false, after
                // the last row.
                while (datareader.Read()) {
                    // A new object for each row keeps the list entries from sharing state.
                    queueservertype entity = new queueservertype();
                    // The third argument names the type that the cast on the left expects. When a
                    // column's type changes, change both together.
                    entity.TypeID = (String)GetValueByReaderFieldName(datareader, "TypeID", "string");
                    entity.GroupID = (String)GetValueByReaderFieldName(datareader, "GroupID", "string");
                    entity.GroupName = (String)GetValueByReaderFieldName(datareader, "GroupName", "string");
                    entity.TypeCode = (String)GetValueByReaderFieldName(datareader, "TypeCode", "string");
                    entity.TypeName = (String)GetValueByReaderFieldName(datareader, "TypeName", "string");
                    entity.CallPrev = (String)GetValueByReaderFieldName(datareader, "CallPrev", "string");
                    entity.CallNumS = (String)GetValueByReaderFieldName(datareader, "CallNumS", "string");
                    entity.CallNumE = (String)GetValueByReaderFieldName(datareader, "CallNumE", "string");
                    entity.YYType = (String)GetValueByReaderFieldName(datareader, "YYType", "string");
                    entity.YYPrev = (String)GetValueByReaderFieldName(datareader, "YYPrev", "string");
                    entity.YYNumS = (String)GetValueByReaderFieldName(datareader, "YYNumS", "string");
                    entity.YYNumE = (String)GetValueByReaderFieldName(datareader, "YYNumE", "string");
                    entity.PlayerID = (String)GetValueByReaderFieldName(datareader, "PlayerID", "string");
                    // These casts unbox, so each one must match exactly the boxed type the helper
                    // returns. A null for a value-typed field such as this one throws on the cast,
                    // which ends the loop through the catch below.
                    entity.ProcessTimeout = (Int32)GetValueByReaderFieldName(datareader, "ProcessTimeout", "int");
                    entity.NextTypeID = (String)GetValueByReaderFieldName(datareader, "NextTypeID", "string");
                    entity.TypeLevel = (Int32)GetValueByReaderFieldName(datareader, "TypeLevel", "int");
                    entity.TakeTicketTime = (String)GetValueByReaderFieldName(datareader, "TakeTicketTime", "string");
                    entity.MonMorningCount = (Int32)GetValueByReaderFieldName(datareader, "MonMorningCount", "int");
                    entity.MonAfternoonCount = (Int32)GetValueByReaderFieldName(datareader, "MonAfternoonCount", "int");
                    entity.TueMorningCount = (Int32)GetValueByReaderFieldName(datareader, "TueMorningCount", "int");
                    entity.TueAfternoonCount = (Int32)GetValueByReaderFieldName(datareader, "TueAfternoonCount", "int");
                    // The WedMorningCount read here is the value that
                    // DeletequeueservertypesByWedMorningCount compares. Passing it back removes
                    // this row and every other row with the same count.
                    entity.WedMorningCount = (Int32)GetValueByReaderFieldName(datareader, "WedMorningCount", "int");
                    entity.WedAfternoonCount = (Int32)GetValueByReaderFieldName(datareader, "WedAfternoonCount", "int");
                    entity.ThuMorningCount = (Int32)GetValueByReaderFieldName(datareader, "ThuMorningCount", "int");
                    entity.ThuAfternoonCount = (Int32)GetValueByReaderFieldName(datareader, "ThuAfternoonCount", "int");
                    entity.FriMorningCount = (Int32)GetValueByReaderFieldName(datareader, "FriMorningCount", "int");
                    entity.FriAfternoonCount = (Int32)GetValueByReaderFieldName(datareader, "FriAfternoonCount", "int");
                    entity.SatMorningCount = (Int32)GetValueByReaderFieldName(datareader, "SatMorningCount", "int");
                    entity.SatAfternoonCount = (Int32)GetValueByReaderFieldName(datareader, "SatAfternoonCount", "int");
                    entity.SunMorningCount = (Int32)GetValueByReaderFieldName(datareader, "SunMorningCount", "int");
                    entity.SunAfternoonCount = (Int32)GetValueByReaderFieldName(datareader, "SunAfternoonCount", "int");
                    // Flags come back as byte. Passing this IsPassword value to
                    // DeletequeueservertypesByIsPassword removes every row carrying the same flag,
                    // not only this one.
                    entity.IsPassword = (Byte)GetValueByReaderFieldName(datareader, "IsPassword", "byte");
                    entity.IsID = (Byte)GetValueByReaderFieldName(datareader, "IsID", "byte");
                    entity.IsIC = (Byte)GetValueByReaderFieldName(datareader, "IsIC", "byte");
                    entity.IsCard = (Byte)GetValueByReaderFieldName(datareader, "IsCard", "byte");
                    entity.IsTerminated = (Byte)GetValueByReaderFieldName(datareader, "IsTerminated", "byte");
                    entity.AllowCallCount = (Int32)GetValueByReaderFieldName(datareader, "AllowCallCount", "int");
                    entity.RecallCount = (Int32)GetValueByReaderFieldName(datareader, "RecallCount", "int");
                    entity.Remark = (String)GetValueByReaderFieldName(datareader, "Remark", "string");
                    entity.PrintConfigId = (String)GetValueByReaderFieldName(datareader, "PrintConfigId", "string");
                    entity.VoiceConfiguration = (String)GetValueByReaderFieldName(datareader, "VoiceConfiguration", "string");
                    entity.C1 = (String)GetValueByReaderFieldName(datareader, "C1", "string");
                    entity.C2 = (String)GetValueByReaderFieldName(datareader, "C2", "string");
                    entity.C3 = (String)GetValueByReaderFieldName(datareader, "C3", "string");
                    // N1 to N3 are unboxed as Decimal. Passing the value read here to
                    // DeletequeueservertypesByN1 removes this row and any other row with an equal
                    // N1.
                    entity.N1 = (Decimal)GetValueByReaderFieldName(datareader, "N1", "decimal");
                    entity.N2 = (Decimal)GetValueByReaderFieldName(datareader, "N2", "decimal");
                    entity.N3 = (Decimal)GetValueByReaderFieldName(datareader, "N3", "decimal");
                    // T1 to T3 come back as DateTime. Passing one to DeletequeueservertypesByT1
                    // removes the rows stored at that same moment, this row among them.
                    entity.T1 = (DateTime)GetValueByReaderFieldName(datareader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(datareader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(datareader, "T3", "DateTime");
                    entity.IsAutoYY = (Byte)GetValueByReaderFieldName(datareader, "IsAutoYY", "byte");
                    entity.YYDay = (Int32)GetValueByReaderFieldName(datareader, "YYDay", "int");
                    entity.IsbwUser = (Byte)GetValueByReaderFieldName(datareader, "IsbwUser", "byte");
                    // AutoYYCount is the 54th and last column mapped, matching the end of the
                    // SELECT list.
                    entity.AutoYYCount = (Int32)GetValueByReaderFieldName(datareader, "AutoYYCount", "int");
                    // The entity joins the list only after all 54 properties are set, so a row
                    // that fails partway adds nothing.
                    entitylist.Add(entity);

                }
            } catch (Exception ex) {
                // Exceptions raised while reading are logged and then rethrown, so the caller
                // never receives the rows mapped before the failure as if they were complete.
                Log.Error(ex);
                // A bare throw keeps the original stack trace. The finally below still runs before
                // the exception leaves the method.
                throw;
            } finally {
                // Runs on success and on failure alike. Without it, conn would stay tied to this
                // reader and later commands on it would fail.
                datareader.Close();
            }
            // This point is reached only if every row mapped. The list goes to the caller, and
            // this method keeps no reference to it.
            return entitylist;
        }
    }
}
