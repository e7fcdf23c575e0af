/*
 * Gives the queuetransferrecord table its MySQL count, delete and load operations, each one an
 * override of an ObjectProxy member. Every method builds one SQL statement with '@' placeholders
 * and rewrites them to '?' before creating a MySqlCommand. It binds at most one typed parameter
 * and runs the command on the shared conn and trans fields, so each call joins whatever
 * transaction the proxy holds at that moment. Counts go through ExecuteScalar and return decimal.
 * Deletes go through ExecuteNonQuery and return the affected-row count. Loads read rows one at a
 * time into new queuetransferrecord objects, and every filtered variant tests plain equality on a
 * single column.
 */
namespace Queue.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using MySql.Data;
    using MySql.Data.MySqlClient;
    
    public partial class MySqlObjectProxy : ObjectProxy{
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal Countqueuetransferrecords() {
     
        	// With no WHERE clause the count covers every row in the table. On an empty table
        	// COUNT(*) still returns one row, and that row holds 0.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord`";
        	     
        	// Replace turns every '@' in the text into '?'. This statement contains none, but any
        	// '@' later added to the literal, even one inside a quoted string, would be rewritten
        	// too. The command runs on the proxy's conn and trans, so conn must already be open.
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        			     
        	// ExecuteScalar gives the first column of the first row. For COUNT(*) that is a boxed
        	// integer: 42 when the table holds 42 rows.
        	object obj = cmd.ExecuteScalar();
        	// COUNT(*) without GROUP BY always returns exactly one non-NULL row, so for this
        	// statement neither the null test nor the DBNull test is met.
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	// Convert.ToDecimal widens the integer count, so 42 becomes 42m. The decimal return
        	// type is set by the overridden member.
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_RecordType">int</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByRecordType(int input_RecordType) {
        
        	// Only rows whose RecordType equals the argument are counted. A row holding NULL in
        	// RecordType never satisfies '=' and is left out.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `RecordType`=@RecordType";
        	     
        	
        	// After the rewrite the statement reads WHERE `RecordType`=?RecordType. The parameter
        	// built below carries the same name, RecordType, with no prefix.
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	// Each filtered statement binds exactly one parameter. Its MySqlDbType is set
        	// explicitly in the initializer, not left to the boxed value.
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("RecordType", input_RecordType)
        		{
        			// Int32 matches the C# int argument, so a value such as 3 is sent as a 32-bit
        			// integer.
        			MySqlDbType = MySqlDbType.Int32
        		}
        	};
        	// The parameter must be in the collection before ExecuteScalar runs, because the
        	// command sends whatever the collection holds at execution time.
        	cmd.Parameters.AddRange(paras);
        			     
        	// A RecordType with no matching rows still yields one row holding 0, so the method
        	// returns 0m.
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_CreatedTime">DateTime</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime) {
        
        	// CreatedTime is compared for exact equality, not as a range. A DateTime that differs
        	// from the stored value by even one second finds nothing, and the method returns 0.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `CreatedTime`=@CreatedTime";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("CreatedTime", input_CreatedTime)
        		{
        			// The DateTime type makes the comparison run against the column as a date-time
        			// value, not as text.
        			MySqlDbType = MySqlDbType.DateTime
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	// The same one-row COUNT(*) result comes back here, so the zero branch below is not
        	// taken for this statement.
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_QueueID">string</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByQueueID(string input_QueueID) {
        
        	// The match follows the column's collation, so case and trailing-space rules come from
        	// the table definition, not from this code.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `QueueID`=@QueueID";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("QueueID", input_QueueID)
        		{
        			// The value is passed to the parameter unchanged. Rows whose QueueID is NULL
        			// never satisfy '=', so no argument can count them.
        			MySqlDbType = MySqlDbType.String
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	// Counting by QueueID with a value no row holds returns 0, the same as an empty table.
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_C1">string</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByC1(string input_C1) {
        
        	// C1, C2 and C3 share this shape; only the column and parameter names differ. When one
        	// is renamed, the placeholder in the text and the MySqlParameter name have to change
        	// together.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `C1`=@C1";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("C1", input_C1)
        		{
        			// The string parameter type matches the C# string argument. The comparison
        			// itself happens on the server under the column's collation.
        			MySqlDbType = MySqlDbType.String
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_C2">string</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByC2(string input_C2) {
        
        	// C2 is filtered exactly like C1: one equality test, and a NULL in the column never
        	// counts.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `C2`=@C2";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("C2", input_C2)
        		{
        			MySqlDbType = MySqlDbType.String
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_C3">string</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByC3(string input_C3) {
        
        	// Same pattern for C3. Only the column named in the statement and the parameter name
        	// differ from the C1 version.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `C3`=@C3";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("C3", input_C3)
        		{
        			MySqlDbType = MySqlDbType.String
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_N1">decimal</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByN1(decimal input_N1) {
        
        	// Decimal equality is numeric, so 1.5 matches a stored 1.50 while 1.499 does not.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `N1`=@N1";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("N1", input_N1)
        		{
        			// Decimal matches the C# decimal argument, so the value is bound with a
        			// numeric type rather than as a string.
        			MySqlDbType = MySqlDbType.Decimal
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_N2">decimal</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByN2(decimal input_N2) {
        
        	// N2 follows the N1 pattern: an exact numeric match on one column.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `N2`=@N2";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("N2", input_N2)
        		{
        			MySqlDbType = MySqlDbType.Decimal
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_N3">decimal</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByN3(decimal input_N3) {
        
        	// N3 is the last numeric column. Rows with NULL in N3 are never counted, whatever
        	// value is passed.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `N3`=@N3";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("N3", input_N3)
        		{
        			MySqlDbType = MySqlDbType.Decimal
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_T1">DateTime</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByT1(DateTime input_T1) {
        
        	// T1 is matched exactly like CreatedTime: every part of the DateTime has to equal the
        	// stored value for a row to count.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `T1`=@T1";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("T1", input_T1)
        		{
        			MySqlDbType = MySqlDbType.DateTime
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_T2">DateTime</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByT2(DateTime input_T2) {
        
        	// T2 uses the same exact date-time equality. A date-only DateTime (midnight) matches
        	// only rows stored at midnight on that date.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `T2`=@T2";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("T2", input_T2)
        		{
        			MySqlDbType = MySqlDbType.DateTime
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Return count of records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_T3">DateTime</param>
        // <returns>count of records in the database (table queuetransferrecord)</returns>
        public override decimal CountqueuetransferrecordsByT3(DateTime input_T3) {
        
        	// T3 completes the set of count methods. Each of them returns 0m rather than null when
        	// nothing matches.
        	string strsql = @"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `T3`=@T3";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("T3", input_T3)
        		{
        			MySqlDbType = MySqlDbType.DateTime
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	object obj = cmd.ExecuteScalar();
        	if((obj == null) || (Convert.IsDBNull(obj))) {
        		return 0;
        	}
        	return Convert.ToDecimal(obj);
            
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int Deletequeuetransferrecords() {
        
        	// There is no WHERE clause, so this removes every row of queuetransferrecord. When
        	// trans holds an open transaction, rolling that transaction back restores the rows.
        	string strsql = @"DELETE FROM `queuetransferrecord`";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        			     
        	// ExecuteNonQuery returns the affected-row count: an empty table gives 0 and a table
        	// of 5 rows gives 5. The result is an int, unlike the decimal counts.
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_RecordType">int</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByRecordType(int input_RecordType) {
        
        	// Deletes every row with the given RecordType. Calling
        	// CountqueuetransferrecordsByRecordType with the same value just before gives the
        	// number this call removes, provided nothing changes the table in between.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `RecordType`=@RecordType";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("RecordType", input_RecordType)
        		{
        			// The parameter type must agree with the one used in the matching count and
        			// load methods so all three select the same rows.
        			MySqlDbType = MySqlDbType.Int32
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	// A RecordType that matches nothing is not an error; the call returns 0.
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_CreatedTime">DateTime</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByCreatedTime(DateTime input_CreatedTime) {
        
        	// The delete uses exact date-time equality, so this cannot purge everything older than
        	// a cutoff. It removes only rows stamped with exactly this value.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `CreatedTime`=@CreatedTime";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("CreatedTime", input_CreatedTime)
        		{
        			MySqlDbType = MySqlDbType.DateTime
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	// Returns how many rows carried exactly that CreatedTime: 0 if none did.
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_QueueID">string</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByQueueID(string input_QueueID) {
        
        	// Removes every transfer row for one QueueID. Rows whose QueueID is NULL are never
        	// removed by this method.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `QueueID`=@QueueID";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("QueueID", input_QueueID)
        		{
        			// String typing matches the count and load variants for QueueID, so all three
        			// select the same set of rows for a given value.
        			MySqlDbType = MySqlDbType.String
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	// The count reflects rows deleted inside the current transaction. They stay deleted
        	// only if that transaction is committed.
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_C1">string</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByC1(string input_C1) {
        
        	// C1 is deleted by exact match under the column's collation. The same value passed to
        	// CountqueuetransferrecordsByC1 counts exactly these rows.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `C1`=@C1";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("C1", input_C1)
        		{
        			MySqlDbType = MySqlDbType.String
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_C2">string</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByC2(string input_C2) {
        
        	// C2 follows the same equality delete as C1.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `C2`=@C2";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("C2", input_C2)
        		{
        			MySqlDbType = MySqlDbType.String
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_C3">string</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByC3(string input_C3) {
        
        	// C3 follows the same equality delete. Only the column and parameter names change.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `C3`=@C3";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("C3", input_C3)
        		{
        			MySqlDbType = MySqlDbType.String
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_N1">decimal</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByN1(decimal input_N1) {
        
        	// N1 is removed by exact numeric match, so 2 and 2.00 select the same rows.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `N1`=@N1";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("N1", input_N1)
        		{
        			MySqlDbType = MySqlDbType.Decimal
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_N2">decimal</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByN2(decimal input_N2) {
        
        	// N2 follows the N1 delete pattern.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `N2`=@N2";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("N2", input_N2)
        		{
        			MySqlDbType = MySqlDbType.Decimal
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_N3">decimal</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByN3(decimal input_N3) {
        
        	// N3 follows the N1 delete pattern. NULL values in N3 are left in place.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `N3`=@N3";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("N3", input_N3)
        		{
        			MySqlDbType = MySqlDbType.Decimal
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_T1">DateTime</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByT1(DateTime input_T1) {
        
        	// T1 rows are removed only on an exact date-time match, not by range.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `T1`=@T1";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("T1", input_T1)
        		{
        			MySqlDbType = MySqlDbType.DateTime
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_T2">DateTime</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByT2(DateTime input_T2) {
        
        	// T2 follows the same exact-match delete as T1.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `T2`=@T2";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("T2", input_T2)
        		{
        			MySqlDbType = MySqlDbType.DateTime
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Delete records in the database (table queuetransferrecord)
        // </summary>
        // <param name="input_T3">DateTime</param>
        // <returns>count of deleted records (table queuetransferrecord)</returns>
        public override int DeletequeuetransferrecordsByT3(DateTime input_T3) {
        
        	// T3 is the last of the single-column deletes, with the same exact-match rule.
        	string strsql = @"DELETE FROM `queuetransferrecord` WHERE `T3`=@T3";
        	     
        	
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("T3", input_T3)
        		{
        			MySqlDbType = MySqlDbType.DateTime
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	// Returns the affected-row count from the server, as every delete method in this class
        	// does.
        	return cmd.ExecuteNonQuery();
                
        }
        
        // <summary>
        // Load all records from the database (table queuetransferrecord)
        // </summary>
        // <returns>List of queuetransferrecord</returns>
        public override List<queuetransferrecord> Loadqueuetransferrecords() {
        
        	// The column list is spelled out rather than SELECT *. Each column is also read back
        	// by name below, so a new column needs an entry in both places.
        	string strsql = @"SELECT 
				  `ID`
				, `RecordType`
				, `CreatedTime`
				, `QueueID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuetransferrecord`";
        	     
        	// This statement contains no '@', so the rewrite leaves it unchanged.
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        			     
        	// The list is created before the query runs, so a table with no rows gives an empty
        	// list, never null.
        	List<queuetransferrecord> objs = new List<queuetransferrecord>();
        	// ExecuteReader sits outside the try. If it throws, no reader exists yet, and the
        	// catch and finally below are not entered.
        	MySqlDataReader reader = cmd.ExecuteReader();
        	try {
        		// Read moves to the next row and returns false once the result set is used up.
        		// That ends the loop.
        		while(reader.Read()) {
        		// A new object is created for each row, so no two entries in the list share an
        		// instance.
        		queuetransferrecord obj = new queuetransferrecord();
        		// GetValueByReaderFieldName is given a column name and a type label, and its
        		// result is cast. For string fields the cast accepts null, so a null from the
        		// helper leaves obj.ID null without an exception.
        		obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
        		// For value types the cast unboxes. It throws InvalidCastException unless the
        		// helper returns exactly a boxed int, and NullReferenceException if it returns
        		// null.
        		obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
        		// The same unboxing rule applies to DateTime: the helper has to return a boxed
        		// DateTime, not a string or another date type.
        		obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
        		obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
        		obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
        		obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
        		obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
        		// The decimal fields likewise need a boxed decimal; a boxed double or long from
        		// the helper would fail the cast.
        		obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
        		obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
        		obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
        		obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
        		obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
        		obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
			            objs.Add(obj);
		        }
        	} catch (Exception exp) {
        		// Read and conversion errors are logged and rethrown, so the caller never takes a
        		// partial list for a short table.
        		LogHelper.Log.Error(exp);
        		// A bare throw rethrows the same exception with its original stack trace, after it
        		// has been logged once.
        		throw;
        	} finally {
        		// Closing in finally frees the shared connection even when a row fails. A MySQL
        		// connection allows only one open reader, so the next command on conn would fail
        		// while this one stayed open.
        		reader.Close();
        	}
        	// Rows come back in the order the server produced them. The statement has no ORDER BY,
        	// so that order is not guaranteed.
        	return objs;
            
        }
        
        // <summary>
        // Load records from the database by field RecordType(table queuetransferrecord)
        // </summary>
        // <param name="input_RecordType">int</param>
        // <returns>List of queuetransferrecord</returns>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByRecordType(int input_RecordType) {
        
        	// This is the same column list as the unfiltered load, with an equality filter on
        	// RecordType added.
        	string strsql = @"SELECT 
				  `ID`
				, `RecordType`
				, `CreatedTime`
				, `QueueID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuetransferrecord` WHERE `RecordType`=@RecordType";
        	     
        	
        	// The '@RecordType' placeholder becomes '?RecordType', named like the single parameter
        	// built next.
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("RecordType", input_RecordType)
        		{
        			MySqlDbType = MySqlDbType.Int32
        		}
        	};
        	// The parameter is attached before ExecuteReader, which sends the statement with its
        	// bound value.
        	cmd.Parameters.AddRange(paras);
        			     
        	List<queuetransferrecord> objs = new List<queuetransferrecord>();
        	// The reader stays open until the finally block closes it. Until then no other command
        	// can run on conn.
        	MySqlDataReader reader = cmd.ExecuteReader();
        	try {
        		while(reader.Read()) {
        		queuetransferrecord obj = new queuetransferrecord();
        		obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
        		// RecordType is read back from the row even though every row here equals the
        		// argument. The mapping block is the same in all four load methods.
        		obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
        		obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
        		obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
        		obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
        		obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
        		obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
        		obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
        		obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
        		obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
        		obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
        		obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
        		obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
			            objs.Add(obj);
		        }
        	} catch (Exception exp) {
        		// The exception is logged before it leaves the method, so the log records it even
        		// if the caller catches it.
        		LogHelper.Log.Error(exp);
        		throw;
        	} finally {
        		// The reader is closed on both the normal and the failing path before control
        		// returns.
        		reader.Close();
        	}
        	// A RecordType with no rows gives an empty list.
        	return objs;
            
        }
        
        // <summary>
        // Load records from the database by field CreatedTime(table queuetransferrecord)
        // </summary>
        // <param name="input_CreatedTime">DateTime</param>
        // <returns>List of queuetransferrecord</returns>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime) {
        
        	// Loads rows whose CreatedTime exactly equals the argument. This lookup is by a single
        	// point in time, not by a time window.
        	string strsql = @"SELECT 
				  `ID`
				, `RecordType`
				, `CreatedTime`
				, `QueueID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuetransferrecord` WHERE `CreatedTime`=@CreatedTime";
        	     
        	
        	// The rewrite produces '?CreatedTime', paired with the parameter of that name below.
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("CreatedTime", input_CreatedTime)
        		{
        			// The parameter type matches the DateTime argument and the DateTime used in
        			// the matching count and delete.
        			MySqlDbType = MySqlDbType.DateTime
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	List<queuetransferrecord> objs = new List<queuetransferrecord>();
        	MySqlDataReader reader = cmd.ExecuteReader();
        	try {
        		while(reader.Read()) {
        		queuetransferrecord obj = new queuetransferrecord();
        		obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
        		obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
        		// CreatedTime is read back as a DateTime and unboxed. Any other type returned by
        		// the helper throws.
        		obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
        		obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
        		obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
        		obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
        		obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
        		obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
        		obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
        		obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
        		obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
        		obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
        		obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
			            objs.Add(obj);
		        }
        	} catch (Exception exp) {
        		// The error is logged here and then rethrown to the caller.
        		LogHelper.Log.Error(exp);
        		throw;
        	} finally {
        		reader.Close();
        	}
        	// The list holds every row with exactly that CreatedTime, in server order.
        	return objs;
            
        }
        
        // <summary>
        // Load records from the database by field QueueID(table queuetransferrecord)
        // </summary>
        // <param name="input_QueueID">string</param>
        // <returns>List of queuetransferrecord</returns>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByQueueID(string input_QueueID) {
        
        	// Loads all rows for one QueueID with the full column list. A NULL QueueID in the
        	// table is never matched.
        	string strsql = @"SELECT 
				  `ID`
				, `RecordType`
				, `CreatedTime`
				, `QueueID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuetransferrecord` WHERE `QueueID`=@QueueID";
        	     
        	
        	// '@QueueID' becomes '?QueueID' and pairs with the parameter of the same name.
        	MySqlCommand cmd = new MySqlCommand(strsql.Replace("@", "?"), conn, trans);
        	MySqlParameter[] paras = new MySqlParameter[]{
        		new MySqlParameter("QueueID", input_QueueID)
        		{
        			// String typing matches the QueueID count and delete, so all three select the
        			// same rows for a given value.
        			MySqlDbType = MySqlDbType.String
        		}
        	};
        	cmd.Parameters.AddRange(paras);
        			     
        	// An unknown QueueID gives an empty list, not null.
        	List<queuetransferrecord> objs = new List<queuetransferrecord>();
        	// Query errors propagate, and row errors are logged and rethrown.
        	MySqlDataReader reader = cmd.ExecuteReader();
        	try {
        		while(reader.Read()) {
        		queuetransferrecord obj = new queuetransferrecord();
        		obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
        		obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
        		obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
        		// QueueID is read back through the same helper, so it follows the same string null
        		// rule as ID.
        		obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
        		obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
        		obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
        		obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
        		obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
        		obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
        		obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
        		obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
        		obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
        		obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
			            objs.Add(obj);
		        }
        	} catch (Exception exp) {
        		LogHelper.Log.Error(exp);
        		throw;
        	} finally {
        		// Closing here releases conn for the next command on this proxy, whether the loop
        		// finished or threw.
        		reader.Close();
        	}
        	// The returned list is newly built for this call, so changes the caller makes to it do
        	// not touch the database.
        	return objs;
            
        }
    }
}
