/*
 * Reads rows of the queuerecordhis table whose UserID, UserName, TypeID or TypeName equals a given
 * string, and turns each row into a queuerecordhis object. All four methods follow the same path:
 * build a SELECT that names every column, turn the @ marker into a ? marker, bind one string
 * parameter, run the command on the class's shared conn and trans fields, then copy each column
 * through GetValueByReaderFieldName with a cast that matches its type name. The connection must be
 * open before any call. Each method closes its reader before returning, so calls can follow one
 * another on the same connection. Errors raised while rows are read are logged rather than thrown,
 * so a caller gets the rows read before the failure. Errors raised while the command starts are
 * not caught here.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;
using Queue.Helper;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every history row whose UserID equals input_UserID, one object per row, in the
        /// order the reader yields them; the query has no ORDER BY, so that order is whatever MySQL
        /// sends. No match gives an empty list, never null.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByUserID(string input_UserID)
        {
            // The columns are named one by one, and each name must match a field-name string
            // passed to GetValueByReaderFieldName below, so the two lists have to change together.
            // Replace swaps every @ for ?, turning "@UserID" into "?UserID", the marker form the
            // MySQL connector reads; any other @ added to this text would be rewritten as well.
            string cmd_text = @"SELECT 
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
				, `OpenId`
				FROM `queuerecordhis` WHERE `UserID`=@UserID".Replace("@", "?");
            // The command uses the class's conn and trans fields, so it runs inside whatever
            // transaction trans holds and sees that transaction's own uncommitted writes; conn has
            // to be open already.
            MySqlCommand readcmd = new MySqlCommand(cmd_text, conn, trans);
            // The parameter is named without a prefix and is paired with the ?UserID marker. Its
            // value is sent as data, so quotes or other SQL characters in input_UserID are never
            // parsed as SQL text.
            MySql.Data.MySqlClient.MySqlParameter para_UserID = new MySql.Data.MySqlClient.MySqlParameter("UserID", input_UserID);
            // Setting the type to String makes the value go out as text instead of a type the
            // connector would infer from the .NET value.
            para_UserID.MySqlDbType = (MySql.Data.MySqlClient.MySqlDbType.String);
            readcmd.Parameters.Add(para_UserID);
            // The list exists before the reader opens, so the same instance is returned whether
            // the loop ends normally, stops on an error or finds no rows.
            List<queuerecordhis> list = new List<queuerecordhis>();
            // ExecuteReader sits outside the try, so a failure here, such as a closed connection
            // or bad SQL, reaches the caller unlogged and the finally below is never entered; this
            // is also why reader can never be null inside that finally.
            MySql.Data.MySqlClient.MySqlDataReader reader = readcmd.ExecuteReader();
            try
            {
                // Read moves to the next row and returns false after the last one, so an empty
                // result skips the loop entirely.
                while (reader.Read())
                {
                    // A new object for each row keeps the list entries separate; reusing one
                    // instance would leave every entry pointing at the last row's values.
                    queuerecordhis model_queuerecordhis= new queuerecordhis();
                    // Each field is read by column name with its type given as a string, and the
                    // cast in front must agree with that string. If the value comes back boxed as
                    // another type, for example a long under an int cast, the unboxing throws
                    // InvalidCastException and this row and the loop are abandoned.
                    model_queuerecordhis.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model_queuerecordhis.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model_queuerecordhis.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    model_queuerecordhis.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    model_queuerecordhis.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    model_queuerecordhis.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    model_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    // Unboxing a null object to DateTime throws NullReferenceException, so a NULL
                    // CreateTime only maps if GetValueByReaderFieldName hands back a value for it;
                    // the same holds for every DateTime, int, byte and decimal field here.
                    model_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    model_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    model_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    model_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    model_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    model_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    // The flag columns are read as byte; the "byte" argument and the (byte) cast
                    // must be changed together if the column type changes.
                    model_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    model_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    model_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    model_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    model_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    model_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    model_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    model_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    model_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model_queuerecordhis.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    model_queuerecordhis.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model_queuerecordhis.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    model_queuerecordhis.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // N1 to N3 are cast to decimal, so a value that arrives as a decimal keeps its
                    // exact digits instead of passing through double.
                    model_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model_queuerecordhis.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
                    // The object is added only after all its fields are set, so a failure part way
                    // through a row keeps that half-filled object out of the list.
                    list.Add(model_queuerecordhis);
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading or mapping is logged and swallowed; the method then
                // returns the rows finished before the failure, so the return value alone does not
                // show whether the result is partial.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // MySQL's connector allows only one open reader per connection, so leaving this
                // one open would make the next command on conn fail; in the finally it runs on
                // both the normal path and the logged-error path.
                reader.Close();
            }

            // On success this holds one object per matching row; after a logged error it holds
            // only the rows before the failing one.
            return list;
        }

        /// <summary>
        /// Works like LoadqueuerecordhissByUserID with the filter on UserName; every row whose
        /// UserName equals input_UserName under the column's collation is returned, so several rows
        /// can share one name.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByUserName(string input_UserName)
        {
            // Only the WHERE column and its marker differ from the other three queries; the SELECT
            // list must stay the same across all four because each mapping loop copies the same
            // columns.
            string cmd_text = @"SELECT 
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
				, `OpenId`
				FROM `queuerecordhis` WHERE `UserName`=@UserName".Replace("@", "?");
            // Same shared conn and trans as the other lookups, so this read is part of the
            // caller's current transaction, if any.
            MySqlCommand readcmd = new MySqlCommand(cmd_text, conn, trans);
            // The name "UserName" must equal the marker left after Replace, minus the ?; if they
            // differ, the marker is left without a value.
            MySql.Data.MySqlClient.MySqlParameter para_UserName = new MySql.Data.MySqlClient.MySqlParameter("UserName", input_UserName);
            para_UserName.MySqlDbType = (MySql.Data.MySqlClient.MySqlDbType.String);
            readcmd.Parameters.Add(para_UserName);
            List<queuerecordhis> list = new List<queuerecordhis>();
            // A problem with the connection or the SQL surfaces from this call as an exception to
            // the caller, not as an empty list.
            MySql.Data.MySqlClient.MySqlDataReader reader = readcmd.ExecuteReader();
            try
            {
                // Each pass builds one object; the loop stops at the end of the rows or at the
                // first exception.
                while (reader.Read())
                {
                    // The mapping below repeats the UserID lookup field for field, so a column
                    // added to the table needs the same new line in all four loops.
                    queuerecordhis model_queuerecordhis= new queuerecordhis();
                    model_queuerecordhis.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model_queuerecordhis.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model_queuerecordhis.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    model_queuerecordhis.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    model_queuerecordhis.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    model_queuerecordhis.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    model_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    // WaitTime and ProcessTime are cast to int and carry whatever numbers the
                    // columns hold; no unit conversion happens here.
                    model_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    model_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    model_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    model_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    model_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    model_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    model_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    model_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    model_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    model_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    model_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    model_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    model_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model_queuerecordhis.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    model_queuerecordhis.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model_queuerecordhis.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    model_queuerecordhis.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    model_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model_queuerecordhis.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
                    // Objects reach the list in reader order, with no sorting or de-duplication,
                    // so identical rows appear as separate entries.
                    list.Add(model_queuerecordhis);
                }
            }
            catch (Exception ex)
            {
                // The logged exception is the only trace of a failed read; the caller continues
                // with the rows collected so far.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Without this close, a later call on conn while the reader stays open would fail.
                reader.Close();
            }

            // An empty list here means either no row matched or the first row failed to map; the
            // log tells the two apart.
            return list;
        }

        /// <summary>
        /// Returns every history row whose TypeID equals input_TypeID, using the same steps as the
        /// user lookups.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByTypeID(string input_TypeID)
        {
            // The filter column is TypeID; after Replace the text ends in "`TypeID`=?TypeID".
            string cmd_text = @"SELECT 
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
				, `OpenId`
				FROM `queuerecordhis` WHERE `TypeID`=@TypeID".Replace("@", "?");
            // Built on the class's conn and trans, so it must not run while another reader from
            // this class is still open on that connection.
            MySqlCommand readcmd = new MySqlCommand(cmd_text, conn, trans);
            // The parameter name "TypeID" pairs with the ?TypeID marker in the query text above.
            MySql.Data.MySqlClient.MySqlParameter para_TypeID = new MySql.Data.MySqlClient.MySqlParameter("TypeID", input_TypeID);
            // TypeID is bound as a string, matching the string type of input_TypeID and of the
            // TypeID field below.
            para_TypeID.MySqlDbType = (MySql.Data.MySqlClient.MySqlDbType.String);
            readcmd.Parameters.Add(para_TypeID);
            List<queuerecordhis> list = new List<queuerecordhis>();
            // Starting the reader is not wrapped in the try, so a failure here reaches the caller
            // unlogged.
            MySql.Data.MySqlClient.MySqlDataReader reader = readcmd.ExecuteReader();
            try
            {
                // No rows means the body never runs and the empty list is returned.
                while (reader.Read())
                {
                    queuerecordhis model_queuerecordhis= new queuerecordhis();
                    model_queuerecordhis.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model_queuerecordhis.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model_queuerecordhis.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    model_queuerecordhis.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    model_queuerecordhis.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    model_queuerecordhis.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    model_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    // Each int field is unboxed, so the value must come back boxed as exactly int
                    // for the cast to succeed.
                    model_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    model_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    model_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    model_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    model_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    model_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    model_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    model_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    model_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    model_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    model_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    model_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    model_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model_queuerecordhis.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    model_queuerecordhis.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model_queuerecordhis.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    model_queuerecordhis.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    model_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model_queuerecordhis.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
                    // Adding after the last assignment keeps the list free of partly filled
                    // objects.
                    list.Add(model_queuerecordhis);
                }
            }
            catch (Exception ex)
            {
                // A failure on any row ends the whole read; later rows are not attempted.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing in finally frees conn for the next command whatever happened in the
                // loop.
                reader.Close();
            }

            // The caller gets the same list instance that collected the rows, never null.
            return list;
        }

        /// <summary>
        /// Returns every history row whose TypeName equals input_TypeName, matched under the
        /// column's collation, with the same steps and error handling as the other three lookups.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByTypeName(string input_TypeName)
        {
            // The filter column is TypeName; everything before the WHERE clause must stay
            // identical to the other three queries so the shared mapping still lines up.
            string cmd_text = @"SELECT 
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
				, `OpenId`
				FROM `queuerecordhis` WHERE `TypeName`=@TypeName".Replace("@", "?");
            // Runs on the shared conn and trans, so its results reflect the current transaction's
            // view of the table.
            MySqlCommand readcmd = new MySqlCommand(cmd_text, conn, trans);
            // "TypeName" matches the ?TypeName marker; input_TypeName is sent as a value, not
            // spliced into the SQL text.
            MySql.Data.MySqlClient.MySqlParameter para_TypeName = new MySql.Data.MySqlClient.MySqlParameter("TypeName", input_TypeName);
            // As in the other lookups, the type is fixed to String instead of being inferred.
            para_TypeName.MySqlDbType = (MySql.Data.MySqlClient.MySqlDbType.String);
            readcmd.Parameters.Add(para_TypeName);
            List<queuerecordhis> list = new List<queuerecordhis>();
            // A failure here is thrown to the caller, and no reader exists yet for the finally to
            // close.
            MySql.Data.MySqlClient.MySqlDataReader reader = readcmd.ExecuteReader();
            try
            {
                // Reads continue until the rows run out or a field read throws.
                while (reader.Read())
                {
                    queuerecordhis model_queuerecordhis= new queuerecordhis();
                    model_queuerecordhis.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model_queuerecordhis.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model_queuerecordhis.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    model_queuerecordhis.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    model_queuerecordhis.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    model_queuerecordhis.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    model_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    model_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    model_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    model_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    model_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    model_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    model_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    model_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    model_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    model_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    model_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    model_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    // Sorce and QueueLevel are read as int, under the column names exactly as
                    // spelled in the SELECT list.
                    model_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    model_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model_queuerecordhis.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    model_queuerecordhis.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model_queuerecordhis.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    model_queuerecordhis.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    model_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model_queuerecordhis.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
                    // Only a fully mapped row reaches the list.
                    list.Add(model_queuerecordhis);
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed like the other lookups, so the rows collected so far are
                // still returned.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Releases conn so the next command on it can run.
                reader.Close();
            }

            // Holds one object per row read before the end of the results or the first error.
            return list;
        }

    }
}
