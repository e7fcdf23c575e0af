/*
 * Rewrites column values and counts rows in the queuerecordhis_bak MySQL table, one method per
 * column, each overriding an ObjectProxy member. Each Update method runs a single UPDATE that
 * replaces one value with another across all rows holding the old value. It returns the row count
 * that ExecuteNonQuery reports. Each Count method runs SELECT COUNT(*), either unfiltered or
 * filtered by equality on one column, and returns the result as a decimal, giving 0 for a null or
 * DBNull scalar. All commands are built on the shared conn and trans fields, so they run inside
 * whatever transaction trans holds, and conn has to be open before any call or ExecuteNonQuery and
 * ExecuteScalar throw.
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
        /// <summary>
        /// Matches rows by value, not by key: every row whose FinishTime equals ooo_obj gets
        /// new_obj, so one call can change many rows or none. Example: if three rows share one
        /// FinishTime, calling with that value moves all three to new_obj.
        /// </summary>
        public override int Updatequeuerecordhis_bak_FinishTime(DateTime ooo_obj, DateTime new_obj)
        {
            // Replace turns each @name marker into ?name, a marker form MySQL Connector/NET reads.
            // The parameters below are added under the bare names ooo_obj and new_obj and bind to
            // these markers. Passing trans enlists the statement in that transaction when one is
            // set, so a rollback undoes the update.
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `FinishTime`=@new_obj WHERE `FinishTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            // Both parameters are typed DateTime, so the WHERE is a datetime equality: a stored
            // value that differs from ooo_obj by even a second is left unchanged.
            myParameter.MySqlDbType = MySqlDbType.DateTime;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.DateTime;
            // Returns the number of rows the server reports for the UPDATE; 0 means no row held
            // ooo_obj.
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// Same value-for-value replacement on Evaluation. SQL equality never matches NULL, so rows
        /// whose Evaluation is NULL stay untouched whatever ooo_obj is.
        /// </summary>
        public override int Updatequeuerecordhis_bak_Evaluation(string ooo_obj, string new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `Evaluation`=@new_obj WHERE `Evaluation`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            // The string comparison happens in MySQL under the column's collation, not with C#
            // string equality. Under a case-insensitive collation, "Good" also matches rows
            // holding "good".
            myParameter.MySqlDbType = MySqlDbType.String;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.String;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// EvaluationTime is rewritten the same way; because the WHERE tests exact datetime
        /// equality, it moves the set of rows stamped with one instant rather than a time range.
        /// </summary>
        public override int Updatequeuerecordhis_bak_EvaluationTime(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `EvaluationTime`=@new_obj WHERE `EvaluationTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.DateTime;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.DateTime;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// Replaces every Sorce value equal to ooo_obj with new_obj. Example: ooo_obj 3 and new_obj
        /// 5 turn all 3s into 5s. If some rows already held 5, they can no longer be told apart
        /// afterwards. A reverse call with 5 and 3 would then flip those original 5s as well.
        /// </summary>
        public override int Updatequeuerecordhis_bak_Sorce(int ooo_obj, int new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `Sorce`=@new_obj WHERE `Sorce`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.Int32;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.Int32;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// QueueLevel gets the same bulk replacement across all rows at the old level. Calling it
        /// with ooo_obj equal to new_obj writes matching rows back to the value they already had.
        /// </summary>
        public override int Updatequeuerecordhis_bak_QueueLevel(int ooo_obj, int new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `QueueLevel`=@new_obj WHERE `QueueLevel`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.Int32;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.Int32;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// Remark is replaced only where it equals ooo_obj in full. A longer remark that merely
        /// contains ooo_obj does not match, since the WHERE uses = and not LIKE.
        /// </summary>
        public override int Updatequeuerecordhis_bak_Remark(string ooo_obj, string new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.String;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.String;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// C1, C2 and C3 below share one shape. Each does a String-typed equality match on ooo_obj
        /// and writes new_obj to the same column of every matching row.
        /// </summary>
        public override int Updatequeuerecordhis_bak_C1(string ooo_obj, string new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.String;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.String;
            // Returns the affected row count; when other rows share ooo_obj, this method changes
            // them all and cannot single out one record.
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// Same shape as the C1 update, applied to column C2, with both parameters typed String and
        /// bound by bare name.
        /// </summary>
        public override int Updatequeuerecordhis_bak_C2(string ooo_obj, string new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.String;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.String;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// C3 follows the same shape; the WHERE compares with =, so rows whose C3 is NULL are never
        /// selected.
        /// </summary>
        public override int Updatequeuerecordhis_bak_C3(string ooo_obj, string new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.String;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.String;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// N1 values are compared as decimals, so a stored 2.50 matches an ooo_obj of 2.5 as the
        /// same number. Every row equal to ooo_obj receives new_obj.
        /// </summary>
        public override int Updatequeuerecordhis_bak_N1(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.Decimal;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.Decimal;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// N2 update with the same decimal equality; the column's declared scale decides how
        /// new_obj is stored.
        /// </summary>
        public override int Updatequeuerecordhis_bak_N2(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.Decimal;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.Decimal;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// N3 follows N1 and N2. Example: ooo_obj 0 and new_obj 1 set every zero-valued N3 to 1,
        /// while NULL N3 values remain NULL.
        /// </summary>
        public override int Updatequeuerecordhis_bak_N3(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.Decimal;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.Decimal;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// T1, T2 and T3 updates match on exact DateTime equality and overwrite all matching rows
        /// with new_obj.
        /// </summary>
        public override int Updatequeuerecordhis_bak_T1(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.DateTime;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.DateTime;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// Same datetime replacement on T2; the returned count tells the caller how many rows
        /// carried ooo_obj.
        /// </summary>
        public override int Updatequeuerecordhis_bak_T2(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.DateTime;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.DateTime;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// T3 variant; like the others it takes no row key, so it cannot tell apart rows that hold
        /// the same T3 value.
        /// </summary>
        public override int Updatequeuerecordhis_bak_T3(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.DateTime;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.DateTime;
            return myCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// OpenId is replaced wherever it equals ooo_obj. Because matching is by value, every row
        /// sharing that OpenId moves to new_obj in one statement.
        /// </summary>
        public override int Updatequeuerecordhis_bak_OpenId(string ooo_obj, string new_obj)
        {
            MySqlCommand myCommand = new MySqlCommand("UPDATE `queuerecordhis_bak` SET `OpenId`=@new_obj WHERE `OpenId`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj));
            myParameter.MySqlDbType = MySqlDbType.String;
            MySqlParameter myParameter2 = myCommand.Parameters.Add(new MySqlParameter("new_obj", new_obj));
            myParameter2.MySqlDbType = MySqlDbType.String;
            return myCommand.ExecuteNonQuery();
        }









        /// <summary>
        /// Counts all rows in the table with no filter. COUNT(*) returns one row even for an empty
        /// table, so an empty table reaches Convert.ToDecimal as 0 and returns 0. The null or
        /// DBNull branch yields the same 0 if ExecuteScalar gives nothing back.
        /// </summary>
        public override decimal Countqueuerecordhis_baks()
        {
            // ExecuteScalar reads the first column of the first row, which here is the COUNT
            // value; the command is created inline and used once.
            object count = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak`".Replace("@", "?"), conn, trans).ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                // COUNT comes back from MySQL as a BIGINT, so Convert.ToDecimal turns, for
                // example, 1250L into 1250m, and counts past the int range keep their value.
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// Counts rows whose Queue equals input_Queue exactly. The parameter is named Queue so it
        /// binds the ?Queue marker produced by Replace.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByQueue(string input_Queue)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `Queue`=@Queue".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("Queue", input_Queue));
            myParameter.MySqlDbType =MySqlDbType.String;
            // When no row matches, the server still returns a count of 0 rather than null, and
            // that 0 goes through the conversion below.
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// WinID is bound as String, so the count compares text: "05" and "5" are different values
        /// here.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByWinID(string input_WinID)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `WinID`=@WinID".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("WinID", input_WinID));
            myParameter.MySqlDbType =MySqlDbType.String;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// Same counting pattern, filtered by WinName; rows whose WinName is NULL are never
        /// counted, since = cannot be true against NULL.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByWinName(string input_WinName)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `WinName`=@WinName".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("WinName", input_WinName));
            myParameter.MySqlDbType =MySqlDbType.String;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// UserID count; matching follows the column collation, so under a case-insensitive one
        /// "ab" and "AB" are counted together.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByUserID(string input_UserID)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `UserID`=@UserID".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("UserID", input_UserID));
            myParameter.MySqlDbType =MySqlDbType.String;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// Counts rows whose UserName equals input_UserName, returning 0 when none match.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByUserName(string input_UserName)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `UserName`=@UserName".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("UserName", input_UserName));
            myParameter.MySqlDbType =MySqlDbType.String;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// TypeID is bound as String, so a numeric-looking id is passed as text, e.g. "7", and
        /// matched as text.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByTypeID(string input_TypeID)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("TypeID", input_TypeID));
            myParameter.MySqlDbType =MySqlDbType.String;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// TypeName count with the same String equality filter and the same 0 fallback for a null
        /// or DBNull result.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByTypeName(string input_TypeName)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `TypeName`=@TypeName".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("TypeName", input_TypeName));
            myParameter.MySqlDbType =MySqlDbType.String;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// Counts rows stamped with exactly input_CreateTime. A whole day's rows cannot be counted
        /// with this method, because the equality filter matches one instant, not a range.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByCreateTime(DateTime input_CreateTime)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("CreateTime", input_CreateTime));
            myParameter.MySqlDbType =MySqlDbType.DateTime;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// StartTime count, with the same exact datetime equality as CreateTime.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByStartTime(DateTime input_StartTime)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `StartTime`=@StartTime".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("StartTime", input_StartTime));
            myParameter.MySqlDbType =MySqlDbType.DateTime;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// EndTime count; a row whose EndTime is NULL is never counted, whatever input_EndTime is.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByEndTime(DateTime input_EndTime)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `EndTime`=@EndTime".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("EndTime", input_EndTime));
            myParameter.MySqlDbType =MySqlDbType.DateTime;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// WaitTime is compared as Int32. Example: input 30 counts rows whose WaitTime is exactly
        /// 30, not those at 30 or above.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByWaitTime(int input_WaitTime)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `WaitTime`=@WaitTime".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("WaitTime", input_WaitTime));
            myParameter.MySqlDbType =MySqlDbType.Int32;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// ProcessTime count with the same exact integer match as WaitTime.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByProcessTime(int input_ProcessTime)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `ProcessTime`=@ProcessTime".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("ProcessTime", input_ProcessTime));
            myParameter.MySqlDbType =MySqlDbType.Int32;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// CustomID count; the value is matched as a whole string under the column collation.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByCustomID(string input_CustomID)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `CustomID`=@CustomID".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("CustomID", input_CustomID));
            myParameter.MySqlDbType =MySqlDbType.String;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// Counts rows whose CustomIDCard equals input_CustomIDCard, with the String-typed
        /// parameter bound by the name CustomIDCard.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByCustomIDCard(string input_CustomIDCard)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `CustomIDCard`=@CustomIDCard".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("CustomIDCard", input_CustomIDCard));
            myParameter.MySqlDbType =MySqlDbType.String;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// CustomName count using the same exact string equality; partial names do not match.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByCustomName(string input_CustomName)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `CustomName`=@CustomName".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("CustomName", input_CustomName));
            myParameter.MySqlDbType =MySqlDbType.String;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// CustomPhone is compared as text, so differently formatted numbers, such as with or
        /// without spaces, count as different values.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByCustomPhone(string input_CustomPhone)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `CustomPhone`=@CustomPhone".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("CustomPhone", input_CustomPhone));
            myParameter.MySqlDbType =MySqlDbType.String;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// input_IsProcessed is a byte sent as a Bit parameter. Passing 1 counts rows whose
        /// IsProcessed bit is set, and 0 counts rows where it is clear.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByIsProcessed(byte input_IsProcessed)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `IsProcessed`=@IsProcessed".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("IsProcessed", input_IsProcessed));
            myParameter.MySqlDbType =MySqlDbType.Bit;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }



        /// <summary>
        /// Same Bit-typed count for IsAdd; the result is converted to decimal like every other
        /// count here, with 0 for a null or DBNull scalar.
        /// </summary>
        public override decimal Countqueuerecordhis_baksByIsAdd(byte input_IsAdd)
        {
            MySqlCommand myCommand = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `IsAdd`=@IsAdd".Replace("@", "?"), conn, trans);
            MySqlParameter myParameter = myCommand.Parameters.Add(new MySqlParameter("IsAdd", input_IsAdd));
            myParameter.MySqlDbType =MySqlDbType.Bit;
            object count = myCommand.ExecuteScalar();
            if (count == null || System.Convert.IsDBNull(count))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(count);
            }
        }

    }



}
