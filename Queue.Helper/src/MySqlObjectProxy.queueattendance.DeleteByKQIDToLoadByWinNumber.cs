/*
 * Reads and writes the queueattendance table for the proxy. Each method builds one MySqlCommand on
 * the shared conn and trans, binds typed parameters, and runs it with ExecuteNonQuery,
 * ExecuteScalar or ExecuteReader. Deletes, counts and list loads filter on equality with one
 * column, and updates rewrite every row whose column holds a given old value. Row readers copy the
 * eight columns into queueattendance objects through GetValueByReaderFieldName and close the
 * reader in a finally block. LoadqueueattendanceByKQID builds on TryLoadqueueattendanceByKQID by
 * turning a missing row into an ExSys.
 */
using System;
using System.Collections.Generic;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data;
namespace Queue.Helper
{	
	public partial class MySqlObjectProxy : ObjectProxy
	{
		#region Method
		/// <summary>
		/// Removes the rows whose KQID equals input_KQID. It returns the count from
		/// ExecuteNonQuery, so a result of 0 tells the caller that no row matched, without a load
		/// beforehand.
		/// </summary>
		public override int DeletequeueattendanceByKQID(string input_KQID)
		{
			// The SQL is written with @ markers, and every @ is rewritten to ?, so the text
			// reaches the driver as ?KQID. The parameter added below under the bare name KQID
			// binds to that marker. Every command in this file gets the same rewrite; in
			// statements without markers it changes nothing. Passing trans makes the command part
			// of whatever transaction the proxy currently holds.
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueattendance` WHERE `KQID`=@KQID"
				.Replace("@","?"),conn,trans);
			MySqlParameter prm;
			prm=new MySqlParameter("KQID",input_KQID);
			// Setting MySqlDbType after construction replaces the type the constructor inferred
			// from the value.
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			// The affected-row count is returned as is; no check is made that exactly one row
			// went.
			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Returns the row with the given KQID, or null when the query yields none. Each row read
		/// replaces ls_obj, so if several rows share the KQID, the last one read is the one
		/// returned.
		/// </summary>
		public override queueattendance TryLoadqueueattendanceByKQID(string input_KQID)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT 
				  `KQID`
				, `Name`
				, `Code`
				, `WinNumber`
				, `Remark`
				, `State`
				, `InWorkTime`
				, `AfterWorkTime`
 				FROM `queueattendance` WHERE `KQID`=@KQID"
				.Replace("@","?"),conn,trans);
			MySqlParameter prm;
			
			prm=new MySqlParameter("KQID",input_KQID);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			// Stays null unless Read yields a row; that null is how callers detect absence.
			queueattendance ls_obj=null;
			
			// ExecuteReader sits outside the try, so a failure to run the query reaches the
			// caller. Errors raised while reading rows are logged and then passed on.
			MySqlDataReader reader=cmd.ExecuteReader();
			
			try{
				while(reader.Read())
				{
					ls_obj=new queueattendance();
					// GetValueByReaderFieldName gets the column name and a type label, and its
					// object result is cast to the property type. The label and the cast must
					// agree on every line; a mismatch throws InvalidCastException, which the catch
					// logs and rethrows.
					ls_obj.KQID=(string)GetValueByReaderFieldName(reader,"KQID","string");
					ls_obj.Name=(string)GetValueByReaderFieldName(reader,"Name","string");
					ls_obj.Code=(string)GetValueByReaderFieldName(reader,"Code","string");
					ls_obj.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
					ls_obj.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					// (byte) on an object is an unboxing cast, so it succeeds only when the helper
					// returns a boxed byte, not an int or a long.
					ls_obj.State=(byte)GetValueByReaderFieldName(reader,"State","byte");
					ls_obj.InWorkTime=(DateTime)GetValueByReaderFieldName(reader,"InWorkTime","DateTime");
					ls_obj.AfterWorkTime=(DateTime)GetValueByReaderFieldName(reader,"AfterWorkTime","DateTime");
				}
			}catch(Exception ex){
				// A bare throw passes the original exception on with its stack trace, after it has
				// been logged.
				LogHelper.Log.Error (ex);
				throw;
			}finally{
				// Closing in finally releases the reader on both success and error. A MySQL
				// connection carries only one open reader at a time, so later commands on conn
				// need this.
				reader.Close();
			}
			
			return ls_obj;
		}//end method declare
		
		/// <summary>
		/// Strict form of TryLoadqueueattendanceByKQID: it runs the same query, but a missing KQID
		/// raises ExSys instead of returning null. Callers that need the row then have no null to
		/// check.
		/// </summary>
		public override queueattendance LoadqueueattendanceByKQID(string input_KQID)
		{

			queueattendance result=TryLoadqueueattendanceByKQID(input_KQID);
			if(result==null){
				// The message puts the KQID on a second line after a CRLF, and an empty argument
				// array is passed to ExSys.
				throw new ExSys("The queueattendance does not exist!\r\nKQID: "+input_KQID.ToString(),new object[0]);
			}else{
				return result;
			}
		}//end method declare
		
		/// <summary>
		/// Matches by value, not by key: every row whose Name equals ooo_obj gets new_obj, so one
		/// call can change many rows or none. For example, with two rows holding Name A, a call
		/// with A and B targets both. The other Updatequeueattendance_ methods below share this
		/// shape for their own column.
		/// </summary>
		public override int Updatequeueattendance_Name(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd=new MySqlCommand(@"UPDATE `queueattendance` SET `Name`=@new_obj WHERE `Name`=@ooo_obj"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			// Parameters bind by name, ooo_obj to the WHERE clause and new_obj to SET, so the
			// order in which they are added does not matter.
			prm=new MySqlParameter("ooo_obj",ooo_obj);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			prm=new MySqlParameter("new_obj",new_obj);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);

			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Same old-value-to-new-value rewrite as the Name update, applied to Code.
		/// </summary>
		public override int Updatequeueattendance_Code(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd=new MySqlCommand(@"UPDATE `queueattendance` SET `Code`=@new_obj WHERE `Code`=@ooo_obj"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("ooo_obj",ooo_obj);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			prm=new MySqlParameter("new_obj",new_obj);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);

			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Rewrites WinNumber on every row that holds ooo_obj, which can move many records at once
		/// from one value to another.
		/// </summary>
		public override int Updatequeueattendance_WinNumber(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd=new MySqlCommand(@"UPDATE `queueattendance` SET `WinNumber`=@new_obj WHERE `WinNumber`=@ooo_obj"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("ooo_obj",ooo_obj);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			prm=new MySqlParameter("new_obj",new_obj);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);

			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Same pattern for Remark; the returned count is the only sign of how many rows were
		/// touched.
		/// </summary>
		public override int Updatequeueattendance_Remark(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd=new MySqlCommand(@"UPDATE `queueattendance` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("ooo_obj",ooo_obj);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			prm=new MySqlParameter("new_obj",new_obj);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);

			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// The method takes bytes, but both values are bound as MySqlDbType.Bit; the count and
		/// delete by State bind the same way.
		/// </summary>
		public override int Updatequeueattendance_State(byte ooo_obj,byte new_obj)
		{
			MySqlCommand cmd=new MySqlCommand(@"UPDATE `queueattendance` SET `State`=@new_obj WHERE `State`=@ooo_obj"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			// ooo_obj selects the rows and new_obj is the value written, exactly as in the string
			// updates.
			prm=new MySqlParameter("ooo_obj",ooo_obj);
			prm.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(prm);
			
			prm=new MySqlParameter("new_obj",new_obj);
			prm.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(prm);

			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// The WHERE needs the stored InWorkTime to equal ooo_obj exactly; a DateTime that differs
		/// from the stored value in any part matches no row.
		/// </summary>
		public override int Updatequeueattendance_InWorkTime(DateTime ooo_obj,DateTime new_obj)
		{
			MySqlCommand cmd=new MySqlCommand(@"UPDATE `queueattendance` SET `InWorkTime`=@new_obj WHERE `InWorkTime`=@ooo_obj"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("ooo_obj",ooo_obj);
			prm.MySqlDbType=MySqlDbType.Datetime;
			cmd.Parameters.Add(prm);
			
			prm=new MySqlParameter("new_obj",new_obj);
			prm.MySqlDbType=MySqlDbType.Datetime;
			cmd.Parameters.Add(prm);

			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Same exact-match rule as InWorkTime, applied to AfterWorkTime.
		/// </summary>
		public override int Updatequeueattendance_AfterWorkTime(DateTime ooo_obj,DateTime new_obj)
		{
			MySqlCommand cmd=new MySqlCommand(@"UPDATE `queueattendance` SET `AfterWorkTime`=@new_obj WHERE `AfterWorkTime`=@ooo_obj"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("ooo_obj",ooo_obj);
			prm.MySqlDbType=MySqlDbType.Datetime;
			cmd.Parameters.Add(prm);
			
			prm=new MySqlParameter("new_obj",new_obj);
			prm.MySqlDbType=MySqlDbType.Datetime;
			cmd.Parameters.Add(prm);

			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Returns the total row count as a decimal. Convert.ToDecimal turns the driver's integer
		/// result, for example 12, into 12m.
		/// </summary>
		public override decimal Countqueueattendances()
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueattendance`"
				.Replace("@","?"),conn,trans);
			
			object objResult=cmd.ExecuteScalar();
			
			// COUNT(*) returns one row even on an empty table, but a null or DBNull scalar is
			// still mapped to 0, so the method never hands back a missing value.
			if(objResult==null||Convert.IsDBNull(objResult)){
				return 0;
			}else{
				return Convert.ToDecimal(objResult);
			}
			
		}//end method declare
		
		
		/// <summary>
		/// Counts rows whose Name equals input_Name, with the same null/DBNull guard and decimal
		/// conversion as Countqueueattendances.
		/// </summary>
		public override decimal CountqueueattendancesByName(string input_Name)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueattendance` WHERE `Name`=@Name"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("Name",input_Name);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			object objResult=cmd.ExecuteScalar();
			
			if(objResult==null||Convert.IsDBNull(objResult)){
				return 0;
			}else{
				return Convert.ToDecimal(objResult);
			}			
		}//end method declare
		
		
		/// <summary>
		/// Count by Code; same shape as the other Count methods.
		/// </summary>
		public override decimal CountqueueattendancesByCode(string input_Code)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueattendance` WHERE `Code`=@Code"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("Code",input_Code);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			object objResult=cmd.ExecuteScalar();
			
			if(objResult==null||Convert.IsDBNull(objResult)){
				return 0;
			}else{
				return Convert.ToDecimal(objResult);
			}			
		}//end method declare
		
		
		/// <summary>
		/// Count by WinNumber; 0 when no row carries that value.
		/// </summary>
		public override decimal CountqueueattendancesByWinNumber(string input_WinNumber)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueattendance` WHERE `WinNumber`=@WinNumber"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("WinNumber",input_WinNumber);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			object objResult=cmd.ExecuteScalar();
			
			if(objResult==null||Convert.IsDBNull(objResult)){
				return 0;
			}else{
				return Convert.ToDecimal(objResult);
			}			
		}//end method declare
		
		
		/// <summary>
		/// Count by Remark, with the same result handling.
		/// </summary>
		public override decimal CountqueueattendancesByRemark(string input_Remark)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueattendance` WHERE `Remark`=@Remark"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("Remark",input_Remark);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			object objResult=cmd.ExecuteScalar();
			
			if(objResult==null||Convert.IsDBNull(objResult)){
				return 0;
			}else{
				return Convert.ToDecimal(objResult);
			}			
		}//end method declare
		
		
		/// <summary>
		/// Count by State; the byte is bound as Bit, as in the State update.
		/// </summary>
		public override decimal CountqueueattendancesByState(byte input_State)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueattendance` WHERE `State`=@State"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("State",input_State);
			prm.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(prm);
			
			object objResult=cmd.ExecuteScalar();
			
			if(objResult==null||Convert.IsDBNull(objResult)){
				return 0;
			}else{
				return Convert.ToDecimal(objResult);
			}			
		}//end method declare
		
		
		/// <summary>
		/// Count by InWorkTime; only rows whose stored value equals input_InWorkTime exactly are
		/// counted.
		/// </summary>
		public override decimal CountqueueattendancesByInWorkTime(DateTime input_InWorkTime)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueattendance` WHERE `InWorkTime`=@InWorkTime"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("InWorkTime",input_InWorkTime);
			prm.MySqlDbType=MySqlDbType.Datetime;
			cmd.Parameters.Add(prm);
			
			object objResult=cmd.ExecuteScalar();
			
			if(objResult==null||Convert.IsDBNull(objResult)){
				return 0;
			}else{
				return Convert.ToDecimal(objResult);
			}			
		}//end method declare
		
		
		/// <summary>
		/// Count by AfterWorkTime, with the same exact-equality rule.
		/// </summary>
		public override decimal CountqueueattendancesByAfterWorkTime(DateTime input_AfterWorkTime)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT COUNT(*) FROM `queueattendance` WHERE `AfterWorkTime`=@AfterWorkTime"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("AfterWorkTime",input_AfterWorkTime);
			prm.MySqlDbType=MySqlDbType.Datetime;
			cmd.Parameters.Add(prm);
			
			object objResult=cmd.ExecuteScalar();
			
			if(objResult==null||Convert.IsDBNull(objResult)){
				return 0;
			}else{
				return Convert.ToDecimal(objResult);
			}			
		}//end method declare
		
		
		/// <summary>
		/// There is no WHERE clause: every row in the table is removed inside the current
		/// transaction, and the number removed is returned.
		/// </summary>
		public override int Deletequeueattendances()
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueattendance`"
				.Replace("@","?"),conn,trans);
			
			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Deletes every row with the given Name, not only the first one, and returns how many
		/// went.
		/// </summary>
		public override int DeletequeueattendancesByName(string input_Name)
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueattendance` WHERE `Name`=@Name"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("Name",input_Name);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Deletes every row with the given Code.
		/// </summary>
		public override int DeletequeueattendancesByCode(string input_Code)
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueattendance` WHERE `Code`=@Code"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("Code",input_Code);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Deletes every row with the given WinNumber.
		/// </summary>
		public override int DeletequeueattendancesByWinNumber(string input_WinNumber)
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueattendance` WHERE `WinNumber`=@WinNumber"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("WinNumber",input_WinNumber);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Deletes every row with the given Remark.
		/// </summary>
		public override int DeletequeueattendancesByRemark(string input_Remark)
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueattendance` WHERE `Remark`=@Remark"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("Remark",input_Remark);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			
			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Deletes by State, with the value bound as Bit.
		/// </summary>
		public override int DeletequeueattendancesByState(byte input_State)
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueattendance` WHERE `State`=@State"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("State",input_State);
			prm.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(prm);
			
			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Deletes the rows whose InWorkTime equals the argument exactly.
		/// </summary>
		public override int DeletequeueattendancesByInWorkTime(DateTime input_InWorkTime)
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueattendance` WHERE `InWorkTime`=@InWorkTime"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("InWorkTime",input_InWorkTime);
			prm.MySqlDbType=MySqlDbType.Datetime;
			cmd.Parameters.Add(prm);
			
			return cmd.ExecuteNonQuery();
		}//end method declare
		
		
		/// <summary>
		/// Deletes the rows whose AfterWorkTime equals the argument exactly.
		/// </summary>
		public override int DeletequeueattendancesByAfterWorkTime(DateTime input_AfterWorkTime)
		{
			MySqlCommand cmd=new MySqlCommand(@"DELETE FROM `queueattendance` WHERE `AfterWorkTime`=@AfterWorkTime"
				.Replace("@","?"),conn,trans);
			
			MySqlParameter prm;
			
			prm=new MySqlParameter("AfterWorkTime",input_AfterWorkTime);
			prm.MySqlDbType=MySqlDbType.Datetime;
			cmd.Parameters.Add(prm);
			
			return cmd.ExecuteNonQuery();
		}//end method declare
		
		/// <summary>
		/// Reads the whole table into a new list. An empty table gives an empty list, never null.
		/// </summary>
		public override List<queueattendance> Loadqueueattendances()
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT 
				  `KQID`
				, `Name`
				, `Code`
				, `WinNumber`
				, `Remark`
				, `State`
				, `InWorkTime`
				, `AfterWorkTime`
				FROM `queueattendance`"
				.Replace("@","?"),conn,trans);
			// The list is created before the query runs, so the method has a list to return even
			// when no row is read.
			List<queueattendance> ls_obj=new List<queueattendance>();
			
			MySqlDataReader reader=cmd.ExecuteReader();
			
			// A failing row ends the loop; the error is logged and rethrown.
			try{
				while(reader.Read())
				{
					queueattendance temp=new queueattendance();
					temp.KQID=(string)GetValueByReaderFieldName(reader,"KQID","string");
					temp.Name=(string)GetValueByReaderFieldName(reader,"Name","string");
					temp.Code=(string)GetValueByReaderFieldName(reader,"Code","string");
					temp.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
					temp.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					temp.State=(byte)GetValueByReaderFieldName(reader,"State","byte");
					temp.InWorkTime=(DateTime)GetValueByReaderFieldName(reader,"InWorkTime","DateTime");
					temp.AfterWorkTime=(DateTime)GetValueByReaderFieldName(reader,"AfterWorkTime","DateTime");
					// Rows are appended in the order the server returns them; the query has no
					// ORDER BY, so that order is not fixed.
					ls_obj.Add(temp);
				}
			}catch(Exception ex){
				LogHelper.Log.Error (ex);
				throw;
			}finally{
				reader.Close();
			}
			
			return ls_obj;
		}//end method declare
		
		/// <summary>
		/// Returns all rows whose Name equals input_Name, or an empty list. The reader, the field
		/// mapping and the error handling are the same as in Loadqueueattendances.
		/// </summary>
		public override List<queueattendance> LoadqueueattendancesByName(string input_Name)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT 
				  `KQID`
				, `Name`
				, `Code`
				, `WinNumber`
				, `Remark`
				, `State`
				, `InWorkTime`
				, `AfterWorkTime`
				FROM `queueattendance` WHERE `Name`=@Name"
				.Replace("@","?"),conn,trans);
			MySqlParameter prm;
			
			prm=new MySqlParameter("Name",input_Name);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			List<queueattendance> ls_obj=new List<queueattendance>();
			
			MySqlDataReader reader=cmd.ExecuteReader();
			
			try{
				while(reader.Read())
				{
					queueattendance temp=new queueattendance();
					temp.KQID=(string)GetValueByReaderFieldName(reader,"KQID","string");
					temp.Name=(string)GetValueByReaderFieldName(reader,"Name","string");
					temp.Code=(string)GetValueByReaderFieldName(reader,"Code","string");
					temp.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
					temp.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					temp.State=(byte)GetValueByReaderFieldName(reader,"State","byte");
					temp.InWorkTime=(DateTime)GetValueByReaderFieldName(reader,"InWorkTime","DateTime");
					temp.AfterWorkTime=(DateTime)GetValueByReaderFieldName(reader,"AfterWorkTime","DateTime");
					ls_obj.Add(temp);
				}
			}catch(Exception ex){
				LogHelper.Log.Error (ex);
				throw;
			}finally{
				reader.Close();
			}
			
			return ls_obj;
		}//end method declare
		
		/// <summary>
		/// Same list load filtered on Code.
		/// </summary>
		public override List<queueattendance> LoadqueueattendancesByCode(string input_Code)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT 
				  `KQID`
				, `Name`
				, `Code`
				, `WinNumber`
				, `Remark`
				, `State`
				, `InWorkTime`
				, `AfterWorkTime`
				FROM `queueattendance` WHERE `Code`=@Code"
				.Replace("@","?"),conn,trans);
			MySqlParameter prm;
			
			prm=new MySqlParameter("Code",input_Code);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			List<queueattendance> ls_obj=new List<queueattendance>();
			
			MySqlDataReader reader=cmd.ExecuteReader();
			
			try{
				while(reader.Read())
				{
					queueattendance temp=new queueattendance();
					temp.KQID=(string)GetValueByReaderFieldName(reader,"KQID","string");
					temp.Name=(string)GetValueByReaderFieldName(reader,"Name","string");
					temp.Code=(string)GetValueByReaderFieldName(reader,"Code","string");
					temp.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
					temp.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					temp.State=(byte)GetValueByReaderFieldName(reader,"State","byte");
					temp.InWorkTime=(DateTime)GetValueByReaderFieldName(reader,"InWorkTime","DateTime");
					temp.AfterWorkTime=(DateTime)GetValueByReaderFieldName(reader,"AfterWorkTime","DateTime");
					ls_obj.Add(temp);
				}
			}catch(Exception ex){
				LogHelper.Log.Error (ex);
				throw;
			}finally{
				reader.Close();
			}
			
			return ls_obj;
		}//end method declare
		
		/// <summary>
		/// Same list load filtered on WinNumber; several rows can share a WinNumber, so a list
		/// comes back rather than a single object.
		/// </summary>
		public override List<queueattendance> LoadqueueattendancesByWinNumber(string input_WinNumber)
		{
			MySqlCommand cmd=new MySqlCommand(@"SELECT 
				  `KQID`
				, `Name`
				, `Code`
				, `WinNumber`
				, `Remark`
				, `State`
				, `InWorkTime`
				, `AfterWorkTime`
				FROM `queueattendance` WHERE `WinNumber`=@WinNumber"
				.Replace("@","?"),conn,trans);
			MySqlParameter prm;
			
			prm=new MySqlParameter("WinNumber",input_WinNumber);
			prm.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(prm);
			List<queueattendance> ls_obj=new List<queueattendance>();
			
			MySqlDataReader reader=cmd.ExecuteReader();
			
			try{
				while(reader.Read())
				{
					queueattendance temp=new queueattendance();
					temp.KQID=(string)GetValueByReaderFieldName(reader,"KQID","string");
					temp.Name=(string)GetValueByReaderFieldName(reader,"Name","string");
					temp.Code=(string)GetValueByReaderFieldName(reader,"Code","string");
					temp.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
					temp.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					temp.State=(byte)GetValueByReaderFieldName(reader,"State","byte");
					temp.InWorkTime=(DateTime)GetValueByReaderFieldName(reader,"InWorkTime","DateTime");
					temp.AfterWorkTime=(DateTime)GetValueByReaderFieldName(reader,"AfterWorkTime","DateTime");
					ls_obj.Add(temp);
				}
			}catch(Exception ex){
				LogHelper.Log.Error (ex);
				throw;
			}finally{
				reader.Close();
			}
			
			return ls_obj;
		}//end method declare
		#endregion
	}
}
