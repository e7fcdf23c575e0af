/*
 * Stores queueconfig objects in a MySQL table and reads them back. It inserts rows, overwrites a
 * row by ID, deletes and loads single rows, rewrites one column's value across every row that
 * holds it, and counts rows in total or by Flag, SysName or Remarks. Every method builds a new
 * MySqlCommand on the shared conn and trans fields, binds its inputs as typed parameters and runs
 * it at once, so all calls join whatever transaction trans holds and nothing is committed here.
 * LoadqueueconfigByID wraps TryLoadqueueconfigByID. The same fifteen columns, with the same type
 * mapping, appear in the insert, the ID update and the select, so a column change has to be made
 * in all three places.
 */
namespace Queue.Helper
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Windows.Forms;

	using System.Security.Cryptography;
    using MySql.Data.MySqlClient;
	
	public partial class MySqlObjectProxy:ObjectProxy
	{
		
		/// <summary>
		/// Writes one new row from obj and supplies all fifteen columns, including ID, so the
		/// caller chooses the key and nothing here generates it. It returns the affected row count,
		/// which is 1 for a stored row. A row the server refuses, such as a duplicate of a unique
		/// key, raises a MySqlException instead of returning 0.
		/// </summary>
		public override int Insertqueueconfig(Queue.Helper.queueconfig obj)
		{
			// VALUES pairs its markers with the column list by position, so the two lists must
			// stay in the same order. The parameters below are paired with the markers by name,
			// not by position.
			MySqlCommand command = new MySqlCommand(
					"INSERT INTO `queueconfig`(\r\n" +
					"\t\t\t\t  `ID`\r\n" +
					"\t\t\t\t, `Flag`\r\n" +
					"\t\t\t\t, `SysName`\r\n" +
					"\t\t\t\t, `Remarks`\r\n" +
					"\t\t\t\t, `IsDisabled`\r\n" +
					"\t\t\t\t, `MoreInfo`\r\n" +
					"\t\t\t\t, `C1`\r\n" +
					"\t\t\t\t, `C2`\r\n" +
					"\t\t\t\t, `C3`\r\n" +
					"\t\t\t\t, `N1`\r\n" +
					"\t\t\t\t, `N2`\r\n" +
					"\t\t\t\t, `N3`\r\n" +
					"\t\t\t\t, `T1`\r\n" +
					"\t\t\t\t, `T2`\r\n" +
					"\t\t\t\t, `T3`\r\n" +
					"\t\t\t\t) VALUES(\r\n" +
					"\t\t\t\t  @ID\r\n" +
					"\t\t\t\t, @Flag\r\n" +
					"\t\t\t\t, @SysName\r\n" +
					"\t\t\t\t, @Remarks\r\n" +
					"\t\t\t\t, @IsDisabled\r\n" +
					"\t\t\t\t, @MoreInfo\r\n" +
					"\t\t\t\t, @C1\r\n" +
					"\t\t\t\t, @C2\r\n" +
					"\t\t\t\t, @C3\r\n" +
					"\t\t\t\t, @N1\r\n" +
					"\t\t\t\t, @N2\r\n" +
					"\t\t\t\t, @N3\r\n" +
					"\t\t\t\t, @T1\r\n" +
					"\t\t\t\t, @T2\r\n" +
					"\t\t\t\t, @T3\r\n" +
					"\t\t\t\t)".Replace("@","?")
					, conn, trans);
		
					// Each parameter is added under its bare name and has its MySqlDbType set
					// explicitly, not left to be inferred from the .NET value. Because the
					// connector matches parameters to markers by name, the order of these Add
					// calls does not matter.
					MySqlParameter sqlparam_ID = new MySqlParameter("ID", obj.ID);
					sqlparam_ID.MySqlDbType = MySqlDbType.String;

					
					command.Parameters.Add(sqlparam_ID);
            
					MySqlParameter sqlparam_Flag = new MySqlParameter("Flag", obj.Flag);
					sqlparam_Flag.MySqlDbType = MySqlDbType.String;

					
					command.Parameters.Add(sqlparam_Flag);
            
					MySqlParameter sqlparam_SysName = new MySqlParameter("SysName", obj.SysName);
					sqlparam_SysName.MySqlDbType = MySqlDbType.String;

					
					command.Parameters.Add(sqlparam_SysName);
            
					MySqlParameter sqlparam_Remarks = new MySqlParameter("Remarks", obj.Remarks);
					sqlparam_Remarks.MySqlDbType = MySqlDbType.String;

					
					command.Parameters.Add(sqlparam_Remarks);
            
					// IsDisabled is sent as Bit even though the model holds it as a byte. The ID
					// update and Updatequeueconfig_IsDisabled use the same pairing.
					MySqlParameter sqlparam_IsDisabled = new MySqlParameter("IsDisabled", obj.IsDisabled);
					sqlparam_IsDisabled.MySqlDbType = MySqlDbType.Bit;

					
					command.Parameters.Add(sqlparam_IsDisabled);
            
					MySqlParameter sqlparam_MoreInfo = new MySqlParameter("MoreInfo", obj.MoreInfo);
					sqlparam_MoreInfo.MySqlDbType = MySqlDbType.String;

					
					command.Parameters.Add(sqlparam_MoreInfo);
            
					MySqlParameter sqlparam_C1 = new MySqlParameter("C1", obj.C1);
					sqlparam_C1.MySqlDbType = MySqlDbType.String;

					
					command.Parameters.Add(sqlparam_C1);
            
					MySqlParameter sqlparam_C2 = new MySqlParameter("C2", obj.C2);
					sqlparam_C2.MySqlDbType = MySqlDbType.String;

					
					command.Parameters.Add(sqlparam_C2);
            
					MySqlParameter sqlparam_C3 = new MySqlParameter("C3", obj.C3);
					sqlparam_C3.MySqlDbType = MySqlDbType.String;

					
					command.Parameters.Add(sqlparam_C3);
            
					// N1 to N3 are bound as Decimal and T1 to T3 as DateTime.
					// TryLoadqueueconfigByID reads them back with casts to decimal and DateTime,
					// so the stored columns must come back as those types.
					MySqlParameter sqlparam_N1 = new MySqlParameter("N1", obj.N1);
					sqlparam_N1.MySqlDbType = MySqlDbType.Decimal;

					
					command.Parameters.Add(sqlparam_N1);
            
					MySqlParameter sqlparam_N2 = new MySqlParameter("N2", obj.N2);
					sqlparam_N2.MySqlDbType = MySqlDbType.Decimal;

					
					command.Parameters.Add(sqlparam_N2);
            
					MySqlParameter sqlparam_N3 = new MySqlParameter("N3", obj.N3);
					sqlparam_N3.MySqlDbType = MySqlDbType.Decimal;

					
					command.Parameters.Add(sqlparam_N3);
            
					MySqlParameter sqlparam_T1 = new MySqlParameter("T1", obj.T1);
					sqlparam_T1.MySqlDbType = MySqlDbType.DateTime;

					
					command.Parameters.Add(sqlparam_T1);
            
					MySqlParameter sqlparam_T2 = new MySqlParameter("T2", obj.T2);
					sqlparam_T2.MySqlDbType = MySqlDbType.DateTime;

					
					command.Parameters.Add(sqlparam_T2);
            
					MySqlParameter sqlparam_T3 = new MySqlParameter("T3", obj.T3);
					sqlparam_T3.MySqlDbType = MySqlDbType.DateTime;

					
					command.Parameters.Add(sqlparam_T3);
            
					
			// The row is written under trans, and committing or rolling back is left to the
			// caller.
			return command.ExecuteNonQuery();
					
		}
		
		/// <summary>
		/// Overwrites all fourteen non-key columns of the row whose ID equals obj.ID, so obj must
		/// carry every value the row should keep. A field left at its default is written as that
		/// default. ID is only matched and never changed. The method returns the row count the
		/// server reports, which is 0 when no row has that ID.
		/// </summary>
		public override int UpdatequeueconfigByID(Queue.Helper.queueconfig obj)
		{
			// Each SET entry names its own marker, so the statement text and the parameter list
			// below must name the same fourteen columns plus ID.
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET \r\n"+
					"\t\t\t\t  `Flag`=@Flag\r\n" +
					"\t\t\t\t, `SysName`=@SysName\r\n" +
					"\t\t\t\t, `Remarks`=@Remarks\r\n" +
					"\t\t\t\t, `IsDisabled`=@IsDisabled\r\n" +
					"\t\t\t\t, `MoreInfo`=@MoreInfo\r\n" +
					"\t\t\t\t, `C1`=@C1\r\n" +
					"\t\t\t\t, `C2`=@C2\r\n" +
					"\t\t\t\t, `C3`=@C3\r\n" +
					"\t\t\t\t, `N1`=@N1\r\n" +
					"\t\t\t\t, `N2`=@N2\r\n" +
					"\t\t\t\t, `N3`=@N3\r\n" +
					"\t\t\t\t, `T1`=@T1\r\n" +
					"\t\t\t\t, `T2`=@T2\r\n" +
					"\t\t\t\t, `T3`=@T3\r\n" +
					" \t\t\t\tWHERE `ID`=@ID".Replace("@","?")
					, conn, trans);
		
					// ID is bound only for the WHERE clause. It is not among the columns being
					// set.
					MySqlParameter sqlparam_ID = new MySqlParameter("ID", obj.ID);
					sqlparam_ID.MySqlDbType = MySqlDbType.String;
					
					command.Parameters.Add(sqlparam_ID);
            
					MySqlParameter sqlparam_Flag = new MySqlParameter("Flag", obj.Flag);
					sqlparam_Flag.MySqlDbType = MySqlDbType.String;
					
					command.Parameters.Add(sqlparam_Flag);
            
					MySqlParameter sqlparam_SysName = new MySqlParameter("SysName", obj.SysName);
					sqlparam_SysName.MySqlDbType = MySqlDbType.String;
					
					command.Parameters.Add(sqlparam_SysName);
            
					MySqlParameter sqlparam_Remarks = new MySqlParameter("Remarks", obj.Remarks);
					sqlparam_Remarks.MySqlDbType = MySqlDbType.String;
					
					command.Parameters.Add(sqlparam_Remarks);
            
					MySqlParameter sqlparam_IsDisabled = new MySqlParameter("IsDisabled", obj.IsDisabled);
					sqlparam_IsDisabled.MySqlDbType = MySqlDbType.Bit;
					
					command.Parameters.Add(sqlparam_IsDisabled);
            
					MySqlParameter sqlparam_MoreInfo = new MySqlParameter("MoreInfo", obj.MoreInfo);
					sqlparam_MoreInfo.MySqlDbType = MySqlDbType.String;
					
					command.Parameters.Add(sqlparam_MoreInfo);
            
					MySqlParameter sqlparam_C1 = new MySqlParameter("C1", obj.C1);
					sqlparam_C1.MySqlDbType = MySqlDbType.String;
					
					command.Parameters.Add(sqlparam_C1);
            
					MySqlParameter sqlparam_C2 = new MySqlParameter("C2", obj.C2);
					sqlparam_C2.MySqlDbType = MySqlDbType.String;
					
					command.Parameters.Add(sqlparam_C2);
            
					MySqlParameter sqlparam_C3 = new MySqlParameter("C3", obj.C3);
					sqlparam_C3.MySqlDbType = MySqlDbType.String;
					
					command.Parameters.Add(sqlparam_C3);
            
					MySqlParameter sqlparam_N1 = new MySqlParameter("N1", obj.N1);
					sqlparam_N1.MySqlDbType = MySqlDbType.Decimal;
					
					command.Parameters.Add(sqlparam_N1);
            
					MySqlParameter sqlparam_N2 = new MySqlParameter("N2", obj.N2);
					sqlparam_N2.MySqlDbType = MySqlDbType.Decimal;
					
					command.Parameters.Add(sqlparam_N2);
            
					MySqlParameter sqlparam_N3 = new MySqlParameter("N3", obj.N3);
					sqlparam_N3.MySqlDbType = MySqlDbType.Decimal;
					
					command.Parameters.Add(sqlparam_N3);
            
					MySqlParameter sqlparam_T1 = new MySqlParameter("T1", obj.T1);
					sqlparam_T1.MySqlDbType = MySqlDbType.DateTime;
					
					command.Parameters.Add(sqlparam_T1);
            
					MySqlParameter sqlparam_T2 = new MySqlParameter("T2", obj.T2);
					sqlparam_T2.MySqlDbType = MySqlDbType.DateTime;
					
					command.Parameters.Add(sqlparam_T2);
            
					MySqlParameter sqlparam_T3 = new MySqlParameter("T3", obj.T3);
					sqlparam_T3.MySqlDbType = MySqlDbType.DateTime;
					
					command.Parameters.Add(sqlparam_T3);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Deletes the row with this ID and returns the reported count, which is 0 when nothing
		/// matched. Unlike LoadqueueconfigByID, this method does not treat a missing ID as an
		/// error.
		/// </summary>
		public override int DeletequeueconfigByID(string input_ID)
		{
			MySqlCommand command = new MySqlCommand(
					"DELETE FROM `queueconfig` WHERE `ID`=@ID".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ID = new MySqlParameter("ID", input_ID);
					sqlparam_ID.MySqlDbType = MySqlDbType.String;							
					command.Parameters.Add(sqlparam_ID);
            
					
				return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Returns the row with this ID as a new queueconfig, or null when no row matches. If
		/// several rows share the ID, the loop overwrites result for each one and returns the last
		/// row read.
		/// </summary>
		public override Queue.Helper.queueconfig TryLoadqueueconfigByID(string input_ID)
		{
			// The select must list every column the loop below reads by name.
			MySqlCommand command = new MySqlCommand(
	 				"SELECT \r\n"+
					"\t\t\t\t  `ID`\r\n" +
					"\t\t\t\t, `Flag`\r\n" +
					"\t\t\t\t, `SysName`\r\n" +
					"\t\t\t\t, `Remarks`\r\n" +
					"\t\t\t\t, `IsDisabled`\r\n" +
					"\t\t\t\t, `MoreInfo`\r\n" +
					"\t\t\t\t, `C1`\r\n" +
					"\t\t\t\t, `C2`\r\n" +
					"\t\t\t\t, `C3`\r\n" +
					"\t\t\t\t, `N1`\r\n" +
					"\t\t\t\t, `N2`\r\n" +
					"\t\t\t\t, `N3`\r\n" +
					"\t\t\t\t, `T1`\r\n" +
					"\t\t\t\t, `T2`\r\n" +
					"\t\t\t\t, `T3`\r\n" +
					" \t\t\t\tFROM `queueconfig` WHERE `ID`=@ID".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ID = new MySqlParameter("ID", input_ID);
					sqlparam_ID.MySqlDbType = MySqlDbType.String;								
					command.Parameters.Add(sqlparam_ID);
					
			Queue.Helper.queueconfig result = null;
	        // The reader is opened outside the try. A failing query therefore throws straight to
	        // the caller without being logged, while errors during mapping are logged by the catch
	        // below.
	        MySqlDataReader reader = command.ExecuteReader();
	        try
	        {
	            while (reader.Read())
	            {
	                // result is assigned before its fields. If a read or cast below throws, the
	                // catch logs and rethrows it, so this partly filled record is never returned.
	                result = new Queue.Helper.queueconfig();
			// Each cast needs the object that GetValueByReaderFieldName returns to be exactly that
			// type; for byte, decimal and DateTime the cast is an unboxing. For example,
			// IsDisabled must come back as a boxed byte. Any other type, DBNull included, throws
			// InvalidCastException into the catch.
			result.ID = (System.String)GetValueByReaderFieldName(reader, "ID","string");
			result.Flag = (System.String)GetValueByReaderFieldName(reader, "Flag","string");
			result.SysName = (System.String)GetValueByReaderFieldName(reader, "SysName","string");
			result.Remarks = (System.String)GetValueByReaderFieldName(reader, "Remarks","string");
			result.IsDisabled = (System.Byte)GetValueByReaderFieldName(reader, "IsDisabled","byte");
			result.MoreInfo = (System.String)GetValueByReaderFieldName(reader, "MoreInfo","string");
			result.C1 = (System.String)GetValueByReaderFieldName(reader, "C1","string");
			result.C2 = (System.String)GetValueByReaderFieldName(reader, "C2","string");
			result.C3 = (System.String)GetValueByReaderFieldName(reader, "C3","string");
			result.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1","decimal");
			result.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2","decimal");
			result.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3","decimal");
			result.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1","DateTime");
			result.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2","DateTime");
			result.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3","DateTime");

	            }
	        }
	        catch (Exception ex)
	        {
				// Mapping errors are logged and rethrown, so the caller never takes them for a
				// successful load.
				LogHelper.Log.Error(ex);
				throw;
	        }
	        finally
	        {
	            // Closing in finally releases the connection whether mapping succeeded or threw.
	            // MySQL allows only one open reader per connection, so a reader left open would
	            // make later commands on conn fail.
	            reader.Close();
	        }
	        // A null result means no row matched, and LoadqueueconfigByID relies on that to raise
	        // its ExSys.
	        return result;
    }
		
    
		/// <summary>
		/// Turns absence into an ExSys exception so callers need no null check. A read error in
		/// TryLoadqueueconfigByID reaches the caller unchanged.
		/// </summary>
		public override Queue.Helper.queueconfig LoadqueueconfigByID(string input_ID)
		{
			Queue.Helper.queueconfig obj = TryLoadqueueconfigByID(input_ID);
				if (obj == null)
				{
					// The message includes the searched ID, so the failed lookup can be identified
					// from the exception alone.
					throw new ExSys("The queueconfig does not exist!\r\n" +"ID: "  + input_ID.ToString());
				}
				return obj;
		}
		
		

		
		/// <summary>
		/// Renames a Flag value across the whole table: every row whose Flag equals ooo_obj gets
		/// new_obj, and the count is returned. For example, with three rows whose Flag is A,
		/// Updatequeueconfig_Flag("A", "B") leaves all three with B and returns 3. Because = never
		/// matches SQL NULL, rows with a NULL Flag can't be reached this way.
		/// </summary>
		public override int Updatequeueconfig_Flag(string ooo_obj,string new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `Flag`=@new_obj WHERE `Flag`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					// The old value is bound first even though it comes last in the SQL. Binding
					// is by name, so the order has no effect.
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Works like Updatequeueconfig_Flag on SysName: all rows holding ooo_obj are changed, not
		/// just one. Rows with a NULL SysName are never matched.
		/// </summary>
		public override int Updatequeueconfig_SysName(string ooo_obj,string new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `SysName`=@new_obj WHERE `SysName`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Rewrites Remarks on every row whose text equals ooo_obj. The match is by =, so rows with
		/// a NULL Remarks stay untouched.
		/// </summary>
		public override int Updatequeueconfig_Remarks(string ooo_obj,string new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `Remarks`=@new_obj WHERE `Remarks`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Moves every row whose IsDisabled equals ooo_obj to new_obj. For example, (0, 1) sets
		/// every row that holds 0 to 1 and returns how many rows there were. Both values are bound
		/// as Bit, matching the insert.
		/// </summary>
		public override int Updatequeueconfig_IsDisabled(byte ooo_obj,byte new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `IsDisabled`=@new_obj WHERE `IsDisabled`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.Bit;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.Bit;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Same value rewrite applied to MoreInfo. It changes every row holding exactly ooo_obj and
		/// never changes rows holding NULL.
		/// </summary>
		public override int Updatequeueconfig_MoreInfo(string ooo_obj,string new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `MoreInfo`=@new_obj WHERE `MoreInfo`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Rewrites C1 on all rows equal to ooo_obj and returns the number the server reports.
		/// </summary>
		public override int Updatequeueconfig_C1(string ooo_obj,string new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Rewrites C2 on all rows equal to ooo_obj. Rows whose C2 is NULL are not matched by =.
		/// </summary>
		public override int Updatequeueconfig_C2(string ooo_obj,string new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Rewrites C3 on all rows equal to ooo_obj. Rows whose C3 is NULL are not matched by =.
		/// </summary>
		public override int Updatequeueconfig_C3(string ooo_obj,string new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.String;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Rewrites N1 by numeric equality. A row holding 2.5 matches an ooo_obj of 2.5m or 2.50m
		/// but not 2.49m, in which case it stays unchanged and is not counted.
		/// </summary>
		public override int Updatequeueconfig_N1(decimal ooo_obj,decimal new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.Decimal;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Same numeric equality rewrite as Updatequeueconfig_N1, applied to N2.
		/// </summary>
		public override int Updatequeueconfig_N2(decimal ooo_obj,decimal new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.Decimal;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Same numeric equality rewrite as Updatequeueconfig_N1, applied to N3.
		/// </summary>
		public override int Updatequeueconfig_N3(decimal ooo_obj,decimal new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.Decimal;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Rewrites T1 on every row whose timestamp equals ooo_obj, so ooo_obj must match the
		/// stored value at the stored precision. A DateTime one second off matches nothing, and the
		/// method returns 0.
		/// </summary>
		public override int Updatequeueconfig_T1(DateTime ooo_obj,DateTime new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.DateTime;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Same exact-timestamp rewrite as Updatequeueconfig_T1, applied to T2.
		/// </summary>
		public override int Updatequeueconfig_T2(DateTime ooo_obj,DateTime new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.DateTime;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Same exact-timestamp rewrite as Updatequeueconfig_T1, applied to T3.
		/// </summary>
		public override int Updatequeueconfig_T3(DateTime ooo_obj,DateTime new_obj)
		{
			MySqlCommand command = new MySqlCommand(
	 				"UPDATE `queueconfig` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
					sqlparam_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
					command.Parameters.Add(sqlparam_ooo_obj);
            
					MySqlParameter sqlparam_new_obj = new MySqlParameter("new_obj", new_obj);
					sqlparam_new_obj.MySqlDbType = MySqlDbType.DateTime;
					command.Parameters.Add(sqlparam_new_obj);
            
					
					
			return command.ExecuteNonQuery();
		}
		

		
		/// <summary>
		/// Counts every row in the table, whatever its column values are.
		/// </summary>
		public override decimal Countqueueconfigs()
		{
			MySqlCommand command = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueconfig`".Replace("@","?")
					, conn, trans);

			
			// ExecuteScalar returns the first column of the first row, which here is the single
			// COUNT(*) value.
			object result = command.ExecuteScalar();
			if (result == null || Convert.IsDBNull(result))
			{
				return 0;
			}
			else
			{
				// Convert.ToDecimal accepts whatever integer type the count comes back as. For
				// example, a count of 42 becomes 42m, the decimal all the count methods here
				// return.
				return Convert.ToDecimal(result);
			}
			
		}
		
		/// <summary>
		/// Counts rows whose Flag equals input_Flag. Rows with a NULL Flag are never counted,
		/// whatever value is passed.
		/// </summary>
		public override decimal CountqueueconfigsByFlag(string input_Flag)
		{
			MySqlCommand command = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueconfig` WHERE `Flag`=@Flag".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_Flag = new MySqlParameter("Flag", input_Flag);
					sqlparam_Flag.MySqlDbType = MySqlDbType.String;							
					command.Parameters.Add(sqlparam_Flag);
            
					
				// A null or DBNull scalar is reported as 0, the same as in Countqueueconfigs.
				object result = command.ExecuteScalar();
				
			if (result == null || Convert.IsDBNull(result))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(result);
			}
		}
		
		/// <summary>
		/// Counts rows whose SysName equals input_SysName, using the same conversion to decimal as
		/// Countqueueconfigs.
		/// </summary>
		public override decimal CountqueueconfigsBySysName(string input_SysName)
		{
			MySqlCommand command = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueconfig` WHERE `SysName`=@SysName".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_SysName = new MySqlParameter("SysName", input_SysName);
					sqlparam_SysName.MySqlDbType = MySqlDbType.String;							
					command.Parameters.Add(sqlparam_SysName);
            
					
				object result = command.ExecuteScalar();
				
			if (result == null || Convert.IsDBNull(result))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(result);
			}
		}
		
		/// <summary>
		/// Counts rows whose Remarks equals input_Remarks. Comparison is by =, so rows with a NULL
		/// Remarks are left out.
		/// </summary>
		public override decimal CountqueueconfigsByRemarks(string input_Remarks)
		{
			MySqlCommand command = new MySqlCommand(
					"SELECT COUNT(*) FROM `queueconfig` WHERE `Remarks`=@Remarks".Replace("@","?")
					, conn, trans);
		
					MySqlParameter sqlparam_Remarks = new MySqlParameter("Remarks", input_Remarks);
					sqlparam_Remarks.MySqlDbType = MySqlDbType.String;							
					command.Parameters.Add(sqlparam_Remarks);
            
					
				object result = command.ExecuteScalar();
				
			if (result == null || Convert.IsDBNull(result))
			{
				return 0;
			}
			else
			{
				// A count of 3 comes back as 3m, so callers comparing against integers need to
				// convert the result.
				return Convert.ToDecimal(result);
			}
		}

	}
}
