/*
 * Maps queuerecord objects to and from the MySQL table `queuerecord`. It covers insert, update,
 * delete and load by `ID`, plus bulk updates that replace one value with another in a single
 * column across all matching rows. Every method follows the same path: SQL written with
 * @-placeholders is rewritten to ?-placeholders, a MySqlCommand is built on the shared conn and
 * trans fields, one typed MySqlParameter is added per placeholder, and the command is executed.
 * The caller must open conn and, where a transaction is used, start it and later commit or roll it
 * back around these calls. Write methods return ExecuteNonQuery's affected-row count, and the load
 * methods return a filled object, or null for the Try form when no row matched.
 */
#region Using
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

#endregion

namespace Queue.Helper
{
	public partial class MySqlObjectProxy: ObjectProxy
	{
		/// <summary>
		/// Writes every column of obj as one new row, with the ID value coming from the caller
		/// rather than the database. The return is the affected-row count, 1 for this single-row
		/// insert when it succeeds, and database errors surface as exceptions rather than a 0
		/// result.
		/// </summary>
		public override int Insertqueuerecord(queuerecord obj)
		{
			// The column list and the VALUES list must stay in the same order, and each @name must
			// match a parameter added below. `Check` stays in backticks because CHECK is a
			// reserved word in MySQL.
			string sql = @"INSERT INTO `queuerecord`(
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				, @WinNumber
				, @TypeID
				, @TypeName
				, @CreateTime
				, @CustomID
				, @CustomIDCard
				, @CustomName
				, @CustomPhone
				, @IsYY
				, @YYNumber
				, @Check
				, @CheckTime
				, @QueueLevel
				, @IsAdd
				, @IsCall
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
			// Turns every @ into ?, so @ID becomes ?ID, a parameter prefix the MySQL provider
			// reads. Any literal @ later added to this SQL text would be rewritten as well.
			string strSql = sql.Replace("@", "?");
			// conn and trans are shared fields of the class, so this insert joins whatever
			// transaction is current and is undone if that transaction rolls back.
			MySqlCommand cmd = new MySqlCommand(strSql, conn, trans);
			// Parameter names omit the prefix, and the provider matches "ID" to ?ID by name, so
			// the order of the Add calls does not have to follow the SQL.
			MySqlParameter pra_ID = new MySqlParameter("ID", obj.ID);
			pra_ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_ID);
			MySqlParameter pra_Queue = new MySqlParameter("Queue", obj.Queue);
			pra_Queue.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_Queue);
			MySqlParameter pra_WinNumber = new MySqlParameter("WinNumber", obj.WinNumber);
			pra_WinNumber.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_WinNumber);
			MySqlParameter pra_TypeID = new MySqlParameter("TypeID", obj.TypeID);
			pra_TypeID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_TypeID);
			MySqlParameter pra_TypeName = new MySqlParameter("TypeName", obj.TypeName);
			pra_TypeName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_TypeName);
			MySqlParameter pra_CreateTime = new MySqlParameter("CreateTime", obj.CreateTime);
			pra_CreateTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_CreateTime);
			MySqlParameter pra_CustomID = new MySqlParameter("CustomID", obj.CustomID);
			pra_CustomID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_CustomID);
			MySqlParameter pra_CustomIDCard = new MySqlParameter("CustomIDCard", obj.CustomIDCard);
			pra_CustomIDCard.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_CustomIDCard);
			MySqlParameter pra_CustomName = new MySqlParameter("CustomName", obj.CustomName);
			pra_CustomName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_CustomName);
			MySqlParameter pra_CustomPhone = new MySqlParameter("CustomPhone", obj.CustomPhone);
			pra_CustomPhone.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_CustomPhone);
			// IsYY, Check and IsAdd are sent as Bit, but TryLoadqueuerecordByID reads them back
			// through a byte cast, so these flag properties hold byte values rather than bool.
			MySqlParameter pra_IsYY = new MySqlParameter("IsYY", obj.IsYY);
			pra_IsYY.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(pra_IsYY);
			MySqlParameter pra_YYNumber = new MySqlParameter("YYNumber", obj.YYNumber);
			pra_YYNumber.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_YYNumber);
			MySqlParameter pra_Check = new MySqlParameter("Check", obj.Check);
			pra_Check.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(pra_Check);
			MySqlParameter pra_CheckTime = new MySqlParameter("CheckTime", obj.CheckTime);
			pra_CheckTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_CheckTime);
			MySqlParameter pra_QueueLevel = new MySqlParameter("QueueLevel", obj.QueueLevel);
			pra_QueueLevel.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(pra_QueueLevel);
			MySqlParameter pra_IsAdd = new MySqlParameter("IsAdd", obj.IsAdd);
			pra_IsAdd.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(pra_IsAdd);
			// IsCall is bound as Int32 rather than Bit like the other Is* flags, matching the int
			// cast it gets on load.
			MySqlParameter pra_IsCall = new MySqlParameter("IsCall", obj.IsCall);
			pra_IsCall.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(pra_IsCall);
			MySqlParameter pra_Remark = new MySqlParameter("Remark", obj.Remark);
			pra_Remark.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_Remark);
			MySqlParameter pra_C1 = new MySqlParameter("C1", obj.C1);
			pra_C1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_C1);
			MySqlParameter pra_C2 = new MySqlParameter("C2", obj.C2);
			pra_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_C2);
			MySqlParameter pra_C3 = new MySqlParameter("C3", obj.C3);
			pra_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_C3);
			// N1 to N3 go as Decimal and T1 to T3 as DateTime. Changing a property's type here
			// also requires changing the matching cast and type name in TryLoadqueuerecordByID.
			MySqlParameter pra_N1 = new MySqlParameter("N1", obj.N1);
			pra_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(pra_N1);
			MySqlParameter pra_N2 = new MySqlParameter("N2", obj.N2);
			pra_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(pra_N2);
			MySqlParameter pra_N3 = new MySqlParameter("N3", obj.N3);
			pra_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(pra_N3);
			MySqlParameter pra_T1 = new MySqlParameter("T1", obj.T1);
			pra_T1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_T1);
			MySqlParameter pra_T2 = new MySqlParameter("T2", obj.T2);
			pra_T2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_T2);
			MySqlParameter pra_T3 = new MySqlParameter("T3", obj.T3);
			pra_T3.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_T3);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Overwrites every column except ID on the row whose ID equals obj.ID, so each property of
		/// obj replaces the stored value, including ones the caller never set. Returns 0 when no
		/// row has that ID, and no row is created in that case.
		/// </summary>
		public override int UpdatequeuerecordByID(queuerecord obj)
		{
			// ID appears only in the WHERE clause, so it cannot be changed through this method.
			string sql = @"UPDATE `queuerecord` SET 
				  `Queue`=@Queue
				, `WinNumber`=@WinNumber
				, `TypeID`=@TypeID
				, `TypeName`=@TypeName
				, `CreateTime`=@CreateTime
				, `CustomID`=@CustomID
				, `CustomIDCard`=@CustomIDCard
				, `CustomName`=@CustomName
				, `CustomPhone`=@CustomPhone
				, `IsYY`=@IsYY
				, `YYNumber`=@YYNumber
				, `Check`=@Check
				, `CheckTime`=@CheckTime
				, `QueueLevel`=@QueueLevel
				, `IsAdd`=@IsAdd
				, `IsCall`=@IsCall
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
			string strSql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSql, conn, trans);
			// Bound first even though it is used last in the SQL, which works because the provider
			// resolves parameters by name.
			MySqlParameter pra_ID = new MySqlParameter("ID", obj.ID);
			pra_ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_ID);
			MySqlParameter pra_Queue = new MySqlParameter("Queue", obj.Queue);
			pra_Queue.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_Queue);
			MySqlParameter pra_WinNumber = new MySqlParameter("WinNumber", obj.WinNumber);
			pra_WinNumber.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_WinNumber);
			MySqlParameter pra_TypeID = new MySqlParameter("TypeID", obj.TypeID);
			pra_TypeID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_TypeID);
			MySqlParameter pra_TypeName = new MySqlParameter("TypeName", obj.TypeName);
			pra_TypeName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_TypeName);
			MySqlParameter pra_CreateTime = new MySqlParameter("CreateTime", obj.CreateTime);
			pra_CreateTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_CreateTime);
			MySqlParameter pra_CustomID = new MySqlParameter("CustomID", obj.CustomID);
			pra_CustomID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_CustomID);
			MySqlParameter pra_CustomIDCard = new MySqlParameter("CustomIDCard", obj.CustomIDCard);
			pra_CustomIDCard.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_CustomIDCard);
			MySqlParameter pra_CustomName = new MySqlParameter("CustomName", obj.CustomName);
			pra_CustomName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_CustomName);
			MySqlParameter pra_CustomPhone = new MySqlParameter("CustomPhone", obj.CustomPhone);
			pra_CustomPhone.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_CustomPhone);
			MySqlParameter pra_IsYY = new MySqlParameter("IsYY", obj.IsYY);
			pra_IsYY.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(pra_IsYY);
			MySqlParameter pra_YYNumber = new MySqlParameter("YYNumber", obj.YYNumber);
			pra_YYNumber.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_YYNumber);
			MySqlParameter pra_Check = new MySqlParameter("Check", obj.Check);
			pra_Check.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(pra_Check);
			MySqlParameter pra_CheckTime = new MySqlParameter("CheckTime", obj.CheckTime);
			pra_CheckTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_CheckTime);
			MySqlParameter pra_QueueLevel = new MySqlParameter("QueueLevel", obj.QueueLevel);
			pra_QueueLevel.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(pra_QueueLevel);
			MySqlParameter pra_IsAdd = new MySqlParameter("IsAdd", obj.IsAdd);
			pra_IsAdd.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(pra_IsAdd);
			MySqlParameter pra_IsCall = new MySqlParameter("IsCall", obj.IsCall);
			pra_IsCall.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(pra_IsCall);
			MySqlParameter pra_Remark = new MySqlParameter("Remark", obj.Remark);
			pra_Remark.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_Remark);
			MySqlParameter pra_C1 = new MySqlParameter("C1", obj.C1);
			pra_C1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_C1);
			MySqlParameter pra_C2 = new MySqlParameter("C2", obj.C2);
			pra_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_C2);
			MySqlParameter pra_C3 = new MySqlParameter("C3", obj.C3);
			pra_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_C3);
			MySqlParameter pra_N1 = new MySqlParameter("N1", obj.N1);
			pra_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(pra_N1);
			MySqlParameter pra_N2 = new MySqlParameter("N2", obj.N2);
			pra_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(pra_N2);
			MySqlParameter pra_N3 = new MySqlParameter("N3", obj.N3);
			pra_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(pra_N3);
			MySqlParameter pra_T1 = new MySqlParameter("T1", obj.T1);
			pra_T1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_T1);
			MySqlParameter pra_T2 = new MySqlParameter("T2", obj.T2);
			pra_T2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_T2);
			MySqlParameter pra_T3 = new MySqlParameter("T3", obj.T3);
			pra_T3.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_T3);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Removes the row with the given ID and returns the affected-row count, so 0 tells the
		/// caller that no such ID existed.
		/// </summary>
		public override int DeletequeuerecordByID(string input_ID)
		{
			string sql = "DELETE FROM `queuerecord` WHERE `ID`=@ID";
			string strSql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSql, conn, trans);
			MySqlParameter pra_input_ID = new MySqlParameter("ID", input_ID);
			pra_input_ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_input_ID);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Reads the row with the given ID into a new queuerecord, or returns null when no row
		/// matches.
		/// </summary>
		public override queuerecord TryLoadqueuerecordByID(string input_ID)
		{
			string sql = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
 				FROM `queuerecord` WHERE `ID`=@ID";
			string strSql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSql, conn, trans);
			MySqlParameter pra_input_ID = new MySqlParameter("ID", input_ID);
			pra_input_ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_input_ID);
			// Stays null unless Read yields at least one row, which is how callers learn the ID
			// was not found.
			queuerecord obj = null;
			
			// ExecuteReader sits outside the try, so a failure while running the query propagates
			// to the caller instead of being logged here.
			MySqlDataReader reader = cmd.ExecuteReader();
			
			try{
				// Each row read builds a fresh object, so if the filter matched several rows, the
				// last one read is the one returned.
				while(reader.Read())
				{
					obj = new queuerecord();
					// GetValueByReaderFieldName takes the column name and a type name. Each result
					// is cast to the property's type, so the type-name string and the cast on each
					// line must agree.
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
					obj.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					obj.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					obj.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
					obj.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					obj.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					obj.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
					obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
				}
			}
			catch (Exception ex)
			{
				// Errors raised while reading rows are logged, not rethrown. obj is then returned
				// as it stood, which can be null or an object whose later fields were not yet
				// assigned.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing in finally releases the reader even after an error, since a MySQL
				// connection allows only one open reader at a time and later commands on conn need
				// it closed.
				reader.Close();
			}
			return obj;
		}
		
		/// <summary>
		/// Wraps the Try form for callers that require the row: a null result becomes an ExSys
		/// whose message carries the requested ID.
		/// </summary>
		public override queuerecord LoadqueuerecordByID(string input_ID)
		{
			queuerecord obj = TryLoadqueuerecordByID(input_ID);
			if(obj == null) throw new ExSys("The queuerecord does not exist!\r\n"
				+"ID: " + input_ID.ToString());
			return obj;
		}
		
		/// <summary>
		/// Renames a Queue value across the whole table, not a single record. For example, ("A",
		/// "B") changes every row whose Queue is A to B and returns the affected-row count.
		/// </summary>
		public override int Updatequeuerecord_Queue(string ooo_obj, string new_obj)
		{
			// ?new_obj and ?ooo_obj are matched by name, so it does not matter that the old value
			// is added first below.
			string sql = "UPDATE `queuerecord` SET `Queue`=@new_obj WHERE `Queue`=@ooo_obj";
			string strSql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSql, conn, trans);
			MySqlParameter pra_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			pra_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_ooo_obj);
			MySqlParameter pra_new_obj = new MySqlParameter("new_obj", new_obj);
			pra_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_new_obj);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Same pattern for WinNumber: every row holding ooo_obj in that column is given new_obj,
		/// whatever its queue or ID.
		/// </summary>
		public override int Updatequeuerecord_WinNumber(string ooo_obj, string new_obj)
		{
			string sql = "UPDATE `queuerecord` SET `WinNumber`=@new_obj WHERE `WinNumber`=@ooo_obj";
			string strSql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSql, conn, trans);
			MySqlParameter pra_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			pra_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_ooo_obj);
			MySqlParameter pra_new_obj = new MySqlParameter("new_obj", new_obj);
			pra_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_new_obj);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Reassigns TypeID on every row that has ooo_obj. TypeName is a separate column and is
		/// left as it was, so the two change together only if Updatequeuerecord_TypeName is also
		/// called.
		/// </summary>
		public override int Updatequeuerecord_TypeID(string ooo_obj, string new_obj)
		{
			string sql = "UPDATE `queuerecord` SET `TypeID`=@new_obj WHERE `TypeID`=@ooo_obj";
			string strSql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSql, conn, trans);
			MySqlParameter pra_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			pra_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_ooo_obj);
			MySqlParameter pra_new_obj = new MySqlParameter("new_obj", new_obj);
			pra_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_new_obj);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Rewrites TypeName on all rows that hold ooo_obj. Rows are matched by the name text, not
		/// by TypeID.
		/// </summary>
		public override int Updatequeuerecord_TypeName(string ooo_obj, string new_obj)
		{
			string sql = "UPDATE `queuerecord` SET `TypeName`=@new_obj WHERE `TypeName`=@ooo_obj";
			string strSql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSql, conn, trans);
			MySqlParameter pra_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			pra_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_ooo_obj);
			MySqlParameter pra_new_obj = new MySqlParameter("new_obj", new_obj);
			pra_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_new_obj);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Matches CreateTime by equality, so ooo_obj must equal the stored timestamp exactly for a
		/// row to change. Both parameters are bound as DateTime, like the other time columns.
		/// </summary>
		public override int Updatequeuerecord_CreateTime(System.DateTime ooo_obj, System.DateTime new_obj)
		{
			string sql = "UPDATE `queuerecord` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj";
			string strSql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSql, conn, trans);
			MySqlParameter pra_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			pra_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_ooo_obj);
			MySqlParameter pra_new_obj = new MySqlParameter("new_obj", new_obj);
			pra_new_obj.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pra_new_obj);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Moves every record with CustomID ooo_obj to new_obj. The other customer columns, such as
		/// CustomIDCard, CustomName and CustomPhone, are not touched by this statement.
		/// </summary>
		public override int Updatequeuerecord_CustomID(string ooo_obj, string new_obj)
		{
			string sql = "UPDATE `queuerecord` SET `CustomID`=@new_obj WHERE `CustomID`=@ooo_obj";
			string strSql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSql, conn, trans);
			MySqlParameter pra_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			pra_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_ooo_obj);
			MySqlParameter pra_new_obj = new MySqlParameter("new_obj", new_obj);
			pra_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pra_new_obj);
			return cmd.ExecuteNonQuery();
		}
	}
}
