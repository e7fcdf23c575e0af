/*
 * Provides insert, update, delete and load operations for the `queueuser` table on MySQL, with
 * twenty columns from `UserID` through `T3`. Each method builds one parameterized command on the
 * shared `conn` and `trans` fields, so every call runs inside whatever transaction `trans` holds
 * at that moment. The SQL text is written with `@` placeholders and turned into `?` placeholders
 * just before the command is created. Write methods return the row count from `ExecuteNonQuery`.
 * Load methods come in pairs: the Try form returns null when no row matches, and the plain form
 * turns that null into `ExSys`.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Queue.Helper {
	public partial class MySqlObjectProxy : ObjectProxy {
		/// <summary>
		/// Connection every command in this file is created on; it is not assigned here and must
		/// already be open when any of these methods runs, or the Execute calls fail.
		/// </summary>
		private MySqlConnection conn;
		/// <summary>
		/// Transaction handed to every command, so inserts, updates, deletes and loads all see and
		/// join the same unit of work; the methods never commit or roll back it themselves.
		/// </summary>
		private MySqlTransaction trans;

		/// <summary>
		/// Writes one new row from `obj`, supplying all twenty columns including the key `UserID`,
		/// and returns the affected row count, which is 1 when the row is stored.
		/// </summary>
		public override int Insertqueueuser(queueuser obj) {
			string strSql=
			@"INSERT INTO `queueuser`(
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
				) VALUES(
				  @UserID
				, @Account
				, @Password
				, @UserName
				, @Sex
				, @Job
				, @PowerID
				, @Level
				, @PhotoHash
				, @Photo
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

			// Every `@` in the SQL text becomes `?`, the placeholder prefix this connector
			// accepts; any literal `@` added to the SQL text later would be rewritten too.
			MySqlCommand cmd=new MySqlCommand(strSql.Replace("@","?"),conn,trans);
			//  UserID:string
			var para_UserID=new MySqlParameter("UserID",obj.UserID);
			// The type is set explicitly on each parameter rather than left to be inferred from
			// the value, so a null string still goes out typed as a string.
			para_UserID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_UserID);
			//  Account:string
			var para_Account=new MySqlParameter("Account",obj.Account);
			para_Account.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Account);
			//  Password:string
			var para_Password=new MySqlParameter("Password",obj.Password);
			para_Password.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Password);
			//  UserName:string
			var para_UserName=new MySqlParameter("UserName",obj.UserName);
			para_UserName.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_UserName);
			//  Sex:string
			var para_Sex=new MySqlParameter("Sex",obj.Sex);
			para_Sex.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Sex);
			//  Job:string
			var para_Job=new MySqlParameter("Job",obj.Job);
			para_Job.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Job);
			//  PowerID:string
			var para_PowerID=new MySqlParameter("PowerID",obj.PowerID);
			para_PowerID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_PowerID);
			//  Level:int
			var para_Level=new MySqlParameter("Level",obj.Level);
			para_Level.MySqlDbType=MySqlDbType.Int32;
			cmd.Parameters.Add(para_Level);
			//  PhotoHash:string
			var para_PhotoHash=new MySqlParameter("PhotoHash",obj.PhotoHash);
			para_PhotoHash.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_PhotoHash);
			//  Photo:byte[]
			var para_Photo=new MySqlParameter("Photo",obj.Photo);
			// The photo bytes go out as a medium blob, the one binary parameter in the statement.
			para_Photo.MySqlDbType=MySqlDbType.MediumBlob;
			cmd.Parameters.Add(para_Photo);
			//  Remark:string
			var para_Remark=new MySqlParameter("Remark",obj.Remark);
			para_Remark.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Remark);
			//  C1:string
			var para_C1=new MySqlParameter("C1",obj.C1);
			para_C1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_C1);
			//  C2:string
			var para_C2=new MySqlParameter("C2",obj.C2);
			para_C2.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_C2);
			//  C3:string
			var para_C3=new MySqlParameter("C3",obj.C3);
			para_C3.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_C3);
			//  N1:decimal
			var para_N1=new MySqlParameter("N1",obj.N1);
			// `N1` to `N3` are sent as decimals, matching the decimal casts used when loading them
			// back.
			para_N1.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N1);
			//  N2:decimal
			var para_N2=new MySqlParameter("N2",obj.N2);
			para_N2.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N2);
			//  N3:decimal
			var para_N3=new MySqlParameter("N3",obj.N3);
			para_N3.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N3);
			//  T1:DateTime
			var para_T1=new MySqlParameter("T1",obj.T1);
			// `T1` to `T3` are sent as DateTime values, matching the DateTime casts in the load
			// methods.
			para_T1.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(para_T1);
			//  T2:DateTime
			var para_T2=new MySqlParameter("T2",obj.T2);
			para_T2.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(para_T2);
			//  T3:DateTime
			var para_T3=new MySqlParameter("T3",obj.T3);
			para_T3.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(para_T3);

			// Returns the affected row count, which is 1 for a single inserted row.
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Overwrites every non-key column of the row whose `UserID` equals `obj.UserID` with the
		/// values in `obj`. The returned count is 0 when no row has that `UserID`; nothing is
		/// inserted in that case.
		/// </summary>
		public override int UpdatequeueuserByUserID(queueuser obj) {
			string strSql=
			@"UPDATE `queueuser` SET 
				  `Account`=@Account
				, `Password`=@Password
				, `UserName`=@UserName
				, `Sex`=@Sex
				, `Job`=@Job
				, `PowerID`=@PowerID
				, `Level`=@Level
				, `PhotoHash`=@PhotoHash
				, `Photo`=@Photo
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
 				WHERE `UserID`=@UserID";

			MySqlCommand cmd=new MySqlCommand(strSql.Replace("@","?"),conn,trans);
			//  UserID:string
			var para_UserID=new MySqlParameter("UserID",obj.UserID);
			para_UserID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_UserID);
			//  Account:string
			var para_Account=new MySqlParameter("Account",obj.Account);
			para_Account.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Account);
			//  Password:string
			var para_Password=new MySqlParameter("Password",obj.Password);
			para_Password.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Password);
			//  UserName:string
			var para_UserName=new MySqlParameter("UserName",obj.UserName);
			para_UserName.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_UserName);
			//  Sex:string
			var para_Sex=new MySqlParameter("Sex",obj.Sex);
			para_Sex.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Sex);
			//  Job:string
			var para_Job=new MySqlParameter("Job",obj.Job);
			para_Job.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Job);
			//  PowerID:string
			var para_PowerID=new MySqlParameter("PowerID",obj.PowerID);
			para_PowerID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_PowerID);
			//  Level:int
			var para_Level=new MySqlParameter("Level",obj.Level);
			para_Level.MySqlDbType=MySqlDbType.Int32;
			cmd.Parameters.Add(para_Level);
			//  PhotoHash:string
			var para_PhotoHash=new MySqlParameter("PhotoHash",obj.PhotoHash);
			para_PhotoHash.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_PhotoHash);
			//  Photo:byte[]
			var para_Photo=new MySqlParameter("Photo",obj.Photo);
			para_Photo.MySqlDbType=MySqlDbType.MediumBlob;
			cmd.Parameters.Add(para_Photo);
			//  Remark:string
			var para_Remark=new MySqlParameter("Remark",obj.Remark);
			para_Remark.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Remark);
			//  C1:string
			var para_C1=new MySqlParameter("C1",obj.C1);
			para_C1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_C1);
			//  C2:string
			var para_C2=new MySqlParameter("C2",obj.C2);
			para_C2.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_C2);
			//  C3:string
			var para_C3=new MySqlParameter("C3",obj.C3);
			para_C3.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_C3);
			//  N1:decimal
			var para_N1=new MySqlParameter("N1",obj.N1);
			para_N1.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N1);
			//  N2:decimal
			var para_N2=new MySqlParameter("N2",obj.N2);
			para_N2.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N2);
			//  N3:decimal
			var para_N3=new MySqlParameter("N3",obj.N3);
			para_N3.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N3);
			//  T1:DateTime
			var para_T1=new MySqlParameter("T1",obj.T1);
			para_T1.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(para_T1);
			//  T2:DateTime
			var para_T2=new MySqlParameter("T2",obj.T2);
			para_T2.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(para_T2);
			//  T3:DateTime
			var para_T3=new MySqlParameter("T3",obj.T3);
			para_T3.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(para_T3);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same full overwrite, but keyed on `Account`, so `UserID` is one of the columns being set
		/// and this path can change a row's `UserID`. Every row sharing that `Account` gets the
		/// same values, and the count reflects all of them.
		/// </summary>
		public override int UpdatequeueuserByAccount(queueuser obj) {
			string strSql=
			@"UPDATE `queueuser` SET 
				  `UserID`=@UserID
				, `Password`=@Password
				, `UserName`=@UserName
				, `Sex`=@Sex
				, `Job`=@Job
				, `PowerID`=@PowerID
				, `Level`=@Level
				, `PhotoHash`=@PhotoHash
				, `Photo`=@Photo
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
 				WHERE `Account`=@Account";

			MySqlCommand cmd=new MySqlCommand(strSql.Replace("@","?"),conn,trans);
			//  UserID:string
			var para_UserID=new MySqlParameter("UserID",obj.UserID);
			para_UserID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_UserID);
			//  Account:string
			var para_Account=new MySqlParameter("Account",obj.Account);
			para_Account.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Account);
			//  Password:string
			var para_Password=new MySqlParameter("Password",obj.Password);
			para_Password.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Password);
			//  UserName:string
			var para_UserName=new MySqlParameter("UserName",obj.UserName);
			para_UserName.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_UserName);
			//  Sex:string
			var para_Sex=new MySqlParameter("Sex",obj.Sex);
			para_Sex.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Sex);
			//  Job:string
			var para_Job=new MySqlParameter("Job",obj.Job);
			para_Job.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Job);
			//  PowerID:string
			var para_PowerID=new MySqlParameter("PowerID",obj.PowerID);
			para_PowerID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_PowerID);
			//  Level:int
			var para_Level=new MySqlParameter("Level",obj.Level);
			para_Level.MySqlDbType=MySqlDbType.Int32;
			cmd.Parameters.Add(para_Level);
			//  PhotoHash:string
			var para_PhotoHash=new MySqlParameter("PhotoHash",obj.PhotoHash);
			para_PhotoHash.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_PhotoHash);
			//  Photo:byte[]
			var para_Photo=new MySqlParameter("Photo",obj.Photo);
			para_Photo.MySqlDbType=MySqlDbType.MediumBlob;
			cmd.Parameters.Add(para_Photo);
			//  Remark:string
			var para_Remark=new MySqlParameter("Remark",obj.Remark);
			para_Remark.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Remark);
			//  C1:string
			var para_C1=new MySqlParameter("C1",obj.C1);
			para_C1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_C1);
			//  C2:string
			var para_C2=new MySqlParameter("C2",obj.C2);
			para_C2.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_C2);
			//  C3:string
			var para_C3=new MySqlParameter("C3",obj.C3);
			para_C3.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_C3);
			//  N1:decimal
			var para_N1=new MySqlParameter("N1",obj.N1);
			para_N1.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N1);
			//  N2:decimal
			var para_N2=new MySqlParameter("N2",obj.N2);
			para_N2.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N2);
			//  N3:decimal
			var para_N3=new MySqlParameter("N3",obj.N3);
			para_N3.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N3);
			//  T1:DateTime
			var para_T1=new MySqlParameter("T1",obj.T1);
			para_T1.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(para_T1);
			//  T2:DateTime
			var para_T2=new MySqlParameter("T2",obj.T2);
			para_T2.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(para_T2);
			//  T3:DateTime
			var para_T3=new MySqlParameter("T3",obj.T3);
			para_T3.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(para_T3);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes the rows whose `UserID` equals the argument and returns how many were removed, 0
		/// when none matched.
		/// </summary>
		public override int DeletequeueuserByUserID(string input_UserID) {
			string strSql=
			@"DELETE FROM `queueuser` WHERE `UserID`=@UserID";

			MySqlCommand cmd=new MySqlCommand(strSql.Replace("@","?"),conn,trans);
			//  UserID:string
			var para_UserID=new MySqlParameter("UserID",input_UserID);
			para_UserID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_UserID);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes every row whose `Account` equals the argument; the count can exceed 1 if several
		/// rows share that account.
		/// </summary>
		public override int DeletequeueuserByAccount(string input_Account) {
			string strSql=
			@"DELETE FROM `queueuser` WHERE `Account`=@Account";

			MySqlCommand cmd=new MySqlCommand(strSql.Replace("@","?"),conn,trans);
			//  Account:string
			var para_Account=new MySqlParameter("Account",input_Account);
			para_Account.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Account);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns null when no row matches; a read error is logged and rethrown. The column list
		/// must match the names passed to GetValueByReaderFieldName below.
		/// </summary>
		public override queueuser TryLoadqueueuserByUserID(string input_UserID) {
			// Each column is read back by name rather than by position, so the order of this list
			// does not have to follow the assignments below, only the names.
			string strSql=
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
 				FROM `queueuser` WHERE `UserID`=@UserID";

			MySqlCommand cmd=new MySqlCommand(strSql.Replace("@","?"),conn,trans);
			//  UserID:string
			var para_UserID=new MySqlParameter("UserID",input_UserID);
			para_UserID.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_UserID);

			// Stays null unless the loop below reads at least one row; that null is what the
			// throwing `LoadqueueuserByUserID` checks.
			queueuser obj=null;
			// The reader holds the connection until closed, and this connector allows only one
			// open reader per connection, so the close in `finally` must run before `conn` can
			// serve another command.
			MySqlDataReader dr=cmd.ExecuteReader();
			try{
			// If more than one row matches, each pass builds a fresh object and the last row read
			// is the one returned; with two matching rows, the second wins.
			while(dr.Read()){
				obj=new queueuser();
				// The third argument names the expected C# type, and the result is cast directly;
				// for `int`, `decimal` and `DateTime`, C# unboxing requires the boxed value to be
				// exactly that type, or the cast throws.
				obj.UserID=(string)this.GetValueByReaderFieldName(dr,"UserID","string");
				obj.Account=(string)this.GetValueByReaderFieldName(dr,"Account","string");
				obj.Password=(string)this.GetValueByReaderFieldName(dr,"Password","string");
				obj.UserName=(string)this.GetValueByReaderFieldName(dr,"UserName","string");
				obj.Sex=(string)this.GetValueByReaderFieldName(dr,"Sex","string");
				obj.Job=(string)this.GetValueByReaderFieldName(dr,"Job","string");
				obj.PowerID=(string)this.GetValueByReaderFieldName(dr,"PowerID","string");
				obj.Level=(int)this.GetValueByReaderFieldName(dr,"Level","int");
				obj.PhotoHash=(string)this.GetValueByReaderFieldName(dr,"PhotoHash","string");
				obj.Photo=(byte[])this.GetValueByReaderFieldName(dr,"Photo","byte[]");
				obj.Remark=(string)this.GetValueByReaderFieldName(dr,"Remark","string");
				obj.C1=(string)this.GetValueByReaderFieldName(dr,"C1","string");
				obj.C2=(string)this.GetValueByReaderFieldName(dr,"C2","string");
				obj.C3=(string)this.GetValueByReaderFieldName(dr,"C3","string");
				obj.N1=(decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
				obj.N2=(decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
				obj.N3=(decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
				obj.T1=(DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
				obj.T2=(DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
				obj.T3=(DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
			}
			}catch(Exception ex){
				// The error is logged and then rethrown with a bare `throw`, which keeps the
				// original stack trace for the caller.
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}finally{
				// Runs on both the normal and the failing path, so the reader never stays open and
				// blocks the connection.
				dr.Close();
			}

			return obj;
		}

		/// <summary>
		/// Throwing form of TryLoadqueueuserByUserID. A null result, from no row, becomes ExSys.
		/// </summary>
		public override queueuser LoadqueueuserByUserID(string input_UserID) {
			queueuser obj = TryLoadqueueuserByUserID(input_UserID);
			if(obj==null){
				// Reached only when no row matched; the message carries the `UserID` that was
				// searched for.
				throw new ExSys("The queueuser does not exist!\r\nUserID: "+input_UserID.ToString());
			}
			return obj;
		}

		/// <summary>
		/// Mirrors `TryLoadqueueuserByUserID` but filters on `Account`: it returns null when
		/// nothing matches, logs and rethrows read errors, and returns the last row read when
		/// several share the account.
		/// </summary>
		public override queueuser TryLoadqueueuserByAccount(string input_Account) {
			string strSql=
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
 				FROM `queueuser` WHERE `Account`=@Account";

			MySqlCommand cmd=new MySqlCommand(strSql.Replace("@","?"),conn,trans);
			//  Account:string
			var para_Account=new MySqlParameter("Account",input_Account);
			para_Account.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_Account);

			queueuser obj=null;
			// The reader is opened after the parameters are bound and closed in `finally` below,
			// for the same one-reader-per-connection reason as in the `UserID` load.
			MySqlDataReader dr=cmd.ExecuteReader();
			try{
			// Fills a new object for each matching row, so with duplicate accounts only the final
			// row survives to be returned.
			while(dr.Read()){
				obj=new queueuser();
				obj.UserID=(string)this.GetValueByReaderFieldName(dr,"UserID","string");
				obj.Account=(string)this.GetValueByReaderFieldName(dr,"Account","string");
				obj.Password=(string)this.GetValueByReaderFieldName(dr,"Password","string");
				obj.UserName=(string)this.GetValueByReaderFieldName(dr,"UserName","string");
				obj.Sex=(string)this.GetValueByReaderFieldName(dr,"Sex","string");
				obj.Job=(string)this.GetValueByReaderFieldName(dr,"Job","string");
				obj.PowerID=(string)this.GetValueByReaderFieldName(dr,"PowerID","string");
				obj.Level=(int)this.GetValueByReaderFieldName(dr,"Level","int");
				obj.PhotoHash=(string)this.GetValueByReaderFieldName(dr,"PhotoHash","string");
				obj.Photo=(byte[])this.GetValueByReaderFieldName(dr,"Photo","byte[]");
				obj.Remark=(string)this.GetValueByReaderFieldName(dr,"Remark","string");
				obj.C1=(string)this.GetValueByReaderFieldName(dr,"C1","string");
				obj.C2=(string)this.GetValueByReaderFieldName(dr,"C2","string");
				obj.C3=(string)this.GetValueByReaderFieldName(dr,"C3","string");
				obj.N1=(decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
				obj.N2=(decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
				obj.N3=(decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
				obj.T1=(DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
				obj.T2=(DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
				obj.T3=(DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
			}
			}catch(Exception ex){
				// Logged before rethrowing so the failure is recorded even if the caller discards
				// it; `finally` still closes the reader afterwards.
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}finally{
				dr.Close();
			}

			return obj;
		}

		/// <summary>
		/// Throwing form of `TryLoadqueueuserByAccount`: a null result, meaning no row had that
		/// account, becomes `ExSys`; otherwise the loaded object is returned unchanged.
		/// </summary>
		public override queueuser LoadqueueuserByAccount(string input_Account) {
			queueuser obj = TryLoadqueueuserByAccount(input_Account);
			if(obj==null){
				// The message includes the `Account` value that found no row.
				throw new ExSys("The queueuser does not exist!\r\nAccount: "+input_Account.ToString());
			}
			return obj;
		}

		/// <summary>
		/// Replaces `Password` on every row whose current `Password` equals `ooo_obj`, not on one
		/// chosen user. For example, if three rows hold the same old value, all three change and
		/// the method returns 3; if none match, it returns 0.
		/// </summary>
		public override int Updatequeueuser_Password(string ooo_obj,string new_obj) {
			string strSql=
			@"UPDATE `queueuser` SET `Password`=@new_obj WHERE `Password`=@ooo_obj";

			// After the replace, the placeholders read `?new_obj` and `?ooo_obj`, and they bind to
			// the two parameters added below by name.
			MySqlCommand cmd=new MySqlCommand(strSql.Replace("@","?"),conn,trans);
			//  ooo_obj:string
			var para_ooo_obj=new MySqlParameter("ooo_obj",ooo_obj);
			para_ooo_obj.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_ooo_obj);
			//  new_obj:string
			var para_new_obj=new MySqlParameter("new_obj",new_obj);
			para_new_obj.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(para_new_obj);

			return cmd.ExecuteNonQuery();
		}
	}
}
