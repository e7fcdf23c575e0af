/*
 * Runs direct SQL against the queueyyinfo table for a MySQL-backed ObjectProxy: bulk rewrites of
 * one column's value, row counts filtered on a single column, and deletes filtered on a single
 * column. Every method follows the same path: build the statement with @ placeholders, swap them
 * for ? placeholders, bind each argument as a MySqlParameter, and run it on conn within trans.
 * Because every command shares conn and trans, the connection has to be usable, and any
 * transaction begun, before a call. Nothing here commits or rolls back, so writes made inside a
 * transaction last only once the caller commits. Update and delete methods return the affected-row
 * count from ExecuteNonQuery, and count methods return COUNT(*) as a decimal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public  partial class   MySqlObjectProxy:ObjectProxy
    {

/// <summary>
/// Rewrites N3 in every row whose N3 equals ooo_obj, not one row by key. For example, if three rows
/// hold N3 = 5 and this is called with (5, 7), all three become 7 and the count reported by the
/// driver comes back. A row whose N3 is NULL is never matched, because an SQL equality test against
/// NULL is never true.
/// </summary>
public override int  Updatequeueyyinfo_N3(decimal ooo_obj, decimal new_obj)
       {
		// Replace turns every @ in the text into ?, so @new_obj becomes ?new_obj, the placeholder
		// prefix this provider accepts. Any literal @ added to this SQL later would be rewritten
		// too.
		MySqlCommand cmd = new MySqlCommand("UPDATE `queueyyinfo` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?"), conn, trans);
				
// The parameter is registered under the bare name that matches ?ooo_obj in the text. SourceColumn
// "N3" and DataRowVersion.Original only matter when a parameter is filled from a DataRow. Here the
// value is passed in directly, so they do not change what gets bound.
MySqlParameter prm_ooo_obj= new MySqlParameter("ooo_obj", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "N3", System.Data.DataRowVersion.Original, ooo_obj);
cmd.Parameters.Add(prm_ooo_obj);

// Binds the replacement value. Size, precision and scale are left at 0, so the decimal is sent as
// given, and the column's own definition decides any rounding on storage.
MySqlParameter prm_new_obj= new MySqlParameter("new_obj", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "N3", System.Data.DataRowVersion.Current, new_obj);
cmd.Parameters.Add(prm_new_obj);





		// ExecuteNonQuery returns the driver's affected-row count. A result of zero means no row
		// held the old value.
		return cmd.ExecuteNonQuery();
      }
/// <summary>
/// Same bulk rewrite as the N3 version, applied to the T1 datetime column. A row matches only when
/// its stored T1 equals ooo_obj exactly as the server compares them, so a value that differs only
/// in seconds or fractions leaves that row untouched.
/// </summary>
public override int  Updatequeueyyinfo_T1(DateTime ooo_obj, DateTime new_obj)
       {
		MySqlCommand cmd = new MySqlCommand("UPDATE `queueyyinfo` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?"), conn, trans);
				
MySqlParameter prm_ooo_obj= new MySqlParameter("ooo_obj", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "T1", System.Data.DataRowVersion.Original, ooo_obj);
cmd.Parameters.Add(prm_ooo_obj);

MySqlParameter prm_new_obj= new MySqlParameter("new_obj", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "T1", System.Data.DataRowVersion.Current, new_obj);
cmd.Parameters.Add(prm_new_obj);





		return cmd.ExecuteNonQuery();
      }
/// <summary>
/// Bulk rewrite of T2: every row whose T2 equals ooo_obj gets new_obj. The count of affected rows
/// is returned, and the exact-match rule from T1 applies here too.
/// </summary>
public override int  Updatequeueyyinfo_T2(DateTime ooo_obj, DateTime new_obj)
       {
		MySqlCommand cmd = new MySqlCommand("UPDATE `queueyyinfo` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?"), conn, trans);
				
MySqlParameter prm_ooo_obj= new MySqlParameter("ooo_obj", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "T2", System.Data.DataRowVersion.Original, ooo_obj);
cmd.Parameters.Add(prm_ooo_obj);

MySqlParameter prm_new_obj= new MySqlParameter("new_obj", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "T2", System.Data.DataRowVersion.Current, new_obj);
cmd.Parameters.Add(prm_new_obj);





		return cmd.ExecuteNonQuery();
      }
/// <summary>
/// Bulk rewrite of T3, following the same pattern as T1 and T2. Both values are bound as
/// MySqlDbType.DateTime and the affected-row count is returned.
/// </summary>
public override int  Updatequeueyyinfo_T3(DateTime ooo_obj, DateTime new_obj)
       {
		MySqlCommand cmd = new MySqlCommand("UPDATE `queueyyinfo` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?"), conn, trans);
				
MySqlParameter prm_ooo_obj= new MySqlParameter("ooo_obj", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "T3", System.Data.DataRowVersion.Original, ooo_obj);
cmd.Parameters.Add(prm_ooo_obj);

MySqlParameter prm_new_obj= new MySqlParameter("new_obj", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "T3", System.Data.DataRowVersion.Current, new_obj);
cmd.Parameters.Add(prm_new_obj);





		return cmd.ExecuteNonQuery();
      }
/// <summary>
/// Bulk rewrite of TypeName from ooo_obj to new_obj across all matching rows. String equality
/// follows the column's collation on the server, so under a case-insensitive collation "abc" would
/// also match "ABC".
/// </summary>
public override int  Updatequeueyyinfo_TypeName(string ooo_obj, string new_obj)
       {
		MySqlCommand cmd = new MySqlCommand("UPDATE `queueyyinfo` SET `TypeName`=@new_obj WHERE `TypeName`=@ooo_obj".Replace("@", "?"), conn, trans);
				
MySqlParameter prm_ooo_obj= new MySqlParameter("ooo_obj", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "TypeName", System.Data.DataRowVersion.Original, ooo_obj);
cmd.Parameters.Add(prm_ooo_obj);

MySqlParameter prm_new_obj= new MySqlParameter("new_obj", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "TypeName", System.Data.DataRowVersion.Current, new_obj);
cmd.Parameters.Add(prm_new_obj);





		return cmd.ExecuteNonQuery();
      }
 /// <summary>
 /// Counts every row in queueyyinfo, with no filter and no parameters. The count sees whatever is
 /// visible to trans, including rows it has written but not yet committed.
 /// </summary>
 public override decimal  Countqueueyyinfos()
       {
		// The Replace call has no effect here because the text contains no @, but it keeps the
		// same construction as the other methods.
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo`".Replace("@", "?"), conn, trans);
			
		object obj= cmd.ExecuteScalar();
		// COUNT(*) always yields one row, so this guard only covers a driver that hands back null
		// or DBNull. In that case the method reports zero instead of throwing from the conversion.
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		// The server returns COUNT(*) as a 64-bit integer, and Convert.ToDecimal widens it without
		// loss. For example, 42 rows give 42m.
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose YYNumber equals the argument, using the same scalar pattern and the same
 /// null-to-zero guard as Countqueueyyinfos. The result can be above 1, because nothing here
 /// assumes YYNumber is unique.
 /// </summary>
 public override decimal  CountqueueyyinfosByYYNumber(string input_YYNumber)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `YYNumber`=@YYNumber".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_YYNumber = new MySqlParameter("YYNumber", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "YYNumber", System.Data.DataRowVersion.Current, input_YYNumber);
cmd.Parameters.Add(prm_input_YYNumber);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose CreateTime equals the given DateTime exactly. A time with a different
 /// seconds part counts as a different value, so passing only a date matches only rows stored at
 /// midnight of that date.
 /// </summary>
 public override decimal  CountqueueyyinfosByCreateTime(DateTime input_CreateTime)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_CreateTime = new MySqlParameter("CreateTime", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "CreateTime", System.Data.DataRowVersion.Current, input_CreateTime);
cmd.Parameters.Add(prm_input_CreateTime);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose TypeID string equals the argument. Zero comes back both when nothing
 /// matches and when the scalar is null.
 /// </summary>
 public override decimal  CountqueueyyinfosByTypeID(string input_TypeID)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_TypeID = new MySqlParameter("TypeID", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "TypeID", System.Data.DataRowVersion.Current, input_TypeID);
cmd.Parameters.Add(prm_input_TypeID);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose TimeID string equals the argument. It follows the same build, bind and
 /// scalar steps as the other count methods.
 /// </summary>
 public override decimal  CountqueueyyinfosByTimeID(string input_TimeID)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `TimeID`=@TimeID".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_TimeID = new MySqlParameter("TimeID", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "TimeID", System.Data.DataRowVersion.Current, input_TimeID);
cmd.Parameters.Add(prm_input_TimeID);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose YYStartTime equals the argument exactly. It cannot count a time range,
 /// because only an equality comparison is issued.
 /// </summary>
 public override decimal  CountqueueyyinfosByYYStartTime(DateTime input_YYStartTime)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `YYStartTime`=@YYStartTime".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_YYStartTime = new MySqlParameter("YYStartTime", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "YYStartTime", System.Data.DataRowVersion.Current, input_YYStartTime);
cmd.Parameters.Add(prm_input_YYStartTime);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose YYEndTime equals the argument exactly, using the same exact-match rule as
 /// YYStartTime.
 /// </summary>
 public override decimal  CountqueueyyinfosByYYEndTime(DateTime input_YYEndTime)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `YYEndTime`=@YYEndTime".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_YYEndTime = new MySqlParameter("YYEndTime", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "YYEndTime", System.Data.DataRowVersion.Current, input_YYEndTime);
cmd.Parameters.Add(prm_input_YYEndTime);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose IdCardNo equals the argument. Comparison follows the column collation, so
 /// stray leading or trailing characters in the input make it a different value.
 /// </summary>
 public override decimal  CountqueueyyinfosByIdCardNo(string input_IdCardNo)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `IdCardNo`=@IdCardNo".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_IdCardNo = new MySqlParameter("IdCardNo", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "IdCardNo", System.Data.DataRowVersion.Current, input_IdCardNo);
cmd.Parameters.Add(prm_input_IdCardNo);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose Phone string equals the argument. The value is compared as stored text,
 /// with no normalising of the number format.
 /// </summary>
 public override decimal  CountqueueyyinfosByPhone(string input_Phone)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `Phone`=@Phone".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_Phone = new MySqlParameter("Phone", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "Phone", System.Data.DataRowVersion.Current, input_Phone);
cmd.Parameters.Add(prm_input_Phone);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose Name equals the argument, using the column collation for case and accent
 /// rules.
 /// </summary>
 public override decimal  CountqueueyyinfosByName(string input_Name)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `Name`=@Name".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_Name = new MySqlParameter("Name", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "Name", System.Data.DataRowVersion.Current, input_Name);
cmd.Parameters.Add(prm_input_Name);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose OpenID equals the argument. It is a plain parameter-bound equality count,
 /// like the other string filters.
 /// </summary>
 public override decimal  CountqueueyyinfosByOpenID(string input_OpenID)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `OpenID`=@OpenID".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_OpenID = new MySqlParameter("OpenID", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "OpenID", System.Data.DataRowVersion.Current, input_OpenID);
cmd.Parameters.Add(prm_input_OpenID);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose UserId equals the argument. The result can be used before
 /// DeletequeueyyinfosByUserId to learn how many rows that delete would remove within the same
 /// transaction.
 /// </summary>
 public override decimal  CountqueueyyinfosByUserId(string input_UserId)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `UserId`=@UserId".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_UserId = new MySqlParameter("UserId", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "UserId", System.Data.DataRowVersion.Current, input_UserId);
cmd.Parameters.Add(prm_input_UserId);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose PushState equals the byte argument. The parameter is typed as
 /// MySqlDbType.Bit although a byte is passed, so the server compares it with the column as a bit
 /// value.
 /// </summary>
 public override decimal  CountqueueyyinfosByPushState(byte input_PushState)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `PushState`=@PushState".Replace("@", "?"), conn, trans);
// The byte value is handed to the provider under the Bit type. For a BIT(1) column, 0 and 1 are
// the values that can match stored rows.
MySqlParameter prm_input_PushState = new MySqlParameter("PushState", MySqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "PushState", System.Data.DataRowVersion.Current, input_PushState);
cmd.Parameters.Add(prm_input_PushState);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose Record equals the byte argument. It binds the value as MySqlDbType.Bit,
 /// the same way as PushState.
 /// </summary>
 public override decimal  CountqueueyyinfosByRecord(byte input_Record)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `Record`=@Record".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_Record = new MySqlParameter("Record", MySqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "Record", System.Data.DataRowVersion.Current, input_Record);
cmd.Parameters.Add(prm_input_Record);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose C1 string equals the argument, using the shared scalar pattern and zero
 /// fallback.
 /// </summary>
 public override decimal  CountqueueyyinfosByC1(string input_C1)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_C1 = new MySqlParameter("C1", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "C1", System.Data.DataRowVersion.Current, input_C1);
cmd.Parameters.Add(prm_input_C1);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose C2 string equals the argument, in the same way as C1.
 /// </summary>
 public override decimal  CountqueueyyinfosByC2(string input_C2)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_C2 = new MySqlParameter("C2", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "C2", System.Data.DataRowVersion.Current, input_C2);
cmd.Parameters.Add(prm_input_C2);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose C3 string equals the argument, in the same way as C1 and C2.
 /// </summary>
 public override decimal  CountqueueyyinfosByC3(string input_C3)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_C3 = new MySqlParameter("C3", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "C3", System.Data.DataRowVersion.Current, input_C3);
cmd.Parameters.Add(prm_input_C3);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose N1 equals the decimal argument. The decimal is compared numerically on
 /// the server, so 5 and 5.00 match the same rows.
 /// </summary>
 public override decimal  CountqueueyyinfosByN1(decimal input_N1)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_N1 = new MySqlParameter("N1", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "N1", System.Data.DataRowVersion.Current, input_N1);
cmd.Parameters.Add(prm_input_N1);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose N2 equals the decimal argument, using numeric comparison as for N1.
 /// </summary>
 public override decimal  CountqueueyyinfosByN2(decimal input_N2)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_N2 = new MySqlParameter("N2", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "N2", System.Data.DataRowVersion.Current, input_N2);
cmd.Parameters.Add(prm_input_N2);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose N3 equals the argument. Calling it before Updatequeueyyinfo_N3 with the
 /// old value shows how many rows that update would rewrite.
 /// </summary>
 public override decimal  CountqueueyyinfosByN3(decimal input_N3)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_N3 = new MySqlParameter("N3", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "N3", System.Data.DataRowVersion.Current, input_N3);
cmd.Parameters.Add(prm_input_N3);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose T1 equals the DateTime argument exactly. It pairs with
 /// Updatequeueyyinfo_T1, which matches rows by the same equality.
 /// </summary>
 public override decimal  CountqueueyyinfosByT1(DateTime input_T1)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_T1 = new MySqlParameter("T1", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "T1", System.Data.DataRowVersion.Current, input_T1);
cmd.Parameters.Add(prm_input_T1);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose T2 equals the argument exactly, mirroring the match used by
 /// Updatequeueyyinfo_T2.
 /// </summary>
 public override decimal  CountqueueyyinfosByT2(DateTime input_T2)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_T2 = new MySqlParameter("T2", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "T2", System.Data.DataRowVersion.Current, input_T2);
cmd.Parameters.Add(prm_input_T2);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose T3 equals the argument exactly, mirroring the match used by
 /// Updatequeueyyinfo_T3.
 /// </summary>
 public override decimal  CountqueueyyinfosByT3(DateTime input_T3)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_T3 = new MySqlParameter("T3", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "T3", System.Data.DataRowVersion.Current, input_T3);
cmd.Parameters.Add(prm_input_T3);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Counts the rows whose TypeName equals the argument, under the same collation rules as
 /// Updatequeueyyinfo_TypeName.
 /// </summary>
 public override decimal  CountqueueyyinfosByTypeName(string input_TypeName)
       {
		MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyyinfo` WHERE `TypeName`=@TypeName".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_TypeName = new MySqlParameter("TypeName", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "TypeName", System.Data.DataRowVersion.Current, input_TypeName);
cmd.Parameters.Add(prm_input_TypeName);
			
		object obj= cmd.ExecuteScalar();
		if (obj == null || Convert.IsDBNull(obj))
		{
			return decimal.Zero; 
		}
		return Convert.ToDecimal(obj);
		}

 /// <summary>
 /// Removes every row of queueyyinfo, because there is no WHERE clause, and returns how many rows
 /// were deleted. Inside trans the removal can still be undone until the caller commits.
 /// </summary>
 public override int  Deletequeueyyinfos()
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo`".Replace("@", "?"), conn, trans);
			
		return cmd.ExecuteNonQuery();

		}

 /// <summary>
 /// Deletes all rows whose YYNumber equals the argument and returns the number removed. A result of
 /// 0 means no row matched, not that an error occurred.
 /// </summary>
 public override int  DeletequeueyyinfosByYYNumber(string input_YYNumber)
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `YYNumber`=@YYNumber".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_YYNumber = new MySqlParameter("YYNumber", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "YYNumber", System.Data.DataRowVersion.Current, input_YYNumber);
cmd.Parameters.Add(prm_input_YYNumber);
			
		return cmd.ExecuteNonQuery();

		}

 /// <summary>
 /// Deletes every row whose CreateTime equals the argument exactly. Rows from the same day with a
 /// different time of day are kept.
 /// </summary>
 public override int  DeletequeueyyinfosByCreateTime(DateTime input_CreateTime)
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_CreateTime = new MySqlParameter("CreateTime", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "CreateTime", System.Data.DataRowVersion.Current, input_CreateTime);
cmd.Parameters.Add(prm_input_CreateTime);
			
		return cmd.ExecuteNonQuery();

		}

 /// <summary>
 /// Deletes every row whose TypeID equals the argument, which can be many rows, and returns the
 /// count.
 /// </summary>
 public override int  DeletequeueyyinfosByTypeID(string input_TypeID)
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_TypeID = new MySqlParameter("TypeID", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "TypeID", System.Data.DataRowVersion.Current, input_TypeID);
cmd.Parameters.Add(prm_input_TypeID);
			
		return cmd.ExecuteNonQuery();

		}

 /// <summary>
 /// Deletes every row whose TimeID equals the argument and returns how many were removed.
 /// </summary>
 public override int  DeletequeueyyinfosByTimeID(string input_TimeID)
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `TimeID`=@TimeID".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_TimeID = new MySqlParameter("TimeID", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "TimeID", System.Data.DataRowVersion.Current, input_TimeID);
cmd.Parameters.Add(prm_input_TimeID);
			
		return cmd.ExecuteNonQuery();

		}

 /// <summary>
 /// Deletes every row whose YYStartTime exactly equals the argument. It is not a range delete.
 /// </summary>
 public override int  DeletequeueyyinfosByYYStartTime(DateTime input_YYStartTime)
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `YYStartTime`=@YYStartTime".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_YYStartTime = new MySqlParameter("YYStartTime", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "YYStartTime", System.Data.DataRowVersion.Current, input_YYStartTime);
cmd.Parameters.Add(prm_input_YYStartTime);
			
		return cmd.ExecuteNonQuery();

		}

 /// <summary>
 /// Deletes every row whose YYEndTime exactly equals the argument and returns the count removed.
 /// </summary>
 public override int  DeletequeueyyinfosByYYEndTime(DateTime input_YYEndTime)
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `YYEndTime`=@YYEndTime".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_YYEndTime = new MySqlParameter("YYEndTime", MySqlDbType.DateTime, 0, ParameterDirection.Input, false, 0, 0, "YYEndTime", System.Data.DataRowVersion.Current, input_YYEndTime);
cmd.Parameters.Add(prm_input_YYEndTime);
			
		return cmd.ExecuteNonQuery();

		}

 /// <summary>
 /// Deletes every row whose IdCardNo equals the argument under the column collation and returns the
 /// number of rows removed.
 /// </summary>
 public override int  DeletequeueyyinfosByIdCardNo(string input_IdCardNo)
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `IdCardNo`=@IdCardNo".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_IdCardNo = new MySqlParameter("IdCardNo", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "IdCardNo", System.Data.DataRowVersion.Current, input_IdCardNo);
cmd.Parameters.Add(prm_input_IdCardNo);
			
		return cmd.ExecuteNonQuery();

		}

 /// <summary>
 /// Deletes every row whose Phone equals the argument and returns the count. A differently
 /// formatted number does not match.
 /// </summary>
 public override int  DeletequeueyyinfosByPhone(string input_Phone)
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `Phone`=@Phone".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_Phone = new MySqlParameter("Phone", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "Phone", System.Data.DataRowVersion.Current, input_Phone);
cmd.Parameters.Add(prm_input_Phone);
			
		return cmd.ExecuteNonQuery();

		}

 /// <summary>
 /// Deletes every row whose Name equals the argument. Under a case-insensitive collation this also
 /// removes names that differ only in letter case.
 /// </summary>
 public override int  DeletequeueyyinfosByName(string input_Name)
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `Name`=@Name".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_Name = new MySqlParameter("Name", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "Name", System.Data.DataRowVersion.Current, input_Name);
cmd.Parameters.Add(prm_input_Name);
			
		return cmd.ExecuteNonQuery();

		}

 /// <summary>
 /// Deletes every row whose OpenID equals the argument and returns how many were removed.
 /// </summary>
 public override int  DeletequeueyyinfosByOpenID(string input_OpenID)
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `OpenID`=@OpenID".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_OpenID = new MySqlParameter("OpenID", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "OpenID", System.Data.DataRowVersion.Current, input_OpenID);
cmd.Parameters.Add(prm_input_OpenID);
			
		return cmd.ExecuteNonQuery();

		}

 /// <summary>
 /// Deletes every row whose UserId equals the argument and returns the count.
 /// CountqueueyyinfosByUserId run beforehand in the same transaction reports the number that this
 /// call will remove.
 /// </summary>
 public override int  DeletequeueyyinfosByUserId(string input_UserId)
       {
		MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `UserId`=@UserId".Replace("@", "?"), conn, trans);
MySqlParameter prm_input_UserId = new MySqlParameter("UserId", MySqlDbType.String, 0, ParameterDirection.Input, false, 0, 0, "UserId", System.Data.DataRowVersion.Current, input_UserId);
cmd.Parameters.Add(prm_input_UserId);
			
		return cmd.ExecuteNonQuery();

		}

}}
