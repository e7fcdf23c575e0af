/*
 * Reads rows of the MySQL table queuerecord. Each public loader returns every row whose named
 * column equals the value passed in. A loader builds a command on the proxy's conn and trans,
 * binds one typed parameter and runs a reader. It copies each row into a new queuerecord through
 * GetValueByReaderFieldName, with an unboxing cast per field. Once a reader is open it is closed
 * in a finally block, but nothing here closes or commits conn or trans, so their lifetime is up to
 * the caller. The loaders by TypeName and CreateTime log and rethrow a failure met while reading
 * rows; the other four log it and return the rows read so far.
 */
using System;
using System.Collections.Generic;
using MySql;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Each loader selects the full queuerecord column list with one equality filter and maps
        /// every column onto a new queuerecord. The six loaders differ only in the WHERE column and
        /// the parameter type. A column added to the table therefore has to be added to all six
        /// SELECT lists and all six mapping blocks. The result is never null: no match gives an
        /// empty list.
        /// </summary>
        public override List<queuerecord> LoadqueuerecordsByTypeName(string input_TypeName)
        {
            // The verbatim text uses @TypeName, and Replace turns every @ in the statement into ?,
            // giving ?TypeName, a placeholder prefix the MySQL connector accepts. The replacement
            // covers the whole statement, so a literal @ added to this SQL would be rewritten too.
            // Passing trans runs the query inside the proxy's current transaction, so it sees rows
            // that transaction has written but not committed.
            MySqlCommand command = new MySqlCommand(@"SELECT 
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
				FROM `queuerecord` WHERE `TypeName`=@TypeName".Replace("@", "?"), conn, trans);
            // MySQL compares strings using the column's collation, so the table definition, not
            // this code, decides whether a value differing only in letter case matches.
            MySqlParameter p_TypeName = new MySqlParameter("TypeName", input_TypeName); p_TypeName.MySqlDbType = MySqlDbType.String;
            // The filter value travels as this parameter, apart from the SQL text, so quotes or
            // other SQL characters in input_TypeName are compared as plain data.
            command.Parameters.Add(p_TypeName);
            // The SELECT has no ORDER BY, so records land in whatever order the server returns
            // them, and callers should not rely on that order.
            List<queuerecord> result = new List<queuerecord>();
            // ExecuteReader sits outside the try, so an error running the query reaches the caller
            // without being logged; there is no reader to close in that case.
            MySqlDataReader _tmp_reader = command.ExecuteReader();
            // The finally closes the reader on success and on error. That frees conn for its next
            // command, because a MySQL connection allows only one open reader at a time.
            try
            {
                // Read moves forward one row per call and returns false after the last one, so the
                // body runs once per matching row and not at all when nothing matches.
                while (_tmp_reader.Read())
                {
                    // A new object is created for each row; reusing one instance would leave every
                    // list entry pointing at the same record, holding the last row's values.
                    queuerecord instance = new queuerecord();
                    // Fields are fetched by column name, so the assignments need not follow the
                    // SELECT order, but each name passed here must appear in that SELECT list for
                    // the reader to have it.
                    instance.ID = (string)GetValueByReaderFieldName(_tmp_reader, "ID", "string");
                    instance.Queue = (string)GetValueByReaderFieldName(_tmp_reader, "Queue", "string");
                    instance.WinNumber = (string)GetValueByReaderFieldName(_tmp_reader, "WinNumber", "string");
                    instance.TypeID = (string)GetValueByReaderFieldName(_tmp_reader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(_tmp_reader, "TypeName", "string");
                    // The cast unboxes, so it succeeds only if GetValueByReaderFieldName returns a
                    // boxed DateTime; a boxed value of another type throws InvalidCastException,
                    // and a null throws NullReferenceException.
                    instance.CreateTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CreateTime", "DateTime");
                    instance.CustomID = (string)GetValueByReaderFieldName(_tmp_reader, "CustomID", "string");
                    instance.CustomIDCard = (string)GetValueByReaderFieldName(_tmp_reader, "CustomIDCard", "string");
                    instance.CustomName = (string)GetValueByReaderFieldName(_tmp_reader, "CustomName", "string");
                    instance.CustomPhone = (string)GetValueByReaderFieldName(_tmp_reader, "CustomPhone", "string");
                    // Unboxing is exact: (byte) needs a boxed byte, so a boxed int 1 would throw
                    // rather than convert, even though 1 fits in a byte.
                    instance.IsYY = (byte)GetValueByReaderFieldName(_tmp_reader, "IsYY", "byte");
                    instance.YYNumber = (string)GetValueByReaderFieldName(_tmp_reader, "YYNumber", "string");
                    instance.Check = (byte)GetValueByReaderFieldName(_tmp_reader, "Check", "byte");
                    instance.CheckTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CheckTime", "DateTime");
                    // The type string passed as the third argument matches the cast on every line
                    // here: int for QueueLevel and IsCall, byte for IsYY, Check and IsAdd.
                    // Changing one without the other can break the unboxing.
                    instance.QueueLevel = (int)GetValueByReaderFieldName(_tmp_reader, "QueueLevel", "int");
                    instance.IsAdd = (byte)GetValueByReaderFieldName(_tmp_reader, "IsAdd", "byte");
                    instance.IsCall = (int)GetValueByReaderFieldName(_tmp_reader, "IsCall", "int");
                    instance.Remark = (string)GetValueByReaderFieldName(_tmp_reader, "Remark", "string");
                    instance.C1 = (string)GetValueByReaderFieldName(_tmp_reader, "C1", "string");
                    instance.C2 = (string)GetValueByReaderFieldName(_tmp_reader, "C2", "string");
                    instance.C3 = (string)GetValueByReaderFieldName(_tmp_reader, "C3", "string");
                    // Decimal unboxing is exact as well: a boxed double 2.5 would throw here
                    // rather than become 2.5m.
                    instance.N1 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N1", "decimal");
                    instance.N2 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N2", "decimal");
                    instance.N3 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N3", "decimal");
                    instance.T1 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T1", "DateTime");
                    instance.T2 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T2", "DateTime");
                    instance.T3 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T3", "DateTime");
                    instance.OpenId = (string)GetValueByReaderFieldName(_tmp_reader, "OpenId", "string");
                    // The record is added only after all 28 fields are set, so a row whose mapping
                    // throws never enters the list.
                    result.Add(instance);
                }
            }
            catch (Exception ex) { LogHelper.Log.Error(ex); throw; }
            finally { _tmp_reader.Close(); }
            // This line runs only when the loop finishes, because the catch rethrows. The caller
            // gets every matching row or an exception, never part of the rows.
            return result;
        }
        /// <summary>
        /// Matches CreateTime by equality, not by range, so it finds records for one exact instant.
        /// A value of 10:15:30 does not find a row stored at 10:15:31, or rows from elsewhere on
        /// the same day.
        /// </summary>
        public override List<queuerecord> LoadqueuerecordsByCreateTime(DateTime input_CreateTime)
        {
            // Replace yields ?CreateTime as the placeholder that the DateTime parameter below
            // fills.
            MySqlCommand command = new MySqlCommand(@"SELECT 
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
				FROM `queuerecord` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
            // Setting MySqlDbType to DateTime fixes how the value is sent, instead of leaving the
            // connector to infer a type from the CLR value.
            MySqlParameter p_CreateTime = new MySqlParameter("CreateTime", input_CreateTime); p_CreateTime.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(p_CreateTime);
            List<queuerecord> result = new List<queuerecord>();
            // Execution errors thrown here propagate unlogged, as in the TypeName loader.
            MySqlDataReader _tmp_reader = command.ExecuteReader();
            try
            {
                // No matching rows leaves the loop unentered and the list empty.
                while (_tmp_reader.Read())
                {
                    queuerecord instance = new queuerecord();
                    instance.ID = (string)GetValueByReaderFieldName(_tmp_reader, "ID", "string");
                    instance.Queue = (string)GetValueByReaderFieldName(_tmp_reader, "Queue", "string");
                    instance.WinNumber = (string)GetValueByReaderFieldName(_tmp_reader, "WinNumber", "string");
                    instance.TypeID = (string)GetValueByReaderFieldName(_tmp_reader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(_tmp_reader, "TypeName", "string");
                    // CreateTime is read back from the row rather than copied from
                    // input_CreateTime, so each record holds the value as the server returned it.
                    instance.CreateTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CreateTime", "DateTime");
                    instance.CustomID = (string)GetValueByReaderFieldName(_tmp_reader, "CustomID", "string");
                    instance.CustomIDCard = (string)GetValueByReaderFieldName(_tmp_reader, "CustomIDCard", "string");
                    instance.CustomName = (string)GetValueByReaderFieldName(_tmp_reader, "CustomName", "string");
                    instance.CustomPhone = (string)GetValueByReaderFieldName(_tmp_reader, "CustomPhone", "string");
                    instance.IsYY = (byte)GetValueByReaderFieldName(_tmp_reader, "IsYY", "byte");
                    instance.YYNumber = (string)GetValueByReaderFieldName(_tmp_reader, "YYNumber", "string");
                    instance.Check = (byte)GetValueByReaderFieldName(_tmp_reader, "Check", "byte");
                    instance.CheckTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CheckTime", "DateTime");
                    instance.QueueLevel = (int)GetValueByReaderFieldName(_tmp_reader, "QueueLevel", "int");
                    instance.IsAdd = (byte)GetValueByReaderFieldName(_tmp_reader, "IsAdd", "byte");
                    instance.IsCall = (int)GetValueByReaderFieldName(_tmp_reader, "IsCall", "int");
                    instance.Remark = (string)GetValueByReaderFieldName(_tmp_reader, "Remark", "string");
                    instance.C1 = (string)GetValueByReaderFieldName(_tmp_reader, "C1", "string");
                    instance.C2 = (string)GetValueByReaderFieldName(_tmp_reader, "C2", "string");
                    instance.C3 = (string)GetValueByReaderFieldName(_tmp_reader, "C3", "string");
                    instance.N1 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N1", "decimal");
                    instance.N2 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N2", "decimal");
                    instance.N3 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N3", "decimal");
                    instance.T1 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T1", "DateTime");
                    instance.T2 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T2", "DateTime");
                    instance.T3 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T3", "DateTime");
                    instance.OpenId = (string)GetValueByReaderFieldName(_tmp_reader, "OpenId", "string");
                    // A record enters the list only once it is fully mapped.
                    result.Add(instance);
                }
            }
            catch (Exception ex) { LogHelper.Log.Error(ex); throw; }
            finally { _tmp_reader.Close(); }
            // Reached only after a clean loop, since this catch rethrows like the TypeName
            // loader's.
            return result;
        }
        /// <summary>
        /// Same query and mapping filtered on CustomID, but this catch does not rethrow. A failure
        /// while mapping rows is logged and the method still returns the records built before it.
        /// </summary>
        public override List<queuerecord> LoadqueuerecordsByCustomID(string input_CustomID)
        {
            MySqlCommand command = new MySqlCommand(@"SELECT 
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
				FROM `queuerecord` WHERE `CustomID`=@CustomID".Replace("@", "?"), conn, trans);
            // If the connector sends a null input_CustomID as SQL NULL, then CustomID = NULL is
            // never true in SQL, and no rows come back even where CustomID is stored as NULL.
            MySqlParameter p_CustomID = new MySqlParameter("CustomID", input_CustomID); p_CustomID.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(p_CustomID);
            List<queuerecord> result = new List<queuerecord>();
            // Errors from running the query still propagate from here, since only reading and
            // mapping sit inside the try that swallows exceptions.
            MySqlDataReader _tmp_reader = command.ExecuteReader();
            try
            {
                while (_tmp_reader.Read())
                {
                    queuerecord instance = new queuerecord();
                    // The column name strings here must stay in step with the SELECT list above,
                    // as in every loader.
                    instance.ID = (string)GetValueByReaderFieldName(_tmp_reader, "ID", "string");
                    instance.Queue = (string)GetValueByReaderFieldName(_tmp_reader, "Queue", "string");
                    instance.WinNumber = (string)GetValueByReaderFieldName(_tmp_reader, "WinNumber", "string");
                    instance.TypeID = (string)GetValueByReaderFieldName(_tmp_reader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(_tmp_reader, "TypeName", "string");
                    instance.CreateTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CreateTime", "DateTime");
                    instance.CustomID = (string)GetValueByReaderFieldName(_tmp_reader, "CustomID", "string");
                    instance.CustomIDCard = (string)GetValueByReaderFieldName(_tmp_reader, "CustomIDCard", "string");
                    instance.CustomName = (string)GetValueByReaderFieldName(_tmp_reader, "CustomName", "string");
                    instance.CustomPhone = (string)GetValueByReaderFieldName(_tmp_reader, "CustomPhone", "string");
                    instance.IsYY = (byte)GetValueByReaderFieldName(_tmp_reader, "IsYY", "byte");
                    instance.YYNumber = (string)GetValueByReaderFieldName(_tmp_reader, "YYNumber", "string");
                    instance.Check = (byte)GetValueByReaderFieldName(_tmp_reader, "Check", "byte");
                    instance.CheckTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CheckTime", "DateTime");
                    instance.QueueLevel = (int)GetValueByReaderFieldName(_tmp_reader, "QueueLevel", "int");
                    instance.IsAdd = (byte)GetValueByReaderFieldName(_tmp_reader, "IsAdd", "byte");
                    instance.IsCall = (int)GetValueByReaderFieldName(_tmp_reader, "IsCall", "int");
                    instance.Remark = (string)GetValueByReaderFieldName(_tmp_reader, "Remark", "string");
                    instance.C1 = (string)GetValueByReaderFieldName(_tmp_reader, "C1", "string");
                    instance.C2 = (string)GetValueByReaderFieldName(_tmp_reader, "C2", "string");
                    instance.C3 = (string)GetValueByReaderFieldName(_tmp_reader, "C3", "string");
                    instance.N1 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N1", "decimal");
                    instance.N2 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N2", "decimal");
                    instance.N3 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N3", "decimal");
                    instance.T1 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T1", "DateTime");
                    instance.T2 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T2", "DateTime");
                    instance.T3 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T3", "DateTime");
                    instance.OpenId = (string)GetValueByReaderFieldName(_tmp_reader, "OpenId", "string");
                    // Added after all fields are set; a row that fails partway is dropped, and so
                    // is every row after it, because the exception leaves the loop.
                    result.Add(instance);
                }
            }
            catch (Exception ex) { LogHelper.Log.Error(ex); }
            finally { _tmp_reader.Close(); }
            // Also reached after a logged failure. If mapping the third row throws, the caller
            // gets a list with the first two records and no exception, so only the log shows that
            // rows are missing.
            return result;
        }
        /// <summary>
        /// Filters on CustomIDCard by exact string equality; like the CustomID loader, it logs and
        /// swallows mapping failures and returns the rows read before them.
        /// </summary>
        public override List<queuerecord> LoadqueuerecordsByCustomIDCard(string input_CustomIDCard)
        {
            MySqlCommand command = new MySqlCommand(@"SELECT 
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
				FROM `queuerecord` WHERE `CustomIDCard`=@CustomIDCard".Replace("@", "?"), conn, trans);
            // The text is compared whole under the column's collation; a value with extra spaces
            // or other separators does not match one stored without them.
            MySqlParameter p_CustomIDCard = new MySqlParameter("CustomIDCard", input_CustomIDCard); p_CustomIDCard.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(p_CustomIDCard);
            List<queuerecord> result = new List<queuerecord>();
            // Query execution failures escape here unlogged; only row reading is guarded below.
            MySqlDataReader _tmp_reader = command.ExecuteReader();
            try
            {
                // Runs once per matching row; an empty result skips the loop and returns an empty
                // list.
                while (_tmp_reader.Read())
                {
                    queuerecord instance = new queuerecord();
                    instance.ID = (string)GetValueByReaderFieldName(_tmp_reader, "ID", "string");
                    instance.Queue = (string)GetValueByReaderFieldName(_tmp_reader, "Queue", "string");
                    instance.WinNumber = (string)GetValueByReaderFieldName(_tmp_reader, "WinNumber", "string");
                    instance.TypeID = (string)GetValueByReaderFieldName(_tmp_reader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(_tmp_reader, "TypeName", "string");
                    instance.CreateTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CreateTime", "DateTime");
                    instance.CustomID = (string)GetValueByReaderFieldName(_tmp_reader, "CustomID", "string");
                    instance.CustomIDCard = (string)GetValueByReaderFieldName(_tmp_reader, "CustomIDCard", "string");
                    instance.CustomName = (string)GetValueByReaderFieldName(_tmp_reader, "CustomName", "string");
                    instance.CustomPhone = (string)GetValueByReaderFieldName(_tmp_reader, "CustomPhone", "string");
                    instance.IsYY = (byte)GetValueByReaderFieldName(_tmp_reader, "IsYY", "byte");
                    instance.YYNumber = (string)GetValueByReaderFieldName(_tmp_reader, "YYNumber", "string");
                    instance.Check = (byte)GetValueByReaderFieldName(_tmp_reader, "Check", "byte");
                    instance.CheckTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CheckTime", "DateTime");
                    instance.QueueLevel = (int)GetValueByReaderFieldName(_tmp_reader, "QueueLevel", "int");
                    instance.IsAdd = (byte)GetValueByReaderFieldName(_tmp_reader, "IsAdd", "byte");
                    instance.IsCall = (int)GetValueByReaderFieldName(_tmp_reader, "IsCall", "int");
                    instance.Remark = (string)GetValueByReaderFieldName(_tmp_reader, "Remark", "string");
                    instance.C1 = (string)GetValueByReaderFieldName(_tmp_reader, "C1", "string");
                    instance.C2 = (string)GetValueByReaderFieldName(_tmp_reader, "C2", "string");
                    instance.C3 = (string)GetValueByReaderFieldName(_tmp_reader, "C3", "string");
                    instance.N1 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N1", "decimal");
                    instance.N2 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N2", "decimal");
                    instance.N3 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N3", "decimal");
                    instance.T1 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T1", "DateTime");
                    instance.T2 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T2", "DateTime");
                    instance.T3 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T3", "DateTime");
                    instance.OpenId = (string)GetValueByReaderFieldName(_tmp_reader, "OpenId", "string");
                    // Only fully mapped records reach the list.
                    result.Add(instance);
                }
            }
            catch (Exception ex) { LogHelper.Log.Error(ex); }
            finally { _tmp_reader.Close(); }
            // Returns after normal completion or after a swallowed, logged mapping error, in which
            // case the list holds only the rows read before the error.
            return result;
        }
        /// <summary>
        /// Exact equality on the whole CustomName, with no LIKE or wildcard, so part of a name
        /// finds nothing unless a stored name equals it completely.
        /// </summary>
        public override List<queuerecord> LoadqueuerecordsByCustomName(string input_CustomName)
        {
            MySqlCommand command = new MySqlCommand(@"SELECT 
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
				FROM `queuerecord` WHERE `CustomName`=@CustomName".Replace("@", "?"), conn, trans);
            // Case sensitivity of the name match depends on the column's collation, not on
            // anything set on this parameter.
            MySqlParameter p_CustomName = new MySqlParameter("CustomName", input_CustomName); p_CustomName.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(p_CustomName);
            List<queuerecord> result = new List<queuerecord>();
            // An error running the query propagates from here unlogged; the catch below covers
            // only row mapping.
            MySqlDataReader _tmp_reader = command.ExecuteReader();
            try
            {
                while (_tmp_reader.Read())
                {
                    // One new record per row, so list entries never share state.
                    queuerecord instance = new queuerecord();
                    instance.ID = (string)GetValueByReaderFieldName(_tmp_reader, "ID", "string");
                    instance.Queue = (string)GetValueByReaderFieldName(_tmp_reader, "Queue", "string");
                    instance.WinNumber = (string)GetValueByReaderFieldName(_tmp_reader, "WinNumber", "string");
                    instance.TypeID = (string)GetValueByReaderFieldName(_tmp_reader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(_tmp_reader, "TypeName", "string");
                    instance.CreateTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CreateTime", "DateTime");
                    instance.CustomID = (string)GetValueByReaderFieldName(_tmp_reader, "CustomID", "string");
                    instance.CustomIDCard = (string)GetValueByReaderFieldName(_tmp_reader, "CustomIDCard", "string");
                    instance.CustomName = (string)GetValueByReaderFieldName(_tmp_reader, "CustomName", "string");
                    instance.CustomPhone = (string)GetValueByReaderFieldName(_tmp_reader, "CustomPhone", "string");
                    instance.IsYY = (byte)GetValueByReaderFieldName(_tmp_reader, "IsYY", "byte");
                    instance.YYNumber = (string)GetValueByReaderFieldName(_tmp_reader, "YYNumber", "string");
                    instance.Check = (byte)GetValueByReaderFieldName(_tmp_reader, "Check", "byte");
                    instance.CheckTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CheckTime", "DateTime");
                    instance.QueueLevel = (int)GetValueByReaderFieldName(_tmp_reader, "QueueLevel", "int");
                    instance.IsAdd = (byte)GetValueByReaderFieldName(_tmp_reader, "IsAdd", "byte");
                    instance.IsCall = (int)GetValueByReaderFieldName(_tmp_reader, "IsCall", "int");
                    instance.Remark = (string)GetValueByReaderFieldName(_tmp_reader, "Remark", "string");
                    instance.C1 = (string)GetValueByReaderFieldName(_tmp_reader, "C1", "string");
                    instance.C2 = (string)GetValueByReaderFieldName(_tmp_reader, "C2", "string");
                    instance.C3 = (string)GetValueByReaderFieldName(_tmp_reader, "C3", "string");
                    instance.N1 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N1", "decimal");
                    instance.N2 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N2", "decimal");
                    instance.N3 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N3", "decimal");
                    instance.T1 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T1", "DateTime");
                    instance.T2 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T2", "DateTime");
                    instance.T3 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T3", "DateTime");
                    instance.OpenId = (string)GetValueByReaderFieldName(_tmp_reader, "OpenId", "string");
                    // Added only after every field has been read without error.
                    result.Add(instance);
                }
            }
            catch (Exception ex) { LogHelper.Log.Error(ex); }
            finally { _tmp_reader.Close(); }
            // A mapping error is logged and swallowed above, so the list may stop short of the
            // rows that matched.
            return result;
        }
        /// <summary>
        /// Exact string match on the stored CustomPhone text, so formatting matters: a number
        /// written with spaces or dashes does not match the same digits stored without them.
        /// Mapping failures are logged and not rethrown, as in the other Custom loaders.
        /// </summary>
        public override List<queuerecord> LoadqueuerecordsByCustomPhone(string input_CustomPhone)
        {
            MySqlCommand command = new MySqlCommand(@"SELECT 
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
				FROM `queuerecord` WHERE `CustomPhone`=@CustomPhone".Replace("@", "?"), conn, trans);
            // Typed as String like the other text filters; the value is sent as a parameter, not
            // spliced into the statement.
            MySqlParameter p_CustomPhone = new MySqlParameter("CustomPhone", input_CustomPhone); p_CustomPhone.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(p_CustomPhone);
            List<queuerecord> result = new List<queuerecord>();
            // Failures running the query escape unlogged; row reading is what the try below
            // guards.
            MySqlDataReader _tmp_reader = command.ExecuteReader();
            try
            {
                // Zero matching rows means zero iterations and an empty list.
                while (_tmp_reader.Read())
                {
                    queuerecord instance = new queuerecord();
                    instance.ID = (string)GetValueByReaderFieldName(_tmp_reader, "ID", "string");
                    instance.Queue = (string)GetValueByReaderFieldName(_tmp_reader, "Queue", "string");
                    instance.WinNumber = (string)GetValueByReaderFieldName(_tmp_reader, "WinNumber", "string");
                    instance.TypeID = (string)GetValueByReaderFieldName(_tmp_reader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(_tmp_reader, "TypeName", "string");
                    instance.CreateTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CreateTime", "DateTime");
                    instance.CustomID = (string)GetValueByReaderFieldName(_tmp_reader, "CustomID", "string");
                    instance.CustomIDCard = (string)GetValueByReaderFieldName(_tmp_reader, "CustomIDCard", "string");
                    instance.CustomName = (string)GetValueByReaderFieldName(_tmp_reader, "CustomName", "string");
                    instance.CustomPhone = (string)GetValueByReaderFieldName(_tmp_reader, "CustomPhone", "string");
                    instance.IsYY = (byte)GetValueByReaderFieldName(_tmp_reader, "IsYY", "byte");
                    instance.YYNumber = (string)GetValueByReaderFieldName(_tmp_reader, "YYNumber", "string");
                    instance.Check = (byte)GetValueByReaderFieldName(_tmp_reader, "Check", "byte");
                    instance.CheckTime = (DateTime)GetValueByReaderFieldName(_tmp_reader, "CheckTime", "DateTime");
                    instance.QueueLevel = (int)GetValueByReaderFieldName(_tmp_reader, "QueueLevel", "int");
                    instance.IsAdd = (byte)GetValueByReaderFieldName(_tmp_reader, "IsAdd", "byte");
                    instance.IsCall = (int)GetValueByReaderFieldName(_tmp_reader, "IsCall", "int");
                    instance.Remark = (string)GetValueByReaderFieldName(_tmp_reader, "Remark", "string");
                    instance.C1 = (string)GetValueByReaderFieldName(_tmp_reader, "C1", "string");
                    instance.C2 = (string)GetValueByReaderFieldName(_tmp_reader, "C2", "string");
                    instance.C3 = (string)GetValueByReaderFieldName(_tmp_reader, "C3", "string");
                    instance.N1 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N1", "decimal");
                    instance.N2 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N2", "decimal");
                    instance.N3 = (decimal)GetValueByReaderFieldName(_tmp_reader, "N3", "decimal");
                    instance.T1 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T1", "DateTime");
                    instance.T2 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T2", "DateTime");
                    instance.T3 = (DateTime)GetValueByReaderFieldName(_tmp_reader, "T3", "DateTime");
                    instance.OpenId = (string)GetValueByReaderFieldName(_tmp_reader, "OpenId", "string");
                    // A row that throws during mapping never reaches the list, and the loop ends
                    // there.
                    result.Add(instance);
                }
            }
            catch (Exception ex) { LogHelper.Log.Error(ex); }
            finally { _tmp_reader.Close(); }
            // Holds every match after a clean run, or only the rows read before a logged,
            // swallowed failure.
            return result;
        }
    }
}
