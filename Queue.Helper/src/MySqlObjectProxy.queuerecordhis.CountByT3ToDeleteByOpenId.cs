/*
 * Counts and deletes rows of the `queuerecordhis` table by exact equality on one column, with one
 * override per column and one delete that has no filter. Every method takes the same path. It
 * writes SQL with an @-marker, swaps the marker to the ?-form, binds one typed MySqlParameter
 * named after the column, and runs the command on the shared conn and trans fields, so every call
 * joins whatever transaction trans holds. Count methods read a single number through
 * ExecuteScalar, and delete methods return the affected-row count from ExecuteNonQuery. None of
 * them opens, closes, commits or disposes anything, so conn must already be open before any call.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : Queue.Helper.ObjectProxy
    {
        /// <summary>
        /// Counts rows whose T3 equals the given moment exactly; a stored value one second away
        /// from input_T3 is not counted.
        /// </summary>
        public override decimal CountqueuerecordhissByT3(global::System.DateTime input_T3)
        {
            // Replace turns "@T3" into "?T3" before the command is built. Replace acts on the
            // whole text, but only the marker contains an '@' here.
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("SELECT COUNT(*) FROM `queuerecordhis` WHERE `T3`=@T3".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("T3", input_T3);
            // Setting MySqlDbType explicitly sends the value as DATETIME rather than letting the
            // connector infer a type from the boxed DateTime.
            mySqlParameter0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            // COUNT(*) without GROUP BY always yields exactly one row, so ExecuteScalar gets a
            // number back; when no row matches, that number is 0.
            object obj0 = mySqlCommand0.ExecuteScalar();
            // This guard comes before the conversion, so a null or DBNull scalar becomes zero
            // instead of reaching Convert.
            if (obj0 == null || Convert.IsDBNull(obj0))
                return decimal.Zero;
            // Convert.ToDecimal widens the server's integer count, so a boxed 42 becomes 42m and
            // is returned to the caller.
            return System.Convert.ToDecimal(obj0);
        }

        /// <summary>
        /// Takes the same count path as the T3 variant, over the OpenId text column; whether case
        /// or trailing spaces matter is decided by the column's collation on the server.
        /// </summary>
        public override decimal CountqueuerecordhissByOpenId(global::System.String input_OpenId)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("SELECT COUNT(*) FROM `queuerecordhis` WHERE `OpenId`=@OpenId".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("OpenId", input_OpenId);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            // Because the command runs on trans, rows that the same open transaction has already
            // inserted or deleted are reflected in this count.
            object obj0 = mySqlCommand0.ExecuteScalar();
            if (obj0 == null || Convert.IsDBNull(obj0))
                return decimal.Zero;
            return System.Convert.ToDecimal(obj0);
        }


        /// <summary>
        /// Has no WHERE clause, so it removes every row of the table; it returns the number
        /// deleted, or 0 on an empty table.
        /// </summary>
        public override int Deletequeuerecordhiss()
        {
            // Replace finds no '@' in this text and leaves it as it is; no parameter is bound.
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis`".Replace('@', '?')), conn, trans);
            // This is the affected-row count the server reports; if trans is later rolled back,
            // the rows come back even though this number was already returned.
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row whose Queue equals input_Queue, which may be many; three matching
        /// rows, for example, give a return value of 3.
        /// </summary>
        public override int DeletequeuerecordhissByQueue(global::System.String input_Queue)
        {
            // The parameter is added under the bare name "Queue"; the connector pairs it with the
            // ?Queue marker in the text, so the two spellings must stay alike.
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `Queue`=@Queue".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("Queue", input_Queue);
            // MySqlDbType.String sends the value as text; if it reaches the server as NULL, "=
            // NULL" is never true and nothing is deleted.
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }


        /// <summary>
        /// Same shape as the Queue delete; only the column in the WHERE clause and the parameter
        /// name differ, and they must match for ?WinID to find its value.
        /// </summary>
        public override int DeletequeuerecordhissByWinID(global::System.String input_WinID)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `WinID`=@WinID".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("WinID", input_WinID);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Only WinName is compared, so rows with different WinID values are all removed when they
        /// share this name.
        /// </summary>
        public override int DeletequeuerecordhissByWinName(global::System.String input_WinName)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `WinName`=@WinName".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("WinName", input_WinName);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes rows by UserID. Like every method here it runs within trans, so the caller can
        /// commit or roll it back together with other calls.
        /// </summary>
        public override int DeletequeuerecordhissByUserID(global::System.String input_UserID)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `UserID`=@UserID".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("UserID", input_UserID);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// UserName is compared as a whole string under the column's collation, so all names that
        /// the collation treats as equal are deleted together.
        /// </summary>
        public override int DeletequeuerecordhissByUserName(global::System.String input_UserName)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `UserName`=@UserName".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("UserName", input_UserName);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// TypeID is bound as a string; if the column is text, "07" and "7" are different values to
        /// this comparison.
        /// </summary>
        public override int DeletequeuerecordhissByTypeID(global::System.String input_TypeID)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `TypeID`=@TypeID".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("TypeID", input_TypeID);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes rows by TypeName and returns 0, without throwing, when nothing matches.
        /// </summary>
        public override int DeletequeuerecordhissByTypeName(global::System.String input_TypeName)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `TypeName`=@TypeName".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("TypeName", input_TypeName);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// CreateTime must match exactly; there is no range form, so deleting rows older than a
        /// moment takes another statement.
        /// </summary>
        public override int DeletequeuerecordhissByCreateTime(global::System.DateTime input_CreateTime)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `CreateTime`=@CreateTime".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("CreateTime", input_CreateTime);
            mySqlParameter0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// StartTime delete with the same exact-moment rule; the DATETIME type makes the server
        /// compare moments rather than text.
        /// </summary>
        public override int DeletequeuerecordhissByStartTime(global::System.DateTime input_StartTime)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `StartTime`=@StartTime".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("StartTime", input_StartTime);
            mySqlParameter0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// EndTime delete; a row whose EndTime is NULL never matches, whatever moment is passed.
        /// </summary>
        public override int DeletequeuerecordhissByEndTime(global::System.DateTime input_EndTime)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `EndTime`=@EndTime".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("EndTime", input_EndTime);
            mySqlParameter0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// WaitTime is bound as Int32, so passing 0 deletes every row whose WaitTime is zero.
        /// </summary>
        public override int DeletequeuerecordhissByWaitTime(global::System.Int32 input_WaitTime)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `WaitTime`=@WaitTime".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("WaitTime", input_WaitTime);
            mySqlParameter0.MySqlDbType = MySqlDbType.Int32;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// ProcessTime is passed through as given: there is no range check, so a negative number is
        /// sent and compared like any other.
        /// </summary>
        public override int DeletequeuerecordhissByProcessTime(global::System.Int32 input_ProcessTime)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `ProcessTime`=@ProcessTime".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("ProcessTime", input_ProcessTime);
            mySqlParameter0.MySqlDbType = MySqlDbType.Int32;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by CustomID using plain text equality, with no trimming or case change done in
        /// C#.
        /// </summary>
        public override int DeletequeuerecordhissByCustomID(global::System.String input_CustomID)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `CustomID`=@CustomID".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("CustomID", input_CustomID);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// CustomIDCard is matched as the full string; partial values match nothing, because LIKE
        /// is not used.
        /// </summary>
        public override int DeletequeuerecordhissByCustomIDCard(global::System.String input_CustomIDCard)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `CustomIDCard`=@CustomIDCard".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("CustomIDCard", input_CustomIDCard);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes rows by CustomName; several customers who share one name are all deleted by a
        /// single call.
        /// </summary>
        public override int DeletequeuerecordhissByCustomName(global::System.String input_CustomName)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `CustomName`=@CustomName".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("CustomName", input_CustomName);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// CustomPhone is matched character for character, so "123-456" and "123456" count as
        /// different values.
        /// </summary>
        public override int DeletequeuerecordhissByCustomPhone(global::System.String input_CustomPhone)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `CustomPhone`=@CustomPhone".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("CustomPhone", input_CustomPhone);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// The Byte is sent as BIT, so 1 deletes rows with IsProcessed set and 0 deletes rows with
        /// it clear.
        /// </summary>
        public override int DeletequeuerecordhissByIsProcessed(global::System.Byte input_IsProcessed)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `IsProcessed`=@IsProcessed".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("IsProcessed", input_IsProcessed);
            mySqlParameter0.MySqlDbType = MySqlDbType.Bit;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// IsAdd flag delete, bound as BIT in the same way as IsProcessed.
        /// </summary>
        public override int DeletequeuerecordhissByIsAdd(global::System.Byte input_IsAdd)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `IsAdd`=@IsAdd".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("IsAdd", input_IsAdd);
            mySqlParameter0.MySqlDbType = MySqlDbType.Bit;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by the IsCall flag; because the value is typed as Bit, the server compares it
        /// with the bit column directly.
        /// </summary>
        public override int DeletequeuerecordhissByIsCall(global::System.Byte input_IsCall)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `IsCall`=@IsCall".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("IsCall", input_IsCall);
            mySqlParameter0.MySqlDbType = MySqlDbType.Bit;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// CallTime delete; the value must equal the stored moment exactly for a row to go.
        /// </summary>
        public override int DeletequeuerecordhissByCallTime(global::System.DateTime input_CallTime)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `CallTime`=@CallTime".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("CallTime", input_CallTime);
            mySqlParameter0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// IsYY is bound as BIT; the name is used as it stands and is compared like the other flag
        /// columns.
        /// </summary>
        public override int DeletequeuerecordhissByIsYY(global::System.Byte input_IsYY)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `IsYY`=@IsYY".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("IsYY", input_IsYY);
            mySqlParameter0.MySqlDbType = MySqlDbType.Bit;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by YYNumber as text; its parameter name must stay "YYNumber" so that it pairs
        /// with the ?YYNumber marker.
        /// </summary>
        public override int DeletequeuerecordhissByYYNumber(global::System.String input_YYNumber)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `YYNumber`=@YYNumber".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("YYNumber", input_YYNumber);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// CheckTime delete; a row's other time columns play no part in the match.
        /// </summary>
        public override int DeletequeuerecordhissByCheckTime(global::System.DateTime input_CheckTime)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `CheckTime`=@CheckTime".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("CheckTime", input_CheckTime);
            mySqlParameter0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// IsFinish flag delete: 1 removes rows with the flag set, 0 removes rows with it clear.
        /// </summary>
        public override int DeletequeuerecordhissByIsFinish(global::System.Byte input_IsFinish)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `IsFinish`=@IsFinish".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("IsFinish", input_IsFinish);
            mySqlParameter0.MySqlDbType = MySqlDbType.Bit;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// FinishTime delete, bound as DATETIME; the return value is the number of rows whose
        /// FinishTime equals the input.
        /// </summary>
        public override int DeletequeuerecordhissByFinishTime(global::System.DateTime input_FinishTime)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `FinishTime`=@FinishTime".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("FinishTime", input_FinishTime);
            mySqlParameter0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Evaluation is matched as the whole string under the server's collation.
        /// </summary>
        public override int DeletequeuerecordhissByEvaluation(global::System.String input_Evaluation)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `Evaluation`=@Evaluation".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("Evaluation", input_Evaluation);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// EvaluationTime delete, using the same exact DATETIME equality as the other time columns.
        /// </summary>
        public override int DeletequeuerecordhissByEvaluationTime(global::System.DateTime input_EvaluationTime)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `EvaluationTime`=@EvaluationTime".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("EvaluationTime", input_EvaluationTime);
            mySqlParameter0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Sorce is bound as Int32, and the column name is used exactly as spelled in the SQL text.
        /// </summary>
        public override int DeletequeuerecordhissBySorce(global::System.Int32 input_Sorce)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `Sorce`=@Sorce".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("Sorce", input_Sorce);
            mySqlParameter0.MySqlDbType = MySqlDbType.Int32;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes all rows at one QueueLevel; passing a level that no row holds returns 0.
        /// </summary>
        public override int DeletequeuerecordhissByQueueLevel(global::System.Int32 input_QueueLevel)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `QueueLevel`=@QueueLevel".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("QueueLevel", input_QueueLevel);
            mySqlParameter0.MySqlDbType = MySqlDbType.Int32;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Remark must equal the whole stored text, since there is no substring search; long
        /// remarks must be passed in full.
        /// </summary>
        public override int DeletequeuerecordhissByRemark(global::System.String input_Remark)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `Remark`=@Remark".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("Remark", input_Remark);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by C1 as a string column, with the parameter named to match its ?C1 marker.
        /// </summary>
        public override int DeletequeuerecordhissByC1(global::System.String input_C1)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `C1`=@C1".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("C1", input_C1);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// C2 variant of the same string-equality delete.
        /// </summary>
        public override int DeletequeuerecordhissByC2(global::System.String input_C2)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `C2`=@C2".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("C2", input_C2);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// C3 variant; the column in the SQL and the parameter name must change together.
        /// </summary>
        public override int DeletequeuerecordhissByC3(global::System.String input_C3)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `C3`=@C3".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("C3", input_C3);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// N1 is bound as DECIMAL, so the comparison is numeric: 1.5m matches a stored 1.50.
        /// </summary>
        public override int DeletequeuerecordhissByN1(global::System.Decimal input_N1)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `N1`=@N1".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("N1", input_N1);
            mySqlParameter0.MySqlDbType = MySqlDbType.Decimal;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// N2 decimal delete, compared numerically in the same way as N1.
        /// </summary>
        public override int DeletequeuerecordhissByN2(global::System.Decimal input_N2)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `N2`=@N2".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("N2", input_N2);
            mySqlParameter0.MySqlDbType = MySqlDbType.Decimal;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// N3 decimal delete; the return value counts only the rows this one statement removed.
        /// </summary>
        public override int DeletequeuerecordhissByN3(global::System.Decimal input_N3)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `N3`=@N3".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("N3", input_N3);
            mySqlParameter0.MySqlDbType = MySqlDbType.Decimal;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// T1 delete, using exact DATETIME equality on that column.
        /// </summary>
        public override int DeletequeuerecordhissByT1(global::System.DateTime input_T1)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `T1`=@T1".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("T1", input_T1);
            mySqlParameter0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// T2 delete, using exact DATETIME equality on that column.
        /// </summary>
        public override int DeletequeuerecordhissByT2(global::System.DateTime input_T2)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `T2`=@T2".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("T2", input_T2);
            mySqlParameter0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// With the same input in the same transaction, CountqueuerecordhissByT3 gives the number
        /// this returns, as long as no rows change between the two calls.
        /// </summary>
        public override int DeletequeuerecordhissByT3(global::System.DateTime input_T3)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `T3`=@T3".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("T3", input_T3);
            mySqlParameter0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

        /// <summary>
        /// Delete counterpart of CountqueuerecordhissByOpenId: the count is returned as decimal
        /// there and the number of rows removed as int here.
        /// </summary>
        public override int DeletequeuerecordhissByOpenId(global::System.String input_OpenId)
        {
            MySqlCommand mySqlCommand0 = new MySqlCommand(global::System.String.Copy("DELETE FROM `queuerecordhis` WHERE `OpenId`=@OpenId".Replace('@', '?')), conn, trans);
            MySqlParameter mySqlParameter0 = new MySqlParameter("OpenId", input_OpenId);
            mySqlParameter0.MySqlDbType = MySqlDbType.String;
            mySqlCommand0.Parameters.Add(mySqlParameter0);
            return mySqlCommand0.ExecuteNonQuery();
        }

    }
}
