/*
 * Reads rows of the queuerecord table from MySQL into queuerecord objects. There are six lookups,
 * and each filters on one column: CustomID, CustomIDCard, CustomName, CustomPhone, IsYY or
 * YYNumber. Each method builds the same 27-column SELECT with a single equality test and rewrites
 * its @ marker into the ? form used by MySQL Connector/NET. It binds one typed parameter and runs
 * the command on the instance's conn and trans. It then copies every row field by field through
 * GetValueByReaderFieldName into a new record. The methods share only that connection and
 * transaction, so the connection must already be open, and any reader a caller still holds on it
 * must be closed first.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		#region Loadqueuerecords
		
		/// <summary>
		/// Returns every row whose CustomID equals the argument, as a new list. The list is empty
		/// when nothing matches. A failure inside ExecuteReader reaches the caller, while a failure
		/// during row reading is only logged.
		/// </summary>
		public override System.Collections.Generic.List<queuerecord> LoadqueuerecordsByCustomID(string input_CustomID)
		{
		    // The names in this column list must match the field names read below, or the lookup
		    // by name fails for that field. `Check` needs backticks because CHECK is a reserved
		    // word in MySQL. With no ORDER BY, the server decides the row order.
		    string cmdText = @"SELECT 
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
				FROM `queuerecord` WHERE `CustomID`=@CustomID";
            // Connector/NET marks named parameters with ?, so @CustomID becomes ?CustomID here.
            // Every @ in the text is replaced, so a literal @ added anywhere in this SQL would be
            // rewritten too.
            cmdText = cmdText.Replace("@", "?");

            // Running on the shared trans means the query sees changes made earlier in that
            // transaction even before they are committed.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(cmdText, conn, trans);

			// The name has no prefix, and Connector/NET pairs it with the ?CustomID marker left by
			// the Replace above. The value is sent separately from the SQL text rather than
			// spliced into it.
			MySql.Data.MySqlClient.MySqlParameter parameter1 = new MySql.Data.MySqlClient.MySqlParameter("CustomID", input_CustomID);
			parameter1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(parameter1);
			
			// The list is created before reading, so a query with no matching rows returns an
			// empty list rather than null.
			List<queuerecord> datalist = new List<queuerecord>();
			// This call sits outside the try. An error here, such as a closed connection or a SQL
			// error, is thrown to the caller instead of being logged, and no reader exists for the
			// finally block to close.
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
			    // Each call to Read moves to the next row and returns false after the last one.
			    // Duplicate rows are kept, and each becomes its own record.
			    while (reader.Read())
			    {
			        // A new object for each row keeps the list entries independent, so changing
			        // one record does not affect another.
			        queuerecord record = new queuerecord();
			        
					// The third argument names the expected type. The cast in front of the call
					// must agree with it, so both have to be changed together if a column type
					// changes.
					record.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					record.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
					record.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					// This cast unboxes, so it succeeds only when the returned object is exactly a
					// boxed DateTime. If a string came back instead, it would throw
					// InvalidCastException, and the catch below would end the loop.
					record.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					record.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					record.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					record.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					// IsYY, Check and IsAdd are read as byte, while QueueLevel and IsCall are read
					// as int. Using the wrong width in the cast throws even when the value would
					// fit.
					record.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
					record.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					record.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					record.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					record.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
					record.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// N1 to N3 are unboxed as decimal. A double or float returned for these fields
					// would fail the cast in the same way as a mismatched DateTime.
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
			        // The record is added only after all 27 fields are set. A row that fails
			        // partway through is therefore left out rather than added half-filled.
			        datalist.Add(record);
			    }
			}
			catch (Exception ex)
			{
				// The exception is logged and not rethrown, so the method still returns the rows
				// collected before the failure. For example, with five matching rows where the
				// third fails to convert, the list holds two records.
				LogHelper.Log.Error(ex);
			}
			finally 
			{
			    // A MySqlConnection allows only one open data reader at a time. Closing the reader
			    // here, even after an exception, leaves conn usable for the next command.
			    reader.Close();
			}
			// The caller owns the returned list. Nothing in this class keeps a reference to it.
			return datalist;
		}
		
		/// <summary>
		/// Same flow as the CustomID lookup, filtered on CustomIDCard. Every row with that card
		/// value is returned, not just the first.
		/// </summary>
		public override System.Collections.Generic.List<queuerecord> LoadqueuerecordsByCustomIDCard(string input_CustomIDCard)
		{
		    // The selected columns and their order match the CustomID query, so the mapping block
		    // below can stay identical across all six lookups.
		    string cmdText = @"SELECT 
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
				FROM `queuerecord` WHERE `CustomIDCard`=@CustomIDCard";
            // The replacement turns @CustomIDCard into ?CustomIDCard. The parameter name below
            // must match it, without the prefix.
            cmdText = cmdText.Replace("@", "?");

            // This uses the same conn and trans as the other lookups. Any reader from an earlier
            // call must already be closed before this command can run.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(cmdText, conn, trans);

			// Bound as String, so the card value is compared as text and must match the stored
			// text exactly.
			MySql.Data.MySqlClient.MySqlParameter parameter1 = new MySql.Data.MySqlClient.MySqlParameter("CustomIDCard", input_CustomIDCard);
			parameter1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(parameter1);
			
			List<queuerecord> datalist = new List<queuerecord>();
			// If the query fails to run, the exception goes to the caller, and no partial list is
			// returned.
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
			    while (reader.Read())
			    {
			        queuerecord record = new queuerecord();
			        
					// Field reads follow the same name, type-string and cast pattern as the
					// CustomID lookup. A column added to the SELECT also needs a line here to
					// reach the record.
					record.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					record.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
					record.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					record.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					record.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					record.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					record.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					record.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
					record.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					record.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					record.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					record.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
					record.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
			        // Rows are appended in the order the reader produces them. Since the query has
			        // no ORDER BY, that order is not guaranteed.
			        datalist.Add(record);
			    }
			}
			catch (Exception ex)
			{
				// Errors are only logged here, so an empty result can mean either no matches or a
				// failure on the first row.
				LogHelper.Log.Error(ex);
			}
			finally 
			{
			    // Closing in finally frees the connection whether the loop ends normally or
			    // through the catch.
			    reader.Close();
			}
			return datalist;
		}
		
		/// <summary>
		/// Returns every row whose CustomName equals the argument. Whether case or trailing spaces
		/// matter depends on the column's collation in MySQL, not on this code.
		/// </summary>
		public override System.Collections.Generic.List<queuerecord> LoadqueuerecordsByCustomName(string input_CustomName)
		{
		    // This is an exact equality test, not LIKE, so a partial name matches nothing.
		    string cmdText = @"SELECT 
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
				FROM `queuerecord` WHERE `CustomName`=@CustomName";
            // After this step the SQL ends with ?CustomName, which the parameter below fills in.
            cmdText = cmdText.Replace("@", "?");

            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(cmdText, conn, trans);

			// The name is passed as a bound value, so quotes or other SQL characters in it are
			// sent as data and do not become part of the statement.
			MySql.Data.MySqlClient.MySqlParameter parameter1 = new MySql.Data.MySqlClient.MySqlParameter("CustomName", input_CustomName);
			parameter1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(parameter1);
			
			List<queuerecord> datalist = new List<queuerecord>();
			// The query runs inside the current transaction, if trans is set, and sees its
			// uncommitted rows.
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
			    // A name shared by several customers yields several records. The loop does not
			    // stop after the first match.
			    while (reader.Read())
			    {
			        queuerecord record = new queuerecord();
			        
					record.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					record.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
					record.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					record.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					record.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					// The record's CustomName comes from the database row, so its case can differ
					// from the argument when the collation ignores case.
					record.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					record.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					record.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
					record.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					record.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					record.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					record.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
					record.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
			        datalist.Add(record);
			    }
			}
			catch (Exception ex)
			{
				// Only the first failure is logged. The loop is not resumed after it, so later
				// rows are never read.
				LogHelper.Log.Error(ex);
			}
			finally 
			{
			    reader.Close();
			}
			// The list is returned even after a logged failure, so it can be shorter than the
			// number of matching rows.
			return datalist;
		}
		
		/// <summary>
		/// Returns every row whose CustomPhone equals the argument. The value is bound as text, so
		/// its format must match the stored value exactly.
		/// </summary>
		public override System.Collections.Generic.List<queuerecord> LoadqueuerecordsByCustomPhone(string input_CustomPhone)
		{
		    string cmdText = @"SELECT 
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
				FROM `queuerecord` WHERE `CustomPhone`=@CustomPhone";
            // Turns @CustomPhone into ?CustomPhone to match the parameter bound below.
            cmdText = cmdText.Replace("@", "?");

            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(cmdText, conn, trans);

			// The argument goes straight into the parameter. The method does not trim or normalize
			// it first.
			MySql.Data.MySqlClient.MySqlParameter parameter1 = new MySql.Data.MySqlClient.MySqlParameter("CustomPhone", input_CustomPhone);
			parameter1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(parameter1);
			
			List<queuerecord> datalist = new List<queuerecord>();
			// Opens a reader on the shared connection. It holds that connection until the finally
			// block closes it.
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
			    // Each row is read once in a forward-only pass, and there is no way to step back
			    // to an earlier row.
			    while (reader.Read())
			    {
			        queuerecord record = new queuerecord();
			        
					record.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					record.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
					record.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					record.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					record.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					record.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					record.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					record.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
					// CheckTime, like CreateTime and T1 to T3, must come back from the helper as a
					// boxed DateTime. Otherwise the cast throws and stops the loop.
					record.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					record.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					record.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					record.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
					record.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
			        // Duplicates are kept. Two rows with the same phone and identical data give
			        // two equal records.
			        datalist.Add(record);
			    }
			}
			catch (Exception ex)
			{
				// A conversion error on any field ends the loop at this point, and it is recorded
				// only in the log.
				LogHelper.Log.Error(ex);
			}
			finally 
			{
			    reader.Close();
			}
			// The result is never null when this line is reached. At worst it is an empty list.
			return datalist;
		}
		
		/// <summary>
		/// Filters on the IsYY flag. The byte parameter is passed unchecked, so any value from 0 to
		/// 255 reaches the query as it is.
		/// </summary>
		public override System.Collections.Generic.List<queuerecord> LoadqueuerecordsByIsYY(byte input_IsYY)
		{
		    // Unlike the string lookups, this WHERE clause compares against a Bit-typed parameter.
		    string cmdText = @"SELECT 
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
				FROM `queuerecord` WHERE `IsYY`=@IsYY";
            // Rewrites @IsYY as ?IsYY for Connector/NET.
            cmdText = cmdText.Replace("@", "?");

            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(cmdText, conn, trans);

			// The byte is boxed into the parameter value, and its database type is set to Bit on
			// the next line.
			MySql.Data.MySqlClient.MySqlParameter parameter1 = new MySql.Data.MySqlClient.MySqlParameter("IsYY", input_IsYY);
			// The filter value is sent as Bit, yet each row's IsYY field is read back below
			// through a byte cast. That read works only if the helper returns a boxed byte for
			// this column.
			parameter1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
			cmd.Parameters.Add(parameter1);
			
			List<queuerecord> datalist = new List<queuerecord>();
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
			    // A flag column can match a large share of the table. Every matching row is read
			    // into memory before the method returns.
			    while (reader.Read())
			    {
			        queuerecord record = new queuerecord();
			        
					record.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					record.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
					record.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					record.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					record.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					record.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					record.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					// The byte read here is what the filter compared against. For example, a call
					// with 1 returns only records whose IsYY reads back as 1.
					record.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
					record.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					record.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					record.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					record.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
					record.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
			        datalist.Add(record);
			    }
			}
			catch (Exception ex)
			{
				// Any failure ends the read loop early, so the returned list can hold only part of
				// the flagged rows.
				LogHelper.Log.Error(ex);
			}
			finally 
			{
			    // Closing the reader here is required before any other command can run on conn.
			    reader.Close();
			}
			return datalist;
		}
		
		/// <summary>
		/// Returns every row with the given YYNumber. Nothing here enforces that the number is
		/// unique, so more than one record can come back.
		/// </summary>
		public override System.Collections.Generic.List<queuerecord> LoadqueuerecordsByYYNumber(string input_YYNumber)
		{
		    // This WHERE clause compares YYNumber as a string, matching the String parameter type
		    // bound below.
		    string cmdText = @"SELECT 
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
				FROM `queuerecord` WHERE `YYNumber`=@YYNumber";
            // After this line the query text contains ?YYNumber, and the parameter name below must
            // match it.
            cmdText = cmdText.Replace("@", "?");

            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(cmdText, conn, trans);

			// The argument is bound as a value, not concatenated into the SQL.
			MySql.Data.MySqlClient.MySqlParameter parameter1 = new MySql.Data.MySqlClient.MySqlParameter("YYNumber", input_YYNumber);
			parameter1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(parameter1);
			
			List<queuerecord> datalist = new List<queuerecord>();
			// An error running the query is thrown here to the caller. Errors from the row loop
			// are logged instead.
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
			    while (reader.Read())
			    {
			        queuerecord record = new queuerecord();
			        
					record.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					record.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
					record.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					record.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					record.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					record.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					record.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					record.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					// The record's YYNumber is read back from the row, so it matches the argument
					// under the column's comparison rules.
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
					record.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					record.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					record.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					record.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
					record.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
			        // Each matching row adds one record. A caller expecting a single booking
			        // should check the list's Count.
			        datalist.Add(record);
			    }
			}
			catch (Exception ex)
			{
				// Logs the failure and falls through to return whatever records were already
				// added.
				LogHelper.Log.Error(ex);
			}
			finally 
			{
			    // Releases the reader, which lets the next lookup run on the same connection and
			    // transaction.
			    reader.Close();
			}
			// Hands back the collected records. The list is empty when no row carries the
			// requested YYNumber.
			return datalist;
		}
		#endregion

    }
}
