/*
 * Counts and deletes rows of the MySQL `queuerecord` table, either all rows or only those whose
 * one named column equals a given value. Every method follows the same path: build SQL with
 * @-prefixed placeholders, rewrite them to ?-prefixed ones, create a MySqlCommand on the shared
 * conn and trans fields, bind one typed parameter, and execute. Count methods use ExecuteScalar
 * and return a decimal, with null or DBNull mapped to 0. Delete methods use ExecuteNonQuery and
 * return the affected row count. Because each command enlists in trans, deletes made inside that
 * transaction commit or roll back with it.
 */
namespace Queue.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using MySql.Data.MySqlClient;
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region 获取记录数
		/// <summary>
		/// 获取对象记录总数。
		/// </summary>
		public override decimal Countqueuerecords()
		{
            
            // There is no WHERE clause, so the count covers the whole table, and the statement
            // yields a single row with one column for ExecuteScalar to read.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord`";
            

            // Replace swaps every @ in the whole string for ?, a placeholder prefix the MySQL
            // connector accepts, so any literal @ later added to this SQL text would be rewritten
            // too. conn and trans are class fields, so the command runs on the proxy's current
            // connection and inside its current transaction, if one is set.
            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            
            // ExecuteScalar returns the first column of the first row; MySQL reports COUNT(*) as a
            // 64-bit integer, which arrives boxed in object.
            Object objRet = dbCommand.ExecuteScalar();
            // Both null and DBNull collapse to 0 here, so callers always get a number back instead
            // of an exception from Convert.
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                // Convert.ToDecimal unboxes and widens the count; for example, a table holding 42
                // rows yields 42m. Every count method in this file returns decimal, whatever the
                // type of its filter column.
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByQueue(string input_Queue)
		{

            // The filter is plain equality, so whether text values match is decided by MySQL under
            // the column's collation, not by .NET string comparison.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `Queue`=@Queue";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            // The parameter name has no prefix; the connector pairs it with ?Queue in the
            // rewritten SQL. The name must stay identical to the placeholder, or the connector
            // fails because the placeholder is undefined.
            MySqlParameter Queue = new MySqlParameter("Queue",input_Queue);
            // Setting MySqlDbType explicitly fixes how the value is sent instead of letting the
            // connector infer it. If the value reaches the server as NULL, `=` matches no row, so
            // the result is 0 even when the column holds NULLs.
            Queue.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(Queue);
            
            // Worked example: with three rows whose Queue is 'A', CountqueuerecordsByQueue("A")
            // receives a boxed 3 here and returns 3m.
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByWinNumber(string input_WinNumber)
		{

            // Same pattern as the Queue count, filtered on WinNumber. The value is bound as a
            // parameter rather than concatenated, so quote characters inside input_WinNumber
            // travel as data and do not change the SQL.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `WinNumber`=@WinNumber";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter WinNumber = new MySqlParameter("WinNumber",input_WinNumber);
            WinNumber.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(WinNumber);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByTypeID(string input_TypeID)
		{

            // TypeID is passed as text, and MySQL compares it with the stored column value using
            // its own comparison rules.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `TypeID`=@TypeID";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter TypeID = new MySqlParameter("TypeID",input_TypeID);
            TypeID.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(TypeID);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByTypeName(string input_TypeName)
		{

            // Matches the whole TypeName value exactly; there is no LIKE, so a partial name counts
            // nothing.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `TypeName`=@TypeName";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter TypeName = new MySqlParameter("TypeName",input_TypeName);
            TypeName.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(TypeName);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByCreateTime(DateTime input_CreateTime)
		{

            // Equality on a DateTime counts only rows whose stored CreateTime equals the sent
            // value, down to the finest unit the column keeps. A row one second off is not
            // counted, so counting a day or a time range needs a different query.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `CreateTime`=@CreateTime";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CreateTime = new MySqlParameter("CreateTime",input_CreateTime);
            // Binding as MySqlDbType.DateTime sends a date-time value, so MySQL does not have to
            // parse a formatted string, and the result does not depend on the client's culture.
            CreateTime.MySqlDbType = MySqlDbType.DateTime;
            dbCommand.Parameters.Add(CreateTime);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByCustomID(string input_CustomID)
		{

            // Same equality count on CustomID, bound as a string; one call returns how many queue
            // rows carry that value, for example 2m when two rows share it.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `CustomID`=@CustomID";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CustomID = new MySqlParameter("CustomID",input_CustomID);
            CustomID.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(CustomID);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByCustomIDCard(string input_CustomIDCard)
		{

            // Counts rows whose CustomIDCard equals the argument exactly, with the same null-to-0
            // handling as the other counts.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `CustomIDCard`=@CustomIDCard";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CustomIDCard = new MySqlParameter("CustomIDCard",input_CustomIDCard);
            CustomIDCard.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(CustomIDCard);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByCustomName(string input_CustomName)
		{

            // Exact equality on CustomName: a name given with extra words or a different spelling
            // matches nothing and yields 0.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `CustomName`=@CustomName";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CustomName = new MySqlParameter("CustomName",input_CustomName);
            CustomName.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(CustomName);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByCustomPhone(string input_CustomPhone)
		{

            // CustomPhone is compared as text, so the argument must be formatted the same way as
            // the stored value to be counted.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `CustomPhone`=@CustomPhone";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CustomPhone = new MySqlParameter("CustomPhone",input_CustomPhone);
            CustomPhone.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(CustomPhone);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByIsYY(byte input_IsYY)
		{

            // input_IsYY is a byte but is bound below as a bit value; passing 1 counts rows whose
            // IsYY equals 1, and passing 0 counts rows where it equals 0.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `IsYY`=@IsYY";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter IsYY = new MySqlParameter("IsYY",input_IsYY);
            IsYY.MySqlDbType = MySqlDbType.Bit;
            dbCommand.Parameters.Add(IsYY);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByYYNumber(string input_YYNumber)
		{

            // Counts rows by YYNumber with exact string equality, following the same
            // ExecuteScalar-to-decimal path as the Queue count.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `YYNumber`=@YYNumber";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter YYNumber = new MySqlParameter("YYNumber",input_YYNumber);
            YYNumber.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(YYNumber);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByCheck(byte input_Check)
		{

            // CHECK is a reserved word in MySQL, so the backticks around the column name are
            // required; without them the statement is a syntax error.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `Check`=@Check";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter Check = new MySqlParameter("Check",input_Check);
            // Like IsYY, the byte argument is sent as a bit value, so it is compared with the
            // Check column as 0 or 1.
            Check.MySqlDbType = MySqlDbType.Bit;
            dbCommand.Parameters.Add(Check);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByCheckTime(DateTime input_CheckTime)
		{

            // Uses the same WHERE clause as DeletequeuerecordsByCheckTime. A count taken with the
            // same DateTime just before that delete, with no change in between, gives the number
            // of rows the delete will remove.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `CheckTime`=@CheckTime";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CheckTime = new MySqlParameter("CheckTime",input_CheckTime);
            CheckTime.MySqlDbType = MySqlDbType.DateTime;
            dbCommand.Parameters.Add(CheckTime);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByQueueLevel(int input_QueueLevel)
		{

            // QueueLevel is an int bound as Int32, so any integer level can be counted, including
            // negative ones, with plain numeric equality.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `QueueLevel`=@QueueLevel";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter QueueLevel = new MySqlParameter("QueueLevel",input_QueueLevel);
            QueueLevel.MySqlDbType = MySqlDbType.Int32;
            dbCommand.Parameters.Add(QueueLevel);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByIsAdd(byte input_IsAdd)
		{

            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `IsAdd`=@IsAdd";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter IsAdd = new MySqlParameter("IsAdd",input_IsAdd);
            IsAdd.MySqlDbType = MySqlDbType.Bit;
            dbCommand.Parameters.Add(IsAdd);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByIsCall(int input_IsCall)
		{

            // Unlike IsYY, IsAdd and Check, IsCall takes an int bound as Int32, so values other
            // than 0 and 1 can be counted as well.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `IsCall`=@IsCall";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter IsCall = new MySqlParameter("IsCall",input_IsCall);
            IsCall.MySqlDbType = MySqlDbType.Int32;
            dbCommand.Parameters.Add(IsCall);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByRemark(string input_Remark)
		{

            // Requires the whole Remark to equal the argument; with no LIKE, a fragment of a
            // remark matches no row.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `Remark`=@Remark";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter Remark = new MySqlParameter("Remark",input_Remark);
            Remark.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(Remark);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByC1(string input_C1)
		{

            // Same string-equality count on column C1; C2 and C3 below differ from it only in the
            // column they filter.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `C1`=@C1";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter C1 = new MySqlParameter("C1",input_C1);
            C1.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(C1);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByC2(string input_C2)
		{

            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `C2`=@C2";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter C2 = new MySqlParameter("C2",input_C2);
            C2.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(C2);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByC3(string input_C3)
		{

            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `C3`=@C3";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter C3 = new MySqlParameter("C3",input_C3);
            C3.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(C3);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByN1(decimal input_N1)
		{

            // N1 is bound as MySqlDbType.Decimal, so MySQL compares numeric values: 1.5m and a
            // stored 1.50 are equal and are counted.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `N1`=@N1";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter N1 = new MySqlParameter("N1",input_N1);
            N1.MySqlDbType = MySqlDbType.Decimal;
            dbCommand.Parameters.Add(N1);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByN2(decimal input_N2)
		{

            // Same decimal-equality count on N2, returning 0 when no row holds that exact number.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `N2`=@N2";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter N2 = new MySqlParameter("N2",input_N2);
            N2.MySqlDbType = MySqlDbType.Decimal;
            dbCommand.Parameters.Add(N2);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByN3(decimal input_N3)
		{

            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `N3`=@N3";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter N3 = new MySqlParameter("N3",input_N3);
            N3.MySqlDbType = MySqlDbType.Decimal;
            dbCommand.Parameters.Add(N3);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByT1(DateTime input_T1)
		{

            // T1 is matched as an exact DateTime, like CreateTime, so only rows stored with that
            // same instant are counted.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `T1`=@T1";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter T1 = new MySqlParameter("T1",input_T1);
            T1.MySqlDbType = MySqlDbType.DateTime;
            dbCommand.Parameters.Add(T1);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByT2(DateTime input_T2)
		{

            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `T2`=@T2";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter T2 = new MySqlParameter("T2",input_T2);
            T2.MySqlDbType = MySqlDbType.DateTime;
            dbCommand.Parameters.Add(T2);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByT3(DateTime input_T3)
		{

            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `T3`=@T3";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter T3 = new MySqlParameter("T3",input_T3);
            T3.MySqlDbType = MySqlDbType.DateTime;
            dbCommand.Parameters.Add(T3);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        

        public override decimal CountqueuerecordsByOpenId(string input_OpenId)
		{

            // Counts rows by exact OpenId match; the argument is bound as a string like the other
            // text filters.
            string strSQL = "SELECT COUNT(*) FROM `queuerecord` WHERE `OpenId`=@OpenId";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter OpenId = new MySqlParameter("OpenId",input_OpenId);
            OpenId.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(OpenId);
            
            Object objRet = dbCommand.ExecuteScalar();
            if (objRet == null || Convert.IsDBNull(objRet))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objRet);
            }
		}
        #endregion
        #region 删除记录
		/// <summary>
		/// 根据指定条件删除对象。
		/// </summary>
		public override int Deletequeuerecords()
		{

            // With no WHERE clause, this removes every row in the table. For example, on the
            // 42-row table Countqueuerecords reports, it returns 42.
            string strSQL = "DELETE FROM `queuerecord`";
            

            // Bound to conn and trans like the counts; if a transaction is active, the removed
            // rows come back on rollback and are gone only once it commits.
            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            
            // ExecuteNonQuery returns the number of affected rows as an int. A result of 0 means
            // no row matched, since failures surface as exceptions from the connector.
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByQueue(string input_Queue)
		{

            // Same WHERE clause as CountqueuerecordsByQueue, so a count with the same argument,
            // taken with no change in between, predicts how many rows this removes.
            string strSQL = "DELETE FROM `queuerecord` WHERE `Queue`=@Queue";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter Queue = new MySqlParameter("Queue",input_Queue);
            Queue.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(Queue);
            
            // Worked example: deleting Queue 'A' when three rows match returns 3, and a later
            // CountqueuerecordsByQueue("A") in the same transaction returns 0m.
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByWinNumber(string input_WinNumber)
		{

            // Removes every row with this WinNumber; if the argument matches nothing, the table is
            // unchanged and the call returns 0.
            string strSQL = "DELETE FROM `queuerecord` WHERE `WinNumber`=@WinNumber";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter WinNumber = new MySqlParameter("WinNumber",input_WinNumber);
            WinNumber.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(WinNumber);
            
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByTypeID(string input_TypeID)
		{

            // Deletes by exact TypeID text, mirroring CountqueuerecordsByTypeID so a count can be
            // taken first.
            string strSQL = "DELETE FROM `queuerecord` WHERE `TypeID`=@TypeID";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter TypeID = new MySqlParameter("TypeID",input_TypeID);
            TypeID.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(TypeID);
            
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByTypeName(string input_TypeName)
		{

            // Only whole-value matches on TypeName are removed; rows whose name merely contains
            // the argument stay.
            string strSQL = "DELETE FROM `queuerecord` WHERE `TypeName`=@TypeName";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter TypeName = new MySqlParameter("TypeName",input_TypeName);
            TypeName.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(TypeName);
            
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByCreateTime(DateTime input_CreateTime)
		{

            // Removes only rows whose CreateTime equals this exact instant; rows before or after
            // it, even within the same second's neighbours, are kept, so clearing old records
            // needs a range condition instead.
            string strSQL = "DELETE FROM `queuerecord` WHERE `CreateTime`=@CreateTime";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CreateTime = new MySqlParameter("CreateTime",input_CreateTime);
            CreateTime.MySqlDbType = MySqlDbType.DateTime;
            dbCommand.Parameters.Add(CreateTime);
            
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByCustomID(string input_CustomID)
		{

            // Deletes every row carrying this CustomID, however many there are; the return value
            // says how many went.
            string strSQL = "DELETE FROM `queuerecord` WHERE `CustomID`=@CustomID";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CustomID = new MySqlParameter("CustomID",input_CustomID);
            CustomID.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(CustomID);
            
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByCustomIDCard(string input_CustomIDCard)
		{

            // Exact-match delete on CustomIDCard, with the same parameter binding as its count
            // counterpart.
            string strSQL = "DELETE FROM `queuerecord` WHERE `CustomIDCard`=@CustomIDCard";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CustomIDCard = new MySqlParameter("CustomIDCard",input_CustomIDCard);
            CustomIDCard.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(CustomIDCard);
            
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByCustomName(string input_CustomName)
		{

            // Deletes by exact CustomName; every row sharing that name is removed together, not
            // just one.
            string strSQL = "DELETE FROM `queuerecord` WHERE `CustomName`=@CustomName";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CustomName = new MySqlParameter("CustomName",input_CustomName);
            CustomName.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(CustomName);
            
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByCustomPhone(string input_CustomPhone)
		{

            // Phone values are compared as text, so only rows stored in the same format as the
            // argument are deleted.
            string strSQL = "DELETE FROM `queuerecord` WHERE `CustomPhone`=@CustomPhone";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CustomPhone = new MySqlParameter("CustomPhone",input_CustomPhone);
            CustomPhone.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(CustomPhone);
            
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByIsYY(byte input_IsYY)
		{

            // The byte is sent as a bit value, as in the count; passing 1 removes every row whose
            // IsYY is 1.
            string strSQL = "DELETE FROM `queuerecord` WHERE `IsYY`=@IsYY";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter IsYY = new MySqlParameter("IsYY",input_IsYY);
            IsYY.MySqlDbType = MySqlDbType.Bit;
            dbCommand.Parameters.Add(IsYY);
            
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByYYNumber(string input_YYNumber)
		{

            // Deletes all rows with this YYNumber and returns their count, 0 if there were none.
            string strSQL = "DELETE FROM `queuerecord` WHERE `YYNumber`=@YYNumber";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter YYNumber = new MySqlParameter("YYNumber",input_YYNumber);
            YYNumber.MySqlDbType = MySqlDbType.String;
            dbCommand.Parameters.Add(YYNumber);
            
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByCheck(byte input_Check)
		{

            // The backticks around Check are needed here for the same reserved-word reason as in
            // CountqueuerecordsByCheck.
            string strSQL = "DELETE FROM `queuerecord` WHERE `Check`=@Check";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter Check = new MySqlParameter("Check",input_Check);
            Check.MySqlDbType = MySqlDbType.Bit;
            dbCommand.Parameters.Add(Check);
            
            return dbCommand.ExecuteNonQuery();
		}
        

        public override int DeletequeuerecordsByCheckTime(DateTime input_CheckTime)
		{

            // Shares its WHERE clause with CountqueuerecordsByCheckTime, so calling that first
            // with the same DateTime previews the rows removed here. Only rows whose CheckTime
            // equals that exact instant are deleted.
            string strSQL = "DELETE FROM `queuerecord` WHERE `CheckTime`=@CheckTime";
            

            MySqlCommand dbCommand = new MySqlCommand(strSQL.Replace("@", "?"), conn, trans);
            MySqlParameter CheckTime = new MySqlParameter("CheckTime",input_CheckTime);
            CheckTime.MySqlDbType = MySqlDbType.DateTime;
            dbCommand.Parameters.Add(CheckTime);
            
            // Returns the number of rows deleted for that CheckTime; inside an active transaction
            // they are gone only once it commits.
            return dbCommand.ExecuteNonQuery();
		}
        #endregion
    }
}
