/*
 * Deletes rows from the `queuerecordhis_bak` table by matching one column at a time, and reads its
 * rows into queuerecordhis_bak objects, either all rows or only those with a given Queue value.
 * Every method builds a MySqlCommand over the class's shared conn and trans fields and binds its
 * single input as a typed parameter rather than splicing it into the SQL. Each delete method
 * returns the affected row count from ExecuteNonQuery. The two load methods share one 41-column
 * list and one row-mapping sequence through GetValueByReaderFieldName. They log a failure that
 * happens during reading and close the reader before returning the list.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Deletes every row whose CallTime equals the given instant exactly. When nothing matches,
        /// ExecuteNonQuery affects no rows and the method returns 0.
        /// </summary>
        public override int Deletequeuerecordhis_baksByCallTime(DateTime input_CallTime)
        {
            // The SQL is written with @CallTime, then every '@' is rewritten to '?' to give the
            // ?CallTime placeholder form. Any '@' later added elsewhere in this string, for
            // instance inside a literal, would be rewritten too. Passing trans makes the delete
            // part of the proxy's current transaction when one is set.
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `CallTime`=@CallTime".Replace("@", "?"), conn, trans);
            // The parameter is named with the bare column name. It must keep the same name as the
            // placeholder, or the command has no value to bind.
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("CallTime", input_CallTime);
            // Declaring the type fixes how the value is sent, instead of leaving it to be inferred
            // from the CLR value.
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            c.Parameters.Add(p);
            // Server errors are not caught here and reach the caller unchanged.
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// The byte flag is sent as MySqlDbType.Bit. An input of 1 removes rows flagged 1, and an
        /// input of 0 removes rows flagged 0.
        /// </summary>
        public override int Deletequeuerecordhis_baksByIsYY(byte input_IsYY)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `IsYY`=@IsYY".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("IsYY", input_IsYY);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// String equality follows the column's collation, which decides whether case and trailing
        /// spaces matter. Rows whose YYNumber is NULL are never removed, because SQL '=' is never
        /// true against NULL.
        /// </summary>
        public override int Deletequeuerecordhis_baksByYYNumber(string input_YYNumber)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `YYNumber`=@YYNumber".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("YYNumber", input_YYNumber);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern as the CallTime delete, matching CheckTime exactly as a DateTime.
        /// </summary>
        public override int Deletequeuerecordhis_baksByCheckTime(DateTime input_CheckTime)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `CheckTime`=@CheckTime".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("CheckTime", input_CheckTime);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// IsFinish is sent as Bit like IsYY, so only rows holding exactly the given flag value are
        /// removed.
        /// </summary>
        public override int Deletequeuerecordhis_baksByIsFinish(byte input_IsFinish)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `IsFinish`=@IsFinish".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("IsFinish", input_IsFinish);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// Matches FinishTime as a DateTime. A time that differs by any stored fraction removes
        /// nothing.
        /// </summary>
        public override int Deletequeuerecordhis_baksByFinishTime(DateTime input_FinishTime)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `FinishTime`=@FinishTime".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("FinishTime", input_FinishTime);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// Evaluation is compared as a string, so the collation rule and the NULL rule from the
        /// YYNumber delete apply here as well.
        /// </summary>
        public override int Deletequeuerecordhis_baksByEvaluation(string input_Evaluation)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `Evaluation`=@Evaluation".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("Evaluation", input_Evaluation);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// Exact DateTime match on EvaluationTime. The return value tells the caller how many rows
        /// went.
        /// </summary>
        public override int Deletequeuerecordhis_baksByEvaluationTime(DateTime input_EvaluationTime)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `EvaluationTime`=@EvaluationTime".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("EvaluationTime", input_EvaluationTime);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// The Int32 parameter means an input of 0 removes every row whose Sorce is 0, not rows
        /// that hold no value.
        /// </summary>
        public override int Deletequeuerecordhis_baksBySorce(int input_Sorce)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `Sorce`=@Sorce".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("Sorce", input_Sorce);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// QueueLevel is matched as Int32. Every row at that level goes in one statement.
        /// </summary>
        public override int Deletequeuerecordhis_baksByQueueLevel(int input_QueueLevel)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `QueueLevel`=@QueueLevel".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("QueueLevel", input_QueueLevel);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// Remark is matched as a whole string, not as a substring. Rows with a NULL Remark stay.
        /// </summary>
        public override int Deletequeuerecordhis_baksByRemark(string input_Remark)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `Remark`=@Remark".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("Remark", input_Remark);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// C1 is matched as a string with the column's collation.
        /// </summary>
        public override int Deletequeuerecordhis_baksByC1(string input_C1)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("C1", input_C1);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// C2 follows the same string-equality rules as C1.
        /// </summary>
        public override int Deletequeuerecordhis_baksByC2(string input_C2)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("C2", input_C2);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// C3 follows the same string-equality rules as C1.
        /// </summary>
        public override int Deletequeuerecordhis_baksByC3(string input_C3)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("C3", input_C3);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// Decimal comparison is numeric, so an input of 2.5 also matches a stored 2.50.
        /// </summary>
        public override int Deletequeuerecordhis_baksByN1(decimal input_N1)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("N1", input_N1);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// N2 is compared numerically as Decimal, like N1.
        /// </summary>
        public override int Deletequeuerecordhis_baksByN2(decimal input_N2)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("N2", input_N2);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// N3 is compared numerically as Decimal, like N1.
        /// </summary>
        public override int Deletequeuerecordhis_baksByN3(decimal input_N3)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("N3", input_N3);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// T1 is matched exactly as a DateTime.
        /// </summary>
        public override int Deletequeuerecordhis_baksByT1(DateTime input_T1)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("T1", input_T1);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// T2 is matched exactly as a DateTime.
        /// </summary>
        public override int Deletequeuerecordhis_baksByT2(DateTime input_T2)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("T2", input_T2);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// T3 is matched exactly as a DateTime.
        /// </summary>
        public override int Deletequeuerecordhis_baksByT3(DateTime input_T3)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("T3", input_T3);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// OpenId is compared as a string. A NULL OpenId column is never matched.
        /// </summary>
        public override int Deletequeuerecordhis_baksByOpenId(string input_OpenId)
        {
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `OpenId`=@OpenId".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("OpenId", input_OpenId);
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the whole table with no WHERE or ORDER BY. Row order is whatever the server
        /// returns, and every row is loaded into memory at once.
        /// </summary>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baks()
        {
            // The \r\n\t sequences only lay out the 41-column list, and this string holds no '@'
            // for Replace to change. Naming each column lets the mapping below read by name rather
            // than by position.
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis_bak`".Replace("@", "?"), conn, trans);
            // The list is created before reading. A failure partway therefore still leaves the
            // rows already mapped in it.
            List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();
            // ExecuteReader sits outside the try. A failure to run the query propagates to the
            // caller instead of being logged, and there is then no reader to close.
            MySql.Data.MySqlClient.MySqlDataReader reader = c.ExecuteReader();
            try
            {
                // Each Read advances one row. An empty table skips the loop, and the method
                // returns an empty list, not null.
                while (reader.Read())
                {
                    // A fresh object is built for each row. It is added only after all 41
                    // assignments succeed, so a row that fails midway is not in the result.
                    queuerecordhis_bak item = new queuerecordhis_bak();
                    // GetValueByReaderFieldName returns an object, which is cast to the property's
                    // type named in the third argument. If the returned object is of another type,
                    // the cast throws InvalidCastException and the catch below ends the loop.
                    item.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    item.Queue = (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
                    item.WinID = (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
                    item.WinName = (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
                    item.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
                    item.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
                    item.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    // DateTime casts unbox, so the helper must hand back a DateTime object for
                    // these columns. Anything else ends reading through the catch.
                    item.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    item.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    // The int casts unbox too. A boxed long or decimal here would not convert and
                    // would throw.
                    item.WaitTime = (int)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
                    item.ProcessTime = (int)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    item.CustomID = (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
                    item.CustomIDCard = (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    item.CustomName = (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
                    item.CustomPhone = (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    // Flag columns are read as byte, matching the byte inputs that the delete
                    // methods send as Bit.
                    item.IsProcessed = (byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    item.IsAdd = (byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    item.IsCall = (byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
                    item.CallTime = (DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    item.IsYY = (byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
                    item.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    item.CheckTime = (DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    item.IsFinish = (byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    item.FinishTime = (DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    item.Evaluation = (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
                    item.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    item.Sorce = (int)this.GetValueByReaderFieldName(reader, "Sorce", "int");
                    item.QueueLevel = (int)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    item.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
                    item.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    // Unboxing to decimal requires the helper to return a decimal for N1, N2 and
                    // N3, not a double.
                    item.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    item.OpenId = (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
                    // Added only once every field is set, so the list never holds a half-filled
                    // record.
                    list.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading or mapping is logged and not rethrown. The caller
                // receives the rows mapped before the failure and gets no exception.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing in finally runs on success and on failure. A MySqlConnection allows only
                // one open reader at a time, so a reader left open would make later commands on
                // conn fail.
                reader.Close();
            }

            // Returns the list even after a logged failure. It may hold fewer rows than the table.
            return list;
        }

        /// <summary>
        /// Uses the same column list and mapping as Loadqueuerecordhis_baks, narrowed to rows whose
        /// Queue equals the input. An unknown value gives an empty list, and a NULL Queue column
        /// never matches.
        /// </summary>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByQueue(string input_Queue)
        {
            // Here the Replace turns @Queue into ?Queue, the only '@' in the string. Any column
            // added to this SELECT must also be added to the full-table SELECT and to both mapping
            // blocks.
            MySql.Data.MySqlClient.MySqlCommand c = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis_bak` WHERE `Queue`=@Queue".Replace("@", "?"), conn, trans);
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("Queue", input_Queue);
            // Queue is bound as a string, so the match follows the column's collation.
            p.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            // The parameter must be attached before ExecuteReader runs, otherwise the ?Queue
            // placeholder has no value.
            c.Parameters.Add(p);
            List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();
            // As in the full load, a failure to run the query is not caught here and reaches the
            // caller.
            MySql.Data.MySqlClient.MySqlDataReader reader = c.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // Each matching row gets its own object, mapped in the same order and with the
                    // same casts as the full load.
                    queuerecordhis_bak item = new queuerecordhis_bak();
                    item.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    item.Queue = (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
                    item.WinID = (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
                    item.WinName = (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
                    item.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
                    item.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
                    item.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    item.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    item.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    item.WaitTime = (int)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
                    item.ProcessTime = (int)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    item.CustomID = (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
                    item.CustomIDCard = (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    item.CustomName = (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
                    item.CustomPhone = (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    // The flags are read as byte here too, in step with the Bit parameters of the
                    // delete methods.
                    item.IsProcessed = (byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    item.IsAdd = (byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    item.IsCall = (byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
                    item.CallTime = (DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    item.IsYY = (byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
                    item.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    item.CheckTime = (DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    item.IsFinish = (byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    item.FinishTime = (DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    item.Evaluation = (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
                    item.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    item.Sorce = (int)this.GetValueByReaderFieldName(reader, "Sorce", "int");
                    item.QueueLevel = (int)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    item.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
                    item.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    // The decimal casts carry the same unboxing requirement as in the full load.
                    item.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    item.OpenId = (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
                    // Only fully mapped records reach the list.
                    list.Add(item);
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and swallowed, leaving whatever rows were mapped before it.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // The reader is closed here so the shared connection can run the next command.
                reader.Close();
            }

            // The result is never null: it is empty when no row has this Queue, or partial after a
            // logged failure.
            return list;
        }
    }
}
