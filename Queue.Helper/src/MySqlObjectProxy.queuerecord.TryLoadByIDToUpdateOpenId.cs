/*
 * Reads and rewrites rows of the MySQL table queuerecord through the conn and trans fields of
 * MySqlObjectProxy. TryLoadqueuerecordByID selects all 28 columns for one ID and copies each one,
 * by name, onto a queuerecord through GetValueByReaderFieldName. LoadqueuerecordByID calls it and
 * turns a miss into ExSys. Each Updatequeuerecord_ method rewrites one column, covering every
 * column except ID, in all rows that hold a given old value, and returns the ExecuteNonQuery
 * count. All SQL is written with @ markers that are swapped for ? before the command is built, and
 * every value is passed as a typed parameter.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns the row whose ID equals input_ID, or null when no row matches. If several rows
		/// match, each one overwrites result, so the last row read wins.
		/// </summary>
		public override queuerecord TryLoadqueuerecordByID ( string input_ID ) 
		{
			// Every @ in this text becomes ?, a parameter marker form the MySQL connector accepts,
			// so the server receives ?ID. The swap covers the whole string, so a literal @ added
			// anywhere in this SQL would be changed too.
			string cmdText = 
@"SELECT 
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
				, `OpenId`
 				FROM `queuerecord` WHERE `ID`=@ID".Replace("@","?");
			// The command runs on the class's conn and trans fields. A lookup made inside that
			// transaction sees its own uncommitted changes, and conn has to be open before the
			// call or ExecuteReader fails.
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
            // The name has no prefix, and the connector matches it to the ?ID marker. A null
            // input_ID becomes a NULL parameter, and ID = NULL is never true in SQL, so no row
            // matches and the method returns null.
            MySqlParameter param1 = new MySqlParameter("ID", input_ID);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			queuerecord result = null;
            // ExecuteReader sits outside the try. A failure here reaches the caller without the
            // logging below, and there is no reader to close.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
				// If no row matches, Read returns false at once, the body never runs, and result
				// stays null.
				while (reader.Read())
				{
					// result is assigned before its fields are filled. If a later field read or
					// cast throws, the catch below logs the error and rethrows it, so no partly
					// filled record is returned.
					result = new queuerecord ();
					// The third argument names the expected type, and the cast that follows must
					// still match it. Unboxing to DateTime, byte, int or decimal throws unless the
					// object is exactly that type, and that exception goes to the catch below.
					result.ID = (string)(GetValueByReaderFieldName(reader, "ID", "string"));
					result.Queue = (string)(GetValueByReaderFieldName(reader, "Queue", "string"));
					result.WinNumber = (string)(GetValueByReaderFieldName(reader, "WinNumber", "string"));
					result.TypeID = (string)(GetValueByReaderFieldName(reader, "TypeID", "string"));
					result.TypeName = (string)(GetValueByReaderFieldName(reader, "TypeName", "string"));
					result.CreateTime = (DateTime)(GetValueByReaderFieldName(reader, "CreateTime", "DateTime"));
					result.CustomID = (string)(GetValueByReaderFieldName(reader, "CustomID", "string"));
					result.CustomIDCard = (string)(GetValueByReaderFieldName(reader, "CustomIDCard", "string"));
					result.CustomName = (string)(GetValueByReaderFieldName(reader, "CustomName", "string"));
					result.CustomPhone = (string)(GetValueByReaderFieldName(reader, "CustomPhone", "string"));
					// IsYY, Check and IsAdd are read as byte here and written as MySqlDbType.Bit
					// by their update methods. The byte cast therefore relies on
					// GetValueByReaderFieldName returning a byte for these columns.
					result.IsYY = (byte)(GetValueByReaderFieldName(reader, "IsYY", "byte"));
					result.YYNumber = (string)(GetValueByReaderFieldName(reader, "YYNumber", "string"));
					result.Check = (byte)(GetValueByReaderFieldName(reader, "Check", "byte"));
					result.CheckTime = (DateTime)(GetValueByReaderFieldName(reader, "CheckTime", "DateTime"));
					result.QueueLevel = (int)(GetValueByReaderFieldName(reader, "QueueLevel", "int"));
					result.IsAdd = (byte)(GetValueByReaderFieldName(reader, "IsAdd", "byte"));
					result.IsCall = (int)(GetValueByReaderFieldName(reader, "IsCall", "int"));
					result.Remark = (string)(GetValueByReaderFieldName(reader, "Remark", "string"));
					result.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
					result.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
					result.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
					// N1 to N3 are read as decimal, the same type their update methods send. A
					// value read here can be passed back as ooo_obj to match the stored value.
					result.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
					result.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
					result.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
					result.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
					result.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
					result.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
					// Columns are looked up by name, so these lines need not follow the SELECT
					// order. Each name used here must still be in the SELECT list, or the reader
					// has no such column to read.
					result.OpenId = (string)(GetValueByReaderFieldName(reader, "OpenId", "string"));
				}
            }
            catch (Exception ex)
            {
				// Errors while reading are logged and rethrown. The caller gets the exception,
				// not null or a partly filled record.
				LogHelper.Log.Error(ex);
				throw;
            }
            finally
            {
                // Closing in finally matters because a MySQL connection allows only one open
                // reader at a time. A reader left open would make the next command on conn fail,
                // including the Update methods in this class.
                reader.Close();
            }
			// If several rows share the ID, the values are those of the last row the server sent.
			// Without ORDER BY, that row order is not fixed.
			return result;
		}
		/// <summary>
		/// Same lookup, but a null result becomes ExSys. Read errors above reach the caller as
		/// their own exception, not as "does not exist".
		/// </summary>
		public override queuerecord LoadqueuerecordByID ( string input_ID ) 
		{
			// Runs on the same conn and trans, so the same preconditions apply, and a null
			// input_ID also ends in ExSys.
			queuerecord loadObj = TryLoadqueuerecordByID(input_ID);
			if ( loadObj == null ) 
			{
				// The ID appears on its own line after \r\n. A null input_ID concatenates as an
				// empty string, so that line reads only "ID: ".
				throw new ExSys( "The queuerecord does not exist!" + "\r\nID: " + input_ID);
			}
			return loadObj;
		}
		/// <summary>
		/// Rewrites Queue in every row whose Queue equals ooo_obj, not one row chosen by ID. For
		/// example, with three rows holding Queue "A", Updatequeuerecord_Queue("A","B") changes all
		/// three in one statement. The same pattern holds for each Updatequeuerecord_ method below.
		/// </summary>
		public override int Updatequeuerecord_Queue (string  ooo_obj,string  new_obj)
		{
			
			// A null ooo_obj gives Queue = NULL, which is never true in SQL, so no row changes and
			// the count is 0. Rows whose value is NULL cannot be reached through these methods.
			string cmdText = 
@"UPDATE `queuerecord` SET `Queue`=@new_obj WHERE `Queue`=@ooo_obj".Replace("@","?");
			// The statement joins trans. When trans is set, the change becomes permanent only when
			// the caller commits it.
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			// The returned int is the row count that ExecuteNonQuery reports, and 0 means no row
			// held ooo_obj. A caller that expects exactly one row has to check this value itself.
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same pattern for WinNumber. A WinNumber shared by several rows is changed in all of them
		/// at once.
		/// </summary>
		public override int Updatequeuerecord_WinNumber (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `WinNumber`=@new_obj WHERE `WinNumber`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_TypeID (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `TypeID`=@new_obj WHERE `TypeID`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_TypeName (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `TypeName`=@new_obj WHERE `TypeName`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Matching uses exact equality on CreateTime. Passing a value loaded by
		/// TryLoadqueuerecordByID reaches that record and every other row with the same timestamp.
		/// </summary>
		public override int Updatequeuerecord_CreateTime (DateTime  ooo_obj,DateTime  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_CustomID (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `CustomID`=@new_obj WHERE `CustomID`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_CustomIDCard (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `CustomIDCard`=@new_obj WHERE `CustomIDCard`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_CustomName (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `CustomName`=@new_obj WHERE `CustomName`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_CustomPhone (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `CustomPhone`=@new_obj WHERE `CustomPhone`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Both values are sent as MySqlDbType.Bit, as for Check and IsAdd. For example, arguments
		/// (0, 1) set IsYY to 1 in every row that had 0.
		/// </summary>
		public override int Updatequeuerecord_IsYY (byte  ooo_obj,byte  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `IsYY`=@new_obj WHERE `IsYY`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_YYNumber (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `YYNumber`=@new_obj WHERE `YYNumber`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Check is quoted with backticks in both places because CHECK is a reserved word in MySQL.
		/// Without the quotes, the statement would not parse.
		/// </summary>
		public override int Updatequeuerecord_Check (byte  ooo_obj,byte  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `Check`=@new_obj WHERE `Check`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same DateTime pattern as CreateTime. Every row whose CheckTime equals ooo_obj gets
		/// new_obj.
		/// </summary>
		public override int Updatequeuerecord_CheckTime (DateTime  ooo_obj,DateTime  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `CheckTime`=@new_obj WHERE `CheckTime`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// QueueLevel goes in as Int32, the int that the lookup casts it to. Moving level 1 to 2
		/// moves every row at level 1, not a single record.
		/// </summary>
		public override int Updatequeuerecord_QueueLevel (int  ooo_obj,int  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `QueueLevel`=@new_obj WHERE `QueueLevel`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_IsAdd (byte  ooo_obj,byte  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `IsAdd`=@new_obj WHERE `IsAdd`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// IsCall is an int column, unlike the byte-typed IsYY, Check and IsAdd, so it is sent as
		/// Int32 rather than Bit.
		/// </summary>
		public override int Updatequeuerecord_IsCall (int  ooo_obj,int  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `IsCall`=@new_obj WHERE `IsCall`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Remark is matched by its whole text. A ooo_obj that differs from the stored text changes
		/// nothing and returns 0.
		/// </summary>
		public override int Updatequeuerecord_Remark (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_C1 (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_C2 (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_C3 (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Decimal comparison in MySQL is numeric, so an ooo_obj of 1.5 also matches a stored 1.50.
		/// </summary>
		public override int Updatequeuerecord_N1 (decimal  ooo_obj,decimal  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_N2 (decimal  ooo_obj,decimal  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_N3 (decimal  ooo_obj,decimal  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// T1 to T3 follow the CreateTime pattern, with both parameters sent as
		/// MySqlDbType.DateTime.
		/// </summary>
		public override int Updatequeuerecord_T1 (DateTime  ooo_obj,DateTime  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_T2 (DateTime  ooo_obj,DateTime  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuerecord_T3 (DateTime  ooo_obj,DateTime  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add( param2 );
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// OpenId is changed in every row that carries ooo_obj. One call can therefore move several
		/// records from one OpenId to another, and passing the same value for both arguments leaves
		/// the data as it was.
		/// </summary>
		public override int Updatequeuerecord_OpenId (string  ooo_obj,string  new_obj)
		{
			
			string cmdText = 
@"UPDATE `queuerecord` SET `OpenId`=@new_obj WHERE `OpenId`=@ooo_obj".Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter param1 = new MySqlParameter("ooo_obj", ooo_obj);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param1 );
			MySqlParameter param2 = new MySqlParameter("new_obj", new_obj);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add( param2 );
			// As in each update method here, an exception from ExecuteNonQuery is neither caught
			// nor logged. It goes straight to the caller, which decides whether to roll back
			// trans.
			return cmd.ExecuteNonQuery();
		}
    }
}
