/*
 * Replaces column values in bulk and counts matching rows in the MySQL table `queueuser`, one
 * method per column. Every method writes its SQL with @ placeholders, rewrites them to ? before
 * building the MySqlCommand, and binds typed parameters by name. All commands run on the
 * instance's `conn` and `trans`, so they join whatever connection and transaction that object
 * holds, and their changes commit or roll back with it. The update methods return the affected-row
 * count from ExecuteNonQuery. The count methods turn the single COUNT(*) scalar into a decimal.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
public partial class MySqlObjectProxy : ObjectProxy
{
    /// <summary>
    /// Rewrites UserName on every row whose UserName equals ooo_obj, not on a single record. For
    /// example, if two rows hold "amy", Updatequeueuser_UserName("amy", "bea") renames both and
    /// returns the affected-row count from the server.
    /// </summary>
    public override int Updatequeueuser_UserName(string ooo_obj, string new_obj){
		// SQL `=` is never true against NULL, so rows whose UserName is NULL are never matched by
		// this WHERE clause.
		string strUpdate_Sql = "UPDATE `queueuser` SET `UserName`=@new_obj WHERE `UserName`=@ooo_obj";
		// The Replace turns every @ in the text into ?, including any @ that is not a placeholder,
		// so the statement text must hold @ only in front of parameter names. The command is bound
		// to conn and trans, so it fails or misbehaves if those are not usable when the method
		// runs.
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		// Parameter names omit the prefix and match the ?ooo_obj and ?new_obj placeholders by
		// name, so the order in which the two parameters are added does not matter.
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_new_obj);
		// The return value counts rows the statement reported as affected. 0 means no row held the
		// old value, or the server reported no changes.
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Works the same way as the UserName update, but on Sex: every row with Sex equal to ooo_obj
	/// gets new_obj. Passing equal old and new values matches rows but leaves their data as it was.
	/// </summary>
	public override int Updatequeueuser_Sex(string ooo_obj, string new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `Sex`=@new_obj WHERE `Sex`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Bulk-rewrites Job. If new_obj is a value already present, the updated rows merge with those
	/// rows for later CountqueueusersByJob calls. For example, 3 "a" rows plus 2 "b" rows, after
	/// ("a","b"), give a count of 5 for "b".
	/// </summary>
	public override int Updatequeueuser_Job(string ooo_obj, string new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `Job`=@new_obj WHERE `Job`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// PowerID is bound as a string here, matching CountqueueusersByPowerID, so the comparison
	/// follows the server's rules for comparing a string parameter with that column.
	/// </summary>
	public override int Updatequeueuser_PowerID(string ooo_obj, string new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `PowerID`=@new_obj WHERE `PowerID`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// The only update bound as Int32. For example, ("1","2") is not possible here;
	/// Updatequeueuser_Level(1, 2) moves every level-1 row to level 2 and returns how many rows
	/// were affected.
	/// </summary>
	public override int Updatequeueuser_Level(int ooo_obj, int new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `Level`=@new_obj WHERE `Level`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.Int32;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.Int32;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// PhotoHash is changed independently of Photo. Nothing here keeps the two columns consistent,
	/// so a caller who changes one must change the other separately.
	/// </summary>
	public override int Updatequeueuser_PhotoHash(string ooo_obj, string new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `PhotoHash`=@new_obj WHERE `PhotoHash`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Matches Photo by comparing its whole byte content with ooo_obj as a MediumBlob. Only rows
	/// whose stored bytes are identical to the array are rewritten.
	/// </summary>
	public override int Updatequeueuser_Photo(byte[] ooo_obj, byte[] new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `Photo`=@new_obj WHERE `Photo`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		// Both blob parameters use the MediumBlob type, so the new image has to fit within what
		// the column and the server's packet size accept, or ExecuteNonQuery throws.
		para_ooo_obj.MySqlDbType = MySqlDbType.MediumBlob;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.MediumBlob;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Replaces Remark text on all rows holding exactly ooo_obj. Whether case or trailing spaces
	/// matter is decided by the column's collation on the server, not by this code.
	/// </summary>
	public override int Updatequeueuser_Remark(string ooo_obj, string new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Same string replacement as the other text columns, applied to C1.
	/// </summary>
	public override int Updatequeueuser_C1(string ooo_obj, string new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `C1`=@new_obj WHERE `C1`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Same string replacement, applied to C2. Returns the number of rows reported as affected.
	/// </summary>
	public override int Updatequeueuser_C2(string ooo_obj, string new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `C2`=@new_obj WHERE `C2`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Same string replacement, applied to C3. It shares the NULL rule: NULL cells are never
	/// matched.
	/// </summary>
	public override int Updatequeueuser_C3(string ooo_obj, string new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `C3`=@new_obj WHERE `C3`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.String;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// N1 is compared as Decimal, so 1.50m and 1.5m are the same value on the server. A row only
	/// matches when its stored N1 equals ooo_obj after any rounding the column's scale applies.
	/// </summary>
	public override int Updatequeueuser_N1(decimal ooo_obj, decimal new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `N1`=@new_obj WHERE `N1`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.Decimal;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Decimal bulk replacement for N2, working the same way as N1.
	/// </summary>
	public override int Updatequeueuser_N2(decimal ooo_obj, decimal new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `N2`=@new_obj WHERE `N2`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.Decimal;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Decimal bulk replacement for N3, working the same way as N1.
	/// </summary>
	public override int Updatequeueuser_N3(decimal ooo_obj, decimal new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `N3`=@new_obj WHERE `N3`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.Decimal;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Matches T1 by exact DateTime equality. A value that differs by any part the column stores,
	/// such as seconds, misses the row, so callers usually pass a value read back from the table.
	/// </summary>
	public override int Updatequeueuser_T1(DateTime ooo_obj, DateTime new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `T1`=@new_obj WHERE `T1`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.DateTime;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// DateTime bulk replacement for T2, with the same exact-match rule as T1.
	/// </summary>
	public override int Updatequeueuser_T2(DateTime ooo_obj, DateTime new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `T2`=@new_obj WHERE `T2`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.DateTime;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// DateTime bulk replacement for T3, the last of the per-column update methods.
	/// </summary>
	public override int Updatequeueuser_T3(DateTime ooo_obj, DateTime new_obj){
		string strUpdate_Sql = "UPDATE `queueuser` SET `T3`=@new_obj WHERE `T3`=@ooo_obj";
		MySqlCommand cmd = new MySqlCommand(strUpdate_Sql.Replace("@", "?"), conn, trans);
		MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
		para_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
		cmd.Parameters.Add(para_ooo_obj);
		MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
		para_new_obj.MySqlDbType = MySqlDbType.DateTime;
		cmd.Parameters.Add(para_new_obj);
		return cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Counts every row in `queueuser`, regardless of any column value.
	/// </summary>
	public override decimal Countqueueusers()
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser`";
        // The statement has no placeholder, so the Replace changes nothing here. The command still
        // joins the current transaction, so it sees rows that transaction has not yet committed.
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        // COUNT(*) yields one integer row even for an empty table. For example, an empty table
        // gives 0 and three rows give 3m.
        Object o = cmd.ExecuteScalar();
        // This guard only matters if the scalar comes back null or DBNull. In that case it returns
        // 0 rather than letting Convert.ToDecimal fail.
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows whose Password equals the given string exactly, as the column's collation
	/// compares it. A null or NULL argument never matches, so the result is 0.
	/// </summary>
	public override decimal CountqueueusersByPassword(string input_Password)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `Password`=@Password";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_Password = new MySqlParameter("Password", input_Password);
		para_Password.MySqlDbType = MySqlDbType.String;
        cmd.Parameters.Add(para_Password);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows whose UserName equals input_UserName. A result above 1 shows the value is not
	/// unique, and Updatequeueuser_UserName with that value would rewrite all of those rows.
	/// </summary>
	public override decimal CountqueueusersByUserName(string input_UserName)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `UserName`=@UserName";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_UserName = new MySqlParameter("UserName", input_UserName);
		para_UserName.MySqlDbType = MySqlDbType.String;
        cmd.Parameters.Add(para_UserName);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows with the given Sex. The named Sex parameter binds to the ?Sex placeholder that
	/// the Replace produces.
	/// </summary>
	public override decimal CountqueueusersBySex(string input_Sex)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `Sex`=@Sex";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_Sex = new MySqlParameter("Sex", input_Sex);
		para_Sex.MySqlDbType = MySqlDbType.String;
        cmd.Parameters.Add(para_Sex);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows whose Job equals input_Job. Calling it before Updatequeueuser_Job tells in
	/// advance how many rows that update will match.
	/// </summary>
	public override decimal CountqueueusersByJob(string input_Job)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `Job`=@Job";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_Job = new MySqlParameter("Job", input_Job);
		para_Job.MySqlDbType = MySqlDbType.String;
        cmd.Parameters.Add(para_Job);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows by PowerID, bound as a string just as in the matching update.
	/// </summary>
	public override decimal CountqueueusersByPowerID(string input_PowerID)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `PowerID`=@PowerID";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_PowerID = new MySqlParameter("PowerID", input_PowerID);
		para_PowerID.MySqlDbType = MySqlDbType.String;
        cmd.Parameters.Add(para_PowerID);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Integer-bound count by Level. For example, if five rows have Level 2,
	/// CountqueueusersByLevel(2) returns 5m.
	/// </summary>
	public override decimal CountqueueusersByLevel(int input_Level)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `Level`=@Level";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_Level = new MySqlParameter("Level", input_Level);
		para_Level.MySqlDbType = MySqlDbType.Int32;
        cmd.Parameters.Add(para_Level);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows whose PhotoHash string equals the input.
	/// </summary>
	public override decimal CountqueueusersByPhotoHash(string input_PhotoHash)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `PhotoHash`=@PhotoHash";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_PhotoHash = new MySqlParameter("PhotoHash", input_PhotoHash);
		para_PhotoHash.MySqlDbType = MySqlDbType.String;
        cmd.Parameters.Add(para_PhotoHash);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows whose Photo blob is byte-for-byte equal to input_Photo. The whole array is sent
	/// as the parameter, so large images make the query as large.
	/// </summary>
	public override decimal CountqueueusersByPhoto(byte[] input_Photo)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `Photo`=@Photo";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_Photo = new MySqlParameter("Photo", input_Photo);
		para_Photo.MySqlDbType = MySqlDbType.MediumBlob;
        cmd.Parameters.Add(para_Photo);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows with exactly this Remark, under the column's collation.
	/// </summary>
	public override decimal CountqueueusersByRemark(string input_Remark)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `Remark`=@Remark";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_Remark = new MySqlParameter("Remark", input_Remark);
		para_Remark.MySqlDbType = MySqlDbType.String;
        cmd.Parameters.Add(para_Remark);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows by C1. The result is converted to decimal like every other count here.
	/// </summary>
	public override decimal CountqueueusersByC1(string input_C1)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `C1`=@C1";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_C1 = new MySqlParameter("C1", input_C1);
		para_C1.MySqlDbType = MySqlDbType.String;
        cmd.Parameters.Add(para_C1);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows by C2, with the same null fallback as the other counts.
	/// </summary>
	public override decimal CountqueueusersByC2(string input_C2)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `C2`=@C2";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_C2 = new MySqlParameter("C2", input_C2);
		para_C2.MySqlDbType = MySqlDbType.String;
        cmd.Parameters.Add(para_C2);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows by C3.
	/// </summary>
	public override decimal CountqueueusersByC3(string input_C3)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `C3`=@C3";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_C3 = new MySqlParameter("C3", input_C3);
		para_C3.MySqlDbType = MySqlDbType.String;
        cmd.Parameters.Add(para_C3);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Decimal-bound count on N1, so numerically equal decimals with different scales count the
	/// same.
	/// </summary>
	public override decimal CountqueueusersByN1(decimal input_N1)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `N1`=@N1";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_N1 = new MySqlParameter("N1", input_N1);
		para_N1.MySqlDbType = MySqlDbType.Decimal;
        cmd.Parameters.Add(para_N1);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Decimal-bound count on N2, working like N1.
	/// </summary>
	public override decimal CountqueueusersByN2(decimal input_N2)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `N2`=@N2";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_N2 = new MySqlParameter("N2", input_N2);
		para_N2.MySqlDbType = MySqlDbType.Decimal;
        cmd.Parameters.Add(para_N2);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Decimal-bound count on N3, working like N1.
	/// </summary>
	public override decimal CountqueueusersByN3(decimal input_N3)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `N3`=@N3";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_N3 = new MySqlParameter("N3", input_N3);
		para_N3.MySqlDbType = MySqlDbType.Decimal;
        cmd.Parameters.Add(para_N3);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Counts rows whose T1 equals input_T1 exactly. Any difference in a stored part of the time
	/// gives 0 for that row.
	/// </summary>
	public override decimal CountqueueusersByT1(DateTime input_T1)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `T1`=@T1";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_T1 = new MySqlParameter("T1", input_T1);
		para_T1.MySqlDbType = MySqlDbType.DateTime;
        cmd.Parameters.Add(para_T1);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Exact-match DateTime count on T2, working like T1.
	/// </summary>
	public override decimal CountqueueusersByT2(DateTime input_T2)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `T2`=@T2";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_T2 = new MySqlParameter("T2", input_T2);
		para_T2.MySqlDbType = MySqlDbType.DateTime;
        cmd.Parameters.Add(para_T2);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }

	/// <summary>
	/// Exact-match DateTime count on T3, the last of the per-column count methods, working like T1.
	/// </summary>
	public override decimal CountqueueusersByT3(DateTime input_T3)
    {
        string strCount_Sql = "SELECT COUNT(*) FROM `queueuser` WHERE `T3`=@T3";
        MySqlCommand cmd = new MySqlCommand(strCount_Sql.Replace("@", "?"), conn, trans);
        MySqlParameter para_T3 = new MySqlParameter("T3", input_T3);
		para_T3.MySqlDbType = MySqlDbType.DateTime;
        cmd.Parameters.Add(para_T3);
        Object o = cmd.ExecuteScalar();
        if (o == null || Convert.IsDBNull(o))
            return 0;
        return Convert.ToDecimal(o);
    }
}
}
