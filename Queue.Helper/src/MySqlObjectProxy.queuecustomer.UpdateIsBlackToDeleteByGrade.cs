/*
 * Runs the MySQL statements behind single-column operations on the `queuecustomer` table:
 * replacing one value with another, counting rows and deleting rows, each filtered by equality on
 * one column. Every method writes its SQL with @-named placeholders and turns them into ?-prefixed
 * ones by replacing each @ with ?. It then binds typed MySqlParameter objects whose names carry no
 * prefix and runs the command on the class's shared conn and trans. No method opens, commits or
 * disposes anything, so the caller must have conn open and, when trans is set, commit or roll it
 * back after these calls.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Rewrites every row whose IsBlack equals ooo_obj to new_obj in one statement and returns
		/// ExecuteNonQuery's affected-row count. A count of zero means no row held the old value.
		/// Both values are bound as MySqlDbType.Bit, so the Byte arguments go to the server as bit
		/// values. For example, ooo_obj 0 and new_obj 1 against three rows holding 0 turns all
		/// three to 1 and returns 3.
		/// </summary>
		public override int Updatequeuecustomer_IsBlack(Byte ooo_obj, Byte new_obj) { string sql = "UPDATE `queuecustomer` SET `IsBlack`=@new_obj WHERE `IsBlack`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.Bit; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.Bit; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		/// <summary>
		/// Same pattern as the IsBlack replace, for WXID strings. The match uses SQL equality, so
		/// which strings count as equal, such as differing case, follows the column's collation
		/// rather than C# string comparison.
		/// </summary>
		public override int Updatequeuecustomer_WXID(String ooo_obj, String new_obj) { string sql = "UPDATE `queuecustomer` SET `WXID`=@new_obj WHERE `WXID`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		/// <summary>
		/// Moves all rows from one GroupId to another. Because WHERE and SET touch the same column,
		/// repeating the call with the same ooo_obj after it succeeds matches nothing and returns
		/// 0.
		/// </summary>
		public override int Updatequeuecustomer_GroupId(String ooo_obj, String new_obj) { string sql = "UPDATE `queuecustomer` SET `GroupId`=@new_obj WHERE `GroupId`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		/// <summary>
		/// Grade is bound as Int32 on both sides. Example: Updatequeuecustomer_Grade(2, 5) with
		/// rows graded 1, 2, 2, 3 leaves 1, 5, 5, 3 and returns 2. Rows that were already at 5 are
		/// outside the filter, and afterwards they can no longer be told apart from the moved ones.
		/// </summary>
		public override int Updatequeuecustomer_Grade(Int32 ooo_obj, Int32 new_obj) { string sql = "UPDATE `queuecustomer` SET `Grade`=@new_obj WHERE `Grade`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.Int32; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.Int32; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		/// <summary>
		/// C1, C2 and C3 share this shape and differ only in the column name, which appears twice
		/// in the SQL. Renaming a column means changing both the SET text and the WHERE text.
		/// </summary>
		public override int Updatequeuecustomer_C1(String ooo_obj, String new_obj) { string sql = "UPDATE `queuecustomer` SET `C1`=@new_obj WHERE `C1`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		public override int Updatequeuecustomer_C2(String ooo_obj, String new_obj) { string sql = "UPDATE `queuecustomer` SET `C2`=@new_obj WHERE `C2`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		public override int Updatequeuecustomer_C3(String ooo_obj, String new_obj) { string sql = "UPDATE `queuecustomer` SET `C3`=@new_obj WHERE `C3`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		/// <summary>
		/// N1 through N3 are bound as Decimal and matched by SQL numeric equality. An ooo_obj of
		/// 1.5 therefore matches a stored 1.50, since decimals compare by value and not by written
		/// scale.
		/// </summary>
		public override int Updatequeuecustomer_N1(Decimal ooo_obj, Decimal new_obj) { string sql = "UPDATE `queuecustomer` SET `N1`=@new_obj WHERE `N1`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.Decimal; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.Decimal; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		public override int Updatequeuecustomer_N2(Decimal ooo_obj, Decimal new_obj) { string sql = "UPDATE `queuecustomer` SET `N2`=@new_obj WHERE `N2`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.Decimal; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.Decimal; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		public override int Updatequeuecustomer_N3(Decimal ooo_obj, Decimal new_obj) { string sql = "UPDATE `queuecustomer` SET `N3`=@new_obj WHERE `N3`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.Decimal; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.Decimal; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		/// <summary>
		/// T1 through T3 match DateTime values for equality. ooo_obj must equal the stored value
		/// exactly, down to whatever sub-second precision both the column and the sent parameter
		/// keep.
		/// </summary>
		public override int Updatequeuecustomer_T1(DateTime ooo_obj, DateTime new_obj) { string sql = "UPDATE `queuecustomer` SET `T1`=@new_obj WHERE `T1`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.DateTime; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.DateTime; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		public override int Updatequeuecustomer_T2(DateTime ooo_obj, DateTime new_obj) { string sql = "UPDATE `queuecustomer` SET `T2`=@new_obj WHERE `T2`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.DateTime; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.DateTime; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }
		public override int Updatequeuecustomer_T3(DateTime ooo_obj, DateTime new_obj) { string sql = "UPDATE `queuecustomer` SET `T3`=@new_obj WHERE `T3`=@ooo_obj"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj); param1.MySqlDbType = MySqlDbType.DateTime; Command.Parameters.Add(param1); MySqlParameter param2 = new MySqlParameter("new_obj", new_obj); param2.MySqlDbType = MySqlDbType.DateTime; Command.Parameters.Add(param2); return Command.ExecuteNonQuery(); }

		/// <summary>
		/// Counts all rows. ExecuteScalar returns the single COUNT(*) cell, and the null and DBNull
		/// guard maps an absent or NULL result to 0. Otherwise Convert.ToDecimal turns the server's
		/// integer count into the Decimal the override must return, so a count of 42 comes back as
		/// 42m.
		/// </summary>
		public override Decimal Countqueuecustomers() { string sql = "SELECT COUNT(*) FROM `queuecustomer`"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		public override Decimal CountqueuecustomersByName(String input_Name) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `Name`=@Name"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("Name", input_Name); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		/// <summary>
		/// CardInfo, Phone and the other string counts below bind as MySqlDbType.String. When no
		/// row matches, COUNT(*) itself yields 0; the null guard is not what produces it.
		/// </summary>
		public override Decimal CountqueuecustomersByCardInfo(String input_CardInfo) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `CardInfo`=@CardInfo"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("CardInfo", input_CardInfo); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		public override Decimal CountqueuecustomersByPhone(String input_Phone) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `Phone`=@Phone"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("Phone", input_Phone); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		/// <summary>
		/// Counts by IsBlack bound as Bit, the same type the IsBlack replace and delete use. A
		/// value counted here is therefore matched the same way by those methods.
		/// </summary>
		public override Decimal CountqueuecustomersByIsBlack(Byte input_IsBlack) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `IsBlack`=@IsBlack"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("IsBlack", input_IsBlack); Param1.MySqlDbType = MySqlDbType.Bit; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		public override Decimal CountqueuecustomersByWXID(String input_WXID) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `WXID`=@WXID"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("WXID", input_WXID); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		public override Decimal CountqueuecustomersByGroupId(String input_GroupId) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `GroupId`=@GroupId"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("GroupId", input_GroupId); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		/// <summary>
		/// Grade count example: with grades 1, 5, 5, 3 stored, an input of 5 returns 2m.
		/// </summary>
		public override Decimal CountqueuecustomersByGrade(Int32 input_Grade) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `Grade`=@Grade"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("Grade", input_Grade); Param1.MySqlDbType = MySqlDbType.Int32; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		public override Decimal CountqueuecustomersByC1(String input_C1) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `C1`=@C1"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("C1", input_C1); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		public override Decimal CountqueuecustomersByC2(String input_C2) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `C2`=@C2"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("C2", input_C2); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		public override Decimal CountqueuecustomersByC3(String input_C3) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `C3`=@C3"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("C3", input_C3); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		/// <summary>
		/// Decimal counts match by numeric value at the column's precision. The result is still a
		/// number of rows, not a sum of N1.
		/// </summary>
		public override Decimal CountqueuecustomersByN1(Decimal input_N1) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `N1`=@N1"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("N1", input_N1); Param1.MySqlDbType = MySqlDbType.Decimal; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		public override Decimal CountqueuecustomersByN2(Decimal input_N2) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `N2`=@N2"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("N2", input_N2); Param1.MySqlDbType = MySqlDbType.Decimal; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		public override Decimal CountqueuecustomersByN3(Decimal input_N3) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `N3`=@N3"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("N3", input_N3); Param1.MySqlDbType = MySqlDbType.Decimal; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		/// <summary>
		/// DateTime counts need an exact match on the stored moment. A value taken from the current
		/// clock will rarely equal a stored one unless it was first read back from this column.
		/// </summary>
		public override Decimal CountqueuecustomersByT1(DateTime input_T1) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `T1`=@T1"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("T1", input_T1); Param1.MySqlDbType = MySqlDbType.DateTime; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		public override Decimal CountqueuecustomersByT2(DateTime input_T2) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `T2`=@T2"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("T2", input_T2); Param1.MySqlDbType = MySqlDbType.DateTime; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }
		public override Decimal CountqueuecustomersByT3(DateTime input_T3) { string sql = "SELECT COUNT(*) FROM `queuecustomer` WHERE `T3`=@T3"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("T3", input_T3); Param1.MySqlDbType = MySqlDbType.DateTime; Command.Parameters.Add(Param1); object obj = Command.ExecuteScalar(); if (obj == null || Convert.IsDBNull(obj)) { return 0; } return Convert.ToDecimal(obj); }

		/// <summary>
		/// Deletes every row in the table with no filter and returns the number removed; on an
		/// empty table it returns 0. When trans is set, this delete is committed or rolled back
		/// together with the other calls in that transaction.
		/// </summary>
		public override int Deletequeuecustomers() { string sql = "DELETE FROM `queuecustomer`"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); return Command.ExecuteNonQuery(); }
		/// <summary>
		/// Removes every row with the given Name, not just one. A caller who wants to remove a
		/// single row must filter on a column whose values are unique, and nothing here enforces
		/// uniqueness.
		/// </summary>
		public override int DeletequeuecustomersByName(String input_Name) { string sql = "DELETE FROM `queuecustomer` WHERE `Name`=@Name"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("Name", input_Name); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); return Command.ExecuteNonQuery(); }
		/// <summary>
		/// CardInfo is matched on the whole value, so a partial card string deletes nothing and
		/// returns 0.
		/// </summary>
		public override int DeletequeuecustomersByCardInfo(String input_CardInfo) { string sql = "DELETE FROM `queuecustomer` WHERE `CardInfo`=@CardInfo"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("CardInfo", input_CardInfo); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); return Command.ExecuteNonQuery(); }
		public override int DeletequeuecustomersByPhone(String input_Phone) { string sql = "DELETE FROM `queuecustomer` WHERE `Phone`=@Phone"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("Phone", input_Phone); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); return Command.ExecuteNonQuery(); }
		/// <summary>
		/// Deletes by IsBlack bound as Bit. Calling CountqueuecustomersByIsBlack first under the
		/// same trans gives the number of rows this call will remove.
		/// </summary>
		public override int DeletequeuecustomersByIsBlack(Byte input_IsBlack) { string sql = "DELETE FROM `queuecustomer` WHERE `IsBlack`=@IsBlack"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("IsBlack", input_IsBlack); Param1.MySqlDbType = MySqlDbType.Bit; Command.Parameters.Add(Param1); return Command.ExecuteNonQuery(); }
		public override int DeletequeuecustomersByWXID(String input_WXID) { string sql = "DELETE FROM `queuecustomer` WHERE `WXID`=@WXID"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("WXID", input_WXID); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); return Command.ExecuteNonQuery(); }
		/// <summary>
		/// Deletes by GroupId. Rows that Updatequeuecustomer_GroupId has already moved away from a
		/// group are not removed by deleting that old group.
		/// </summary>
		public override int DeletequeuecustomersByGroupId(String input_GroupId) { string sql = "DELETE FROM `queuecustomer` WHERE `GroupId`=@GroupId"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("GroupId", input_GroupId); Param1.MySqlDbType = MySqlDbType.String; Command.Parameters.Add(Param1); return Command.ExecuteNonQuery(); }
		/// <summary>
		/// Deletes all rows at the given Grade. Example: with grades 1, 5, 5, 3 stored, an input of
		/// 5 removes two rows and returns 2, after which CountqueuecustomersByGrade(5) returns 0.
		/// </summary>
		public override int DeletequeuecustomersByGrade(Int32 input_Grade) { string sql = "DELETE FROM `queuecustomer` WHERE `Grade`=@Grade"; MySqlCommand Command = new MySqlCommand(sql.Replace("@", "?"), conn, trans); MySqlParameter Param1 = new MySqlParameter("Grade", input_Grade); Param1.MySqlDbType = MySqlDbType.Int32; Command.Parameters.Add(Param1); return Command.ExecuteNonQuery(); }
	}
}
