/*
 * Reads and writes rows of the `queuewin` table through MySQL commands, mapping each column to the
 * same-named property of a queuewin object. Every command is built on the shared this.conn and
 * this.trans, so each call runs inside whatever connection and transaction the proxy currently
 * holds, and none of them opens, commits or rolls back. Writes return the affected-row count from
 * ExecuteNonQuery. The TryLoad methods return null when no row matches, and the Load methods wrap
 * them and turn that null into an ExSys exception. The single-column updates rewrite one value in
 * every row that holds the old value.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using LogHelper;
using Queue.Helper;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region queuewin members function

        #region INSERT

        /// <summary>
        /// Inserts one row from obj with all nineteen columns, WinID included, and returns
        /// ExecuteNonQuery's count.
        /// </summary>
        public override int Insertqueuewin(queuewin obj)
        {
            // The SQL is written with @ markers and Replace turns them into ? markers, which the
            // MySQL connector reads as named parameters; the parameters below are named without a
            // prefix and matched by name. Replace changes every @ in the text, so a literal @
            // added to this SQL would also become a marker. Passing this.trans enlists the command
            // in the proxy's current transaction, so a rollback of that transaction undoes the
            // insert.
            MySqlCommand cmd = new MySqlCommand(
@"INSERT INTO `queuewin`(
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `GroupID`
				, `Voice`
				, `Welcome`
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
				  @WinID
				, @WinNumber
				, @WinName
				, @CallID
				, @LEDID
				, @ShowNumID
				, @EvaluatingID
				, @GroupID
				, @Voice
				, @Welcome
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)".Replace("@","?")
				, this.conn, this.trans);

			// Each parameter is matched to its ?name marker by name, not by position, so the order
			// of the Add calls does not matter. Setting MySqlDbType fixes how each value is sent:
			// GroupID as Int32, N1 to N3 as Decimal, T1 to T3 as DateTime, and every other column
			// as a string.
			MySqlParameter pmtWinID = new MySqlParameter("WinID", obj.WinID);
			pmtWinID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinID);
			MySqlParameter pmtWinNumber = new MySqlParameter("WinNumber", obj.WinNumber);
			pmtWinNumber.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinNumber);
			MySqlParameter pmtWinName = new MySqlParameter("WinName", obj.WinName);
			pmtWinName.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinName);
			MySqlParameter pmtCallID = new MySqlParameter("CallID", obj.CallID);
			pmtCallID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtCallID);
			MySqlParameter pmtLEDID = new MySqlParameter("LEDID", obj.LEDID);
			pmtLEDID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtLEDID);
			MySqlParameter pmtShowNumID = new MySqlParameter("ShowNumID", obj.ShowNumID);
			pmtShowNumID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtShowNumID);
			MySqlParameter pmtEvaluatingID = new MySqlParameter("EvaluatingID", obj.EvaluatingID);
			pmtEvaluatingID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtEvaluatingID);
			MySqlParameter pmtGroupID = new MySqlParameter("GroupID", obj.GroupID);
			pmtGroupID.MySqlDbType	= MySqlDbType.Int32; 	
			cmd.Parameters.Add(pmtGroupID);
			MySqlParameter pmtVoice = new MySqlParameter("Voice", obj.Voice);
			pmtVoice.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtVoice);
			MySqlParameter pmtWelcome = new MySqlParameter("Welcome", obj.Welcome);
			pmtWelcome.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWelcome);
			MySqlParameter pmtC1 = new MySqlParameter("C1", obj.C1);
			pmtC1.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtC1);
			MySqlParameter pmtC2 = new MySqlParameter("C2", obj.C2);
			pmtC2.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtC2);
			MySqlParameter pmtC3 = new MySqlParameter("C3", obj.C3);
			pmtC3.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtC3);
			MySqlParameter pmtN1 = new MySqlParameter("N1", obj.N1);
			pmtN1.MySqlDbType	= MySqlDbType.Decimal; 	
			cmd.Parameters.Add(pmtN1);
			MySqlParameter pmtN2 = new MySqlParameter("N2", obj.N2);
			pmtN2.MySqlDbType	= MySqlDbType.Decimal; 	
			cmd.Parameters.Add(pmtN2);
			MySqlParameter pmtN3 = new MySqlParameter("N3", obj.N3);
			pmtN3.MySqlDbType	= MySqlDbType.Decimal; 	
			cmd.Parameters.Add(pmtN3);
			MySqlParameter pmtT1 = new MySqlParameter("T1", obj.T1);
			pmtT1.MySqlDbType	= MySqlDbType.DateTime; 	
			cmd.Parameters.Add(pmtT1);
			MySqlParameter pmtT2 = new MySqlParameter("T2", obj.T2);
			pmtT2.MySqlDbType	= MySqlDbType.DateTime; 	
			cmd.Parameters.Add(pmtT2);
			MySqlParameter pmtT3 = new MySqlParameter("T3", obj.T3);
			pmtT3.MySqlDbType	= MySqlDbType.DateTime; 	
			cmd.Parameters.Add(pmtT3);

			// Returns the row count the server reports; a statement the server rejects arrives as
			// an exception from this call rather than as a zero count.
			return cmd.ExecuteNonQuery();
        }

        
        #endregion

        #region UPDATE

        /// <summary>
        /// Overwrites every column except WinID for the row whose WinID equals obj.WinID, taking
        /// all eighteen values from obj. A caller that wants to change one field should load the
        /// full object, change that field and pass the object back; otherwise the other columns
        /// receive whatever obj currently holds.
        /// </summary>
        public override int UpdatequeuewinByWinID(queuewin obj)
        {
            MySqlCommand cmd = new MySqlCommand(
@"UPDATE `queuewin` SET 
				  `WinNumber`=@WinNumber
				, `WinName`=@WinName
				, `CallID`=@CallID
				, `LEDID`=@LEDID
				, `ShowNumID`=@ShowNumID
				, `EvaluatingID`=@EvaluatingID
				, `GroupID`=@GroupID
				, `Voice`=@Voice
				, `Welcome`=@Welcome
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `WinID`=@WinID".Replace("@","?")
				, this.conn, this.trans);

			// WinID is bound only for the WHERE clause here, and the other eighteen parameters
			// feed the SET list.
			MySqlParameter pmtWinID = new MySqlParameter("WinID", obj.WinID);
			pmtWinID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinID);
			MySqlParameter pmtWinNumber = new MySqlParameter("WinNumber", obj.WinNumber);
			pmtWinNumber.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinNumber);
			MySqlParameter pmtWinName = new MySqlParameter("WinName", obj.WinName);
			pmtWinName.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinName);
			MySqlParameter pmtCallID = new MySqlParameter("CallID", obj.CallID);
			pmtCallID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtCallID);
			MySqlParameter pmtLEDID = new MySqlParameter("LEDID", obj.LEDID);
			pmtLEDID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtLEDID);
			MySqlParameter pmtShowNumID = new MySqlParameter("ShowNumID", obj.ShowNumID);
			pmtShowNumID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtShowNumID);
			MySqlParameter pmtEvaluatingID = new MySqlParameter("EvaluatingID", obj.EvaluatingID);
			pmtEvaluatingID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtEvaluatingID);
			MySqlParameter pmtGroupID = new MySqlParameter("GroupID", obj.GroupID);
			pmtGroupID.MySqlDbType	= MySqlDbType.Int32; 	
			cmd.Parameters.Add(pmtGroupID);
			MySqlParameter pmtVoice = new MySqlParameter("Voice", obj.Voice);
			pmtVoice.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtVoice);
			MySqlParameter pmtWelcome = new MySqlParameter("Welcome", obj.Welcome);
			pmtWelcome.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWelcome);
			MySqlParameter pmtC1 = new MySqlParameter("C1", obj.C1);
			pmtC1.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtC1);
			MySqlParameter pmtC2 = new MySqlParameter("C2", obj.C2);
			pmtC2.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtC2);
			MySqlParameter pmtC3 = new MySqlParameter("C3", obj.C3);
			pmtC3.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtC3);
			MySqlParameter pmtN1 = new MySqlParameter("N1", obj.N1);
			pmtN1.MySqlDbType	= MySqlDbType.Decimal; 	
			cmd.Parameters.Add(pmtN1);
			MySqlParameter pmtN2 = new MySqlParameter("N2", obj.N2);
			pmtN2.MySqlDbType	= MySqlDbType.Decimal; 	
			cmd.Parameters.Add(pmtN2);
			MySqlParameter pmtN3 = new MySqlParameter("N3", obj.N3);
			pmtN3.MySqlDbType	= MySqlDbType.Decimal; 	
			cmd.Parameters.Add(pmtN3);
			MySqlParameter pmtT1 = new MySqlParameter("T1", obj.T1);
			pmtT1.MySqlDbType	= MySqlDbType.DateTime; 	
			cmd.Parameters.Add(pmtT1);
			MySqlParameter pmtT2 = new MySqlParameter("T2", obj.T2);
			pmtT2.MySqlDbType	= MySqlDbType.DateTime; 	
			cmd.Parameters.Add(pmtT2);
			MySqlParameter pmtT3 = new MySqlParameter("T3", obj.T3);
			pmtT3.MySqlDbType	= MySqlDbType.DateTime; 	
			cmd.Parameters.Add(pmtT3);

			// Zero means no row had that WinID, and nothing from obj was written.
			return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Mirrors the WinID update with the key swapped: rows are found by WinNumber, and WinID is
        /// among the columns written. Every row whose WinNumber matches receives the same values,
        /// WinID included. For example, two rows with WinNumber "3" would both end up with
        /// obj.WinID.
        /// </summary>
        public override int UpdatequeuewinByWinNumber(queuewin obj)
        {
            MySqlCommand cmd = new MySqlCommand(
@"UPDATE `queuewin` SET 
				  `WinID`=@WinID
				, `WinName`=@WinName
				, `CallID`=@CallID
				, `LEDID`=@LEDID
				, `ShowNumID`=@ShowNumID
				, `EvaluatingID`=@EvaluatingID
				, `GroupID`=@GroupID
				, `Voice`=@Voice
				, `Welcome`=@Welcome
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `WinNumber`=@WinNumber".Replace("@","?")
				, this.conn, this.trans);

			// WinNumber is bound here only for the WHERE clause, so this method cannot change a
			// row's WinNumber.
			MySqlParameter pmtWinID = new MySqlParameter("WinID", obj.WinID);
			pmtWinID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinID);
			MySqlParameter pmtWinNumber = new MySqlParameter("WinNumber", obj.WinNumber);
			pmtWinNumber.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinNumber);
			MySqlParameter pmtWinName = new MySqlParameter("WinName", obj.WinName);
			pmtWinName.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinName);
			MySqlParameter pmtCallID = new MySqlParameter("CallID", obj.CallID);
			pmtCallID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtCallID);
			MySqlParameter pmtLEDID = new MySqlParameter("LEDID", obj.LEDID);
			pmtLEDID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtLEDID);
			MySqlParameter pmtShowNumID = new MySqlParameter("ShowNumID", obj.ShowNumID);
			pmtShowNumID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtShowNumID);
			MySqlParameter pmtEvaluatingID = new MySqlParameter("EvaluatingID", obj.EvaluatingID);
			pmtEvaluatingID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtEvaluatingID);
			MySqlParameter pmtGroupID = new MySqlParameter("GroupID", obj.GroupID);
			pmtGroupID.MySqlDbType	= MySqlDbType.Int32; 	
			cmd.Parameters.Add(pmtGroupID);
			MySqlParameter pmtVoice = new MySqlParameter("Voice", obj.Voice);
			pmtVoice.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtVoice);
			MySqlParameter pmtWelcome = new MySqlParameter("Welcome", obj.Welcome);
			pmtWelcome.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWelcome);
			MySqlParameter pmtC1 = new MySqlParameter("C1", obj.C1);
			pmtC1.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtC1);
			MySqlParameter pmtC2 = new MySqlParameter("C2", obj.C2);
			pmtC2.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtC2);
			MySqlParameter pmtC3 = new MySqlParameter("C3", obj.C3);
			pmtC3.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtC3);
			MySqlParameter pmtN1 = new MySqlParameter("N1", obj.N1);
			pmtN1.MySqlDbType	= MySqlDbType.Decimal; 	
			cmd.Parameters.Add(pmtN1);
			MySqlParameter pmtN2 = new MySqlParameter("N2", obj.N2);
			pmtN2.MySqlDbType	= MySqlDbType.Decimal; 	
			cmd.Parameters.Add(pmtN2);
			MySqlParameter pmtN3 = new MySqlParameter("N3", obj.N3);
			pmtN3.MySqlDbType	= MySqlDbType.Decimal; 	
			cmd.Parameters.Add(pmtN3);
			MySqlParameter pmtT1 = new MySqlParameter("T1", obj.T1);
			pmtT1.MySqlDbType	= MySqlDbType.DateTime; 	
			cmd.Parameters.Add(pmtT1);
			MySqlParameter pmtT2 = new MySqlParameter("T2", obj.T2);
			pmtT2.MySqlDbType	= MySqlDbType.DateTime; 	
			cmd.Parameters.Add(pmtT2);
			MySqlParameter pmtT3 = new MySqlParameter("T3", obj.T3);
			pmtT3.MySqlDbType	= MySqlDbType.DateTime; 	
			cmd.Parameters.Add(pmtT3);

			// Returns the affected-row count for the WinNumber match.
			return cmd.ExecuteNonQuery();
        }
        
        #endregion

        #region DELETE

        /// <summary>
        /// Deletes by WinID and returns the number of rows removed. The count is 0 when none
        /// matched, and a missing row raises no error.
        /// </summary>
        public override int DeletequeuewinByWinID(string input_WinID)
        {
            MySqlCommand cmd = new MySqlCommand(
@"DELETE FROM `queuewin` WHERE `WinID`=@WinID".Replace("@","?")
				, this.conn, this.trans);

			MySqlParameter pmtWinID = new MySqlParameter("WinID", input_WinID);
			pmtWinID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinID);

			return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Same as the WinID delete but keyed on WinNumber, so it removes every row that shares
        /// that WinNumber.
        /// </summary>
        public override int DeletequeuewinByWinNumber(string input_WinNumber)
        {
            MySqlCommand cmd = new MySqlCommand(
@"DELETE FROM `queuewin` WHERE `WinNumber`=@WinNumber".Replace("@","?")
				, this.conn, this.trans);

			MySqlParameter pmtWinNumber = new MySqlParameter("WinNumber", input_WinNumber);
			pmtWinNumber.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinNumber);

			return cmd.ExecuteNonQuery();
        }
        
        #endregion

        #region LOAD

        /// <summary>
        /// Reads the row or rows for one WinID into a new queuewin and returns null when the query
        /// yields no row.
        /// </summary>
        public override queuewin TryLoadqueuewinByWinID(string input_WinID)
        {
			MySqlCommand cmd = new MySqlCommand( 
@"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `GroupID`
				, `Voice`
				, `Welcome`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queuewin` WHERE `WinID`=@WinID".Replace("@","?")						
			, this.conn, this.trans);

			MySqlParameter pmtWinID = new MySqlParameter("WinID", input_WinID);
			pmtWinID.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinID);
			// Stays null unless the loop below reads at least one row; the Load methods test for
			// that null.
			queuewin obj = null;

			// The reader holds the connection until it is closed, which is why the close sits in
			// finally. A MySQL connection allows only one open reader, so a reader left open would
			// make the next command on this.conn fail.
			MySqlDataReader mdr = cmd.ExecuteReader();

			try		
			{
			// A fresh object is built for each row and replaces the previous one, so when several
			// rows match, the last row read is returned. The casts unbox whatever
			// GetValueByReaderFieldName returns. A value that is not a boxed int, decimal or
			// DateTime where one is expected throws InvalidCastException, which the catch logs and
			// rethrows.
			while ( mdr.Read() )
			{
				obj					= new queuewin();
				obj.WinID			= (string)this.GetValueByReaderFieldName(mdr, "WinID", "string");
				obj.WinNumber		= (string)this.GetValueByReaderFieldName(mdr, "WinNumber", "string");
				obj.WinName			= (string)this.GetValueByReaderFieldName(mdr, "WinName", "string");
				obj.CallID			= (string)this.GetValueByReaderFieldName(mdr, "CallID", "string");
				obj.LEDID			= (string)this.GetValueByReaderFieldName(mdr, "LEDID", "string");
				obj.ShowNumID		= (string)this.GetValueByReaderFieldName(mdr, "ShowNumID", "string");
				obj.EvaluatingID	= (string)this.GetValueByReaderFieldName(mdr, "EvaluatingID", "string");
				obj.GroupID			= (int)this.GetValueByReaderFieldName(mdr, "GroupID", "int");
				obj.Voice			= (string)this.GetValueByReaderFieldName(mdr, "Voice", "string");
				obj.Welcome			= (string)this.GetValueByReaderFieldName(mdr, "Welcome", "string");
				obj.C1				= (string)this.GetValueByReaderFieldName(mdr, "C1", "string");
				obj.C2				= (string)this.GetValueByReaderFieldName(mdr, "C2", "string");
				obj.C3				= (string)this.GetValueByReaderFieldName(mdr, "C3", "string");
				obj.N1				= (decimal)this.GetValueByReaderFieldName(mdr, "N1", "decimal");
				obj.N2				= (decimal)this.GetValueByReaderFieldName(mdr, "N2", "decimal");
				obj.N3				= (decimal)this.GetValueByReaderFieldName(mdr, "N3", "decimal");
				obj.T1				= (DateTime)this.GetValueByReaderFieldName(mdr, "T1", "DateTime");
				obj.T2				= (DateTime)this.GetValueByReaderFieldName(mdr, "T2", "DateTime");
				obj.T3				= (DateTime)this.GetValueByReaderFieldName(mdr, "T3", "DateTime");
			}}			
			catch(Exception exp)
			{
				// Exceptions raised while reading are logged and then rethrown, so the caller never
				// gets a partly filled object.
				Log.Error(exp);
				throw;
			}			
			finally 
			{
				// Runs on success and on failure alike, releasing the reader before the result or
				// the exception leaves the method.
				mdr.Close(); 
			}

			// Returned only after the reader is closed.
			return obj;
        }

        /// <summary>
        /// Strict form of TryLoad for callers that need a row: it returns TryLoad's object
        /// unchanged, or throws ExSys with the looked-up WinID in the message.
        /// </summary>
        public override queuewin LoadqueuewinByWinID(string input_WinID)
        {
			queuewin obj = this.TryLoadqueuewinByWinID(input_WinID);

			// A read failure that Try logged is rethrown, so null here means no row matched.
			if ( null == obj )
				throw new ExSys("The queuewin does not exist!" 
				+	"\r\nWinID: " + input_WinID.ToString()
				);

			return obj;
        }                


        /// <summary>
        /// Same read as the WinID lookup but filtered on WinNumber. When several rows share a
        /// WinNumber, the loop keeps the last one read.
        /// </summary>
        public override queuewin TryLoadqueuewinByWinNumber(string input_WinNumber)
        {
			MySqlCommand cmd = new MySqlCommand( 
@"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `GroupID`
				, `Voice`
				, `Welcome`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queuewin` WHERE `WinNumber`=@WinNumber".Replace("@","?")						
			, this.conn, this.trans);

			MySqlParameter pmtWinNumber = new MySqlParameter("WinNumber", input_WinNumber);
			pmtWinNumber.MySqlDbType	= MySqlDbType.String; 	
			cmd.Parameters.Add(pmtWinNumber);
			queuewin obj = null;

			// Closed in the finally below, for the same single-reader reason as in the WinID
			// lookup.
			MySqlDataReader mdr = cmd.ExecuteReader();

			try		
			{
			while ( mdr.Read() )
			{
				obj					= new queuewin();
				obj.WinID			= (string)this.GetValueByReaderFieldName(mdr, "WinID", "string");
				obj.WinNumber		= (string)this.GetValueByReaderFieldName(mdr, "WinNumber", "string");
				obj.WinName			= (string)this.GetValueByReaderFieldName(mdr, "WinName", "string");
				obj.CallID			= (string)this.GetValueByReaderFieldName(mdr, "CallID", "string");
				obj.LEDID			= (string)this.GetValueByReaderFieldName(mdr, "LEDID", "string");
				obj.ShowNumID		= (string)this.GetValueByReaderFieldName(mdr, "ShowNumID", "string");
				obj.EvaluatingID	= (string)this.GetValueByReaderFieldName(mdr, "EvaluatingID", "string");
				obj.GroupID			= (int)this.GetValueByReaderFieldName(mdr, "GroupID", "int");
				obj.Voice			= (string)this.GetValueByReaderFieldName(mdr, "Voice", "string");
				obj.Welcome			= (string)this.GetValueByReaderFieldName(mdr, "Welcome", "string");
				obj.C1				= (string)this.GetValueByReaderFieldName(mdr, "C1", "string");
				obj.C2				= (string)this.GetValueByReaderFieldName(mdr, "C2", "string");
				obj.C3				= (string)this.GetValueByReaderFieldName(mdr, "C3", "string");
				obj.N1				= (decimal)this.GetValueByReaderFieldName(mdr, "N1", "decimal");
				obj.N2				= (decimal)this.GetValueByReaderFieldName(mdr, "N2", "decimal");
				obj.N3				= (decimal)this.GetValueByReaderFieldName(mdr, "N3", "decimal");
				obj.T1				= (DateTime)this.GetValueByReaderFieldName(mdr, "T1", "DateTime");
				obj.T2				= (DateTime)this.GetValueByReaderFieldName(mdr, "T2", "DateTime");
				obj.T3				= (DateTime)this.GetValueByReaderFieldName(mdr, "T3", "DateTime");
			}}			
			catch(Exception exp)
			{
				// Exceptions are logged and rethrown, so no partly filled obj is returned.
				Log.Error(exp);
				throw;
			}			
			finally 
			{
				mdr.Close(); 
			}

			return obj;
        }

        /// <summary>
        /// Throws ExSys naming the WinNumber when TryLoad finds nothing; otherwise it returns
        /// TryLoad's object unchanged.
        /// </summary>
        public override queuewin LoadqueuewinByWinNumber(string input_WinNumber)
        {
			queuewin obj = this.TryLoadqueuewinByWinNumber(input_WinNumber);

			if ( null == obj )
				throw new ExSys("The queuewin does not exist!" 
				+	"\r\nWinNumber: " + input_WinNumber.ToString()
				);

			return obj;
        }                
                        
                
        #endregion

        #region UPDATE FIELD

        /// <summary>
        /// Renames a WinName across the table: every row whose WinName equals ooo_obj gets new_obj,
        /// and the return value is the server's row count. For example, with three rows named "A",
        /// calling with ("A", "B") returns 3 and leaves no "A" rows; with no "A" rows it returns 0.
        /// </summary>
        public override int Updatequeuewin_WinName(string ooo_obj, string new_obj)
        {
            MySqlCommand cmd = new MySqlCommand(
                "UPDATE `queuewin` SET `WinName`=@new_obj WHERE `WinName`=@ooo_obj".Replace("@", "?"),
                this.conn, this.trans);

            // The parameters are added old value first while the SQL names the new value first;
            // binding by name makes that order irrelevant.
            MySqlParameter pmt_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            pmt_ooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pmt_ooo_obj);
            MySqlParameter pmt_new_obj = new MySqlParameter("new_obj", new_obj);
            pmt_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pmt_new_obj);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk rewrite for CallID: every row holding CallID ooo_obj is switched to new_obj,
        /// so one call can change several rows at once.
        /// </summary>
        public override int Updatequeuewin_CallID(string ooo_obj, string new_obj)
        {
            MySqlCommand cmd = new MySqlCommand(
                "UPDATE `queuewin` SET `CallID`=@new_obj WHERE `CallID`=@ooo_obj".Replace("@", "?"),
                this.conn, this.trans);

            MySqlParameter pmt_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            pmt_ooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pmt_ooo_obj);
            MySqlParameter pmt_new_obj = new MySqlParameter("new_obj", new_obj);
            pmt_new_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pmt_new_obj);

            // The count covers every row that held the old CallID, not just one.
            return cmd.ExecuteNonQuery();
        }

        #endregion

        #endregion queuewin members function
    }
}
