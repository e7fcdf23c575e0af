/*
 * Deletes and reads rows of the MySQL `queueuser` table, with one method per filter column. Every
 * method writes its SQL with @-named placeholders and rewrites each @ to ?. It binds at most one
 * typed parameter and runs on the shared conn and trans fields, so those must be set before any
 * call, and all work joins the caller's transaction. The delete methods return the affected row
 * count and let database errors propagate. The load methods map each row into a new queueuser
 * through GetValueByReaderFieldName, log errors raised while reading, close the reader in a
 * finally block, and return whatever rows were collected.
 */
using System;
using System.Web;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region 公开方法

        #region Deletequeueusers 删除
        /// <returns></returns>
        public override int Deletequeueusers()
        {
            // There is no WHERE clause, so every row of queueuser is removed. The returned count
            // is the number of rows that existed, for example 0 on an empty table.
            string sSQL = "DELETE FROM `queueuser`";

			// This SQL contains no @, so the Replace pass leaves it unchanged. The command still
			// binds to conn and trans, so the delete commits or rolls back together with the rest
			// of the caller's transaction.
			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
			// Nothing here catches database errors, so any failure reaches the caller instead of
			// returning a count.
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByPassword 删除(密码)
	    /// <summary>
        /// 按 密码 删除
        /// </summary>
        /// <param name="input_Password">密码</param>
	    /// <returns></returns>
        public override int DeletequeueusersByPassword(string input_Password) 
        {
            // This is an exact equality match, so every row sharing this password is deleted, not
            // just one. Rows whose Password is NULL never satisfy an = comparison and are left
            // alone.
            string sSQL = "DELETE FROM `queueuser` WHERE `Password`=@Password";

			// After Replace the placeholder reads ?Password, the ?-prefixed form the MySQL
			// connector accepts for named parameters.
			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            // The parameter is registered under the bare name Password and typed String, so the
            // value goes over as text instead of having its type inferred.
            MySqlParameter para_Password = new MySqlParameter("Password", input_Password); para_Password.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para_Password);
			// Returns how many rows were removed; 0 means no row held that value.
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByUserName 删除(姓名)
	    /// <summary>
        /// 按 姓名 删除
        /// </summary>
        /// <param name="input_UserName">姓名</param>
	    /// <returns></returns>
        public override int DeletequeueusersByUserName(string input_UserName) 
        {
            // This follows the same pattern as the password delete: all rows with exactly this
            // UserName go. The comparison follows the column's collation, so whether letter case
            // matters depends on the table definition.
            string sSQL = "DELETE FROM `queueuser` WHERE `UserName`=@UserName";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            // The name given here must stay identical to the placeholder in sSQL. Otherwise
            // ?UserName has no bound value when the command runs.
            MySqlParameter para_UserName = new MySqlParameter("UserName", input_UserName); para_UserName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para_UserName);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersBySex 删除(性别)
	    /// <summary>
        /// 按 性别 删除
        /// </summary>
        /// <param name="input_Sex">性别</param>
	    /// <returns></returns>
        public override int DeletequeueusersBySex(string input_Sex) 
        {
            // Every row whose Sex equals the argument is deleted, and the row count is returned.
            string sSQL = "DELETE FROM `queueuser` WHERE `Sex`=@Sex";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_Sex = new MySqlParameter("Sex", input_Sex); para_Sex.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para_Sex);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByJob 删除(部门)
	    /// <summary>
        /// 按 部门 删除
        /// </summary>
        /// <param name="input_Job">部门</param>
	    /// <returns></returns>
        public override int DeletequeueusersByJob(string input_Job) 
        {
            // This removes all rows with this Job value, which can be many rows at once.
            string sSQL = "DELETE FROM `queueuser` WHERE `Job`=@Job";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_Job = new MySqlParameter("Job", input_Job); para_Job.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para_Job);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByPowerID 删除(权限ID)
	    /// <summary>
        /// 按 权限ID 删除
        /// </summary>
        /// <param name="input_PowerID">权限ID</param>
	    /// <returns></returns>
        public override int DeletequeueusersByPowerID(string input_PowerID) 
        {
            // PowerID is bound and compared as a string, so the argument must match the stored
            // text exactly.
            string sSQL = "DELETE FROM `queueuser` WHERE `PowerID`=@PowerID";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_PowerID = new MySqlParameter("PowerID", input_PowerID); para_PowerID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para_PowerID);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByLevel 删除(级别)
	    /// <summary>
        /// 按 级别 删除
        /// </summary>
        /// <param name="input_Level">级别</param>
	    /// <returns></returns>
        public override int DeletequeueusersByLevel(int input_Level) 
        {
            // Level is the only integer filter in this file. A value such as 3 deletes every row
            // whose Level is 3.
            string sSQL = "DELETE FROM `queueuser` WHERE `Level`=@Level";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            // The parameter is typed Int32 to match the int argument. The load methods read this
            // column back through an Int32 cast.
            MySqlParameter para_Level = new MySqlParameter("Level", input_Level); para_Level.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(para_Level);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByPhotoHash 删除(图片特征字串)
	    /// <summary>
        /// 按 图片特征字串 删除
        /// </summary>
        /// <param name="input_PhotoHash">图片特征字串</param>
	    /// <returns></returns>
        public override int DeletequeueusersByPhotoHash(string input_PhotoHash) 
        {
            // Rows are matched on the stored PhotoHash text, not on the image bytes themselves.
            string sSQL = "DELETE FROM `queueuser` WHERE `PhotoHash`=@PhotoHash";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_PhotoHash = new MySqlParameter("PhotoHash", input_PhotoHash); para_PhotoHash.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para_PhotoHash);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByPhoto 删除(图片)
	    /// <summary>
        /// 按 图片 删除
        /// </summary>
        /// <param name="input_Photo">图片</param>
	    /// <returns></returns>
        public override int DeletequeueusersByPhoto(byte[] input_Photo) 
        {
            // The whole blob is compared byte for byte, so the array must equal the stored image
            // exactly. A single differing byte means 0 rows are deleted.
            string sSQL = "DELETE FROM `queueuser` WHERE `Photo`=@Photo";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            // The MediumBlob type keeps the bytes binary instead of sending them as text.
            MySqlParameter para_Photo = new MySqlParameter("Photo", input_Photo); para_Photo.MySqlDbType = MySqlDbType.MediumBlob;
            cmd.Parameters.Add(para_Photo);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByRemark 删除(说明)
	    /// <summary>
        /// 按 说明 删除
        /// </summary>
        /// <param name="input_Remark">说明</param>
	    /// <returns></returns>
        public override int DeletequeueusersByRemark(string input_Remark) 
        {
            // This deletes on an exact Remark match; a partial or substring match removes nothing.
            string sSQL = "DELETE FROM `queueuser` WHERE `Remark`=@Remark";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_Remark = new MySqlParameter("Remark", input_Remark); para_Remark.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para_Remark);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByC1 删除(字段1)
	    /// <summary>
        /// 按 字段1 删除
        /// </summary>
        /// <param name="input_C1">字段1</param>
	    /// <returns></returns>
        public override int DeletequeueusersByC1(string input_C1) 
        {
            // This deletes every row whose C1 equals the argument.
            string sSQL = "DELETE FROM `queueuser` WHERE `C1`=@C1";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_C1 = new MySqlParameter("C1", input_C1); para_C1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para_C1);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByC2 删除(字段2)
	    /// <summary>
        /// 按 字段2 删除
        /// </summary>
        /// <param name="input_C2">字段2</param>
	    /// <returns></returns>
        public override int DeletequeueusersByC2(string input_C2) 
        {
            // This deletes every row whose C2 equals the argument.
            string sSQL = "DELETE FROM `queueuser` WHERE `C2`=@C2";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_C2 = new MySqlParameter("C2", input_C2); para_C2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para_C2);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByC3 删除(字段3)
	    /// <summary>
        /// 按 字段3 删除
        /// </summary>
        /// <param name="input_C3">字段3</param>
	    /// <returns></returns>
        public override int DeletequeueusersByC3(string input_C3) 
        {
            // This deletes every row whose C3 equals the argument.
            string sSQL = "DELETE FROM `queueuser` WHERE `C3`=@C3";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_C3 = new MySqlParameter("C3", input_C3); para_C3.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para_C3);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByN1 删除(数字1)
	    /// <summary>
        /// 按 数字1 删除
        /// </summary>
        /// <param name="input_N1">数字1</param>
	    /// <returns></returns>
        public override int DeletequeueusersByN1(decimal input_N1) 
        {
            // This is numeric equality, so 1.5 matches a stored 1.50, because the values are
            // compared rather than their text.
            string sSQL = "DELETE FROM `queueuser` WHERE `N1`=@N1";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            // The Decimal type keeps the value exact instead of passing it through a
            // floating-point conversion.
            MySqlParameter para_N1 = new MySqlParameter("N1", input_N1); para_N1.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(para_N1);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByN2 删除(数字2)
	    /// <summary>
        /// 按 数字2 删除
        /// </summary>
        /// <param name="input_N2">数字2</param>
	    /// <returns></returns>
        public override int DeletequeueusersByN2(decimal input_N2) 
        {
            string sSQL = "DELETE FROM `queueuser` WHERE `N2`=@N2";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            // This has the same Decimal binding as N1, applied to the N2 column.
            MySqlParameter para_N2 = new MySqlParameter("N2", input_N2); para_N2.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(para_N2);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByN3 删除(数字3)
	    /// <summary>
        /// 按 数字3 删除
        /// </summary>
        /// <param name="input_N3">数字3</param>
	    /// <returns></returns>
        public override int DeletequeueusersByN3(decimal input_N3) 
        {
            string sSQL = "DELETE FROM `queueuser` WHERE `N3`=@N3";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            // This has the same Decimal binding as N1, applied to the N3 column.
            MySqlParameter para_N3 = new MySqlParameter("N3", input_N3); para_N3.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(para_N3);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByT1 删除(时间1)
	    /// <summary>
        /// 按 时间1 删除
        /// </summary>
        /// <param name="input_T1">时间1</param>
	    /// <returns></returns>
        public override int DeletequeueusersByT1(DateTime input_T1) 
        {
            // Only the exact stored instant matches. Passing midnight of a day does not delete
            // rows stamped later that same day.
            string sSQL = "DELETE FROM `queueuser` WHERE `T1`=@T1";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            // The parameter is typed DateTime so the time part is sent along with the date.
            MySqlParameter para_T1 = new MySqlParameter("T1", input_T1); para_T1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(para_T1);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByT2 删除(时间2)
	    /// <summary>
        /// 按 时间2 删除
        /// </summary>
        /// <param name="input_T2">时间2</param>
	    /// <returns></returns>
        public override int DeletequeueusersByT2(DateTime input_T2) 
        {
            // This is an exact-instant match on T2, as with T1.
            string sSQL = "DELETE FROM `queueuser` WHERE `T2`=@T2";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_T2 = new MySqlParameter("T2", input_T2); para_T2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(para_T2);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region DeletequeueusersByT3 删除(时间3)
	    /// <summary>
        /// 按 时间3 删除
        /// </summary>
        /// <param name="input_T3">时间3</param>
	    /// <returns></returns>
        public override int DeletequeueusersByT3(DateTime input_T3) 
        {
            // This is an exact-instant match on T3, as with T1.
            string sSQL = "DELETE FROM `queueuser` WHERE `T3`=@T3";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_T3 = new MySqlParameter("T3", input_T3); para_T3.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(para_T3);
			return cmd.ExecuteNonQuery();
        }
        #endregion
		
        #region Loadqueueusers 获取一组对象
        /// <summary>
        /// 获取 一组对象
        /// </summary>
        /// <returns></returns>
        public override List<queueuser> Loadqueueusers()
        {
            // The twenty columns are listed explicitly and are the same set the mapping loop
            // reads. A name added to the loop must also be added here for the reader to carry it.
            string sSQL = 
@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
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
				FROM `queueuser`";

			// There are no placeholders, so Replace changes nothing. The query still runs inside
			// trans, so it sees rows that this transaction has changed but not yet committed.
			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
			// The list is created before reading. An empty table yields an empty list, and a read
			// error yields the rows gathered before it.
			List<queueuser> ret = new List<queueuser>();
            // ExecuteReader sits outside the try, so a failing query is neither caught nor logged
            // here and goes to the caller. Only errors after the reader opens are handled below.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {

				// Rows are read forward one at a time. With no rows the loop body never runs.
				while (rdr.Read())
				{
						// A fresh object is made for each row, so entries in the list never share
						// state.
						queueuser obj = new queueuser();

						// Values are fetched by column name. The third argument names the expected
						// type, and the cast in front of the call must agree with it.
						obj.UserID	= (String)GetValueByReaderFieldName(rdr,"UserID","string");
						obj.Account	= (String)GetValueByReaderFieldName(rdr,"Account","string");
						obj.Password	= (String)GetValueByReaderFieldName(rdr,"Password","string");
						obj.UserName	= (String)GetValueByReaderFieldName(rdr,"UserName","string");
						obj.Sex	= (String)GetValueByReaderFieldName(rdr,"Sex","string");
						obj.Job	= (String)GetValueByReaderFieldName(rdr,"Job","string");
						obj.PowerID	= (String)GetValueByReaderFieldName(rdr,"PowerID","string");
						// Casting object to Int32 is an unbox. It throws unless the boxed value is
						// exactly an Int32, and such a throw ends the loop in the catch below.
						obj.Level	= (Int32)GetValueByReaderFieldName(rdr,"Level","int");
						obj.PhotoHash	= (String)GetValueByReaderFieldName(rdr,"PhotoHash","string");
						// Photo bytes are loaded for every row, so the memory used grows with the
						// number and size of stored images.
						obj.Photo	= (Byte[])GetValueByReaderFieldName(rdr,"Photo","byte[]");
						obj.Remark	= (String)GetValueByReaderFieldName(rdr,"Remark","string");
						obj.C1	= (String)GetValueByReaderFieldName(rdr,"C1","string");
						obj.C2	= (String)GetValueByReaderFieldName(rdr,"C2","string");
						obj.C3	= (String)GetValueByReaderFieldName(rdr,"C3","string");
						// Like Level, this unbox needs a boxed Decimal exactly; an Int32 or Double
						// would throw.
						obj.N1	= (Decimal)GetValueByReaderFieldName(rdr,"N1","decimal");
						obj.N2	= (Decimal)GetValueByReaderFieldName(rdr,"N2","decimal");
						obj.N3	= (Decimal)GetValueByReaderFieldName(rdr,"N3","decimal");
						// This unbox needs a boxed DateTime, otherwise it throws into the catch.
						obj.T1	= (DateTime)GetValueByReaderFieldName(rdr,"T1","DateTime");
						obj.T2	= (DateTime)GetValueByReaderFieldName(rdr,"T2","DateTime");
						obj.T3	= (DateTime)GetValueByReaderFieldName(rdr,"T3","DateTime");

						// The object is added only after all twenty fields are set, so a row that
						// fails midway never enters the list.
						ret.Add(obj);
				}
            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown. The caller receives the rows added
                // before the failure, with no exception to signal that the list may be short.
                LogHelper.Log.Error(exc);
            }
            finally
            {
                // Closing frees conn for its next command. A MySQL connection allows only one open
                // reader at a time, so a reader left open would make later commands on conn fail.
                rdr.Close();
            }

			// The list is returned even after a logged error; it is never null here.
			return ret;
        }
        #endregion
		
        #region LoadqueueusersByPassword 获取一组对象(密码)
        /// <summary>
        /// 按 密码 获取一组对象
        /// </summary>
        /// <param name="input_Password">密码</param>
        /// <returns></returns>
        public override List<queueuser> LoadqueueusersByPassword(string input_Password)
        {
            // The same column list is used, filtered to rows whose Password equals the argument.
            // Several rows can come back.
            string sSQL = 
@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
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
				FROM `queueuser` WHERE `Password`=@Password";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_Password = new MySqlParameter("Password", input_Password); para_Password.MySqlDbType = MySqlDbType.String;
            // The parameter must be added before ExecuteReader below, since the query text is sent
            // with its values at execution.
            cmd.Parameters.Add(para_Password);
			List<queueuser> ret = new List<queueuser>();
            // As in Loadqueueusers, a failure to run the query is outside the try and reaches the
            // caller.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {

				// With no row matching the password, the loop never runs and the empty list is
				// returned.
				while (rdr.Read())
				{
						queueuser obj = new queueuser();

						obj.UserID	= (String)GetValueByReaderFieldName(rdr,"UserID","string");
						obj.Account	= (String)GetValueByReaderFieldName(rdr,"Account","string");
						obj.Password	= (String)GetValueByReaderFieldName(rdr,"Password","string");
						obj.UserName	= (String)GetValueByReaderFieldName(rdr,"UserName","string");
						obj.Sex	= (String)GetValueByReaderFieldName(rdr,"Sex","string");
						obj.Job	= (String)GetValueByReaderFieldName(rdr,"Job","string");
						obj.PowerID	= (String)GetValueByReaderFieldName(rdr,"PowerID","string");
						obj.Level	= (Int32)GetValueByReaderFieldName(rdr,"Level","int");
						obj.PhotoHash	= (String)GetValueByReaderFieldName(rdr,"PhotoHash","string");
						obj.Photo	= (Byte[])GetValueByReaderFieldName(rdr,"Photo","byte[]");
						obj.Remark	= (String)GetValueByReaderFieldName(rdr,"Remark","string");
						obj.C1	= (String)GetValueByReaderFieldName(rdr,"C1","string");
						obj.C2	= (String)GetValueByReaderFieldName(rdr,"C2","string");
						obj.C3	= (String)GetValueByReaderFieldName(rdr,"C3","string");
						obj.N1	= (Decimal)GetValueByReaderFieldName(rdr,"N1","decimal");
						obj.N2	= (Decimal)GetValueByReaderFieldName(rdr,"N2","decimal");
						obj.N3	= (Decimal)GetValueByReaderFieldName(rdr,"N3","decimal");
						obj.T1	= (DateTime)GetValueByReaderFieldName(rdr,"T1","DateTime");
						obj.T2	= (DateTime)GetValueByReaderFieldName(rdr,"T2","DateTime");
						obj.T3	= (DateTime)GetValueByReaderFieldName(rdr,"T3","DateTime");

						// This is reached only when every field of the row was read and cast
						// without error.
						ret.Add(obj);
				}
            }
            catch (Exception exc)
            {
                // Read or cast errors are logged here, and the rows collected so far are kept.
                LogHelper.Log.Error(exc);
            }
            finally
            {
                // The reader is closed whether or not reading failed, so conn can run another
                // command.
                rdr.Close();
            }

			// An empty list means either no match or a failure before the first row finished.
			return ret;
        }
        #endregion
		
        #region LoadqueueusersByUserName 获取一组对象(姓名)
        /// <summary>
        /// 按 姓名 获取一组对象
        /// </summary>
        /// <param name="input_UserName">姓名</param>
        /// <returns></returns>
        public override List<queueuser> LoadqueueusersByUserName(string input_UserName)
        {
            // Selects all columns for rows whose UserName equals the argument under the column's
            // collation.
            string sSQL = 
@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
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
				FROM `queueuser` WHERE `UserName`=@UserName";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_UserName = new MySqlParameter("UserName", input_UserName); para_UserName.MySqlDbType = MySqlDbType.String;
            // The binding pairs with ?UserName in the rewritten SQL.
            cmd.Parameters.Add(para_UserName);
			List<queueuser> ret = new List<queueuser>();
            // The query runs inside trans, so rows changed earlier in the same transaction are
            // visible.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {

				while (rdr.Read())
				{
						queueuser obj = new queueuser();

						obj.UserID	= (String)GetValueByReaderFieldName(rdr,"UserID","string");
						obj.Account	= (String)GetValueByReaderFieldName(rdr,"Account","string");
						obj.Password	= (String)GetValueByReaderFieldName(rdr,"Password","string");
						obj.UserName	= (String)GetValueByReaderFieldName(rdr,"UserName","string");
						obj.Sex	= (String)GetValueByReaderFieldName(rdr,"Sex","string");
						obj.Job	= (String)GetValueByReaderFieldName(rdr,"Job","string");
						obj.PowerID	= (String)GetValueByReaderFieldName(rdr,"PowerID","string");
						obj.Level	= (Int32)GetValueByReaderFieldName(rdr,"Level","int");
						obj.PhotoHash	= (String)GetValueByReaderFieldName(rdr,"PhotoHash","string");
						obj.Photo	= (Byte[])GetValueByReaderFieldName(rdr,"Photo","byte[]");
						obj.Remark	= (String)GetValueByReaderFieldName(rdr,"Remark","string");
						obj.C1	= (String)GetValueByReaderFieldName(rdr,"C1","string");
						obj.C2	= (String)GetValueByReaderFieldName(rdr,"C2","string");
						obj.C3	= (String)GetValueByReaderFieldName(rdr,"C3","string");
						obj.N1	= (Decimal)GetValueByReaderFieldName(rdr,"N1","decimal");
						obj.N2	= (Decimal)GetValueByReaderFieldName(rdr,"N2","decimal");
						obj.N3	= (Decimal)GetValueByReaderFieldName(rdr,"N3","decimal");
						obj.T1	= (DateTime)GetValueByReaderFieldName(rdr,"T1","DateTime");
						obj.T2	= (DateTime)GetValueByReaderFieldName(rdr,"T2","DateTime");
						obj.T3	= (DateTime)GetValueByReaderFieldName(rdr,"T3","DateTime");

						// Rows are added in the order the reader returns them. The query has no
						// ORDER BY, so that order is not fixed.
						ret.Add(obj);
				}
            }
            catch (Exception exc)
            {
                // This is logged and swallowed, as in the other load methods.
                LogHelper.Log.Error(exc);
            }
            finally
            {
                // The reader must be closed before conn can execute anything else.
                rdr.Close();
            }

			return ret;
        }
        #endregion
		
        #region LoadqueueusersBySex 获取一组对象(性别)
        /// <summary>
        /// 按 性别 获取一组对象
        /// </summary>
        /// <param name="input_Sex">性别</param>
        /// <returns></returns>
        public override List<queueuser> LoadqueueusersBySex(string input_Sex)
        {
            // Selects every column for rows whose Sex equals the argument.
            string sSQL = 
@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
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
				FROM `queueuser` WHERE `Sex`=@Sex";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_Sex = new MySqlParameter("Sex", input_Sex); para_Sex.MySqlDbType = MySqlDbType.String;
            // The bound value is compared as text against the Sex column.
            cmd.Parameters.Add(para_Sex);
			List<queueuser> ret = new List<queueuser>();
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {

				while (rdr.Read())
				{
						queueuser obj = new queueuser();

						obj.UserID	= (String)GetValueByReaderFieldName(rdr,"UserID","string");
						obj.Account	= (String)GetValueByReaderFieldName(rdr,"Account","string");
						obj.Password	= (String)GetValueByReaderFieldName(rdr,"Password","string");
						obj.UserName	= (String)GetValueByReaderFieldName(rdr,"UserName","string");
						obj.Sex	= (String)GetValueByReaderFieldName(rdr,"Sex","string");
						obj.Job	= (String)GetValueByReaderFieldName(rdr,"Job","string");
						obj.PowerID	= (String)GetValueByReaderFieldName(rdr,"PowerID","string");
						// A boxed value of any type other than Int32 makes this line throw into
						// the catch.
						obj.Level	= (Int32)GetValueByReaderFieldName(rdr,"Level","int");
						obj.PhotoHash	= (String)GetValueByReaderFieldName(rdr,"PhotoHash","string");
						obj.Photo	= (Byte[])GetValueByReaderFieldName(rdr,"Photo","byte[]");
						obj.Remark	= (String)GetValueByReaderFieldName(rdr,"Remark","string");
						obj.C1	= (String)GetValueByReaderFieldName(rdr,"C1","string");
						obj.C2	= (String)GetValueByReaderFieldName(rdr,"C2","string");
						obj.C3	= (String)GetValueByReaderFieldName(rdr,"C3","string");
						obj.N1	= (Decimal)GetValueByReaderFieldName(rdr,"N1","decimal");
						obj.N2	= (Decimal)GetValueByReaderFieldName(rdr,"N2","decimal");
						obj.N3	= (Decimal)GetValueByReaderFieldName(rdr,"N3","decimal");
						obj.T1	= (DateTime)GetValueByReaderFieldName(rdr,"T1","DateTime");
						obj.T2	= (DateTime)GetValueByReaderFieldName(rdr,"T2","DateTime");
						obj.T3	= (DateTime)GetValueByReaderFieldName(rdr,"T3","DateTime");

						ret.Add(obj);
				}
            }
            catch (Exception exc)
            {
                LogHelper.Log.Error(exc);
            }
            finally
            {
                // The reader is closed in finally so an exception inside the loop does not leave
                // conn busy.
                rdr.Close();
            }

			// The list is returned even when reading stopped early.
			return ret;
        }
        #endregion
		
        #region LoadqueueusersByJob 获取一组对象(部门)
        /// <summary>
        /// 按 部门 获取一组对象
        /// </summary>
        /// <param name="input_Job">部门</param>
        /// <returns></returns>
        public override List<queueuser> LoadqueueusersByJob(string input_Job)
        {
            // Selects every column for rows whose Job equals the argument, the same filter
            // DeletequeueusersByJob uses.
            string sSQL = 
@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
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
				FROM `queueuser` WHERE `Job`=@Job";

			MySqlCommand cmd = new MySqlCommand(sSQL.Replace("@", "?"), this.conn,this.trans);
            MySqlParameter para_Job = new MySqlParameter("Job", input_Job); para_Job.MySqlDbType = MySqlDbType.String;
            // The parameter is bound before execution, typed String.
            cmd.Parameters.Add(para_Job);
			List<queueuser> ret = new List<queueuser>();
            // A query error here propagates; it is not logged by the catch below.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {

				while (rdr.Read())
				{
						queueuser obj = new queueuser();

						obj.UserID	= (String)GetValueByReaderFieldName(rdr,"UserID","string");
						obj.Account	= (String)GetValueByReaderFieldName(rdr,"Account","string");
						obj.Password	= (String)GetValueByReaderFieldName(rdr,"Password","string");
						obj.UserName	= (String)GetValueByReaderFieldName(rdr,"UserName","string");
						obj.Sex	= (String)GetValueByReaderFieldName(rdr,"Sex","string");
						obj.Job	= (String)GetValueByReaderFieldName(rdr,"Job","string");
						obj.PowerID	= (String)GetValueByReaderFieldName(rdr,"PowerID","string");
						obj.Level	= (Int32)GetValueByReaderFieldName(rdr,"Level","int");
						obj.PhotoHash	= (String)GetValueByReaderFieldName(rdr,"PhotoHash","string");
						obj.Photo	= (Byte[])GetValueByReaderFieldName(rdr,"Photo","byte[]");
						obj.Remark	= (String)GetValueByReaderFieldName(rdr,"Remark","string");
						obj.C1	= (String)GetValueByReaderFieldName(rdr,"C1","string");
						obj.C2	= (String)GetValueByReaderFieldName(rdr,"C2","string");
						obj.C3	= (String)GetValueByReaderFieldName(rdr,"C3","string");
						obj.N1	= (Decimal)GetValueByReaderFieldName(rdr,"N1","decimal");
						obj.N2	= (Decimal)GetValueByReaderFieldName(rdr,"N2","decimal");
						obj.N3	= (Decimal)GetValueByReaderFieldName(rdr,"N3","decimal");
						obj.T1	= (DateTime)GetValueByReaderFieldName(rdr,"T1","DateTime");
						obj.T2	= (DateTime)GetValueByReaderFieldName(rdr,"T2","DateTime");
						obj.T3	= (DateTime)GetValueByReaderFieldName(rdr,"T3","DateTime");

						// Each fully mapped row is appended, and earlier rows stay intact if a
						// later one fails.
						ret.Add(obj);
				}
            }
            catch (Exception exc)
            {
                // This is logged only, and the partial list still returns.
                LogHelper.Log.Error(exc);
            }
            finally
            {
                // Closing here frees conn for the caller's next command.
                rdr.Close();
            }

			// An empty list is returned when no row has this Job.
			return ret;
        }
        #endregion
		
        #endregion
    }
}
