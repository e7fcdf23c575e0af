/*
 * Maps the queuewin table to and from queuewin objects on MySQL. It provides whole-row updates
 * keyed by WinID or WinNumber, deletes and loads by either key, and table-wide replacement of one
 * value in a single column. Every method writes its SQL with @name markers and turns them into
 * ?name markers. It then binds typed parameters taken from the object or the arguments, and runs
 * the command on the class's shared conn and trans fields, so each call acts inside whatever
 * transaction trans carries. TryLoad methods return null when nothing matches, and the Load
 * methods wrap them to throw ExSys instead. Write methods return the row count that
 * ExecuteNonQuery reports.
 */
#region Auto Generate
using MySql.Data.MySqlClient;

namespace Queue.Helper {
	public partial class MySqlObjectProxy : ObjectProxy {

		#region queuewin
		
		/// <summary>
		/// WinID
		/// </summary>
		public override int UpdatequeuewinByWinID(queuewin obj){
			// Every column except WinID is overwritten from obj, so a partly filled queuewin still
			// writes all its current property values. For example, an object with only WinID and
			// Voice set still writes the other eighteen columns from whatever those properties
			// hold. The Replace turns every @ into ?, which MySql Connector/NET also reads as a
			// parameter marker, so the SQL text must not contain any other @ character.
			MySqlCommand cmd=new MySqlCommand(
				@"UPDATE `queuewin` SET 
				  `WinNumber`=@WinNumber
				, `WinName`=@WinName
				, `CallID`=@CallID
				, `LEDID`=@LEDID
				, `ShowNumID`=@ShowNumID
				, `EvaluatingID`=@EvaluatingID
				, `TackTicketID`=@TackTicketID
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
 				WHERE `WinID`=@WinID"
				
	           .Replace("@", "?")
							,conn,trans);
							
				// Parameters are matched by name, not by position, so the order they are added in
				// need not follow the SQL. The names are given without a marker prefix and still
				// match the ?name markers left by the Replace. Here WinID is bound only for the
				// WHERE clause.
				MySqlParameter WinID = new MySqlParameter("WinID", obj.WinID);
				WinID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(WinID);
				MySqlParameter WinNumber = new MySqlParameter("WinNumber", obj.WinNumber);
				WinNumber.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(WinNumber);
				MySqlParameter WinName = new MySqlParameter("WinName", obj.WinName);
				WinName.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(WinName);
				MySqlParameter CallID = new MySqlParameter("CallID", obj.CallID);
				CallID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(CallID);
				MySqlParameter LEDID = new MySqlParameter("LEDID", obj.LEDID);
				LEDID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(LEDID);
				MySqlParameter ShowNumID = new MySqlParameter("ShowNumID", obj.ShowNumID);
				ShowNumID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(ShowNumID);
				MySqlParameter EvaluatingID = new MySqlParameter("EvaluatingID", obj.EvaluatingID);
				EvaluatingID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(EvaluatingID);
				MySqlParameter TackTicketID = new MySqlParameter("TackTicketID", obj.TackTicketID);
				TackTicketID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(TackTicketID);
				MySqlParameter GroupID = new MySqlParameter("GroupID", obj.GroupID);
				// GroupID is the only integer column and is bound as Int32 to match the int
				// property, while the other ID-like columns are bound as strings.
				GroupID.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(GroupID);
				MySqlParameter Voice = new MySqlParameter("Voice", obj.Voice);
				Voice.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Voice);
				MySqlParameter Welcome = new MySqlParameter("Welcome", obj.Welcome);
				Welcome.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Welcome);
				MySqlParameter C1 = new MySqlParameter("C1", obj.C1);
				C1.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(C1);
				MySqlParameter C2 = new MySqlParameter("C2", obj.C2);
				C2.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(C2);
				MySqlParameter C3 = new MySqlParameter("C3", obj.C3);
				C3.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(C3);
				MySqlParameter N1 = new MySqlParameter("N1", obj.N1);
				// N1 to N3 are bound as Decimal and T1 to T3 as DateTime, which matches the
				// decimal and DateTime casts used when the TryLoad methods read these columns
				// back.
				N1.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(N1);
				MySqlParameter N2 = new MySqlParameter("N2", obj.N2);
				N2.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(N2);
				MySqlParameter N3 = new MySqlParameter("N3", obj.N3);
				N3.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(N3);
				MySqlParameter T1 = new MySqlParameter("T1", obj.T1);
				T1.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(T1);
				MySqlParameter T2 = new MySqlParameter("T2", obj.T2);
				T2.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(T2);
				MySqlParameter T3 = new MySqlParameter("T3", obj.T3);
				T3.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(T3);
				
	        // Returns the row count the server reports for the UPDATE, so a caller can test for 0
	        // to learn that no row had this WinID.
	        return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// WinNumber
		/// </summary>
		public override int UpdatequeuewinByWinNumber(queuewin obj){
			// Here the key is WinNumber and WinID is one of the overwritten columns, so this form
			// can move a row to a new WinID. Every row sharing the WinNumber is updated, and all
			// of them take the same WinID and other values from obj.
			MySqlCommand cmd=new MySqlCommand(
				@"UPDATE `queuewin` SET 
				  `WinID`=@WinID
				, `WinName`=@WinName
				, `CallID`=@CallID
				, `LEDID`=@LEDID
				, `ShowNumID`=@ShowNumID
				, `EvaluatingID`=@EvaluatingID
				, `TackTicketID`=@TackTicketID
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
 				WHERE `WinNumber`=@WinNumber"
				
	           .Replace("@", "?")
							,conn,trans);
							
				// The bindings are the same as in the WinID form; here WinNumber serves the WHERE
				// clause and WinID is written.
				MySqlParameter WinID = new MySqlParameter("WinID", obj.WinID);
				WinID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(WinID);
				MySqlParameter WinNumber = new MySqlParameter("WinNumber", obj.WinNumber);
				WinNumber.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(WinNumber);
				MySqlParameter WinName = new MySqlParameter("WinName", obj.WinName);
				WinName.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(WinName);
				MySqlParameter CallID = new MySqlParameter("CallID", obj.CallID);
				CallID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(CallID);
				MySqlParameter LEDID = new MySqlParameter("LEDID", obj.LEDID);
				LEDID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(LEDID);
				MySqlParameter ShowNumID = new MySqlParameter("ShowNumID", obj.ShowNumID);
				ShowNumID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(ShowNumID);
				MySqlParameter EvaluatingID = new MySqlParameter("EvaluatingID", obj.EvaluatingID);
				EvaluatingID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(EvaluatingID);
				MySqlParameter TackTicketID = new MySqlParameter("TackTicketID", obj.TackTicketID);
				TackTicketID.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(TackTicketID);
				MySqlParameter GroupID = new MySqlParameter("GroupID", obj.GroupID);
				GroupID.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(GroupID);
				MySqlParameter Voice = new MySqlParameter("Voice", obj.Voice);
				Voice.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Voice);
				MySqlParameter Welcome = new MySqlParameter("Welcome", obj.Welcome);
				Welcome.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Welcome);
				MySqlParameter C1 = new MySqlParameter("C1", obj.C1);
				C1.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(C1);
				MySqlParameter C2 = new MySqlParameter("C2", obj.C2);
				C2.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(C2);
				MySqlParameter C3 = new MySqlParameter("C3", obj.C3);
				C3.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(C3);
				MySqlParameter N1 = new MySqlParameter("N1", obj.N1);
				N1.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(N1);
				MySqlParameter N2 = new MySqlParameter("N2", obj.N2);
				N2.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(N2);
				MySqlParameter N3 = new MySqlParameter("N3", obj.N3);
				N3.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(N3);
				MySqlParameter T1 = new MySqlParameter("T1", obj.T1);
				T1.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(T1);
				MySqlParameter T2 = new MySqlParameter("T2", obj.T2);
				T2.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(T2);
				MySqlParameter T3 = new MySqlParameter("T3", obj.T3);
				T3.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(T3);
				
	        // The count covers every row matched by WinNumber, so a result above 1 means several
	        // rows held that WinNumber.
	        return cmd.ExecuteNonQuery();
		}

        /// <summary>
        /// WinID
        /// </summary>
        public override int DeletequeuewinByWinID(string input_WinID)
        {
            // Removes every row whose WinID equals the argument and returns how many were removed,
            // or 0 when no row matched.
            MySqlCommand cmd = new MySqlCommand(
                "DELETE FROM `queuewin` WHERE `WinID`=@WinID"

               .Replace("@", "?")
                         , conn, trans);

            // The key is passed as a typed parameter rather than pasted into the SQL text.
            MySqlParameter WinID = new MySqlParameter("WinID", input_WinID);
            WinID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(WinID);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// WinNumber
        /// </summary>
        public override int DeletequeuewinByWinNumber(string input_WinNumber)
        {
            // Works like the WinID delete but is keyed on WinNumber, so all rows sharing that
            // number are removed in one statement.
            MySqlCommand cmd = new MySqlCommand(
                "DELETE FROM `queuewin` WHERE `WinNumber`=@WinNumber"

               .Replace("@", "?")
                         , conn, trans);

            MySqlParameter WinNumber = new MySqlParameter("WinNumber", input_WinNumber);
            WinNumber.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(WinNumber);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// WinID
        /// </summary>
        public override queuewin TryLoadqueuewinByWinID(string input_WinID)
        {
            // The twenty columns are named explicitly, so a column added to the table is not read
            // until it is added both here and to the mapping below.
            MySqlCommand cmd = new MySqlCommand(
                @"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `TackTicketID`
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
 				FROM `queuewin` WHERE `WinID`=@WinID"

               .Replace("@", "?")
                         , conn, trans);

            MySqlParameter WinID = new MySqlParameter("WinID", input_WinID);
            WinID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(WinID);

            // Stays null unless the reader yields a row; callers such as LoadqueuewinByWinID use
            // that null to tell a missing WinID from a found one.
            queuewin result = null;
            //查询result
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                try
                {
                    // Each row read builds a new queuewin and replaces result. If several rows
                    // share the WinID, the last one read is returned and the others are dropped.
                    while (reader.Read())
                    {
                        result = new queuewin();
                        result.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                        result.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                        result.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                        result.CallID = (string)GetValueByReaderFieldName(reader, "CallID", "string");
                        result.LEDID = (string)GetValueByReaderFieldName(reader, "LEDID", "string");
                        result.ShowNumID = (string)GetValueByReaderFieldName(reader, "ShowNumID", "string");
                        result.EvaluatingID = (string)GetValueByReaderFieldName(reader, "EvaluatingID", "string");
                        result.TackTicketID = (string)GetValueByReaderFieldName(reader, "TackTicketID", "string");
                        // The int, decimal and DateTime casts unbox what GetValueByReaderFieldName
                        // returns. An unboxing cast throws InvalidCastException unless the object
                        // is a boxed value of exactly that type, and throws NullReferenceException
                        // on null. Either exception goes to the catch below.
                        result.GroupID = (int)GetValueByReaderFieldName(reader, "GroupID", "int");
                        result.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
                        result.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
                        result.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                        result.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                        result.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                        result.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                        result.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                        result.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                        result.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                        result.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                        result.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    }
                }
                catch (System.Exception ex)
                {
                    // Errors while reading or mapping a row are logged here and rethrown, so the
                    // caller never gets a null or a half-filled object for them. Errors from
                    // ExecuteReader, which runs before the try, also reach the caller.
                    LogHelper.Log.Error(ex);
                    throw;
                }
                finally
                {
                    // Closing the reader releases the connection for the next command, since
                    // Connector/NET allows only one open reader per connection; the using block
                    // disposes it again afterward.
                    reader.Close();
                }
            }
            // This is null when no row matched; otherwise it is the last row mapped.
            return result;
        }
        /// <summary>
        /// WinID
        /// </summary>
        public override queuewin LoadqueuewinByWinID(string input_WinID)
        {
            // This turns a null from TryLoad into an ExSys. A read error in TryLoad is rethrown,
            // so it never ends in the "does not exist" message.
            queuewin result = TryLoadqueuewinByWinID(input_WinID);
            if (result == null)
            {
                throw new ExSys("The queuewin does not exist!\r\nWinID: " + input_WinID.ToString());
            }
            return result;
        }

        /// <summary>
        /// WinNumber
        /// </summary>
        public override queuewin TryLoadqueuewinByWinNumber(string input_WinNumber)
        {
            // Mirrors TryloadqueuewinByWinID with WinNumber in the WHERE clause. When WinNumber
            // matches several rows, the last row read wins here as well.
            MySqlCommand cmd = new MySqlCommand(
                @"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `TackTicketID`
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
 				FROM `queuewin` WHERE `WinNumber`=@WinNumber"

               .Replace("@", "?")
                         , conn, trans);

            MySqlParameter WinNumber = new MySqlParameter("WinNumber", input_WinNumber);
            WinNumber.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(WinNumber);

            queuewin result = null;
            //查询result
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                try
                {
                    while (reader.Read())
                    {
                        result = new queuewin();
                        // The mapping is field for field the same as in the WinID load, so a
                        // change to the columns has to be made in both places.
                        result.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                        result.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                        result.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                        result.CallID = (string)GetValueByReaderFieldName(reader, "CallID", "string");
                        result.LEDID = (string)GetValueByReaderFieldName(reader, "LEDID", "string");
                        result.ShowNumID = (string)GetValueByReaderFieldName(reader, "ShowNumID", "string");
                        result.EvaluatingID = (string)GetValueByReaderFieldName(reader, "EvaluatingID", "string");
                        result.TackTicketID = (string)GetValueByReaderFieldName(reader, "TackTicketID", "string");
                        result.GroupID = (int)GetValueByReaderFieldName(reader, "GroupID", "int");
                        result.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
                        result.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
                        result.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                        result.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                        result.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                        result.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                        result.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                        result.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                        result.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                        result.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                        result.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    }
                }
                catch (System.Exception ex)
                {
                    // Uses the same log-then-rethrow as the WinID form: a mapping error reaches
                    // the caller after it is logged, and the finally still closes the reader.
                    LogHelper.Log.Error(ex);
                    throw;
                }
                finally
                {
                    reader.Close();
                }
            }
            return result;
        }
        /// <summary>
        /// WinNumber
        /// </summary>
        public override queuewin LoadqueuewinByWinNumber(string input_WinNumber)
        {
            // As with the WinID form, only a missing row ends in this ExSys.
            queuewin result = TryLoadqueuewinByWinNumber(input_WinNumber);
            if (result == null)
            {
                throw new ExSys("The queuewin does not exist!\r\nWinNumber: " + input_WinNumber.ToString());
            }
            return result;
        }

		/// <summary>
		/// WinName
		/// </summary>
		public override int Updatequeuewin_WinName(string ooo_obj, string new_obj)
		{
			// Replaces one WinName value with another across the whole table rather than for a
			// single window. Every row whose WinName equals ooo_obj gets new_obj. For example,
			// calling it with "A" and "B" renames all windows named A and returns how many there
			// were.
			MySqlCommand cmd=new MySqlCommand(
			"UPDATE `queuewin` SET `WinName`=@new_obj WHERE `WinName`=@ooo_obj"				
	       .Replace("@", "?")
					,conn, trans);
					
			// The old value binds the WHERE clause and the new value binds the SET. Both are
			// named, so the order they are added in does not matter.
			MySqlParameter queuewin_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			queuewin_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_ooo_obj);
			MySqlParameter queuewin_new_obj = new MySqlParameter("new_obj", new_obj);
			queuewin_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_new_obj);
			
	        // Returns the server's row count, or 0 when no row held ooo_obj.
	        return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// CallID
		/// </summary>
		public override int Updatequeuewin_CallID(string ooo_obj, string new_obj)
		{
			// Performs the same table-wide swap as the WinName method on CallID: every row
			// pointing at ooo_obj is changed to new_obj.
			MySqlCommand cmd=new MySqlCommand(
			"UPDATE `queuewin` SET `CallID`=@new_obj WHERE `CallID`=@ooo_obj"				
	       .Replace("@", "?")
					,conn, trans);
					
			MySqlParameter queuewin_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			queuewin_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_ooo_obj);
			MySqlParameter queuewin_new_obj = new MySqlParameter("new_obj", new_obj);
			queuewin_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_new_obj);
			
	        return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// LEDID
		/// </summary>
		public override int Updatequeuewin_LEDID(string ooo_obj, string new_obj)
		{
			// Performs the same table-wide swap on LEDID: every row holding ooo_obj gets new_obj,
			// and other rows are left alone.
			MySqlCommand cmd=new MySqlCommand(
			"UPDATE `queuewin` SET `LEDID`=@new_obj WHERE `LEDID`=@ooo_obj"				
	       .Replace("@", "?")
					,conn, trans);
					
			MySqlParameter queuewin_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			queuewin_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_ooo_obj);
			MySqlParameter queuewin_new_obj = new MySqlParameter("new_obj", new_obj);
			queuewin_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_new_obj);
			
	        return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// ShowNumID
		/// </summary>
		public override int Updatequeuewin_ShowNumID(string ooo_obj, string new_obj)
		{
			// Performs the same table-wide swap on ShowNumID, affecting every row that holds
			// ooo_obj.
			MySqlCommand cmd=new MySqlCommand(
			"UPDATE `queuewin` SET `ShowNumID`=@new_obj WHERE `ShowNumID`=@ooo_obj"				
	       .Replace("@", "?")
					,conn, trans);
					
			MySqlParameter queuewin_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			queuewin_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_ooo_obj);
			MySqlParameter queuewin_new_obj = new MySqlParameter("new_obj", new_obj);
			queuewin_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_new_obj);
			
	        return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// EvaluatingID
		/// </summary>
		public override int Updatequeuewin_EvaluatingID(string ooo_obj, string new_obj)
		{
			// Performs the same table-wide swap on EvaluatingID, affecting every row that holds
			// ooo_obj.
			MySqlCommand cmd=new MySqlCommand(
			"UPDATE `queuewin` SET `EvaluatingID`=@new_obj WHERE `EvaluatingID`=@ooo_obj"				
	       .Replace("@", "?")
					,conn, trans);
					
			MySqlParameter queuewin_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			queuewin_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_ooo_obj);
			MySqlParameter queuewin_new_obj = new MySqlParameter("new_obj", new_obj);
			queuewin_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_new_obj);
			
	        return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// TackTicketID
		/// </summary>
		public override int Updatequeuewin_TackTicketID(string ooo_obj, string new_obj)
		{
			// Performs the same table-wide swap on TackTicketID, affecting every row that holds
			// ooo_obj.
			MySqlCommand cmd=new MySqlCommand(
			"UPDATE `queuewin` SET `TackTicketID`=@new_obj WHERE `TackTicketID`=@ooo_obj"				
	       .Replace("@", "?")
					,conn, trans);
					
			MySqlParameter queuewin_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			queuewin_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_ooo_obj);
			MySqlParameter queuewin_new_obj = new MySqlParameter("new_obj", new_obj);
			queuewin_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_new_obj);
			
	        return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// GroupID
		/// </summary>
		public override int Updatequeuewin_GroupID(int ooo_obj, int new_obj)
		{
			// GroupID is compared and set as Int32, matching the int arguments. Every row in group
			// ooo_obj moves to group new_obj; for example, passing 3 and 5 moves all of group 3
			// into group 5 and returns how many rows moved.
			MySqlCommand cmd=new MySqlCommand(
			"UPDATE `queuewin` SET `GroupID`=@new_obj WHERE `GroupID`=@ooo_obj"				
	       .Replace("@", "?")
					,conn, trans);
					
			MySqlParameter queuewin_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			queuewin_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(queuewin_ooo_obj);
			MySqlParameter queuewin_new_obj = new MySqlParameter("new_obj", new_obj);
			queuewin_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(queuewin_new_obj);
			
	        return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Voice
		/// </summary>
		public override int Updatequeuewin_Voice(string ooo_obj, string new_obj)
		{
			// Replaces one Voice value with another in every row that holds it. Rows with other
			// Voice values are left alone, and 0 comes back when no row held ooo_obj.
			MySqlCommand cmd=new MySqlCommand(
			"UPDATE `queuewin` SET `Voice`=@new_obj WHERE `Voice`=@ooo_obj"				
	       .Replace("@", "?")
					,conn, trans);
					
			MySqlParameter queuewin_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			queuewin_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_ooo_obj);
			MySqlParameter queuewin_new_obj = new MySqlParameter("new_obj", new_obj);
			queuewin_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(queuewin_new_obj);
			
	        return cmd.ExecuteNonQuery();
		}

		#endregion queuewin
		
	} // end class MySqlObjectProxy
}
#endregion Auto Generate
