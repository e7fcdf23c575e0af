/*
 * Loads rows of the queuerecordhis_bak table as lists of queuerecordhis_bak objects, each method
 * filtering on an exact match of one column: CustomIDCard, CustomName, CustomPhone or IsProcessed.
 * Each method runs a SELECT of the same 41 columns on the shared conn and trans and binds its
 * single filter value as a parameter. It then walks the reader, copying every column into a new
 * object through GetValueByReaderFieldName. Errors raised while reading rows are logged and
 * swallowed, and the reader is closed in every case so the connection can run its next command. A
 * query that matches nothing returns an empty list, not null.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace Queue.Helper
{
    /// <summary>
    /// Data Access Object for MySQL
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
		/// <summary>
		/// Returns every row whose CustomIDCard equals the argument under SQL equality, so the
		/// column's collation decides whether case or trailing spaces matter; several rows can come
		/// back for one value because nothing in the query limits the count.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByCustomIDCard(string input_CustomIDCard) {
			// The Replace turns @CustomIDCard into ?CustomIDCard, a parameter marker the MySQL
			// connector accepts; it rewrites every @ in the text, so a literal @ added to this SQL
			// would change too. Each column listed here is read by name in the loop below, so
			// adding a column means adding a matching assignment there.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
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
				FROM `queuerecordhis_bak` WHERE `CustomIDCard`=@CustomIDCard".Replace("@", "?"), conn, trans);
            // The name is given without a prefix; the connector matches it to the ?CustomIDCard
            // marker, and String type sends the value as text.
            MySqlParameter param_CustomIDCard = new MySqlParameter("CustomIDCard", input_CustomIDCard);
            param_CustomIDCard.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_CustomIDCard);
            // The list exists before the query runs, which is why a query with no matching rows
            // yields an empty list rather than null.
            List<queuerecordhis_bak> DataObjectList = new List<queuerecordhis_bak>();
            // ExecuteReader sits outside the try, so a failure here, such as a closed connection
            // or bad SQL, reaches the caller unlogged and leaves no reader to close.
            MySqlDataReader DataReaderOne = cmd.ExecuteReader();
			try {
			// Read moves to the next row and returns false after the last one; a fresh object is
			// built on each pass so entries in the list never share state.
			while (DataReaderOne.Read())
			{
				queuerecordhis_bak DataObject = new queuerecordhis_bak();
				// Each cast unboxes the helper's object result, so it must match the runtime type
				// the helper produces for the type name passed as the third argument; a mismatch
				// throws InvalidCastException, which the catch below logs.
				DataObject.ID = (string)GetValueByReaderFieldName(DataReaderOne, "ID", "string");
				DataObject.Queue = (string)GetValueByReaderFieldName(DataReaderOne, "Queue", "string");
				DataObject.WinID = (string)GetValueByReaderFieldName(DataReaderOne, "WinID", "string");
				DataObject.WinName = (string)GetValueByReaderFieldName(DataReaderOne, "WinName", "string");
				DataObject.UserID = (string)GetValueByReaderFieldName(DataReaderOne, "UserID", "string");
				DataObject.UserName = (string)GetValueByReaderFieldName(DataReaderOne, "UserName", "string");
				DataObject.TypeID = (string)GetValueByReaderFieldName(DataReaderOne, "TypeID", "string");
				DataObject.TypeName = (string)GetValueByReaderFieldName(DataReaderOne, "TypeName", "string");
				// DateTime, int, byte and decimal are value types, and unboxing a null to them
				// throws, so these lines rely on the helper returning a boxed value of that type
				// for every row.
				DataObject.CreateTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CreateTime", "DateTime");
				DataObject.StartTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "StartTime", "DateTime");
				DataObject.EndTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "EndTime", "DateTime");
				DataObject.WaitTime = (int)GetValueByReaderFieldName(DataReaderOne, "WaitTime", "int");
				DataObject.ProcessTime = (int)GetValueByReaderFieldName(DataReaderOne, "ProcessTime", "int");
				DataObject.CustomID = (string)GetValueByReaderFieldName(DataReaderOne, "CustomID", "string");
				DataObject.CustomIDCard = (string)GetValueByReaderFieldName(DataReaderOne, "CustomIDCard", "string");
				DataObject.CustomName = (string)GetValueByReaderFieldName(DataReaderOne, "CustomName", "string");
				DataObject.CustomPhone = (string)GetValueByReaderFieldName(DataReaderOne, "CustomPhone", "string");
				// The five flag columns IsProcessed, IsAdd, IsCall, IsYY and IsFinish are all read
				// as byte, the same type the IsProcessed lookup takes as its filter.
				DataObject.IsProcessed = (byte)GetValueByReaderFieldName(DataReaderOne, "IsProcessed", "byte");
				DataObject.IsAdd = (byte)GetValueByReaderFieldName(DataReaderOne, "IsAdd", "byte");
				DataObject.IsCall = (byte)GetValueByReaderFieldName(DataReaderOne, "IsCall", "byte");
				DataObject.CallTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CallTime", "DateTime");
				DataObject.IsYY = (byte)GetValueByReaderFieldName(DataReaderOne, "IsYY", "byte");
				DataObject.YYNumber = (string)GetValueByReaderFieldName(DataReaderOne, "YYNumber", "string");
				DataObject.CheckTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CheckTime", "DateTime");
				DataObject.IsFinish = (byte)GetValueByReaderFieldName(DataReaderOne, "IsFinish", "byte");
				DataObject.FinishTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "FinishTime", "DateTime");
				DataObject.Evaluation = (string)GetValueByReaderFieldName(DataReaderOne, "Evaluation", "string");
				DataObject.EvaluationTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "EvaluationTime", "DateTime");
				DataObject.Sorce = (int)GetValueByReaderFieldName(DataReaderOne, "Sorce", "int");
				DataObject.QueueLevel = (int)GetValueByReaderFieldName(DataReaderOne, "QueueLevel", "int");
				DataObject.Remark = (string)GetValueByReaderFieldName(DataReaderOne, "Remark", "string");
				DataObject.C1 = (string)GetValueByReaderFieldName(DataReaderOne, "C1", "string");
				DataObject.C2 = (string)GetValueByReaderFieldName(DataReaderOne, "C2", "string");
				DataObject.C3 = (string)GetValueByReaderFieldName(DataReaderOne, "C3", "string");
				DataObject.N1 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N1", "decimal");
				DataObject.N2 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N2", "decimal");
				DataObject.N3 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N3", "decimal");
				DataObject.T1 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T1", "DateTime");
				DataObject.T2 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T2", "DateTime");
				DataObject.T3 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T3", "DateTime");
				DataObject.OpenId = (string)GetValueByReaderFieldName(DataReaderOne, "OpenId", "string");
                    // The object joins the list only after all its fields are set, so a failure on
                    // any one column drops that whole row.
                    DataObjectList.Add(DataObject);
                }
			} catch (Exception ex) {
				// An exception here ends the loop and is not rethrown; the method still returns
				// the rows added before the failure, so the caller gets a shorter list with no
				// error signal.
				LogHelper.Log.Error(ex);
			} finally {
				// Closing in finally runs on success and failure alike; the connector allows one
				// open reader per connection, so an unclosed reader would make the next command on
				// conn fail.
				DataReaderOne.Close();
			}
            return DataObjectList;
		}

		/// <summary>
		/// Same steps as the CustomIDCard lookup but matched on CustomName; names are compared as
		/// whole values, so a partial name such as the first word alone finds nothing.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByCustomName(string input_CustomName) {
			// The query has no ORDER BY, so the order of the returned list is whatever the server
			// produces and may differ between calls.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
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
				FROM `queuerecordhis_bak` WHERE `CustomName`=@CustomName".Replace("@", "?"), conn, trans);
            // Because the name travels as a parameter, quotes or other special characters in it
            // reach the server as data and cannot alter the SQL text.
            MySqlParameter param_CustomName = new MySqlParameter("CustomName", input_CustomName);
            param_CustomName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_CustomName);
            List<queuerecordhis_bak> DataObjectList = new List<queuerecordhis_bak>();
            // Runs on the shared connection inside trans, so no other reader may be open on conn
            // at this point.
            MySqlDataReader DataReaderOne = cmd.ExecuteReader();
			try {
			while (DataReaderOne.Read())
			{
				// One new object per row; the assignments below copy all 41 columns by name.
				queuerecordhis_bak DataObject = new queuerecordhis_bak();
				DataObject.ID = (string)GetValueByReaderFieldName(DataReaderOne, "ID", "string");
				DataObject.Queue = (string)GetValueByReaderFieldName(DataReaderOne, "Queue", "string");
				DataObject.WinID = (string)GetValueByReaderFieldName(DataReaderOne, "WinID", "string");
				DataObject.WinName = (string)GetValueByReaderFieldName(DataReaderOne, "WinName", "string");
				DataObject.UserID = (string)GetValueByReaderFieldName(DataReaderOne, "UserID", "string");
				DataObject.UserName = (string)GetValueByReaderFieldName(DataReaderOne, "UserName", "string");
				DataObject.TypeID = (string)GetValueByReaderFieldName(DataReaderOne, "TypeID", "string");
				DataObject.TypeName = (string)GetValueByReaderFieldName(DataReaderOne, "TypeName", "string");
				DataObject.CreateTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CreateTime", "DateTime");
				DataObject.StartTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "StartTime", "DateTime");
				DataObject.EndTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "EndTime", "DateTime");
				DataObject.WaitTime = (int)GetValueByReaderFieldName(DataReaderOne, "WaitTime", "int");
				DataObject.ProcessTime = (int)GetValueByReaderFieldName(DataReaderOne, "ProcessTime", "int");
				DataObject.CustomID = (string)GetValueByReaderFieldName(DataReaderOne, "CustomID", "string");
				DataObject.CustomIDCard = (string)GetValueByReaderFieldName(DataReaderOne, "CustomIDCard", "string");
				DataObject.CustomName = (string)GetValueByReaderFieldName(DataReaderOne, "CustomName", "string");
				DataObject.CustomPhone = (string)GetValueByReaderFieldName(DataReaderOne, "CustomPhone", "string");
				DataObject.IsProcessed = (byte)GetValueByReaderFieldName(DataReaderOne, "IsProcessed", "byte");
				DataObject.IsAdd = (byte)GetValueByReaderFieldName(DataReaderOne, "IsAdd", "byte");
				DataObject.IsCall = (byte)GetValueByReaderFieldName(DataReaderOne, "IsCall", "byte");
				DataObject.CallTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CallTime", "DateTime");
				DataObject.IsYY = (byte)GetValueByReaderFieldName(DataReaderOne, "IsYY", "byte");
				DataObject.YYNumber = (string)GetValueByReaderFieldName(DataReaderOne, "YYNumber", "string");
				DataObject.CheckTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CheckTime", "DateTime");
				DataObject.IsFinish = (byte)GetValueByReaderFieldName(DataReaderOne, "IsFinish", "byte");
				DataObject.FinishTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "FinishTime", "DateTime");
				DataObject.Evaluation = (string)GetValueByReaderFieldName(DataReaderOne, "Evaluation", "string");
				DataObject.EvaluationTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "EvaluationTime", "DateTime");
				DataObject.Sorce = (int)GetValueByReaderFieldName(DataReaderOne, "Sorce", "int");
				DataObject.QueueLevel = (int)GetValueByReaderFieldName(DataReaderOne, "QueueLevel", "int");
				DataObject.Remark = (string)GetValueByReaderFieldName(DataReaderOne, "Remark", "string");
				DataObject.C1 = (string)GetValueByReaderFieldName(DataReaderOne, "C1", "string");
				DataObject.C2 = (string)GetValueByReaderFieldName(DataReaderOne, "C2", "string");
				DataObject.C3 = (string)GetValueByReaderFieldName(DataReaderOne, "C3", "string");
				DataObject.N1 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N1", "decimal");
				DataObject.N2 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N2", "decimal");
				DataObject.N3 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N3", "decimal");
				DataObject.T1 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T1", "DateTime");
				DataObject.T2 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T2", "DateTime");
				DataObject.T3 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T3", "DateTime");
				DataObject.OpenId = (string)GetValueByReaderFieldName(DataReaderOne, "OpenId", "string");
                    // Added only once every column has been copied into the object.
                    DataObjectList.Add(DataObject);
                }
			} catch (Exception ex) {
				// Logged and swallowed, so a name lookup that fails mid-read returns only the rows
				// built before the failure.
				LogHelper.Log.Error(ex);
			} finally {
				// Frees the connection for the next command whether or not the loop finished.
				DataReaderOne.Close();
			}
            // Empty when no row has exactly this name.
            return DataObjectList;
		}

		/// <summary>
		/// Same steps again, matched on CustomPhone as text.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByCustomPhone(string input_CustomPhone) {
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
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
				FROM `queuerecordhis_bak` WHERE `CustomPhone`=@CustomPhone".Replace("@", "?"), conn, trans);
            // The phone is compared as exact text, so leading zeros and a plus sign are kept but
            // formatting counts: "0123 456" and "0123456" are different values and match different
            // rows.
            MySqlParameter param_CustomPhone = new MySqlParameter("CustomPhone", input_CustomPhone);
            param_CustomPhone.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_CustomPhone);
            List<queuerecordhis_bak> DataObjectList = new List<queuerecordhis_bak>();
            // A failure to execute propagates before the try, so it is neither logged nor turned
            // into an empty list.
            MySqlDataReader DataReaderOne = cmd.ExecuteReader();
			try {
			while (DataReaderOne.Read())
			{
				// Each pass builds an independent object, so changing one returned record does not
				// affect another.
				queuerecordhis_bak DataObject = new queuerecordhis_bak();
				DataObject.ID = (string)GetValueByReaderFieldName(DataReaderOne, "ID", "string");
				DataObject.Queue = (string)GetValueByReaderFieldName(DataReaderOne, "Queue", "string");
				DataObject.WinID = (string)GetValueByReaderFieldName(DataReaderOne, "WinID", "string");
				DataObject.WinName = (string)GetValueByReaderFieldName(DataReaderOne, "WinName", "string");
				DataObject.UserID = (string)GetValueByReaderFieldName(DataReaderOne, "UserID", "string");
				DataObject.UserName = (string)GetValueByReaderFieldName(DataReaderOne, "UserName", "string");
				DataObject.TypeID = (string)GetValueByReaderFieldName(DataReaderOne, "TypeID", "string");
				DataObject.TypeName = (string)GetValueByReaderFieldName(DataReaderOne, "TypeName", "string");
				DataObject.CreateTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CreateTime", "DateTime");
				DataObject.StartTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "StartTime", "DateTime");
				DataObject.EndTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "EndTime", "DateTime");
				DataObject.WaitTime = (int)GetValueByReaderFieldName(DataReaderOne, "WaitTime", "int");
				DataObject.ProcessTime = (int)GetValueByReaderFieldName(DataReaderOne, "ProcessTime", "int");
				DataObject.CustomID = (string)GetValueByReaderFieldName(DataReaderOne, "CustomID", "string");
				DataObject.CustomIDCard = (string)GetValueByReaderFieldName(DataReaderOne, "CustomIDCard", "string");
				DataObject.CustomName = (string)GetValueByReaderFieldName(DataReaderOne, "CustomName", "string");
				// The stored phone is copied back as read, with the same formatting that had to
				// match the filter.
				DataObject.CustomPhone = (string)GetValueByReaderFieldName(DataReaderOne, "CustomPhone", "string");
				DataObject.IsProcessed = (byte)GetValueByReaderFieldName(DataReaderOne, "IsProcessed", "byte");
				DataObject.IsAdd = (byte)GetValueByReaderFieldName(DataReaderOne, "IsAdd", "byte");
				DataObject.IsCall = (byte)GetValueByReaderFieldName(DataReaderOne, "IsCall", "byte");
				DataObject.CallTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CallTime", "DateTime");
				DataObject.IsYY = (byte)GetValueByReaderFieldName(DataReaderOne, "IsYY", "byte");
				DataObject.YYNumber = (string)GetValueByReaderFieldName(DataReaderOne, "YYNumber", "string");
				DataObject.CheckTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CheckTime", "DateTime");
				DataObject.IsFinish = (byte)GetValueByReaderFieldName(DataReaderOne, "IsFinish", "byte");
				DataObject.FinishTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "FinishTime", "DateTime");
				DataObject.Evaluation = (string)GetValueByReaderFieldName(DataReaderOne, "Evaluation", "string");
				DataObject.EvaluationTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "EvaluationTime", "DateTime");
				DataObject.Sorce = (int)GetValueByReaderFieldName(DataReaderOne, "Sorce", "int");
				DataObject.QueueLevel = (int)GetValueByReaderFieldName(DataReaderOne, "QueueLevel", "int");
				DataObject.Remark = (string)GetValueByReaderFieldName(DataReaderOne, "Remark", "string");
				DataObject.C1 = (string)GetValueByReaderFieldName(DataReaderOne, "C1", "string");
				DataObject.C2 = (string)GetValueByReaderFieldName(DataReaderOne, "C2", "string");
				DataObject.C3 = (string)GetValueByReaderFieldName(DataReaderOne, "C3", "string");
				DataObject.N1 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N1", "decimal");
				DataObject.N2 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N2", "decimal");
				DataObject.N3 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N3", "decimal");
				DataObject.T1 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T1", "DateTime");
				DataObject.T2 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T2", "DateTime");
				DataObject.T3 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T3", "DateTime");
				DataObject.OpenId = (string)GetValueByReaderFieldName(DataReaderOne, "OpenId", "string");
                    // Appended after the full copy, keeping the list in the order the reader
                    // returned rows.
                    DataObjectList.Add(DataObject);
                }
			} catch (Exception ex) {
				// Errors during mapping are logged here instead of reaching the caller.
				LogHelper.Log.Error(ex);
			} finally {
				// Releases the reader so conn can serve the next query.
				DataReaderOne.Close();
			}
            // An empty list means either no matching phone or a failure on the very first row; the
            // return value alone does not separate the two.
            return DataObjectList;
		}

		/// <summary>
		/// Same steps, filtered on the IsProcessed flag; unlike the other three lookups the filter
		/// is a byte, not a string.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByIsProcessed(byte input_IsProcessed) {
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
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
				FROM `queuerecordhis_bak` WHERE `IsProcessed`=@IsProcessed".Replace("@", "?"), conn, trans);
            // Passing 1 selects rows whose IsProcessed equals 1, and passing 0 selects those equal
            // to 0.
            MySqlParameter param_IsProcessed = new MySqlParameter("IsProcessed", input_IsProcessed);
            // The byte argument is sent as MySqlDbType.Bit, while the other lookups send String;
            // the column is read back below with the "byte" type name.
            param_IsProcessed.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param_IsProcessed);
            List<queuerecordhis_bak> DataObjectList = new List<queuerecordhis_bak>();
            // Like the other lookups, execution errors here escape the try and are not logged by
            // this method.
            MySqlDataReader DataReaderOne = cmd.ExecuteReader();
			try {
			while (DataReaderOne.Read())
			{
				// A new object per matching row, filled column by column below.
				queuerecordhis_bak DataObject = new queuerecordhis_bak();
				DataObject.ID = (string)GetValueByReaderFieldName(DataReaderOne, "ID", "string");
				DataObject.Queue = (string)GetValueByReaderFieldName(DataReaderOne, "Queue", "string");
				DataObject.WinID = (string)GetValueByReaderFieldName(DataReaderOne, "WinID", "string");
				DataObject.WinName = (string)GetValueByReaderFieldName(DataReaderOne, "WinName", "string");
				DataObject.UserID = (string)GetValueByReaderFieldName(DataReaderOne, "UserID", "string");
				DataObject.UserName = (string)GetValueByReaderFieldName(DataReaderOne, "UserName", "string");
				DataObject.TypeID = (string)GetValueByReaderFieldName(DataReaderOne, "TypeID", "string");
				DataObject.TypeName = (string)GetValueByReaderFieldName(DataReaderOne, "TypeName", "string");
				DataObject.CreateTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CreateTime", "DateTime");
				DataObject.StartTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "StartTime", "DateTime");
				DataObject.EndTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "EndTime", "DateTime");
				DataObject.WaitTime = (int)GetValueByReaderFieldName(DataReaderOne, "WaitTime", "int");
				DataObject.ProcessTime = (int)GetValueByReaderFieldName(DataReaderOne, "ProcessTime", "int");
				DataObject.CustomID = (string)GetValueByReaderFieldName(DataReaderOne, "CustomID", "string");
				DataObject.CustomIDCard = (string)GetValueByReaderFieldName(DataReaderOne, "CustomIDCard", "string");
				DataObject.CustomName = (string)GetValueByReaderFieldName(DataReaderOne, "CustomName", "string");
				DataObject.CustomPhone = (string)GetValueByReaderFieldName(DataReaderOne, "CustomPhone", "string");
				// Every row in this result holds the filter value in IsProcessed, since the WHERE
				// clause matched on it.
				DataObject.IsProcessed = (byte)GetValueByReaderFieldName(DataReaderOne, "IsProcessed", "byte");
				DataObject.IsAdd = (byte)GetValueByReaderFieldName(DataReaderOne, "IsAdd", "byte");
				DataObject.IsCall = (byte)GetValueByReaderFieldName(DataReaderOne, "IsCall", "byte");
				DataObject.CallTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CallTime", "DateTime");
				DataObject.IsYY = (byte)GetValueByReaderFieldName(DataReaderOne, "IsYY", "byte");
				DataObject.YYNumber = (string)GetValueByReaderFieldName(DataReaderOne, "YYNumber", "string");
				DataObject.CheckTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "CheckTime", "DateTime");
				DataObject.IsFinish = (byte)GetValueByReaderFieldName(DataReaderOne, "IsFinish", "byte");
				DataObject.FinishTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "FinishTime", "DateTime");
				DataObject.Evaluation = (string)GetValueByReaderFieldName(DataReaderOne, "Evaluation", "string");
				DataObject.EvaluationTime = (DateTime)GetValueByReaderFieldName(DataReaderOne, "EvaluationTime", "DateTime");
				DataObject.Sorce = (int)GetValueByReaderFieldName(DataReaderOne, "Sorce", "int");
				DataObject.QueueLevel = (int)GetValueByReaderFieldName(DataReaderOne, "QueueLevel", "int");
				DataObject.Remark = (string)GetValueByReaderFieldName(DataReaderOne, "Remark", "string");
				DataObject.C1 = (string)GetValueByReaderFieldName(DataReaderOne, "C1", "string");
				DataObject.C2 = (string)GetValueByReaderFieldName(DataReaderOne, "C2", "string");
				DataObject.C3 = (string)GetValueByReaderFieldName(DataReaderOne, "C3", "string");
				DataObject.N1 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N1", "decimal");
				DataObject.N2 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N2", "decimal");
				DataObject.N3 = (decimal)GetValueByReaderFieldName(DataReaderOne, "N3", "decimal");
				DataObject.T1 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T1", "DateTime");
				DataObject.T2 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T2", "DateTime");
				DataObject.T3 = (DateTime)GetValueByReaderFieldName(DataReaderOne, "T3", "DateTime");
				DataObject.OpenId = (string)GetValueByReaderFieldName(DataReaderOne, "OpenId", "string");
                    // Added after all fields are set; a cast failure on an earlier line leaves
                    // this row out.
                    DataObjectList.Add(DataObject);
                }
			} catch (Exception ex) {
				// Swallowed after logging, so a flag query can return a partial list without an
				// exception.
				LogHelper.Log.Error(ex);
			} finally {
				// Runs on every path so the shared connection is not left with an open reader.
				DataReaderOne.Close();
			}
            // Never null at this point; empty when no row carries the requested flag value.
            return DataObjectList;
		}
	}
}
