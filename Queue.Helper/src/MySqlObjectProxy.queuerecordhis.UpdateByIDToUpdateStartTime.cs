/*
 * Maps rows of the queuerecordhis table to queuerecordhis objects using MySQL commands. Every
 * command is built on the class's shared conn and trans fields, so it runs inside whatever
 * transaction the caller has open. The by-ID update and the delete return the row count from
 * ExecuteNonQuery. TryLoad copies one row into a new object or returns null, and Load wraps
 * TryLoad so that a missing row throws ExSys. The per-column updaters replace one column value in
 * every row that holds a given old value.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Overwrites every column of the row whose ID equals obj.ID with the values on obj; ID
        /// itself is only used to find the row. It returns the number of rows reported by
        /// ExecuteNonQuery, so 0 means no row had that ID and nothing was written.
        /// </summary>
        public override int UpdatequeuerecordhisByID(queuerecordhis obj)
        {
            // The SQL is written with @ markers, and Replace turns every @ in the text into ?, the
            // parameter marker the MySQL connector reads. Any literal @ added to this text would
            // be converted too. Parameters are bound by name, so the order of the Add calls does
            // not have to follow the SET list; ID is added first but is used last, in the WHERE
            // clause.
            MySqlCommand comm = new MySqlCommand(@"UPDATE `queuerecordhis` SET 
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
				, `OpenId`=@OpenId
 				WHERE `ID`=@ID".Replace("@", "?"), conn, trans); comm.Parameters.Add(new MySqlParameter("ID",obj.ID){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("Queue",obj.Queue){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("WinID",obj.WinID){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("WinName",obj.WinName){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("UserID",obj.UserID){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("UserName",obj.UserName){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("TypeID",obj.TypeID){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("TypeName",obj.TypeName){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("CreateTime",obj.CreateTime){MySqlDbType=MySqlDbType.DateTime}); comm.Parameters.Add(new MySqlParameter("StartTime",obj.StartTime){MySqlDbType=MySqlDbType.DateTime}); comm.Parameters.Add(new MySqlParameter("EndTime",obj.EndTime){MySqlDbType=MySqlDbType.DateTime}); comm.Parameters.Add(new MySqlParameter("WaitTime",obj.WaitTime){MySqlDbType=MySqlDbType.Int32}); comm.Parameters.Add(new MySqlParameter("ProcessTime",obj.ProcessTime){MySqlDbType=MySqlDbType.Int32}); comm.Parameters.Add(new MySqlParameter("CustomID",obj.CustomID){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("CustomIDCard",obj.CustomIDCard){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("CustomName",obj.CustomName){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("CustomPhone",obj.CustomPhone){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("IsProcessed",obj.IsProcessed){MySqlDbType=MySqlDbType.Bit}); comm.Parameters.Add(new MySqlParameter("IsAdd",obj.IsAdd){MySqlDbType=MySqlDbType.Bit}); comm.Parameters.Add(new MySqlParameter("IsCall",obj.IsCall){MySqlDbType=MySqlDbType.Bit}); comm.Parameters.Add(new MySqlParameter("CallTime",obj.CallTime){MySqlDbType=MySqlDbType.DateTime}); comm.Parameters.Add(new MySqlParameter("IsYY",obj.IsYY){MySqlDbType=MySqlDbType.Bit}); comm.Parameters.Add(new MySqlParameter("YYNumber",obj.YYNumber){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("CheckTime",obj.CheckTime){MySqlDbType=MySqlDbType.DateTime}); comm.Parameters.Add(new MySqlParameter("IsFinish",obj.IsFinish){MySqlDbType=MySqlDbType.Bit}); comm.Parameters.Add(new MySqlParameter("FinishTime",obj.FinishTime){MySqlDbType=MySqlDbType.DateTime}); comm.Parameters.Add(new MySqlParameter("Evaluation",obj.Evaluation){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("EvaluationTime",obj.EvaluationTime){MySqlDbType=MySqlDbType.DateTime}); comm.Parameters.Add(new MySqlParameter("Sorce",obj.Sorce){MySqlDbType=MySqlDbType.Int32}); comm.Parameters.Add(new MySqlParameter("QueueLevel",obj.QueueLevel){MySqlDbType=MySqlDbType.Int32}); comm.Parameters.Add(new MySqlParameter("Remark",obj.Remark){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("C1",obj.C1){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("C2",obj.C2){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("C3",obj.C3){MySqlDbType=MySqlDbType.String}); comm.Parameters.Add(new MySqlParameter("N1",obj.N1){MySqlDbType=MySqlDbType.Decimal}); comm.Parameters.Add(new MySqlParameter("N2",obj.N2){MySqlDbType=MySqlDbType.Decimal}); comm.Parameters.Add(new MySqlParameter("N3",obj.N3){MySqlDbType=MySqlDbType.Decimal}); comm.Parameters.Add(new MySqlParameter("T1",obj.T1){MySqlDbType=MySqlDbType.DateTime}); comm.Parameters.Add(new MySqlParameter("T2",obj.T2){MySqlDbType=MySqlDbType.DateTime}); comm.Parameters.Add(new MySqlParameter("T3",obj.T3){MySqlDbType=MySqlDbType.DateTime}); comm.Parameters.Add(new MySqlParameter("OpenId",obj.OpenId){MySqlDbType=MySqlDbType.String});
            // Runs on the shared connection and transaction, so the change is committed or rolled
            // back with the caller's transaction and not here.
            return comm.ExecuteNonQuery();
        }



        /// <summary>
        /// Removes the row with the given ID and returns how many rows were deleted: 1 for a match,
        /// 0 when no row has that ID.
        /// </summary>
        public override int DeletequeuerecordhisByID(string input_ID)
        {
            // With a null input_ID the filter becomes `ID` = NULL, which never matches in SQL, so
            // no row is deleted and 0 is returned.
            MySqlCommand comm = new MySqlCommand(@"DELETE FROM `queuerecordhis` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
            comm.Parameters.Add(new MySqlParameter("ID",input_ID){MySqlDbType=MySqlDbType.String});

            // The return value is the only way the caller can tell a real delete from a missing
            // ID, because no exception is thrown for 0 rows.
            return comm.ExecuteNonQuery();
        }


        /// <summary>
        /// Returns a new queuerecordhis filled from the row whose ID matches, or null when no row
        /// matches. It is the lookup that LoadqueuerecordhisByID builds on.
        /// </summary>
        public override queuerecordhis TryLoadqueuerecordhisByID(string input_ID)
        {
            MySqlCommand comm = new MySqlCommand(@"SELECT 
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
 				FROM `queuerecordhis` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
            // The same name-based binding as in the update, with ? standing in for @ after the
            // Replace.
            comm.Parameters.Add(new MySqlParameter("ID",input_ID){MySqlDbType=MySqlDbType.String});

            // Starts as null so that an empty result set leaves null to return, which is how
            // callers detect a missing record.
            queuerecordhis obj = null;
            // The reader keeps the shared connection busy until it is closed in the finally block,
            // so no other command can run on conn before then.
            MySqlDataReader dr = comm.ExecuteReader();
            try
            {
                // The loop builds a fresh object for each row and keeps only the last one. When ID
                // is unique there is at most one pass; with duplicate IDs the last row read wins.
                while (dr.Read())
                {
                    // Every column is read by name through GetValueByReaderFieldName with a type
                    // tag. Each result is then unboxed with a direct cast, which succeeds only if
                    // the returned object has exactly that type.
                    obj = new queuerecordhis();
                    obj.ID = (string)GetValueByReaderFieldName(dr,"ID","string");
                    obj.Queue = (string)GetValueByReaderFieldName(dr,"Queue","string");
                    obj.WinID = (string)GetValueByReaderFieldName(dr,"WinID","string");
                    obj.WinName = (string)GetValueByReaderFieldName(dr,"WinName","string");
                    obj.UserID = (string)GetValueByReaderFieldName(dr,"UserID","string");
                    obj.UserName = (string)GetValueByReaderFieldName(dr,"UserName","string");
                    obj.TypeID = (string)GetValueByReaderFieldName(dr,"TypeID","string");
                    obj.TypeName = (string)GetValueByReaderFieldName(dr,"TypeName","string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(dr,"CreateTime","DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr,"StartTime","DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr,"EndTime","DateTime");
                    obj.WaitTime = (int)GetValueByReaderFieldName(dr,"WaitTime","int");
                    obj.ProcessTime = (int)GetValueByReaderFieldName(dr,"ProcessTime","int");
                    obj.CustomID = (string)GetValueByReaderFieldName(dr,"CustomID","string");
                    obj.CustomIDCard = (string)GetValueByReaderFieldName(dr,"CustomIDCard","string");
                    obj.CustomName = (string)GetValueByReaderFieldName(dr,"CustomName","string");
                    obj.CustomPhone = (string)GetValueByReaderFieldName(dr,"CustomPhone","string");
                    // The flag columns are read back with a byte cast, while the update above
                    // binds the same properties as MySqlDbType.Bit.
                    obj.IsProcessed = (byte)GetValueByReaderFieldName(dr,"IsProcessed","byte");
                    obj.IsAdd = (byte)GetValueByReaderFieldName(dr,"IsAdd","byte");
                    obj.IsCall = (byte)GetValueByReaderFieldName(dr,"IsCall","byte");
                    obj.CallTime = (DateTime)GetValueByReaderFieldName(dr,"CallTime","DateTime");
                    obj.IsYY = (byte)GetValueByReaderFieldName(dr,"IsYY","byte");
                    obj.YYNumber = (string)GetValueByReaderFieldName(dr,"YYNumber","string");
                    obj.CheckTime = (DateTime)GetValueByReaderFieldName(dr,"CheckTime","DateTime");
                    obj.IsFinish = (byte)GetValueByReaderFieldName(dr,"IsFinish","byte");
                    obj.FinishTime = (DateTime)GetValueByReaderFieldName(dr,"FinishTime","DateTime");
                    obj.Evaluation = (string)GetValueByReaderFieldName(dr,"Evaluation","string");
                    obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(dr,"EvaluationTime","DateTime");
                    obj.Sorce = (int)GetValueByReaderFieldName(dr,"Sorce","int");
                    obj.QueueLevel = (int)GetValueByReaderFieldName(dr,"QueueLevel","int");
                    obj.Remark = (string)GetValueByReaderFieldName(dr,"Remark","string");
                    obj.C1 = (string)GetValueByReaderFieldName(dr,"C1","string");
                    obj.C2 = (string)GetValueByReaderFieldName(dr,"C2","string");
                    obj.C3 = (string)GetValueByReaderFieldName(dr,"C3","string");
                    // N1 to N3 are unboxed as decimal, matching the MySqlDbType.Decimal binding
                    // used when they are written.
                    obj.N1 = (decimal)GetValueByReaderFieldName(dr,"N1","decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(dr,"N2","decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(dr,"N3","decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(dr,"T1","DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(dr,"T2","DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(dr,"T3","DateTime");
                    obj.OpenId = (string)GetValueByReaderFieldName(dr,"OpenId","string");

                }
            }
            catch (Exception ex)
            {
                // A read or cast error is logged and rethrown, so the caller never gets a
                // partly filled object.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing in finally frees the connection for the next command on both paths:
                // after a normal read and after the rethrow in the catch block.
                dr.Close();
            }

            // Either the object built from the last row read, or null when the query returned no
            // rows.
            return obj;
        }

        /// <summary>
        /// Strict form of TryLoadqueuerecordhisByID: it returns the same object but turns a missing
        /// row into an ExSys error. Callers therefore never receive null.
        /// </summary>
        public override queuerecordhis LoadqueuerecordhisByID(string input_ID)
        {
            queuerecordhis obj = TryLoadqueuerecordhisByID(input_ID);
            // null is the only signal TryLoad gives for "no row"; any database error reaches the
            // caller as an exception from TryLoad itself.
            if (obj == null)
            {
                // The message includes the ID that was asked for. With a null input_ID the query
                // matches nothing, and input_ID.ToString() then throws NullReferenceException
                // before the ExSys is created.
                throw new ExSys("The queuerecordhis does not exist!\r\n" + "ID: " + input_ID.ToString());
            }
            else
            {
                return obj;
            }
        }

        

        /// <summary>
        /// Bulk rename of the Queue column. Every row whose Queue equals ooo_obj gets new_obj, and
        /// the return value counts those rows. For example, ("A01", "B01") applied to a table with
        /// three rows holding "A01" rewrites all three and returns 3.
        /// </summary>
        public override int Updatequeuerecordhis_Queue(
			string ooo_obj, 
			string new_obj)
        {
            // There is no ID filter, so the update can touch any number of rows, from none up to
            // the whole table. A null ooo_obj compares with = NULL and matches no row.
            MySqlCommand comm = new MySqlCommand(@"UPDATE `queuerecordhis` SET `Queue`=@new_obj WHERE `Queue`=@ooo_obj".Replace("@", "?"), conn, trans);
            // ooo_obj is added before new_obj although the SQL uses new_obj first; binding is by
            // name, so the order has no effect.
            comm.Parameters.Add(new MySqlParameter("ooo_obj",ooo_obj){MySqlDbType=MySqlDbType.String});
            comm.Parameters.Add(new MySqlParameter("new_obj",new_obj){MySqlDbType=MySqlDbType.String});
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern for WinID: each row with WinID equal to ooo_obj is set to new_obj, and the
        /// affected count is returned.
        /// </summary>
        public override int Updatequeuerecordhis_WinID(
			string ooo_obj, 
			string new_obj)
        {
            MySqlCommand comm = new MySqlCommand(@"UPDATE `queuerecordhis` SET `WinID`=@new_obj WHERE `WinID`=@ooo_obj".Replace("@", "?"), conn, trans);
            comm.Parameters.Add(new MySqlParameter("ooo_obj",ooo_obj){MySqlDbType=MySqlDbType.String});
            comm.Parameters.Add(new MySqlParameter("new_obj",new_obj){MySqlDbType=MySqlDbType.String});
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern for WinName, matching on the exact old name.
        /// </summary>
        public override int Updatequeuerecordhis_WinName(
			string ooo_obj, 
			string new_obj)
        {
            MySqlCommand comm = new MySqlCommand(@"UPDATE `queuerecordhis` SET `WinName`=@new_obj WHERE `WinName`=@ooo_obj".Replace("@", "?"), conn, trans);
            comm.Parameters.Add(new MySqlParameter("ooo_obj",ooo_obj){MySqlDbType=MySqlDbType.String});
            comm.Parameters.Add(new MySqlParameter("new_obj",new_obj){MySqlDbType=MySqlDbType.String});
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern for UserID: it reassigns all matching history rows from one UserID value to
        /// another in one statement.
        /// </summary>
        public override int Updatequeuerecordhis_UserID(
			string ooo_obj, 
			string new_obj)
        {
            MySqlCommand comm = new MySqlCommand(@"UPDATE `queuerecordhis` SET `UserID`=@new_obj WHERE `UserID`=@ooo_obj".Replace("@", "?"), conn, trans);
            comm.Parameters.Add(new MySqlParameter("ooo_obj",ooo_obj){MySqlDbType=MySqlDbType.String});
            comm.Parameters.Add(new MySqlParameter("new_obj",new_obj){MySqlDbType=MySqlDbType.String});
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern for UserName, matching every row whose UserName equals ooo_obj.
        /// </summary>
        public override int Updatequeuerecordhis_UserName(
			string ooo_obj, 
			string new_obj)
        {
            MySqlCommand comm = new MySqlCommand(@"UPDATE `queuerecordhis` SET `UserName`=@new_obj WHERE `UserName`=@ooo_obj".Replace("@", "?"), conn, trans);
            comm.Parameters.Add(new MySqlParameter("ooo_obj",ooo_obj){MySqlDbType=MySqlDbType.String});
            comm.Parameters.Add(new MySqlParameter("new_obj",new_obj){MySqlDbType=MySqlDbType.String});
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern for TypeID; it returns 0 when no row carries the old TypeID.
        /// </summary>
        public override int Updatequeuerecordhis_TypeID(
			string ooo_obj, 
			string new_obj)
        {
            MySqlCommand comm = new MySqlCommand(@"UPDATE `queuerecordhis` SET `TypeID`=@new_obj WHERE `TypeID`=@ooo_obj".Replace("@", "?"), conn, trans);
            comm.Parameters.Add(new MySqlParameter("ooo_obj",ooo_obj){MySqlDbType=MySqlDbType.String});
            comm.Parameters.Add(new MySqlParameter("new_obj",new_obj){MySqlDbType=MySqlDbType.String});
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern for TypeName, replacing the old name in every row that holds it.
        /// </summary>
        public override int Updatequeuerecordhis_TypeName(
			string ooo_obj, 
			string new_obj)
        {
            MySqlCommand comm = new MySqlCommand(@"UPDATE `queuerecordhis` SET `TypeName`=@new_obj WHERE `TypeName`=@ooo_obj".Replace("@", "?"), conn, trans);
            comm.Parameters.Add(new MySqlParameter("ooo_obj",ooo_obj){MySqlDbType=MySqlDbType.String});
            comm.Parameters.Add(new MySqlParameter("new_obj",new_obj){MySqlDbType=MySqlDbType.String});
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern for CreateTime, with both values bound as MySqlDbType.DateTime. A row is
        /// matched only when its stored CreateTime equals ooo_obj exactly.
        /// </summary>
        public override int Updatequeuerecordhis_CreateTime(
			DateTime ooo_obj, 
			DateTime new_obj)
        {
            // DateTime is a value type, so ooo_obj can never be null here. The = comparison
            // decides which rows change.
            MySqlCommand comm = new MySqlCommand(@"UPDATE `queuerecordhis` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            comm.Parameters.Add(new MySqlParameter("ooo_obj",ooo_obj){MySqlDbType=MySqlDbType.DateTime});
            comm.Parameters.Add(new MySqlParameter("new_obj",new_obj){MySqlDbType=MySqlDbType.DateTime});
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern for StartTime: every row whose StartTime equals ooo_obj is moved to
        /// new_obj, and the number of such rows is returned.
        /// </summary>
        public override int Updatequeuerecordhis_StartTime(
			DateTime ooo_obj, 
			DateTime new_obj)
        {
            // As with the other per-column updaters, the statement joins the caller's transaction
            // through conn and trans and is not committed here.
            MySqlCommand comm = new MySqlCommand(@"UPDATE `queuerecordhis` SET `StartTime`=@new_obj WHERE `StartTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            comm.Parameters.Add(new MySqlParameter("ooo_obj",ooo_obj){MySqlDbType=MySqlDbType.DateTime});
            comm.Parameters.Add(new MySqlParameter("new_obj",new_obj){MySqlDbType=MySqlDbType.DateTime});
            return comm.ExecuteNonQuery();
        }
    }
}
