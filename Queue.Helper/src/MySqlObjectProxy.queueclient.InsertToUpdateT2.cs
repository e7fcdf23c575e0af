/*
 * Maps the queueclient table onto MySQL commands: inserting a row, overwriting or deleting the row
 * with a given ClientID, loading one row, and replacing one column's value across the table. Every
 * method builds a single command on the shared conn and trans, binds each value as a typed named
 * parameter, and runs it. All statements therefore join whatever transaction trans holds, and
 * nothing here commits or rolls back. Writes return the server's affected-row count.
 * LoadqueueclientByClientID calls TryLoadqueueclientByClientID and turns its null result into an
 * ExSys.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.Odbc;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		
		/// <summary>
		/// Writes one new row from obj, supplying all seventeen columns including ClientID, so the
		/// caller must set the key and nothing here generates it. Returns the affected-row count
		/// from ExecuteNonQuery, which is 1 when the row is stored. A failed insert surfaces as an
		/// exception from the driver rather than as a 0 return.
		/// </summary>
		public override int Insertqueueclient(queueclient obj)
		{
			// The SQL is written with @ markers, and every @ is then swapped for ?, the other
			// marker style MySQL Connector/NET accepts. Because the swap is plain text
			// replacement, any @ typed into a literal or name in this string would be rewritten
			// too. The column list and the VALUES list must keep the same order, since columns
			// pair with values by position.
			MySqlCommand cmd = new MySqlCommand(@"INSERT INTO `queueclient`(
				  `ClientID`
				, `Customer`
				, `IC`
				, `ID`
				, `CardInfo`
				, `Phone`
				, `IsBack`
				, `WXID`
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
				  @ClientID
				, @Customer
				, @IC
				, @ID
				, @CardInfo
				, @Phone
				, @IsBack
				, @WXID
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)".Replace("@", "?"), conn, trans);
			
			// Parameters are bound by name, so the order of the Add calls need not follow the SQL.
			// Each name must match a marker left after the @ to ? swap, or the statement cannot
			// run.
			MySqlParameter param_ClientID = new MySqlParameter("ClientID", obj.ClientID);
			param_ClientID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_ClientID);
			
			MySqlParameter param_Customer = new MySqlParameter("Customer", obj.Customer);
			param_Customer.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_Customer);
			
			MySqlParameter param_IC = new MySqlParameter("IC", obj.IC);
			param_IC.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_IC);
			
			MySqlParameter param_ID = new MySqlParameter("ID", obj.ID);
			param_ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_ID);
			
			MySqlParameter param_CardInfo = new MySqlParameter("CardInfo", obj.CardInfo);
			param_CardInfo.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_CardInfo);
			
			MySqlParameter param_Phone = new MySqlParameter("Phone", obj.Phone);
			param_Phone.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_Phone);
			
			// IsBack is sent with the Bit type, and TryLoadqueueclientByClientID reads it back as
			// a byte, so writers and reader must keep that pairing.
			MySqlParameter param_IsBack = new MySqlParameter("IsBack", obj.IsBack);
			param_IsBack.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsBack);
			
			MySqlParameter param_WXID = new MySqlParameter("WXID", obj.WXID);
			param_WXID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_WXID);
			
			MySqlParameter param_C1 = new MySqlParameter("C1", obj.C1);
			param_C1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C1);
			
			MySqlParameter param_C2 = new MySqlParameter("C2", obj.C2);
			param_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C2);
			
			MySqlParameter param_C3 = new MySqlParameter("C3", obj.C3);
			param_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C3);
			
			// N1 to N3 are bound as Decimal and T1 to T3 as DateTime. Changing a column's type
			// means changing this binding, the one in UpdatequeueclientByClientID, the load
			// mapping and that column's value-replacement method together.
			MySqlParameter param_N1 = new MySqlParameter("N1", obj.N1);
			param_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N1);
			
			MySqlParameter param_N2 = new MySqlParameter("N2", obj.N2);
			param_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N2);
			
			MySqlParameter param_N3 = new MySqlParameter("N3", obj.N3);
			param_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N3);
			
			MySqlParameter param_T1 = new MySqlParameter("T1", obj.T1);
			param_T1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T1);
			
			MySqlParameter param_T2 = new MySqlParameter("T2", obj.T2);
			param_T2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T2);
			
			MySqlParameter param_T3 = new MySqlParameter("T3", obj.T3);
			param_T3.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T3);
			
			// The count is whatever the server reports for the insert; the method does not check
			// it.
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Overwrites every non-key column of the row whose ClientID equals obj.ClientID with obj's
		/// values, so fields left at their defaults on obj are written too. ClientID appears only
		/// in WHERE and cannot be changed by this call. Returns 0 without throwing when no row has
		/// that ClientID.
		/// </summary>
		public override int UpdatequeueclientByClientID(queueclient obj)
		{
			// The SET list names sixteen columns; a column added to the table but not listed here
			// keeps its old value on update.
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET 
				  `Customer`=@Customer
				, `IC`=@IC
				, `ID`=@ID
				, `CardInfo`=@CardInfo
				, `Phone`=@Phone
				, `IsBack`=@IsBack
				, `WXID`=@WXID
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `ClientID`=@ClientID".Replace("@", "?"), conn, trans);
			
			// ClientID is bound first although the SQL uses it last; binding is by name, so
			// position does not matter.
			MySqlParameter param_ClientID = new MySqlParameter("ClientID", obj.ClientID);
			param_ClientID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_ClientID);
			
			MySqlParameter param_Customer = new MySqlParameter("Customer", obj.Customer);
			param_Customer.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_Customer);
			
			MySqlParameter param_IC = new MySqlParameter("IC", obj.IC);
			param_IC.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_IC);
			
			MySqlParameter param_ID = new MySqlParameter("ID", obj.ID);
			param_ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_ID);
			
			MySqlParameter param_CardInfo = new MySqlParameter("CardInfo", obj.CardInfo);
			param_CardInfo.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_CardInfo);
			
			MySqlParameter param_Phone = new MySqlParameter("Phone", obj.Phone);
			param_Phone.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_Phone);
			
			MySqlParameter param_IsBack = new MySqlParameter("IsBack", obj.IsBack);
			param_IsBack.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsBack);
			
			MySqlParameter param_WXID = new MySqlParameter("WXID", obj.WXID);
			param_WXID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_WXID);
			
			MySqlParameter param_C1 = new MySqlParameter("C1", obj.C1);
			param_C1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C1);
			
			MySqlParameter param_C2 = new MySqlParameter("C2", obj.C2);
			param_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C2);
			
			MySqlParameter param_C3 = new MySqlParameter("C3", obj.C3);
			param_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C3);
			
			MySqlParameter param_N1 = new MySqlParameter("N1", obj.N1);
			param_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N1);
			
			MySqlParameter param_N2 = new MySqlParameter("N2", obj.N2);
			param_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N2);
			
			MySqlParameter param_N3 = new MySqlParameter("N3", obj.N3);
			param_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N3);
			
			MySqlParameter param_T1 = new MySqlParameter("T1", obj.T1);
			param_T1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T1);
			
			MySqlParameter param_T2 = new MySqlParameter("T2", obj.T2);
			param_T2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T2);
			
			MySqlParameter param_T3 = new MySqlParameter("T3", obj.T3);
			param_T3.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T3);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Removes the rows whose ClientID equals input_ClientID and returns how many went. A
		/// return of 0 means nothing matched and is not treated as an error.
		/// </summary>
		public override int DeletequeueclientByClientID(string input_ClientID)
		{
			// Uses the same @ to ? swap as the other statements, so the parameter below is named
			// without a prefix.
			MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queueclient` WHERE `ClientID`=@ClientID".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ClientID = new MySqlParameter("ClientID", input_ClientID);
			para_ClientID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ClientID);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Returns null when no row matches. If several rows shared the ClientID, only the last one
		/// read would be kept. Any exception thrown while mapping is logged and rethrown, so the
		/// caller never gets an object filled only up to the failing field.
		/// </summary>
		public override queueclient TryLoadqueueclientByClientID(string input_ClientID)
		{
			// All seventeen columns are named explicitly, and the mapping below reads them by name
			// rather than by position.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ClientID`
				, `Customer`
				, `IC`
				, `ID`
				, `CardInfo`
				, `Phone`
				, `IsBack`
				, `WXID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queueclient` WHERE `ClientID`=@ClientID".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ClientID = new MySqlParameter("ClientID", input_ClientID);
			para_ClientID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ClientID);
			
			queueclient result = null;
			// The reader is opened before the try, so the finally only ever closes a reader that
			// exists. Closing matters because a MySQL connection serves one open reader at a time,
			// and later commands on conn would fail while this one stayed open.
			MySqlDataReader Reader = cmd.ExecuteReader();
			try {
				while (Reader.Read()) {
					result = new queueclient();
		
					// Each value comes from GetValueByReaderFieldName, given the column name and a
					// type name. The cast in front unboxes it, and an unbox to a value type must
					// match the boxed runtime type exactly. The type string, the cast and the
					// property type therefore have to change together.
					result.ClientID = (string) GetValueByReaderFieldName(Reader,"ClientID","string");
					result.Customer = (string) GetValueByReaderFieldName(Reader,"Customer","string");
					result.IC = (string) GetValueByReaderFieldName(Reader,"IC","string");
					result.ID = (string) GetValueByReaderFieldName(Reader,"ID","string");
					result.CardInfo = (string) GetValueByReaderFieldName(Reader,"CardInfo","string");
					result.Phone = (string) GetValueByReaderFieldName(Reader,"Phone","string");
					// IsBack is cast to byte, matching the Bit binding the writers use for this
					// column.
					result.IsBack = (byte) GetValueByReaderFieldName(Reader,"IsBack","byte");
					result.WXID = (string) GetValueByReaderFieldName(Reader,"WXID","string");
					result.C1 = (string) GetValueByReaderFieldName(Reader,"C1","string");
					result.C2 = (string) GetValueByReaderFieldName(Reader,"C2","string");
					result.C3 = (string) GetValueByReaderFieldName(Reader,"C3","string");
					// The decimal casts follow the same exact-unbox rule: a boxed value of any
					// other numeric type would fail here and land in the catch.
					result.N1 = (decimal) GetValueByReaderFieldName(Reader,"N1","decimal");
					result.N2 = (decimal) GetValueByReaderFieldName(Reader,"N2","decimal");
					result.N3 = (decimal) GetValueByReaderFieldName(Reader,"N3","decimal");
					// T1 to T3 unbox to DateTime, so their property type and the type string must
					// both stay DateTime.
					result.T1 = (DateTime) GetValueByReaderFieldName(Reader,"T1","DateTime");
					result.T2 = (DateTime) GetValueByReaderFieldName(Reader,"T2","DateTime");
					result.T3 = (DateTime) GetValueByReaderFieldName(Reader,"T3","DateTime");
				}
			} catch (Exception ex) {
				// Logs the failure, then throw; rethrows it with its original stack trace, so the
				// partly filled result never reaches the caller.
				LogHelper.Log.Error(ex);
				throw;
			} finally {
				// Runs on success and on failure alike, so conn is free for the next command
				// either way.
				Reader.Close();
			}
			return result;
		}
		
		public override queueclient LoadqueueclientByClientID(string input_ClientID)
		{
			// Not-found is decided only by a null result. A row whose mapping fails makes TryLoad
			// throw instead.
			queueclient result = TryLoadqueueclientByClientID(input_ClientID);
			if (result == null)
			{
				// The message carries the ClientID that was looked up, so for an input of A17 it
				// ends with ClientID: A17.
				throw new ExSys("The queueclient does not exist!\r\nClientID: " + input_ClientID.ToString() + "");
			}
			return result;
		}
		
		/// <summary>
		/// Unlike the by-ClientID update, this replaces a value across the whole table: every row
		/// whose Customer equals ooo_obj gets new_obj. For example, if three rows hold Customer X,
		/// a call with X and Y changes all three and returns 3. If no row holds ooo_obj, it returns
		/// 0.
		/// </summary>
		public override int Updatequeueclient_Customer(string ooo_obj,string new_obj)
		{
			// The column name is fixed in the SQL text; only the old and new values are
			// parameters, both bound as String.
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `Customer`=@new_obj WHERE `Customer`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Same whole-table replacement as Updatequeueclient_Customer, applied to IC; no ClientID
		/// limits which rows change.
		/// </summary>
		public override int Updatequeueclient_IC(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `IC`=@new_obj WHERE `IC`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Replaces ID wherever it equals ooo_obj. This ID column is separate from ClientID, which
		/// the load and delete methods key on.
		/// </summary>
		public override int Updatequeueclient_ID(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `ID`=@new_obj WHERE `ID`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Replaces CardInfo in every row holding ooo_obj, returning how many rows were affected.
		/// </summary>
		public override int Updatequeueclient_CardInfo(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `CardInfo`=@new_obj WHERE `CardInfo`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Replaces Phone in every row holding ooo_obj. Two clients sharing one number would both
		/// be changed by a single call.
		/// </summary>
		public override int Updatequeueclient_Phone(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `Phone`=@new_obj WHERE `Phone`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Both values are bound as Bit, so a call with 0 and 1 sets IsBack to 1 in every row where
		/// it is 0 and returns that count.
		/// </summary>
		public override int Updatequeueclient_IsBack(byte ooo_obj,byte new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `IsBack`=@new_obj WHERE `IsBack`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Replaces WXID in every row holding ooo_obj, with the same whole-table scope as the other
		/// value-replacement methods.
		/// </summary>
		public override int Updatequeueclient_WXID(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `WXID`=@new_obj WHERE `WXID`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// C1 to C3 follow the same pattern, each as string columns bound as String.
		/// </summary>
		public override int Updatequeueclient_C1(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		public override int Updatequeueclient_C2(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		public override int Updatequeueclient_C3(string ooo_obj,string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// N1 is matched by numeric equality on a Decimal parameter, so only rows whose stored N1
		/// equals ooo_obj as a number change.
		/// </summary>
		public override int Updatequeueclient_N1(decimal ooo_obj,decimal new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Same Decimal value replacement for N2.
		/// </summary>
		public override int Updatequeueclient_N2(decimal ooo_obj,decimal new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Same Decimal value replacement for N3.
		/// </summary>
		public override int Updatequeueclient_N3(decimal ooo_obj,decimal new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// T1 is matched by DateTime equality, so ooo_obj must equal the stored value, time part
		/// included, for a row to change.
		/// </summary>
		public override int Updatequeueclient_T1(DateTime ooo_obj,DateTime new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(para_new_obj);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Same DateTime value replacement for T2: every row whose T2 equals ooo_obj takes new_obj.
		/// </summary>
		public override int Updatequeueclient_T2(DateTime ooo_obj,DateTime new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(@"UPDATE `queueclient` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?"), conn, trans);
			
			MySqlParameter para_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			para_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(para_ooo_obj);
			
			MySqlParameter para_new_obj = new MySqlParameter("new_obj", new_obj);
			para_new_obj.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(para_new_obj);
			
			// Returns the affected-row count; 0 when no row held ooo_obj.
			return cmd.ExecuteNonQuery();
		}
	}
}
