/*
 * Counts and deletes rows of the MySQL table queueservertype where one column equals a given
 * value, as overrides of ObjectProxy. Each method builds a MySqlCommand on the shared conn and
 * trans fields, rewrites the @ placeholder to ?, binds one parameter with an explicit MySqlDbType,
 * and runs the command. Count methods read a single scalar with ExecuteScalar, return 0 when it is
 * absent or NULL, and otherwise convert it to decimal. Delete methods return the affected-row
 * count from ExecuteNonQuery. The methods keep no state of their own, but conn must hold an open
 * connection before any of them is called.
 */
#pragma warning disable
namespace Queue.Helper
{
    using System;
    using System.Data.Common;
	using MySql.Data.MySqlClient;

    /// <summary>
    /// MySql
    /// </summary>	
    public partial class MySqlObjectProxy : ObjectProxy
    {         
        /// <summary>
        /// Counts rows whose IsPassword equals the given byte. Every count method below follows the
        /// same steps: build the command, bind one typed parameter, run ExecuteScalar, then map a
        /// missing or NULL scalar to 0.
        /// </summary>
        public override decimal CountqueueservertypesByIsPassword(byte input_IsPassword)
        {
			// The Replace turns @IsPassword into ?IsPassword, a marker form Connector/NET accepts.
			// It rewrites every @ in the text, so a table or column name containing @ would also
			// change. Passing conn and trans ties the statement to that connection and
			// transaction.
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `IsPassword`=@IsPassword".Replace("@", "?"), conn, trans);
			// The parameter name carries no prefix, and Connector/NET still matches it to the
			// ?IsPassword marker.
			MySqlParameter param_IsPassword = new MySqlParameter("IsPassword", value: input_IsPassword);
			// Setting MySqlDbType after construction replaces the type inferred from the byte, so
			// the value is sent as a BIT.
			param_IsPassword.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsPassword);
			// COUNT(*) yields one row even when nothing matches, so the scalar is normally a
			// number such as 0 or 3.
			object dataResult = cmd.ExecuteScalar();
			// Convert.ToDecimal would throw on DBNull, so both a null and a DBNull result end here
			// with 0 instead.
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			// The count arrives as a MySQL BIGINT. For example, 3 matching rows give an Int64 3,
			// which converts to 3m without loss.
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Same count pattern, filtered on IsID and bound as Bit. For example, input 1 counts the
        /// rows whose IsID bit is 1.
        /// </summary>
        public override decimal CountqueueservertypesByIsID(byte input_IsID)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `IsID`=@IsID".Replace("@", "?"), conn, trans);
			MySqlParameter param_IsID = new MySqlParameter("IsID", value: input_IsID);
			// Bit typing keeps the comparison against the BIT column instead of a TINYINT-style
			// number.
			param_IsID.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsID);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by IsIC using the same Bit binding and the same 0 on a NULL scalar.
        /// </summary>
        public override decimal CountqueueservertypesByIsIC(byte input_IsIC)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `IsIC`=@IsIC".Replace("@", "?"), conn, trans);
			MySqlParameter param_IsIC = new MySqlParameter("IsIC", value: input_IsIC);
			param_IsIC.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsIC);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by IsCard, with the same Bit binding and the same null handling as the
        /// methods above.
        /// </summary>
        public override decimal CountqueueservertypesByIsCard(byte input_IsCard)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `IsCard`=@IsCard".Replace("@", "?"), conn, trans);
			MySqlParameter param_IsCard = new MySqlParameter("IsCard", value: input_IsCard);
			param_IsCard.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsCard);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by IsTerminated, bound as Bit. Input 0 counts rows whose bit is 0; rows
        /// where the column is NULL are not counted.
        /// </summary>
        public override decimal CountqueueservertypesByIsTerminated(byte input_IsTerminated)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `IsTerminated`=@IsTerminated".Replace("@", "?"), conn, trans);
			MySqlParameter param_IsTerminated = new MySqlParameter("IsTerminated", value: input_IsTerminated);
			param_IsTerminated.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsTerminated);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by AllowCallCount bound as Int32. The match is exact equality, so input 5
        /// counts rows holding exactly 5, not rows holding 5 or more.
        /// </summary>
        public override decimal CountqueueservertypesByAllowCallCount(int input_AllowCallCount)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `AllowCallCount`=@AllowCallCount".Replace("@", "?"), conn, trans);
			MySqlParameter param_AllowCallCount = new MySqlParameter("AllowCallCount", value: input_AllowCallCount);
			// Int32 matches the int argument, so any int value can be bound without narrowing.
			param_AllowCallCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_AllowCallCount);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by RecallCount with the same exact Int32 equality.
        /// </summary>
        public override decimal CountqueueservertypesByRecallCount(int input_RecallCount)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `RecallCount`=@RecallCount".Replace("@", "?"), conn, trans);
			MySqlParameter param_RecallCount = new MySqlParameter("RecallCount", value: input_RecallCount);
			param_RecallCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_RecallCount);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by Remark, bound as a string. The = comparison follows the column's
        /// collation, not C# string equality, so whether case differences still match depends on
        /// that collation.
        /// </summary>
        public override decimal CountqueueservertypesByRemark(string input_Remark)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `Remark`=@Remark".Replace("@", "?"), conn, trans);
			// A null input reaches the server as NULL, and = NULL is never true in SQL, so a null
			// argument always counts 0.
			MySqlParameter param_Remark = new MySqlParameter("Remark", value: input_Remark);
			param_Remark.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_Remark);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by PrintConfigId as a string equality; a null argument yields 0, as for
        /// Remark.
        /// </summary>
        public override decimal CountqueueservertypesByPrintConfigId(string input_PrintConfigId)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `PrintConfigId`=@PrintConfigId".Replace("@", "?"), conn, trans);
			MySqlParameter param_PrintConfigId = new MySqlParameter("PrintConfigId", value: input_PrintConfigId);
			param_PrintConfigId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_PrintConfigId);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by VoiceConfiguration, matching the whole stored text. A partial value such
        /// as a prefix does not match.
        /// </summary>
        public override decimal CountqueueservertypesByVoiceConfiguration(string input_VoiceConfiguration)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `VoiceConfiguration`=@VoiceConfiguration".Replace("@", "?"), conn, trans);
			MySqlParameter param_VoiceConfiguration = new MySqlParameter("VoiceConfiguration", value: input_VoiceConfiguration);
			param_VoiceConfiguration.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_VoiceConfiguration);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by C1 using the same string binding and collation-based equality.
        /// </summary>
        public override decimal CountqueueservertypesByC1(string input_C1)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
			MySqlParameter param_C1 = new MySqlParameter("C1", value: input_C1);
			param_C1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C1);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by C2, following the same string pattern as C1.
        /// </summary>
        public override decimal CountqueueservertypesByC2(string input_C2)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
			MySqlParameter param_C2 = new MySqlParameter("C2", value: input_C2);
			param_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C2);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by C3, following the same string pattern as C1.
        /// </summary>
        public override decimal CountqueueservertypesByC3(string input_C3)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
			MySqlParameter param_C3 = new MySqlParameter("C3", value: input_C3);
			param_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C3);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by N1 bound as Decimal. DECIMAL compares by value, so an input of 1.50m
        /// matches a stored 1.5.
        /// </summary>
        public override decimal CountqueueservertypesByN1(decimal input_N1)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
			MySqlParameter param_N1 = new MySqlParameter("N1", value: input_N1);
			// A Decimal binding avoids going through floating point, so the equality test stays
			// exact.
			param_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N1);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by N2 with the same exact Decimal equality.
        /// </summary>
        public override decimal CountqueueservertypesByN2(decimal input_N2)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
			MySqlParameter param_N2 = new MySqlParameter("N2", value: input_N2);
			param_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N2);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by N3 with the same exact Decimal equality.
        /// </summary>
        public override decimal CountqueueservertypesByN3(decimal input_N3)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
			MySqlParameter param_N3 = new MySqlParameter("N3", value: input_N3);
			param_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N3);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by T1 bound as DateTime. Equality includes the time of day, so a date-only
        /// value (midnight) does not match rows stored later that same day.
        /// </summary>
        public override decimal CountqueueservertypesByT1(DateTime input_T1)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
			MySqlParameter param_T1 = new MySqlParameter("T1", value: input_T1);
			// Any fraction of a second the column does not store can make an otherwise equal
			// DateTime miss.
			param_T1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T1);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by T2 with the same full date-and-time equality as T1.
        /// </summary>
        public override decimal CountqueueservertypesByT2(DateTime input_T2)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
			MySqlParameter param_T2 = new MySqlParameter("T2", value: input_T2);
			param_T2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T2);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by T3 with the same full date-and-time equality as T1.
        /// </summary>
        public override decimal CountqueueservertypesByT3(DateTime input_T3)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
			MySqlParameter param_T3 = new MySqlParameter("T3", value: input_T3);
			param_T3.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T3);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by IsAutoYY bound as Bit, with 0 returned for a NULL scalar.
        /// </summary>
        public override decimal CountqueueservertypesByIsAutoYY(byte input_IsAutoYY)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `IsAutoYY`=@IsAutoYY".Replace("@", "?"), conn, trans);
			MySqlParameter param_IsAutoYY = new MySqlParameter("IsAutoYY", value: input_IsAutoYY);
			param_IsAutoYY.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsAutoYY);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by YYDay with exact Int32 equality.
        /// </summary>
        public override decimal CountqueueservertypesByYYDay(int input_YYDay)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `YYDay`=@YYDay".Replace("@", "?"), conn, trans);
			MySqlParameter param_YYDay = new MySqlParameter("YYDay", value: input_YYDay);
			param_YYDay.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_YYDay);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by IsbwUser bound as Bit, like the other flag counts above.
        /// </summary>
        public override decimal CountqueueservertypesByIsbwUser(byte input_IsbwUser)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `IsbwUser`=@IsbwUser".Replace("@", "?"), conn, trans);
			MySqlParameter param_IsbwUser = new MySqlParameter("IsbwUser", value: input_IsbwUser);
			param_IsbwUser.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsbwUser);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Counts rows by AutoYYCount with exact Int32 equality. This is the last count method; the
        /// delete methods follow.
        /// </summary>
        public override decimal CountqueueservertypesByAutoYYCount(int input_AutoYYCount)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueservertype` WHERE `AutoYYCount`=@AutoYYCount".Replace("@", "?"), conn, trans);
			MySqlParameter param_AutoYYCount = new MySqlParameter("AutoYYCount", value: input_AutoYYCount);
			param_AutoYYCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_AutoYYCount);
			object dataResult = cmd.ExecuteScalar();
			if (dataResult == null || Convert.IsDBNull(dataResult)) 
			{
                 return 0;
			}           
			return Convert.ToDecimal(dataResult);
        }

        /// <summary>
        /// Removes every row of queueservertype, since the statement has no WHERE clause. It
        /// returns the number of rows removed, so an empty table gives 0.
        /// </summary>
        public override int Deletequeueservertypes()
        {
			// The text contains no @, so the Replace leaves it unchanged and no parameter is
			// needed.
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype`".Replace("@", "?"), conn, trans);
			// The delete runs inside trans, so whether it persists depends on what happens to that
			// transaction.
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the rows whose GroupID equals the input and returns how many were removed. For
        /// example, two rows with GroupID "A" give 2, and no match gives 0. Every delete method
        /// below follows this pattern.
        /// </summary>
        public override int DeletequeueservertypesByGroupID(string input_GroupID)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `GroupID`=@GroupID".Replace("@", "?"), conn, trans);
			// A null GroupID reaches the server as NULL, matches no rows, and the method returns
			// 0.
			MySqlParameter param_GroupID = new MySqlParameter("GroupID", value: input_GroupID);
			param_GroupID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_GroupID);
			// ExecuteNonQuery returns the affected-row count, which is this method's result.
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by GroupName. The string equality uses the column's collation, so the
        /// number of rows removed depends on that collation as well as on the text.
        /// </summary>
        public override int DeletequeueservertypesByGroupName(string input_GroupName)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `GroupName`=@GroupName".Replace("@", "?"), conn, trans);
			MySqlParameter param_GroupName = new MySqlParameter("GroupName", value: input_GroupName);
			param_GroupName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_GroupName);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by CallPrev, string-bound, returning the number removed.
        /// </summary>
        public override int DeletequeueservertypesByCallPrev(string input_CallPrev)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `CallPrev`=@CallPrev".Replace("@", "?"), conn, trans);
			MySqlParameter param_CallPrev = new MySqlParameter("CallPrev", value: input_CallPrev);
			param_CallPrev.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_CallPrev);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by CallNumS. The value is compared as text, so "01" and "1" are different
        /// values.
        /// </summary>
        public override int DeletequeueservertypesByCallNumS(string input_CallNumS)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `CallNumS`=@CallNumS".Replace("@", "?"), conn, trans);
			MySqlParameter param_CallNumS = new MySqlParameter("CallNumS", value: input_CallNumS);
			param_CallNumS.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_CallNumS);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by CallNumE, also compared as text.
        /// </summary>
        public override int DeletequeueservertypesByCallNumE(string input_CallNumE)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `CallNumE`=@CallNumE".Replace("@", "?"), conn, trans);
			MySqlParameter param_CallNumE = new MySqlParameter("CallNumE", value: input_CallNumE);
			param_CallNumE.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_CallNumE);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by YYType, string-bound, returning the affected-row count.
        /// </summary>
        public override int DeletequeueservertypesByYYType(string input_YYType)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `YYType`=@YYType".Replace("@", "?"), conn, trans);
			MySqlParameter param_YYType = new MySqlParameter("YYType", value: input_YYType);
			param_YYType.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_YYType);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by YYPrev with the same string equality.
        /// </summary>
        public override int DeletequeueservertypesByYYPrev(string input_YYPrev)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `YYPrev`=@YYPrev".Replace("@", "?"), conn, trans);
			MySqlParameter param_YYPrev = new MySqlParameter("YYPrev", value: input_YYPrev);
			param_YYPrev.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_YYPrev);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by YYNumS, compared as text like CallNumS.
        /// </summary>
        public override int DeletequeueservertypesByYYNumS(string input_YYNumS)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `YYNumS`=@YYNumS".Replace("@", "?"), conn, trans);
			MySqlParameter param_YYNumS = new MySqlParameter("YYNumS", value: input_YYNumS);
			param_YYNumS.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_YYNumS);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by YYNumE, compared as text like CallNumE.
        /// </summary>
        public override int DeletequeueservertypesByYYNumE(string input_YYNumE)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `YYNumE`=@YYNumE".Replace("@", "?"), conn, trans);
			MySqlParameter param_YYNumE = new MySqlParameter("YYNumE", value: input_YYNumE);
			param_YYNumE.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_YYNumE);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by PlayerID; every row sharing that value is removed, not only the first.
        /// </summary>
        public override int DeletequeueservertypesByPlayerID(string input_PlayerID)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `PlayerID`=@PlayerID".Replace("@", "?"), conn, trans);
			MySqlParameter param_PlayerID = new MySqlParameter("PlayerID", value: input_PlayerID);
			param_PlayerID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_PlayerID);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by ProcessTimeout bound as Int32. For example, input 0 removes every row
        /// storing exactly 0.
        /// </summary>
        public override int DeletequeueservertypesByProcessTimeout(int input_ProcessTimeout)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `ProcessTimeout`=@ProcessTimeout".Replace("@", "?"), conn, trans);
			MySqlParameter param_ProcessTimeout = new MySqlParameter("ProcessTimeout", value: input_ProcessTimeout);
			param_ProcessTimeout.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ProcessTimeout);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by NextTypeID, string-bound. Rows whose column is NULL are never removed by
        /// this method.
        /// </summary>
        public override int DeletequeueservertypesByNextTypeID(string input_NextTypeID)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `NextTypeID`=@NextTypeID".Replace("@", "?"), conn, trans);
			MySqlParameter param_NextTypeID = new MySqlParameter("NextTypeID", value: input_NextTypeID);
			param_NextTypeID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_NextTypeID);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by TypeLevel with exact Int32 equality.
        /// </summary>
        public override int DeletequeueservertypesByTypeLevel(int input_TypeLevel)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `TypeLevel`=@TypeLevel".Replace("@", "?"), conn, trans);
			MySqlParameter param_TypeLevel = new MySqlParameter("TypeLevel", value: input_TypeLevel);
			param_TypeLevel.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_TypeLevel);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by TakeTicketTime, bound as a string, so the match is textual rather than a
        /// date or time comparison.
        /// </summary>
        public override int DeletequeueservertypesByTakeTicketTime(string input_TakeTicketTime)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `TakeTicketTime`=@TakeTicketTime".Replace("@", "?"), conn, trans);
			MySqlParameter param_TakeTicketTime = new MySqlParameter("TakeTicketTime", value: input_TakeTicketTime);
			param_TakeTicketTime.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_TakeTicketTime);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by MonMorningCount with exact Int32 equality, returning the number removed.
        /// </summary>
        public override int DeletequeueservertypesByMonMorningCount(int input_MonMorningCount)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `MonMorningCount`=@MonMorningCount".Replace("@", "?"), conn, trans);
			MySqlParameter param_MonMorningCount = new MySqlParameter("MonMorningCount", value: input_MonMorningCount);
			param_MonMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_MonMorningCount);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by MonAfternoonCount with exact Int32 equality.
        /// </summary>
        public override int DeletequeueservertypesByMonAfternoonCount(int input_MonAfternoonCount)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `MonAfternoonCount`=@MonAfternoonCount".Replace("@", "?"), conn, trans);
			MySqlParameter param_MonAfternoonCount = new MySqlParameter("MonAfternoonCount", value: input_MonAfternoonCount);
			param_MonAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_MonAfternoonCount);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by TueMorningCount with exact Int32 equality.
        /// </summary>
        public override int DeletequeueservertypesByTueMorningCount(int input_TueMorningCount)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `TueMorningCount`=@TueMorningCount".Replace("@", "?"), conn, trans);
			MySqlParameter param_TueMorningCount = new MySqlParameter("TueMorningCount", value: input_TueMorningCount);
			param_TueMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_TueMorningCount);
			return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by TueAfternoonCount with exact Int32 equality, like the other per-period
        /// count deletes.
        /// </summary>
        public override int DeletequeueservertypesByTueAfternoonCount(int input_TueAfternoonCount)
        {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueservertype` WHERE `TueAfternoonCount`=@TueAfternoonCount".Replace("@", "?"), conn, trans);
			MySqlParameter param_TueAfternoonCount = new MySqlParameter("TueAfternoonCount", value: input_TueAfternoonCount);
			param_TueAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_TueAfternoonCount);
			// The returned count lets a caller check how many rows this call removed.
			return cmd.ExecuteNonQuery();
        }
    }
}
#pragma warning restore
