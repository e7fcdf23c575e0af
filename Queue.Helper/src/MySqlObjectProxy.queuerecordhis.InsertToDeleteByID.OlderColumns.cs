/*
 * Writes rows of the MySQL table queuerecordhis for the partial class MySqlObjectProxy: one method
 * inserts a full row, one overwrites every column of the row with a given ID, and one deletes by
 * ID. Each builds SQL text with @Name placeholders, rewrites them to ?Name for MySQL, binds one
 * typed parameter per column from the queuerecordhis object or the ID argument, and runs the
 * command. Every command uses the class's conn and trans, so the connection must be open and any
 * transaction begun before a call. No other state is shared, and the methods have no required call
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;


namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Inserts obj as a new row with all forty columns, ID included, so the caller must set
        /// obj.ID. The method sets no values of its own: a property left at its default is written
        /// as that value. It returns the affected-row count from ExecuteNonQuery, which is 1 for a
        /// successful single-row insert. A server-side failure, such as a duplicate key, surfaces
        /// as an exception from ExecuteNonQuery rather than as a 0 return.
        /// </summary>
        public override int Insertqueuerecordhis(queuerecordhis obj)
        {
			// The column list and the VALUES list must stay aligned one-to-one and in the same
			// order. Adding a column means editing both lists, adding a parameter block below, and
			// making the matching change in UpdatequeuerecordhisByID.
			String sql = @"INSERT INTO `queuerecordhis`(
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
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
				  @ID
				, @Queue
				, @WinID
				, @WinName
				, @UserID
				, @UserName
				, @TypeID
				, @TypeName
				, @CreateTime
				, @StartTime
				, @EndTime
				, @WaitTime
				, @ProcessTime
				, @CustomID
				, @CustomIDCard
				, @CustomName
				, @CustomPhone
				, @IsProcessed
				, @IsAdd
				, @IsCall
				, @CallTime
				, @IsYY
				, @YYNumber
				, @CheckTime
				, @IsFinish
				, @FinishTime
				, @Evaluation
				, @EvaluationTime
				, @Sorce
				, @QueueLevel
				, @Remark
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)";

            // Every @ in the text becomes ?, so @ID is sent as ?ID, the placeholder form this
            // provider binds by name. The replace is blind: an @ placed anywhere else in the SQL,
            // such as inside a string literal, would also be turned into ?. Passing trans enlists
            // the command in the class's current transaction.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			// The parameter variables are declared up front and each is assigned once in its own
			// brace block. The blocks only group the three steps per column: create, type, add.
			MySqlParameter parBY_ID;
			MySqlParameter parBY_Queue;
			MySqlParameter parBY_WinID;
			MySqlParameter parBY_WinName;
			MySqlParameter parBY_UserID;
			MySqlParameter parBY_UserName;
			MySqlParameter parBY_TypeID;
			MySqlParameter parBY_TypeName;
			MySqlParameter parBY_CreateTime;
			MySqlParameter parBY_StartTime;
			MySqlParameter parBY_EndTime;
			MySqlParameter parBY_WaitTime;
			MySqlParameter parBY_ProcessTime;
			MySqlParameter parBY_CustomID;
			MySqlParameter parBY_CustomIDCard;
			MySqlParameter parBY_CustomName;
			MySqlParameter parBY_CustomPhone;
			MySqlParameter parBY_IsProcessed;
			MySqlParameter parBY_IsAdd;
			MySqlParameter parBY_IsCall;
			MySqlParameter parBY_CallTime;
			MySqlParameter parBY_IsYY;
			MySqlParameter parBY_YYNumber;
			MySqlParameter parBY_CheckTime;
			MySqlParameter parBY_IsFinish;
			MySqlParameter parBY_FinishTime;
			MySqlParameter parBY_Evaluation;
			MySqlParameter parBY_EvaluationTime;
			MySqlParameter parBY_Sorce;
			MySqlParameter parBY_QueueLevel;
			MySqlParameter parBY_Remark;
			MySqlParameter parBY_C1;
			MySqlParameter parBY_C2;
			MySqlParameter parBY_C3;
			MySqlParameter parBY_N1;
			MySqlParameter parBY_N2;
			MySqlParameter parBY_N3;
			MySqlParameter parBY_T1;
			MySqlParameter parBY_T2;
			MySqlParameter parBY_T3;


			{
  				// Parameter names carry no prefix; the provider matches "ID" to the ?ID
  				// placeholder by name. The order of Add calls therefore does not have to follow
  				// the column order in the SQL. Setting MySqlDbType explicitly fixes the type that
  				// is sent, instead of letting it be inferred from the .NET value.
  				parBY_ID = new MySqlParameter("ID",obj.ID);
				parBY_ID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_ID);
			}
			{
  				parBY_Queue = new MySqlParameter("Queue",obj.Queue);
				parBY_Queue.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_Queue);
			}
			{
  				parBY_WinID = new MySqlParameter("WinID",obj.WinID);
				parBY_WinID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_WinID);
			}
			{
  				parBY_WinName = new MySqlParameter("WinName",obj.WinName);
				parBY_WinName.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_WinName);
			}
			{
  				parBY_UserID = new MySqlParameter("UserID",obj.UserID);
				parBY_UserID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_UserID);
			}
			{
  				parBY_UserName = new MySqlParameter("UserName",obj.UserName);
				parBY_UserName.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_UserName);
			}
			{
  				parBY_TypeID = new MySqlParameter("TypeID",obj.TypeID);
				parBY_TypeID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_TypeID);
			}
			{
  				parBY_TypeName = new MySqlParameter("TypeName",obj.TypeName);
				parBY_TypeName.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_TypeName);
			}
			{
  				// The time columns CreateTime, StartTime, EndTime, CallTime, CheckTime, FinishTime
  				// and EvaluationTime are all typed DateTime. T1 to T3 further down are typed the
  				// same way.
  				parBY_CreateTime = new MySqlParameter("CreateTime",obj.CreateTime);
				parBY_CreateTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_CreateTime);
			}
			{
  				parBY_StartTime = new MySqlParameter("StartTime",obj.StartTime);
				parBY_StartTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_StartTime);
			}
			{
  				parBY_EndTime = new MySqlParameter("EndTime",obj.EndTime);
				parBY_EndTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_EndTime);
			}
			{
  				// WaitTime and ProcessTime are bound as Int32, so the values in obj must fit in a
  				// 32-bit integer. Sorce and QueueLevel are bound the same way further down.
  				parBY_WaitTime = new MySqlParameter("WaitTime",obj.WaitTime);
				parBY_WaitTime.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(parBY_WaitTime);
			}
			{
  				parBY_ProcessTime = new MySqlParameter("ProcessTime",obj.ProcessTime);
				parBY_ProcessTime.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(parBY_ProcessTime);
			}
			{
  				parBY_CustomID = new MySqlParameter("CustomID",obj.CustomID);
				parBY_CustomID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_CustomID);
			}
			{
  				parBY_CustomIDCard = new MySqlParameter("CustomIDCard",obj.CustomIDCard);
				parBY_CustomIDCard.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_CustomIDCard);
			}
			{
  				parBY_CustomName = new MySqlParameter("CustomName",obj.CustomName);
				parBY_CustomName.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_CustomName);
			}
			{
  				parBY_CustomPhone = new MySqlParameter("CustomPhone",obj.CustomPhone);
				parBY_CustomPhone.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_CustomPhone);
			}
			{
  				// The flag columns IsProcessed, IsAdd, IsCall, IsYY and IsFinish are bound as
  				// MySqlDbType.Bit.
  				parBY_IsProcessed = new MySqlParameter("IsProcessed",obj.IsProcessed);
				parBY_IsProcessed.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(parBY_IsProcessed);
			}
			{
  				parBY_IsAdd = new MySqlParameter("IsAdd",obj.IsAdd);
				parBY_IsAdd.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(parBY_IsAdd);
			}
			{
  				parBY_IsCall = new MySqlParameter("IsCall",obj.IsCall);
				parBY_IsCall.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(parBY_IsCall);
			}
			{
  				parBY_CallTime = new MySqlParameter("CallTime",obj.CallTime);
				parBY_CallTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_CallTime);
			}
			{
  				parBY_IsYY = new MySqlParameter("IsYY",obj.IsYY);
				parBY_IsYY.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(parBY_IsYY);
			}
			{
  				parBY_YYNumber = new MySqlParameter("YYNumber",obj.YYNumber);
				parBY_YYNumber.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_YYNumber);
			}
			{
  				parBY_CheckTime = new MySqlParameter("CheckTime",obj.CheckTime);
				parBY_CheckTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_CheckTime);
			}
			{
  				parBY_IsFinish = new MySqlParameter("IsFinish",obj.IsFinish);
				parBY_IsFinish.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(parBY_IsFinish);
			}
			{
  				parBY_FinishTime = new MySqlParameter("FinishTime",obj.FinishTime);
				parBY_FinishTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_FinishTime);
			}
			{
  				parBY_Evaluation = new MySqlParameter("Evaluation",obj.Evaluation);
				parBY_Evaluation.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_Evaluation);
			}
			{
  				parBY_EvaluationTime = new MySqlParameter("EvaluationTime",obj.EvaluationTime);
				parBY_EvaluationTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_EvaluationTime);
			}
			{
  				parBY_Sorce = new MySqlParameter("Sorce",obj.Sorce);
				parBY_Sorce.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(parBY_Sorce);
			}
			{
  				parBY_QueueLevel = new MySqlParameter("QueueLevel",obj.QueueLevel);
				parBY_QueueLevel.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(parBY_QueueLevel);
			}
			{
  				parBY_Remark = new MySqlParameter("Remark",obj.Remark);
				parBY_Remark.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_Remark);
			}
			{
  				parBY_C1 = new MySqlParameter("C1",obj.C1);
				parBY_C1.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_C1);
			}
			{
  				parBY_C2 = new MySqlParameter("C2",obj.C2);
				parBY_C2.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_C2);
			}
			{
  				parBY_C3 = new MySqlParameter("C3",obj.C3);
				parBY_C3.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_C3);
			}
			{
  				// N1 to N3 are bound as Decimal. C1 to C3 are bound as String, and T1 to T3 as
  				// DateTime.
  				parBY_N1 = new MySqlParameter("N1",obj.N1);
				parBY_N1.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(parBY_N1);
			}
			{
  				parBY_N2 = new MySqlParameter("N2",obj.N2);
				parBY_N2.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(parBY_N2);
			}
			{
  				parBY_N3 = new MySqlParameter("N3",obj.N3);
				parBY_N3.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(parBY_N3);
			}
			{
  				parBY_T1 = new MySqlParameter("T1",obj.T1);
				parBY_T1.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_T1);
			}
			{
  				parBY_T2 = new MySqlParameter("T2",obj.T2);
				parBY_T2.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_T2);
			}
			{
  				parBY_T3 = new MySqlParameter("T3",obj.T3);
				parBY_T3.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_T3);
			}
            // Runs the insert on conn inside trans. The returned count is passed straight back to
            // the caller, with no check.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose ID equals obj.ID with the values in
        /// obj. A partly filled object therefore resets the unset columns to the object's defaults,
        /// so the caller should load the row first, change it, and then pass it back. It returns
        /// the affected-row count, which is 0 when no row has that ID; the method does not treat
        /// that case as an error.
        /// </summary>
        public override int UpdatequeuerecordhisByID(queuerecordhis obj)
        {
			// ID appears only in the WHERE clause, so this method cannot change a row's ID. The
			// SET list must name the same columns as the insert, apart from ID, for round-trips to
			// keep all data.
			String sql = @"UPDATE `queuerecordhis` SET 
				  `Queue`=@Queue
				, `WinID`=@WinID
				, `WinName`=@WinName
				, `UserID`=@UserID
				, `UserName`=@UserName
				, `TypeID`=@TypeID
				, `TypeName`=@TypeName
				, `CreateTime`=@CreateTime
				, `StartTime`=@StartTime
				, `EndTime`=@EndTime
				, `WaitTime`=@WaitTime
				, `ProcessTime`=@ProcessTime
				, `CustomID`=@CustomID
				, `CustomIDCard`=@CustomIDCard
				, `CustomName`=@CustomName
				, `CustomPhone`=@CustomPhone
				, `IsProcessed`=@IsProcessed
				, `IsAdd`=@IsAdd
				, `IsCall`=@IsCall
				, `CallTime`=@CallTime
				, `IsYY`=@IsYY
				, `YYNumber`=@YYNumber
				, `CheckTime`=@CheckTime
				, `IsFinish`=@IsFinish
				, `FinishTime`=@FinishTime
				, `Evaluation`=@Evaluation
				, `EvaluationTime`=@EvaluationTime
				, `Sorce`=@Sorce
				, `QueueLevel`=@QueueLevel
				, `Remark`=@Remark
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `ID`=@ID";

            // The same @-to-? rewrite and transaction binding as in the insert. Named binding is
            // what lets the ID parameter be added first even though ?ID is the last placeholder in
            // the text.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter parBY_ID;
			MySqlParameter parBY_Queue;
			MySqlParameter parBY_WinID;
			MySqlParameter parBY_WinName;
			MySqlParameter parBY_UserID;
			MySqlParameter parBY_UserName;
			MySqlParameter parBY_TypeID;
			MySqlParameter parBY_TypeName;
			MySqlParameter parBY_CreateTime;
			MySqlParameter parBY_StartTime;
			MySqlParameter parBY_EndTime;
			MySqlParameter parBY_WaitTime;
			MySqlParameter parBY_ProcessTime;
			MySqlParameter parBY_CustomID;
			MySqlParameter parBY_CustomIDCard;
			MySqlParameter parBY_CustomName;
			MySqlParameter parBY_CustomPhone;
			MySqlParameter parBY_IsProcessed;
			MySqlParameter parBY_IsAdd;
			MySqlParameter parBY_IsCall;
			MySqlParameter parBY_CallTime;
			MySqlParameter parBY_IsYY;
			MySqlParameter parBY_YYNumber;
			MySqlParameter parBY_CheckTime;
			MySqlParameter parBY_IsFinish;
			MySqlParameter parBY_FinishTime;
			MySqlParameter parBY_Evaluation;
			MySqlParameter parBY_EvaluationTime;
			MySqlParameter parBY_Sorce;
			MySqlParameter parBY_QueueLevel;
			MySqlParameter parBY_Remark;
			MySqlParameter parBY_C1;
			MySqlParameter parBY_C2;
			MySqlParameter parBY_C3;
			MySqlParameter parBY_N1;
			MySqlParameter parBY_N2;
			MySqlParameter parBY_N3;
			MySqlParameter parBY_T1;
			MySqlParameter parBY_T2;
			MySqlParameter parBY_T3;


			{
  				// The ID parameter feeds only the WHERE clause here. Every other parameter block
  				// below mirrors the insert, with the same names and MySqlDbType choices, so a type
  				// change in one method should be copied to the other.
  				parBY_ID = new MySqlParameter("ID",obj.ID);
				parBY_ID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_ID);
			}
			{
  				parBY_Queue = new MySqlParameter("Queue",obj.Queue);
				parBY_Queue.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_Queue);
			}
			{
  				parBY_WinID = new MySqlParameter("WinID",obj.WinID);
				parBY_WinID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_WinID);
			}
			{
  				parBY_WinName = new MySqlParameter("WinName",obj.WinName);
				parBY_WinName.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_WinName);
			}
			{
  				parBY_UserID = new MySqlParameter("UserID",obj.UserID);
				parBY_UserID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_UserID);
			}
			{
  				parBY_UserName = new MySqlParameter("UserName",obj.UserName);
				parBY_UserName.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_UserName);
			}
			{
  				parBY_TypeID = new MySqlParameter("TypeID",obj.TypeID);
				parBY_TypeID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_TypeID);
			}
			{
  				parBY_TypeName = new MySqlParameter("TypeName",obj.TypeName);
				parBY_TypeName.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_TypeName);
			}
			{
  				parBY_CreateTime = new MySqlParameter("CreateTime",obj.CreateTime);
				parBY_CreateTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_CreateTime);
			}
			{
  				parBY_StartTime = new MySqlParameter("StartTime",obj.StartTime);
				parBY_StartTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_StartTime);
			}
			{
  				parBY_EndTime = new MySqlParameter("EndTime",obj.EndTime);
				parBY_EndTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_EndTime);
			}
			{
  				parBY_WaitTime = new MySqlParameter("WaitTime",obj.WaitTime);
				parBY_WaitTime.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(parBY_WaitTime);
			}
			{
  				parBY_ProcessTime = new MySqlParameter("ProcessTime",obj.ProcessTime);
				parBY_ProcessTime.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(parBY_ProcessTime);
			}
			{
  				parBY_CustomID = new MySqlParameter("CustomID",obj.CustomID);
				parBY_CustomID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_CustomID);
			}
			{
  				parBY_CustomIDCard = new MySqlParameter("CustomIDCard",obj.CustomIDCard);
				parBY_CustomIDCard.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_CustomIDCard);
			}
			{
  				parBY_CustomName = new MySqlParameter("CustomName",obj.CustomName);
				parBY_CustomName.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_CustomName);
			}
			{
  				parBY_CustomPhone = new MySqlParameter("CustomPhone",obj.CustomPhone);
				parBY_CustomPhone.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_CustomPhone);
			}
			{
  				parBY_IsProcessed = new MySqlParameter("IsProcessed",obj.IsProcessed);
				parBY_IsProcessed.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(parBY_IsProcessed);
			}
			{
  				parBY_IsAdd = new MySqlParameter("IsAdd",obj.IsAdd);
				parBY_IsAdd.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(parBY_IsAdd);
			}
			{
  				parBY_IsCall = new MySqlParameter("IsCall",obj.IsCall);
				parBY_IsCall.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(parBY_IsCall);
			}
			{
  				parBY_CallTime = new MySqlParameter("CallTime",obj.CallTime);
				parBY_CallTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_CallTime);
			}
			{
  				parBY_IsYY = new MySqlParameter("IsYY",obj.IsYY);
				parBY_IsYY.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(parBY_IsYY);
			}
			{
  				parBY_YYNumber = new MySqlParameter("YYNumber",obj.YYNumber);
				parBY_YYNumber.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_YYNumber);
			}
			{
  				parBY_CheckTime = new MySqlParameter("CheckTime",obj.CheckTime);
				parBY_CheckTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_CheckTime);
			}
			{
  				parBY_IsFinish = new MySqlParameter("IsFinish",obj.IsFinish);
				parBY_IsFinish.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(parBY_IsFinish);
			}
			{
  				parBY_FinishTime = new MySqlParameter("FinishTime",obj.FinishTime);
				parBY_FinishTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_FinishTime);
			}
			{
  				parBY_Evaluation = new MySqlParameter("Evaluation",obj.Evaluation);
				parBY_Evaluation.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_Evaluation);
			}
			{
  				parBY_EvaluationTime = new MySqlParameter("EvaluationTime",obj.EvaluationTime);
				parBY_EvaluationTime.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_EvaluationTime);
			}
			{
  				parBY_Sorce = new MySqlParameter("Sorce",obj.Sorce);
				parBY_Sorce.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(parBY_Sorce);
			}
			{
  				parBY_QueueLevel = new MySqlParameter("QueueLevel",obj.QueueLevel);
				parBY_QueueLevel.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(parBY_QueueLevel);
			}
			{
  				parBY_Remark = new MySqlParameter("Remark",obj.Remark);
				parBY_Remark.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_Remark);
			}
			{
  				parBY_C1 = new MySqlParameter("C1",obj.C1);
				parBY_C1.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_C1);
			}
			{
  				parBY_C2 = new MySqlParameter("C2",obj.C2);
				parBY_C2.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_C2);
			}
			{
  				parBY_C3 = new MySqlParameter("C3",obj.C3);
				parBY_C3.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(parBY_C3);
			}
			{
  				parBY_N1 = new MySqlParameter("N1",obj.N1);
				parBY_N1.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(parBY_N1);
			}
			{
  				parBY_N2 = new MySqlParameter("N2",obj.N2);
				parBY_N2.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(parBY_N2);
			}
			{
  				parBY_N3 = new MySqlParameter("N3",obj.N3);
				parBY_N3.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(parBY_N3);
			}
			{
  				parBY_T1 = new MySqlParameter("T1",obj.T1);
				parBY_T1.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_T1);
			}
			{
  				parBY_T2 = new MySqlParameter("T2",obj.T2);
				parBY_T2.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_T2);
			}
			{
  				parBY_T3 = new MySqlParameter("T3",obj.T3);
				parBY_T3.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(parBY_T3);
			}
            // Returns the count from ExecuteNonQuery. A caller that needs to know whether the row
            // existed must check for 0 itself.
            return cmd.ExecuteNonQuery();

        }
        
        /// <summary>
        /// Removes the row or rows whose ID equals input_ID and returns the affected-row count; 0
        /// means nothing matched. The ID is bound as a string parameter, so its value is never
        /// spliced into the SQL text.
        /// </summary>
        public override int DeletequeuerecordhisByID(string input_ID)
        {
            // There is a single placeholder, which the Replace on the next line turns into ?ID,
            // matched by name to the "ID" parameter.
            String sql = "DELETE FROM `queuerecordhis` WHERE `ID`=@ID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
 			// The parameter is typed String, the same as the ID binding in the insert and update,
 			// so all three methods compare or store ID the same way.
 			MySqlParameter parBY_ID = new MySqlParameter("ID", input_ID);
			parBY_ID.MySqlDbType = MySqlDbType.String;
 			cmd.Parameters.Add(parBY_ID);

            // Runs the delete under the class's transaction. If the caller later rolls trans back,
            // the deleted rows are restored even though a nonzero count was already returned.
            return cmd.ExecuteNonQuery();
        }
    }
}
