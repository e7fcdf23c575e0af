/*
 * Loads history queue records from the `queuerecordhis` table by an exact match on one column:
 * ProcessTime, CustomID, CustomIDCard or CustomName. Each of the four methods builds the same
 * full-column SELECT with one parameter and runs it on the proxy's conn and trans. Every returned
 * row becomes a new queuerecordhis, with each column read through GetValueByReaderFieldName and
 * cast to the property's type. Errors raised while rows are read are logged and swallowed, so
 * callers get whatever rows were built before the failure. Once the reader is open it is closed on
 * every path. No method sorts, pages or removes duplicates, so the list follows the server's row
 * order.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;


namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
#region physical base layer.
        /// <summary>
        /// Returns every history row whose ProcessTime equals the given integer. For example, a
        /// call with 30 binds 30 to ?ProcessTime and yields one object per matching row, or an
        /// empty list when no row has that value.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByProcessTime(int input_ProcessTime)
        {
            // The text is written with @ markers, and Replace turns them into ?, which MySQL
            // Connector/NET accepts as a parameter prefix. Because Replace changes every @ in the
            // string, no column name or literal in this query may contain that character.
            // ExecuteReader needs conn to be open, so the proxy must be connected before this is
            // called.
            MySqlCommand cmd=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis` WHERE `ProcessTime`=@ProcessTime".Replace('@','?'),conn,trans);
			MySqlParameter param=new MySqlParameter("ProcessTime", input_ProcessTime);
			// Setting the type explicitly makes the connector send the value as a 32-bit integer,
			// so the WHERE comparison is numeric.
			param.MySqlDbType=MySql.Data.MySqlClient.MySqlDbType.Int32;
			cmd.Parameters.Add(param);
			List<queuerecordhis> list=new List<queuerecordhis>();
			// ExecuteReader sits outside the try, so a failure to run the query escapes to the
			// caller without being logged; only errors after this point are caught below.
			MySqlDataReader reader=cmd.ExecuteReader();
			try{
				// Each Read moves to the next row. When nothing matches, the body never runs and
				// the empty list is returned.
				while(reader.Read()){
					// A fresh object per row, so no two list entries share an instance.
					queuerecordhis obj = new queuerecordhis();
					// Each value is requested by column name, so these assignments need not follow
					// the SELECT order, but every name read here has to appear in the SELECT list.
					// The cast in front must match the boxed type the helper returns, because
					// unboxing to string, int, byte, decimal or DateTime throws unless the types
					// agree.
					obj.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
					obj.Queue=(string)GetValueByReaderFieldName(reader,"Queue","string");
					obj.WinID=(string)GetValueByReaderFieldName(reader,"WinID","string");
					obj.WinName=(string)GetValueByReaderFieldName(reader,"WinName","string");
					obj.UserID=(string)GetValueByReaderFieldName(reader,"UserID","string");
					obj.UserName=(string)GetValueByReaderFieldName(reader,"UserName","string");
					obj.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
					obj.TypeName=(string)GetValueByReaderFieldName(reader,"TypeName","string");
					// DateTime is a value type, so this cast can never yield null; if the helper
					// returns null for a NULL column, the unboxing throws and the catch below ends
					// the loop.
					obj.CreateTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
					obj.StartTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"StartTime","DateTime");
					obj.EndTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"EndTime","DateTime");
					obj.WaitTime=(int)GetValueByReaderFieldName(reader,"WaitTime","int");
					obj.ProcessTime=(int)GetValueByReaderFieldName(reader,"ProcessTime","int");
					obj.CustomID=(string)GetValueByReaderFieldName(reader,"CustomID","string");
					obj.CustomIDCard=(string)GetValueByReaderFieldName(reader,"CustomIDCard","string");
					obj.CustomName=(string)GetValueByReaderFieldName(reader,"CustomName","string");
					obj.CustomPhone=(string)GetValueByReaderFieldName(reader,"CustomPhone","string");
					// The flag columns IsProcessed, IsAdd, IsCall, IsYY and IsFinish are all
					// unboxed as byte, so a differently typed value from the helper stops reading
					// at that row.
					obj.IsProcessed=(byte)GetValueByReaderFieldName(reader,"IsProcessed","byte");
					obj.IsAdd=(byte)GetValueByReaderFieldName(reader,"IsAdd","byte");
					obj.IsCall=(byte)GetValueByReaderFieldName(reader,"IsCall","byte");
					obj.CallTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CallTime","DateTime");
					obj.IsYY=(byte)GetValueByReaderFieldName(reader,"IsYY","byte");
					obj.YYNumber=(string)GetValueByReaderFieldName(reader,"YYNumber","string");
					obj.CheckTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CheckTime","DateTime");
					obj.IsFinish=(byte)GetValueByReaderFieldName(reader,"IsFinish","byte");
					obj.FinishTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"FinishTime","DateTime");
					obj.Evaluation=(string)GetValueByReaderFieldName(reader,"Evaluation","string");
					obj.EvaluationTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"EvaluationTime","DateTime");
					obj.Sorce=(int)GetValueByReaderFieldName(reader,"Sorce","int");
					obj.QueueLevel=(int)GetValueByReaderFieldName(reader,"QueueLevel","int");
					obj.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					obj.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
					// N1 to N3 are read as decimal, which keeps exact numeric values rather than
					// floating-point approximations.
					obj.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					obj.T1=(global::System.DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2=(global::System.DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3=(global::System.DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
					obj.OpenId=(string)GetValueByReaderFieldName(reader,"OpenId","string");
                    // The object is added only after all of its fields are set, so a failure
                    // partway through a row leaves that row out entirely.
                    list.Add(obj);
				}
			}catch(Exception ex){
				// Any exception while reading is logged and not rethrown, so the method returns
				// normally. If three rows match and the second row's cast fails, the caller
				// receives a list holding only the first object, with nothing but the log entry to
				// show rows were lost.
				LogHelper.Log.Error<Exception>(ex);
			}finally{
				// Closing in finally runs after both normal and failed reads. This matters because
				// a connection cannot run another command while a reader on it is still open.
				reader.Close();
			}
            // The returned list is never null, but it may be empty or hold only the rows read
            // before an error.
            return list;
        }

        /// <summary>
        /// Same flow as the ProcessTime lookup, but the filter is CustomID compared as a string.
        /// Equality follows the column's collation, and rows whose CustomID is NULL are never
        /// returned, because = is never true against NULL.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByCustomID(string input_CustomID)
        {
            // Only the WHERE column differs from the other three queries. If the table gains or
            // loses a column, the SELECT list and the mapping below have to change in all four
            // methods to stay in step.
            MySqlCommand cmd=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis` WHERE `CustomID`=@CustomID".Replace('@','?'),conn,trans);
			MySqlParameter param=new MySqlParameter("CustomID", input_CustomID);
			// The argument is sent as text. A null argument cannot match any row, since comparing
			// a column with NULL through = never succeeds.
			param.MySqlDbType=MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(param);
			List<queuerecordhis> list=new List<queuerecordhis>();
			// As in the other lookups, a failure to execute escapes before the try, and no reader
			// exists to close.
			MySqlDataReader reader=cmd.ExecuteReader();
			try{
				while(reader.Read()){
					queuerecordhis obj = new queuerecordhis();
					obj.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
					obj.Queue=(string)GetValueByReaderFieldName(reader,"Queue","string");
					obj.WinID=(string)GetValueByReaderFieldName(reader,"WinID","string");
					obj.WinName=(string)GetValueByReaderFieldName(reader,"WinName","string");
					obj.UserID=(string)GetValueByReaderFieldName(reader,"UserID","string");
					obj.UserName=(string)GetValueByReaderFieldName(reader,"UserName","string");
					obj.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
					obj.TypeName=(string)GetValueByReaderFieldName(reader,"TypeName","string");
					obj.CreateTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
					obj.StartTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"StartTime","DateTime");
					obj.EndTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"EndTime","DateTime");
					obj.WaitTime=(int)GetValueByReaderFieldName(reader,"WaitTime","int");
					obj.ProcessTime=(int)GetValueByReaderFieldName(reader,"ProcessTime","int");
					// The CustomID read back may differ in case or trailing spaces from the
					// argument when the collation treats those values as equal.
					obj.CustomID=(string)GetValueByReaderFieldName(reader,"CustomID","string");
					obj.CustomIDCard=(string)GetValueByReaderFieldName(reader,"CustomIDCard","string");
					obj.CustomName=(string)GetValueByReaderFieldName(reader,"CustomName","string");
					obj.CustomPhone=(string)GetValueByReaderFieldName(reader,"CustomPhone","string");
					obj.IsProcessed=(byte)GetValueByReaderFieldName(reader,"IsProcessed","byte");
					obj.IsAdd=(byte)GetValueByReaderFieldName(reader,"IsAdd","byte");
					obj.IsCall=(byte)GetValueByReaderFieldName(reader,"IsCall","byte");
					obj.CallTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CallTime","DateTime");
					obj.IsYY=(byte)GetValueByReaderFieldName(reader,"IsYY","byte");
					obj.YYNumber=(string)GetValueByReaderFieldName(reader,"YYNumber","string");
					obj.CheckTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CheckTime","DateTime");
					obj.IsFinish=(byte)GetValueByReaderFieldName(reader,"IsFinish","byte");
					obj.FinishTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"FinishTime","DateTime");
					obj.Evaluation=(string)GetValueByReaderFieldName(reader,"Evaluation","string");
					obj.EvaluationTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"EvaluationTime","DateTime");
					obj.Sorce=(int)GetValueByReaderFieldName(reader,"Sorce","int");
					obj.QueueLevel=(int)GetValueByReaderFieldName(reader,"QueueLevel","int");
					obj.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					obj.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					obj.T1=(global::System.DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2=(global::System.DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3=(global::System.DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
					obj.OpenId=(string)GetValueByReaderFieldName(reader,"OpenId","string");
                    list.Add(obj);
				}
			}catch(Exception ex){
				// Errors are logged and swallowed, so the caller gets only the rows completed
				// before the failure.
				LogHelper.Log.Error<Exception>(ex);
			}finally{
				// Releases the connection for the next command whichever way the loop ended.
				reader.Close();
			}
            // The list may be empty when no history row carries this CustomID.
            return list;
        }

        /// <summary>
        /// Returns history rows whose CustomIDCard equals the argument exactly, as far as the
        /// column's collation decides equality. A partial card value finds nothing, because the
        /// filter uses = rather than a pattern.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByCustomIDCard(string input_CustomIDCard)
        {
            // Identical to the other queries apart from the CustomIDCard filter. The column order
            // in this text only affects the result set, since the mapping below reads by name.
            MySqlCommand cmd=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis` WHERE `CustomIDCard`=@CustomIDCard".Replace('@','?'),conn,trans);
			MySqlParameter param=new MySqlParameter("CustomIDCard", input_CustomIDCard);
			// Typed as String, so the card value is compared as text. Leading zeros or separators
			// in the argument count as characters and must match the stored value.
			param.MySqlDbType=MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(param);
			List<queuerecordhis> list=new List<queuerecordhis>();
			// Runs outside the try like the other lookups, so a failed execution propagates
			// instead of yielding an empty list.
			MySqlDataReader reader=cmd.ExecuteReader();
			try{
				while(reader.Read()){
					queuerecordhis obj = new queuerecordhis();
					obj.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
					obj.Queue=(string)GetValueByReaderFieldName(reader,"Queue","string");
					obj.WinID=(string)GetValueByReaderFieldName(reader,"WinID","string");
					obj.WinName=(string)GetValueByReaderFieldName(reader,"WinName","string");
					obj.UserID=(string)GetValueByReaderFieldName(reader,"UserID","string");
					obj.UserName=(string)GetValueByReaderFieldName(reader,"UserName","string");
					obj.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
					obj.TypeName=(string)GetValueByReaderFieldName(reader,"TypeName","string");
					obj.CreateTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
					obj.StartTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"StartTime","DateTime");
					obj.EndTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"EndTime","DateTime");
					obj.WaitTime=(int)GetValueByReaderFieldName(reader,"WaitTime","int");
					obj.ProcessTime=(int)GetValueByReaderFieldName(reader,"ProcessTime","int");
					obj.CustomID=(string)GetValueByReaderFieldName(reader,"CustomID","string");
					// The card value is read back from the row rather than copied from the
					// argument, so it reflects what the table stores.
					obj.CustomIDCard=(string)GetValueByReaderFieldName(reader,"CustomIDCard","string");
					obj.CustomName=(string)GetValueByReaderFieldName(reader,"CustomName","string");
					obj.CustomPhone=(string)GetValueByReaderFieldName(reader,"CustomPhone","string");
					obj.IsProcessed=(byte)GetValueByReaderFieldName(reader,"IsProcessed","byte");
					obj.IsAdd=(byte)GetValueByReaderFieldName(reader,"IsAdd","byte");
					obj.IsCall=(byte)GetValueByReaderFieldName(reader,"IsCall","byte");
					obj.CallTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CallTime","DateTime");
					obj.IsYY=(byte)GetValueByReaderFieldName(reader,"IsYY","byte");
					obj.YYNumber=(string)GetValueByReaderFieldName(reader,"YYNumber","string");
					obj.CheckTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CheckTime","DateTime");
					obj.IsFinish=(byte)GetValueByReaderFieldName(reader,"IsFinish","byte");
					obj.FinishTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"FinishTime","DateTime");
					obj.Evaluation=(string)GetValueByReaderFieldName(reader,"Evaluation","string");
					obj.EvaluationTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"EvaluationTime","DateTime");
					obj.Sorce=(int)GetValueByReaderFieldName(reader,"Sorce","int");
					obj.QueueLevel=(int)GetValueByReaderFieldName(reader,"QueueLevel","int");
					obj.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					obj.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					obj.T1=(global::System.DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2=(global::System.DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3=(global::System.DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
					obj.OpenId=(string)GetValueByReaderFieldName(reader,"OpenId","string");
                    // Added only once every field has been read without error.
                    list.Add(obj);
				}
			}catch(Exception ex){
				// A failed row ends the loop here; later matching rows are not read, even if they
				// would have mapped cleanly.
				LogHelper.Log.Error<Exception>(ex);
			}finally{
				// Closing the reader here is required before conn can serve another command.
				reader.Close();
			}
            // Several visits by the same card holder come back as separate objects, one per
            // history row.
            return list;
        }

        /// <summary>
        /// Filters on CustomName with =, not LIKE, so no wildcard search happens. An argument such
        /// as "A%" matches only a row that stores exactly those two characters.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByCustomName(string input_CustomName)
        {
            // The WHERE column is the only difference from the other three lookups. Because the
            // text is built per call, any change to the column list must be made here as well.
            MySqlCommand cmd=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis` WHERE `CustomName`=@CustomName".Replace('@','?'),conn,trans);
			// The parameter name matches the placeholder left after Replace turns @CustomName into
			// ?CustomName.
			MySqlParameter param=new MySqlParameter("CustomName", input_CustomName);
			param.MySqlDbType=MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(param);
			List<queuerecordhis> list=new List<queuerecordhis>();
			// Executes outside the try, so connection or syntax errors reach the caller directly.
			MySqlDataReader reader=cmd.ExecuteReader();
			try{
				// The loop runs once per row that has this exact name. Many customers can share a
				// name, so the list may hold several unrelated records.
				while(reader.Read()){
					queuerecordhis obj = new queuerecordhis();
					obj.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
					obj.Queue=(string)GetValueByReaderFieldName(reader,"Queue","string");
					obj.WinID=(string)GetValueByReaderFieldName(reader,"WinID","string");
					obj.WinName=(string)GetValueByReaderFieldName(reader,"WinName","string");
					obj.UserID=(string)GetValueByReaderFieldName(reader,"UserID","string");
					obj.UserName=(string)GetValueByReaderFieldName(reader,"UserName","string");
					obj.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
					obj.TypeName=(string)GetValueByReaderFieldName(reader,"TypeName","string");
					obj.CreateTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
					obj.StartTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"StartTime","DateTime");
					obj.EndTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"EndTime","DateTime");
					obj.WaitTime=(int)GetValueByReaderFieldName(reader,"WaitTime","int");
					obj.ProcessTime=(int)GetValueByReaderFieldName(reader,"ProcessTime","int");
					obj.CustomID=(string)GetValueByReaderFieldName(reader,"CustomID","string");
					obj.CustomIDCard=(string)GetValueByReaderFieldName(reader,"CustomIDCard","string");
					// Read back from the row, so it shows the stored spelling, which may differ in
					// case from the argument under a case-insensitive collation.
					obj.CustomName=(string)GetValueByReaderFieldName(reader,"CustomName","string");
					obj.CustomPhone=(string)GetValueByReaderFieldName(reader,"CustomPhone","string");
					obj.IsProcessed=(byte)GetValueByReaderFieldName(reader,"IsProcessed","byte");
					obj.IsAdd=(byte)GetValueByReaderFieldName(reader,"IsAdd","byte");
					obj.IsCall=(byte)GetValueByReaderFieldName(reader,"IsCall","byte");
					obj.CallTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CallTime","DateTime");
					obj.IsYY=(byte)GetValueByReaderFieldName(reader,"IsYY","byte");
					obj.YYNumber=(string)GetValueByReaderFieldName(reader,"YYNumber","string");
					obj.CheckTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"CheckTime","DateTime");
					obj.IsFinish=(byte)GetValueByReaderFieldName(reader,"IsFinish","byte");
					obj.FinishTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"FinishTime","DateTime");
					obj.Evaluation=(string)GetValueByReaderFieldName(reader,"Evaluation","string");
					obj.EvaluationTime=(global::System.DateTime)GetValueByReaderFieldName(reader,"EvaluationTime","DateTime");
					obj.Sorce=(int)GetValueByReaderFieldName(reader,"Sorce","int");
					obj.QueueLevel=(int)GetValueByReaderFieldName(reader,"QueueLevel","int");
					obj.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					obj.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
					obj.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
					obj.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
					obj.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					obj.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					obj.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					obj.T1=(global::System.DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					obj.T2=(global::System.DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					obj.T3=(global::System.DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
					// OpenId is the last column both selected and mapped.
					obj.OpenId=(string)GetValueByReaderFieldName(reader,"OpenId","string");
                    list.Add(obj);
				}
			}catch(Exception ex){
				// Reading stops at the first failing row, and the error is logged instead of
				// thrown.
				LogHelper.Log.Error<Exception>(ex);
			}finally{
				// The reader is closed whether reading finished or failed, leaving conn usable for
				// the next command.
				reader.Close();
			}
            // The result is empty, partial or complete; the caller cannot tell partial from
            // complete by looking at the list.
            return list;
        }

#endregion
    }
}
