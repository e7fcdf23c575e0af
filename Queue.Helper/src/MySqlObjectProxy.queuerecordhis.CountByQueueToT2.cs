/*
 * Counts rows of the `queuerecordhis` table whose one named column equals a given value, with one
 * override per column, each returning the count as a decimal. Every method takes the same path: it
 * builds a SELECT COUNT(*) text with an @-style placeholder, rewrites it to the ?-style form with
 * Replace, binds one typed MySqlParameter, and runs ExecuteScalar on the instance's conn inside
 * trans. The only state the methods share is conn and trans, so each call reads through whatever
 * connection and transaction the instance holds at that moment. A null or DBNull scalar becomes 0,
 * and any other scalar goes through Convert.ToDecimal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
   public partial class MySqlObjectProxy: ObjectProxy
    {
        /// <summary>
        /// Counts rows whose `Queue` equals input_Queue. Equality follows the column's collation,
        /// so whether "a1" matches "A1" depends on it. Rows holding NULL in `Queue` are never
        /// counted, because = against NULL is not true.
        /// </summary>
        public override decimal CountqueuerecordhissByQueue(string input_Queue)
        {
			// Replace rewrites every @ in the whole text, giving WHERE `Queue`=?Queue; a literal @
			// added to this SQL later would be rewritten as well. Passing conn and trans makes the
			// count run on that connection and inside that transaction.
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `Queue`=@Queue".Replace("@", "?"), conn, trans);
			
				// The name carries no prefix; it is the name the ?Queue placeholder refers to. The
				// value travels as a parameter rather than being pasted into the SQL text, so
				// quotes inside input_Queue do not change the query.
				MySqlParameter p_Queue=new MySqlParameter("Queue",input_Queue);
				// The explicit type fixes how the value is sent instead of inferring it from the
				// CLR type of the argument, which a null string would not supply.
				p_Queue.MySqlDbType=MySqlDbType.String;
				// Without this Add, the ?Queue placeholder has no value bound to it.
				cmd.Parameters.Add(p_Queue);
			
			// COUNT(*) without GROUP BY yields exactly one row, so ExecuteScalar reads that row's
			// single column; when nothing matches, that value is 0. MySQL returns the count as a
			// 64-bit integer.
			object obj = cmd.ExecuteScalar();
            // Convert.ToDecimal throws on DBNull, so both null and DBNull are answered with 0
            // before conversion is reached.
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            // The 64-bit count widens exactly; for example a scalar of 1234 as a long becomes
            // 1234m, and decimal spans the whole long range, so no count overflows here.
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Same path as the `Queue` count, applied to `WinID`. The match is plain equality, not a
        /// prefix or LIKE search, so "W1" does not count rows holding "W10".
        /// </summary>
        public override decimal CountqueuerecordhissByWinID(string input_WinID)
        {
			// Only the column and placeholder differ from the `Queue` query; after Replace, the
			// text reads WHERE `WinID`=?WinID.
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `WinID`=@WinID".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_WinID=new MySqlParameter("WinID",input_WinID);
				p_WinID.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_WinID);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// input_WinName is passed as given; nothing here trims it or changes its case, so any such
        /// normalization has to come from the caller or from the column's collation.
        /// </summary>
        public override decimal CountqueuerecordhissByWinName(string input_WinName)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `WinName`=@WinName".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_WinName=new MySqlParameter("WinName",input_WinName);
				p_WinName.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_WinName);
			
			// A single scalar comes back even for an empty table, and it is 0 in that case.
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// An empty string is a real value here: it counts rows whose `UserID` equals '' and leaves
        /// out rows where `UserID` is NULL.
        /// </summary>
        public override decimal CountqueuerecordhissByUserID(string input_UserID)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `UserID`=@UserID".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_UserID=new MySqlParameter("UserID",input_UserID);
				p_UserID.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_UserID);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts rows matching `UserName` exactly. Two users with the same name are both counted,
        /// since nothing here narrows the match further.
        /// </summary>
        public override decimal CountqueuerecordhissByUserName(string input_UserName)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `UserName`=@UserName".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_UserName=new MySqlParameter("UserName",input_UserName);
				p_UserName.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_UserName);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// `TypeID` is bound as MySqlDbType.String, so the server receives a string value on the
        /// right-hand side of the comparison.
        /// </summary>
        public override decimal CountqueuerecordhissByTypeID(string input_TypeID)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_TypeID=new MySqlParameter("TypeID",input_TypeID);
				p_TypeID.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_TypeID);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Same string-equality count on `TypeName`; the result is the number of matching rows, not
        /// the number of distinct values.
        /// </summary>
        public override decimal CountqueuerecordhissByTypeName(string input_TypeName)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `TypeName`=@TypeName".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_TypeName=new MySqlParameter("TypeName",input_TypeName);
				p_TypeName.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_TypeName);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// DateTime equality is exact, so a row stored at 10:15:30 is not counted for an argument
        /// of 10:15:00. Counting a time range cannot be done with this method.
        /// </summary>
        public override decimal CountqueuerecordhissByCreateTime(DateTime input_CreateTime)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_CreateTime=new MySqlParameter("CreateTime",input_CreateTime);
				// MySqlDbType.DateTime sends both date and time parts. This method does not look
				// at DateTime.Kind, so no time-zone conversion happens here.
				p_CreateTime.MySqlDbType=MySqlDbType.DateTime;
				cmd.Parameters.Add(p_CreateTime);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Exact-instant count on `StartTime`, following the same rules as the `CreateTime` count.
        /// </summary>
        public override decimal CountqueuerecordhissByStartTime(DateTime input_StartTime)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `StartTime`=@StartTime".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_StartTime=new MySqlParameter("StartTime",input_StartTime);
				p_StartTime.MySqlDbType=MySqlDbType.DateTime;
				cmd.Parameters.Add(p_StartTime);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Exact-instant count on `EndTime`. Rows whose `EndTime` is NULL are never included,
        /// whatever argument is passed.
        /// </summary>
        public override decimal CountqueuerecordhissByEndTime(DateTime input_EndTime)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `EndTime`=@EndTime".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_EndTime=new MySqlParameter("EndTime",input_EndTime);
				p_EndTime.MySqlDbType=MySqlDbType.DateTime;
				cmd.Parameters.Add(p_EndTime);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts rows whose `WaitTime` equals the integer exactly; passing 30 counts rows holding
        /// 30, not rows holding 30 or less.
        /// </summary>
        public override decimal CountqueuerecordhissByWaitTime(int input_WaitTime)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `WaitTime`=@WaitTime".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_WaitTime=new MySqlParameter("WaitTime",input_WaitTime);
				// Int32 matches the parameter's CLR type, so the value is sent as a 32-bit
				// integer.
				p_WaitTime.MySqlDbType=MySqlDbType.Int32;
				cmd.Parameters.Add(p_WaitTime);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Exact integer count on `ProcessTime`; a negative argument is sent unchanged and simply
        /// matches whatever rows hold that value.
        /// </summary>
        public override decimal CountqueuerecordhissByProcessTime(int input_ProcessTime)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `ProcessTime`=@ProcessTime".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_ProcessTime=new MySqlParameter("ProcessTime",input_ProcessTime);
				p_ProcessTime.MySqlDbType=MySqlDbType.Int32;
				cmd.Parameters.Add(p_ProcessTime);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// String-equality count on `CustomID`; the argument goes through unmodified.
        /// </summary>
        public override decimal CountqueuerecordhissByCustomID(string input_CustomID)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `CustomID`=@CustomID".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_CustomID=new MySqlParameter("CustomID",input_CustomID);
				p_CustomID.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_CustomID);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// String-equality count on `CustomIDCard`. The value is bound as a parameter, so its
        /// characters are compared as data and not parsed as SQL.
        /// </summary>
        public override decimal CountqueuerecordhissByCustomIDCard(string input_CustomIDCard)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `CustomIDCard`=@CustomIDCard".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_CustomIDCard=new MySqlParameter("CustomIDCard",input_CustomIDCard);
				p_CustomIDCard.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_CustomIDCard);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts rows matching `CustomName` exactly; partial names do not match, because the query
        /// uses = and not LIKE.
        /// </summary>
        public override decimal CountqueuerecordhissByCustomName(string input_CustomName)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `CustomName`=@CustomName".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_CustomName=new MySqlParameter("CustomName",input_CustomName);
				p_CustomName.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_CustomName);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts rows matching `CustomPhone` as a string, so "555-0100" and "5550100" are
        /// different values unless the stored data uses the same format.
        /// </summary>
        public override decimal CountqueuerecordhissByCustomPhone(string input_CustomPhone)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `CustomPhone`=@CustomPhone".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_CustomPhone=new MySqlParameter("CustomPhone",input_CustomPhone);
				p_CustomPhone.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_CustomPhone);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// The byte is bound as MySqlDbType.Bit. Passing 1 counts rows whose flag is 1, and passing
        /// 0 counts rows whose flag is 0; this method does not turn a value such as 2 into 1.
        /// </summary>
        public override decimal CountqueuerecordhissByIsProcessed(byte input_IsProcessed)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `IsProcessed`=@IsProcessed".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_IsProcessed=new MySqlParameter("IsProcessed",input_IsProcessed);
				// This Bit binding is what the other flag counts (`IsAdd`, `IsCall`, `IsYY`,
				// `IsFinish`) use as well.
				p_IsProcessed.MySqlDbType=MySqlDbType.Bit;
				cmd.Parameters.Add(p_IsProcessed);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Flag count on `IsAdd`, following the same 0/1 rules as the `IsProcessed` count.
        /// </summary>
        public override decimal CountqueuerecordhissByIsAdd(byte input_IsAdd)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `IsAdd`=@IsAdd".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_IsAdd=new MySqlParameter("IsAdd",input_IsAdd);
				p_IsAdd.MySqlDbType=MySqlDbType.Bit;
				cmd.Parameters.Add(p_IsAdd);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Flag count on `IsCall`. Calling it with 1 and then with 0 does not have to add up to the
        /// row total, since rows with NULL in `IsCall` match neither.
        /// </summary>
        public override decimal CountqueuerecordhissByIsCall(byte input_IsCall)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `IsCall`=@IsCall".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_IsCall=new MySqlParameter("IsCall",input_IsCall);
				p_IsCall.MySqlDbType=MySqlDbType.Bit;
				cmd.Parameters.Add(p_IsCall);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Exact-instant count on `CallTime`; seconds must match as well, not just the minute.
        /// </summary>
        public override decimal CountqueuerecordhissByCallTime(DateTime input_CallTime)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `CallTime`=@CallTime".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_CallTime=new MySqlParameter("CallTime",input_CallTime);
				p_CallTime.MySqlDbType=MySqlDbType.DateTime;
				cmd.Parameters.Add(p_CallTime);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Flag count on `IsYY`, bound as Bit like the other flags.
        /// </summary>
        public override decimal CountqueuerecordhissByIsYY(byte input_IsYY)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `IsYY`=@IsYY".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_IsYY=new MySqlParameter("IsYY",input_IsYY);
				p_IsYY.MySqlDbType=MySqlDbType.Bit;
				cmd.Parameters.Add(p_IsYY);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// String-equality count on `YYNumber`; the argument is bound as a string even if it
        /// contains only digits.
        /// </summary>
        public override decimal CountqueuerecordhissByYYNumber(string input_YYNumber)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `YYNumber`=@YYNumber".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_YYNumber=new MySqlParameter("YYNumber",input_YYNumber);
				p_YYNumber.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_YYNumber);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Exact-instant count on `CheckTime`, using the same DateTime binding as the other time
        /// columns.
        /// </summary>
        public override decimal CountqueuerecordhissByCheckTime(DateTime input_CheckTime)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `CheckTime`=@CheckTime".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_CheckTime=new MySqlParameter("CheckTime",input_CheckTime);
				p_CheckTime.MySqlDbType=MySqlDbType.DateTime;
				cmd.Parameters.Add(p_CheckTime);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Flag count on `IsFinish`. The byte argument can carry values from 0 to 255, and only the
        /// row values that equal it are counted.
        /// </summary>
        public override decimal CountqueuerecordhissByIsFinish(byte input_IsFinish)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `IsFinish`=@IsFinish".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_IsFinish=new MySqlParameter("IsFinish",input_IsFinish);
				p_IsFinish.MySqlDbType=MySqlDbType.Bit;
				cmd.Parameters.Add(p_IsFinish);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Exact-instant count on `FinishTime`; rows with NULL there are not counted.
        /// </summary>
        public override decimal CountqueuerecordhissByFinishTime(DateTime input_FinishTime)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `FinishTime`=@FinishTime".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_FinishTime=new MySqlParameter("FinishTime",input_FinishTime);
				p_FinishTime.MySqlDbType=MySqlDbType.DateTime;
				cmd.Parameters.Add(p_FinishTime);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// String-equality count on `Evaluation`; the whole stored value must equal the argument.
        /// </summary>
        public override decimal CountqueuerecordhissByEvaluation(string input_Evaluation)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `Evaluation`=@Evaluation".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_Evaluation=new MySqlParameter("Evaluation",input_Evaluation);
				p_Evaluation.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_Evaluation);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Exact-instant count on `EvaluationTime`, following the same rules as the other DateTime
        /// counts.
        /// </summary>
        public override decimal CountqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `EvaluationTime`=@EvaluationTime".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_EvaluationTime=new MySqlParameter("EvaluationTime",input_EvaluationTime);
				p_EvaluationTime.MySqlDbType=MySqlDbType.DateTime;
				cmd.Parameters.Add(p_EvaluationTime);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Exact integer count on `Sorce`, bound as Int32.
        /// </summary>
        public override decimal CountqueuerecordhissBySorce(int input_Sorce)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `Sorce`=@Sorce".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_Sorce=new MySqlParameter("Sorce",input_Sorce);
				p_Sorce.MySqlDbType=MySqlDbType.Int32;
				cmd.Parameters.Add(p_Sorce);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Exact integer count on `QueueLevel`; passing 2 counts only rows at level 2, not rows at
        /// 2 or above.
        /// </summary>
        public override decimal CountqueuerecordhissByQueueLevel(int input_QueueLevel)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `QueueLevel`=@QueueLevel".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_QueueLevel=new MySqlParameter("QueueLevel",input_QueueLevel);
				p_QueueLevel.MySqlDbType=MySqlDbType.Int32;
				cmd.Parameters.Add(p_QueueLevel);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts rows whose `Remark` equals the whole argument. A remark that only contains the
        /// text is not counted.
        /// </summary>
        public override decimal CountqueuerecordhissByRemark(string input_Remark)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `Remark`=@Remark".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_Remark=new MySqlParameter("Remark",input_Remark);
				p_Remark.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_Remark);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// String-equality count on `C1`.
        /// </summary>
        public override decimal CountqueuerecordhissByC1(string input_C1)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_C1=new MySqlParameter("C1",input_C1);
				p_C1.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_C1);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// String-equality count on `C2`, with the same binding as `C1`.
        /// </summary>
        public override decimal CountqueuerecordhissByC2(string input_C2)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_C2=new MySqlParameter("C2",input_C2);
				p_C2.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_C2);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// String-equality count on `C3`, with the same binding as `C1` and `C2`.
        /// </summary>
        public override decimal CountqueuerecordhissByC3(string input_C3)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_C3=new MySqlParameter("C3",input_C3);
				p_C3.MySqlDbType=MySqlDbType.String;
				cmd.Parameters.Add(p_C3);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Bound as MySqlDbType.Decimal, so the comparison is numeric: 2.50m and 2.5m match the
        /// same rows.
        /// </summary>
        public override decimal CountqueuerecordhissByN1(decimal input_N1)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_N1=new MySqlParameter("N1",input_N1);
				p_N1.MySqlDbType=MySqlDbType.Decimal;
				cmd.Parameters.Add(p_N1);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Numeric-equality count on `N2`, following the same decimal rules as `N1`.
        /// </summary>
        public override decimal CountqueuerecordhissByN2(decimal input_N2)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_N2=new MySqlParameter("N2",input_N2);
				p_N2.MySqlDbType=MySqlDbType.Decimal;
				cmd.Parameters.Add(p_N2);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Numeric-equality count on `N3`; nothing here rounds the argument, so 1.005m matches only
        /// rows holding exactly that value.
        /// </summary>
        public override decimal CountqueuerecordhissByN3(decimal input_N3)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_N3=new MySqlParameter("N3",input_N3);
				p_N3.MySqlDbType=MySqlDbType.Decimal;
				cmd.Parameters.Add(p_N3);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Exact-instant count on `T1`, bound as MySqlDbType.DateTime.
        /// </summary>
        public override decimal CountqueuerecordhissByT1(DateTime input_T1)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_T1=new MySqlParameter("T1",input_T1);
				p_T1.MySqlDbType=MySqlDbType.DateTime;
				cmd.Parameters.Add(p_T1);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Exact-instant count on `T2`, the last of these column counts, following the same path
        /// and the same 0 result for a null or DBNull scalar.
        /// </summary>
        public override decimal CountqueuerecordhissByT2(DateTime input_T2)
        {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
			
				MySqlParameter p_T2=new MySqlParameter("T2",input_T2);
				p_T2.MySqlDbType=MySqlDbType.DateTime;
				cmd.Parameters.Add(p_T2);
			
			object obj = cmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
    }
}
