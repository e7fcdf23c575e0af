/*
 * Loads rows of the MySQL table `queuewin` into queuewin objects, with one override for each of
 * eight filter columns: TackTicketID, GroupID, Voice, Welcome, C1, C2, C3 and N1. Each method
 * builds a SELECT of the same twenty columns with a single equality condition and binds its
 * argument as a typed parameter. It runs the query on the instance's conn and trans, copies each
 * row field by field through GetValueByReaderFieldName, and closes the reader in finally. Since
 * every call closes its reader before it returns, these loaders can run one after another on the
 * shared connection, where a reader left open would make the next command fail.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every row whose TackTicketID equals the argument, in the order the reader yields
		/// them; there is no ORDER BY, so callers must not rely on any ordering, and duplicate
		/// matches each become their own entry.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByTackTicketID(string input_TackTicketID)
		{
			// The SQL is written with @Name placeholders and then every @ in the text is turned
			// into ?, giving ?TackTicketID, a prefix MySQL Connector/NET accepts; any literal @
			// added to this SQL later would be rewritten too.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuewin` WHERE `TackTicketID`=@TackTicketID".Replace("@", "?"),conn,trans);

			// The parameter is created without a prefix and is matched by name to the
			// ?TackTicketID placeholder built above, so the two spellings must stay in step.
			MySqlParameter p_TackTicketID = new MySqlParameter("TackTicketID",input_TackTicketID);
			// Setting the type after construction makes the value go out as a MySQL string rather
			// than a type the connector infers from the argument.
			p_TackTicketID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_TackTicketID);

			// Created before the query runs, so a search with no matching rows still returns an
			// empty list and never null.
			List<queuewin> ret = new List<queuewin>();
			// The reader is opened outside the try, so an error from the query itself goes
			// straight to the caller without being logged here, and the finally never runs on a
			// reader that was never created.
			var r = cmd.ExecuteReader();
			try
			{
				// Read advances one row at a time and returns false after the last row, which ends
				// the loop normally.
				while(r.Read())
				{
					// A fresh object for each row, so entries already added to the list are not
					// changed by later rows.
					var entry = new queuewin();
					entry.WinID = (string)GetValueByReaderFieldName(r,"WinID","string");
					entry.WinNumber = (string)GetValueByReaderFieldName(r,"WinNumber","string");
					entry.WinName = (string)GetValueByReaderFieldName(r,"WinName","string");
					entry.CallID = (string)GetValueByReaderFieldName(r,"CallID","string");
					entry.LEDID = (string)GetValueByReaderFieldName(r,"LEDID","string");
					entry.ShowNumID = (string)GetValueByReaderFieldName(r,"ShowNumID","string");
					entry.EvaluatingID = (string)GetValueByReaderFieldName(r,"EvaluatingID","string");
					entry.TackTicketID = (string)GetValueByReaderFieldName(r,"TackTicketID","string");
					// These casts unbox the object the helper returns; the value must be exactly a
					// boxed int, and anything else, such as null for a NULL column, throws here
					// and goes to the catch.
					entry.GroupID = (int)GetValueByReaderFieldName(r,"GroupID","int");
					entry.Voice = (string)GetValueByReaderFieldName(r,"Voice","string");
					entry.Welcome = (string)GetValueByReaderFieldName(r,"Welcome","string");
					entry.C1 = (string)GetValueByReaderFieldName(r,"C1","string");
					entry.C2 = (string)GetValueByReaderFieldName(r,"C2","string");
					entry.C3 = (string)GetValueByReaderFieldName(r,"C3","string");
					// The three N columns unbox to decimal in the same way, so the helper must
					// hand back a boxed decimal for them.
					entry.N1 = (decimal)GetValueByReaderFieldName(r,"N1","decimal");
					entry.N2 = (decimal)GetValueByReaderFieldName(r,"N2","decimal");
					entry.N3 = (decimal)GetValueByReaderFieldName(r,"N3","decimal");
					// The T columns unbox to DateTime; a value the helper does not return as a
					// DateTime stops the whole load rather than being skipped.
					entry.T1 = (DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
					entry.T2 = (DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
					entry.T3 = (DateTime)GetValueByReaderFieldName(r,"T3","DateTime");

					// Only a row whose twenty fields all converted is added, so no half-filled
					// entry ever reaches the list.
					ret.Add(entry);
				}
			}
			catch(Exception ex)
			{
				// Any failure while reading, including a failed cast, is logged and ends the loop.
				// The exception is then rethrown, so the caller gets no partial list.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Runs on success and on failure alike, freeing the connection for the next
				// command even when a row fails to convert.
				r.Close();
			}

			// The list is returned only when every row was read, so an empty result means no
			// match.
			return ret;
		}

		/// <summary>
		/// Same loading path as the TackTicketID search, filtered on the integer GroupID column;
		/// for example, with two rows whose GroupID is 3, a call with 3 returns a list of two
		/// entries.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByGroupID(int input_GroupID)
		{
			// The Replace turns @GroupID into ?GroupID, the placeholder the unprefixed parameter
			// below is bound to.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuewin` WHERE `GroupID`=@GroupID".Replace("@", "?"),conn,trans);

			MySqlParameter p_GroupID = new MySqlParameter("GroupID",input_GroupID);
			// Sent as a 32-bit integer, which matches the int the method takes, so the argument
			// goes to the server unchanged.
			p_GroupID.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(p_GroupID);

			List<queuewin> ret = new List<queuewin>();
			// As above, a query failure here is thrown to the caller, while a failure inside the
			// loop is logged and rethrown.
			var r = cmd.ExecuteReader();
			try
			{
				// One queuewin is built per row read; the loop stops when Read returns false.
				while(r.Read())
				{
					var entry = new queuewin();
					entry.WinID = (string)GetValueByReaderFieldName(r,"WinID","string");
					entry.WinNumber = (string)GetValueByReaderFieldName(r,"WinNumber","string");
					entry.WinName = (string)GetValueByReaderFieldName(r,"WinName","string");
					entry.CallID = (string)GetValueByReaderFieldName(r,"CallID","string");
					entry.LEDID = (string)GetValueByReaderFieldName(r,"LEDID","string");
					entry.ShowNumID = (string)GetValueByReaderFieldName(r,"ShowNumID","string");
					entry.EvaluatingID = (string)GetValueByReaderFieldName(r,"EvaluatingID","string");
					entry.TackTicketID = (string)GetValueByReaderFieldName(r,"TackTicketID","string");
					// The GroupID of each entry is the unboxed int from the row, so it always
					// equals the argument for rows this query returns.
					entry.GroupID = (int)GetValueByReaderFieldName(r,"GroupID","int");
					entry.Voice = (string)GetValueByReaderFieldName(r,"Voice","string");
					entry.Welcome = (string)GetValueByReaderFieldName(r,"Welcome","string");
					entry.C1 = (string)GetValueByReaderFieldName(r,"C1","string");
					entry.C2 = (string)GetValueByReaderFieldName(r,"C2","string");
					entry.C3 = (string)GetValueByReaderFieldName(r,"C3","string");
					entry.N1 = (decimal)GetValueByReaderFieldName(r,"N1","decimal");
					entry.N2 = (decimal)GetValueByReaderFieldName(r,"N2","decimal");
					entry.N3 = (decimal)GetValueByReaderFieldName(r,"N3","decimal");
					entry.T1 = (DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
					entry.T2 = (DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
					entry.T3 = (DateTime)GetValueByReaderFieldName(r,"T3","DateTime");

					ret.Add(entry);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closed in every case, so a later load on the same connection does not find this
				// reader still open.
				r.Close();
			}

			// Reached only after every row converted; an empty list means no row has this GroupID.
			return ret;
		}

		/// <summary>
		/// Returns the rows whose Voice column equals the argument, using the same reading and
		/// error path as the other loaders.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByVoice(string input_Voice)
		{
			// After the Replace the condition reads `Voice`=?Voice, bound to the parameter named
			// Voice below.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuewin` WHERE `Voice`=@Voice".Replace("@", "?"),conn,trans);

			// The argument is bound as a parameter value and is never pasted into the SQL text.
			MySqlParameter p_Voice = new MySqlParameter("Voice",input_Voice);
			// Typed as a MySQL string, so the server compares it with the Voice column as text
			// under that column's own rules.
			p_Voice.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_Voice);

			List<queuewin> ret = new List<queuewin>();
			// As in the loaders above, a failure here is thrown to the caller before the try, and
			// nothing is logged here.
			var r = cmd.ExecuteReader();
			try
			{
				while(r.Read())
				{
					var entry = new queuewin();
					entry.WinID = (string)GetValueByReaderFieldName(r,"WinID","string");
					entry.WinNumber = (string)GetValueByReaderFieldName(r,"WinNumber","string");
					entry.WinName = (string)GetValueByReaderFieldName(r,"WinName","string");
					entry.CallID = (string)GetValueByReaderFieldName(r,"CallID","string");
					entry.LEDID = (string)GetValueByReaderFieldName(r,"LEDID","string");
					entry.ShowNumID = (string)GetValueByReaderFieldName(r,"ShowNumID","string");
					entry.EvaluatingID = (string)GetValueByReaderFieldName(r,"EvaluatingID","string");
					entry.TackTicketID = (string)GetValueByReaderFieldName(r,"TackTicketID","string");
					entry.GroupID = (int)GetValueByReaderFieldName(r,"GroupID","int");
					entry.Voice = (string)GetValueByReaderFieldName(r,"Voice","string");
					entry.Welcome = (string)GetValueByReaderFieldName(r,"Welcome","string");
					entry.C1 = (string)GetValueByReaderFieldName(r,"C1","string");
					entry.C2 = (string)GetValueByReaderFieldName(r,"C2","string");
					entry.C3 = (string)GetValueByReaderFieldName(r,"C3","string");
					entry.N1 = (decimal)GetValueByReaderFieldName(r,"N1","decimal");
					entry.N2 = (decimal)GetValueByReaderFieldName(r,"N2","decimal");
					entry.N3 = (decimal)GetValueByReaderFieldName(r,"N3","decimal");
					entry.T1 = (DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
					entry.T2 = (DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
					entry.T3 = (DateTime)GetValueByReaderFieldName(r,"T3","DateTime");

					// Entries are appended in reader order; the list grows by one for each
					// matching row.
					ret.Add(entry);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Frees the connection whether the loop finished or threw.
				r.Close();
			}

			return ret;
		}

		/// <summary>
		/// Filters on the Welcome column; the query text, conversion and error handling match the
		/// other loaders, so a change to the column list must be made in all of them.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByWelcome(string input_Welcome)
		{
			// The ? placeholder comes from the Replace, and the parameter named Welcome fills it.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuewin` WHERE `Welcome`=@Welcome".Replace("@", "?"),conn,trans);

			// The argument becomes a typed parameter rather than part of the SQL string.
			MySqlParameter p_Welcome = new MySqlParameter("Welcome",input_Welcome);
			p_Welcome.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_Welcome);

			List<queuewin> ret = new List<queuewin>();
			// Opens a forward-only reader on the instance's conn and trans; it must be closed
			// before this connection runs another command.
			var r = cmd.ExecuteReader();
			try
			{
				while(r.Read())
				{
					var entry = new queuewin();
					entry.WinID = (string)GetValueByReaderFieldName(r,"WinID","string");
					entry.WinNumber = (string)GetValueByReaderFieldName(r,"WinNumber","string");
					entry.WinName = (string)GetValueByReaderFieldName(r,"WinName","string");
					entry.CallID = (string)GetValueByReaderFieldName(r,"CallID","string");
					entry.LEDID = (string)GetValueByReaderFieldName(r,"LEDID","string");
					entry.ShowNumID = (string)GetValueByReaderFieldName(r,"ShowNumID","string");
					entry.EvaluatingID = (string)GetValueByReaderFieldName(r,"EvaluatingID","string");
					entry.TackTicketID = (string)GetValueByReaderFieldName(r,"TackTicketID","string");
					entry.GroupID = (int)GetValueByReaderFieldName(r,"GroupID","int");
					entry.Voice = (string)GetValueByReaderFieldName(r,"Voice","string");
					entry.Welcome = (string)GetValueByReaderFieldName(r,"Welcome","string");
					entry.C1 = (string)GetValueByReaderFieldName(r,"C1","string");
					entry.C2 = (string)GetValueByReaderFieldName(r,"C2","string");
					entry.C3 = (string)GetValueByReaderFieldName(r,"C3","string");
					entry.N1 = (decimal)GetValueByReaderFieldName(r,"N1","decimal");
					entry.N2 = (decimal)GetValueByReaderFieldName(r,"N2","decimal");
					entry.N3 = (decimal)GetValueByReaderFieldName(r,"N3","decimal");
					entry.T1 = (DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
					entry.T2 = (DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
					entry.T3 = (DateTime)GetValueByReaderFieldName(r,"T3","DateTime");

					ret.Add(entry);
				}
			}
			catch(Exception ex)
			{
				// Logs the exception, then rethrows with throw; so the original stack trace is
				// kept for the caller.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				r.Close();
			}

			// Returns the full list only after the reader has been closed in finally.
			return ret;
		}

		/// <summary>
		/// Loads the rows whose C1 column equals the argument; the same shape repeats for C2 and C3
		/// below.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByC1(string input_C1)
		{
			// The Replace turns @C1 into ?C1; the parameter below carries the name C1 without a
			// prefix.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuewin` WHERE `C1`=@C1".Replace("@", "?"),conn,trans);

			// Bound by name, so the value reaches the ?C1 placeholder as data rather than SQL
			// text.
			MySqlParameter p_C1 = new MySqlParameter("C1",input_C1);
			p_C1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_C1);

			List<queuewin> ret = new List<queuewin>();
			var r = cmd.ExecuteReader();
			try
			{
				while(r.Read())
				{
					// Each row is converted in full before it is added, so a bad value in any
					// column stops the whole load.
					var entry = new queuewin();
					entry.WinID = (string)GetValueByReaderFieldName(r,"WinID","string");
					entry.WinNumber = (string)GetValueByReaderFieldName(r,"WinNumber","string");
					entry.WinName = (string)GetValueByReaderFieldName(r,"WinName","string");
					entry.CallID = (string)GetValueByReaderFieldName(r,"CallID","string");
					entry.LEDID = (string)GetValueByReaderFieldName(r,"LEDID","string");
					entry.ShowNumID = (string)GetValueByReaderFieldName(r,"ShowNumID","string");
					entry.EvaluatingID = (string)GetValueByReaderFieldName(r,"EvaluatingID","string");
					entry.TackTicketID = (string)GetValueByReaderFieldName(r,"TackTicketID","string");
					entry.GroupID = (int)GetValueByReaderFieldName(r,"GroupID","int");
					entry.Voice = (string)GetValueByReaderFieldName(r,"Voice","string");
					entry.Welcome = (string)GetValueByReaderFieldName(r,"Welcome","string");
					entry.C1 = (string)GetValueByReaderFieldName(r,"C1","string");
					entry.C2 = (string)GetValueByReaderFieldName(r,"C2","string");
					entry.C3 = (string)GetValueByReaderFieldName(r,"C3","string");
					entry.N1 = (decimal)GetValueByReaderFieldName(r,"N1","decimal");
					entry.N2 = (decimal)GetValueByReaderFieldName(r,"N2","decimal");
					entry.N3 = (decimal)GetValueByReaderFieldName(r,"N3","decimal");
					entry.T1 = (DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
					entry.T2 = (DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
					entry.T3 = (DateTime)GetValueByReaderFieldName(r,"T3","DateTime");

					ret.Add(entry);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				r.Close();
			}

			// The caller gets either every matching row or an exception, never part of the set.
			return ret;
		}

		/// <summary>
		/// Loads the rows whose C2 column equals the argument, reading them exactly as the C1
		/// loader does.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByC2(string input_C2)
		{
			// After the Replace, the WHERE clause compares `C2` with ?C2.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuewin` WHERE `C2`=@C2".Replace("@", "?"),conn,trans);

			// The name C2 must match the placeholder text after the ? so the connector can pair
			// the two.
			MySqlParameter p_C2 = new MySqlParameter("C2",input_C2);
			p_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_C2);

			List<queuewin> ret = new List<queuewin>();
			var r = cmd.ExecuteReader();
			try
			{
				while(r.Read())
				{
					var entry = new queuewin();
					entry.WinID = (string)GetValueByReaderFieldName(r,"WinID","string");
					entry.WinNumber = (string)GetValueByReaderFieldName(r,"WinNumber","string");
					entry.WinName = (string)GetValueByReaderFieldName(r,"WinName","string");
					entry.CallID = (string)GetValueByReaderFieldName(r,"CallID","string");
					entry.LEDID = (string)GetValueByReaderFieldName(r,"LEDID","string");
					entry.ShowNumID = (string)GetValueByReaderFieldName(r,"ShowNumID","string");
					entry.EvaluatingID = (string)GetValueByReaderFieldName(r,"EvaluatingID","string");
					entry.TackTicketID = (string)GetValueByReaderFieldName(r,"TackTicketID","string");
					entry.GroupID = (int)GetValueByReaderFieldName(r,"GroupID","int");
					entry.Voice = (string)GetValueByReaderFieldName(r,"Voice","string");
					entry.Welcome = (string)GetValueByReaderFieldName(r,"Welcome","string");
					entry.C1 = (string)GetValueByReaderFieldName(r,"C1","string");
					entry.C2 = (string)GetValueByReaderFieldName(r,"C2","string");
					// The three C fields are copied as strings; a value the helper does not return
					// as a string makes this cast throw.
					entry.C3 = (string)GetValueByReaderFieldName(r,"C3","string");
					entry.N1 = (decimal)GetValueByReaderFieldName(r,"N1","decimal");
					entry.N2 = (decimal)GetValueByReaderFieldName(r,"N2","decimal");
					entry.N3 = (decimal)GetValueByReaderFieldName(r,"N3","decimal");
					entry.T1 = (DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
					entry.T2 = (DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
					entry.T3 = (DateTime)GetValueByReaderFieldName(r,"T3","DateTime");

					ret.Add(entry);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				r.Close();
			}

			// Empty when no row has this C2 value; any failure reaches the caller as an exception
			// instead.
			return ret;
		}

		/// <summary>
		/// Loads the rows whose C3 column equals the argument, with the same query shape and
		/// reading path.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByC3(string input_C3)
		{
			// The Replace gives ?C3 as the placeholder for the parameter built below.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuewin` WHERE `C3`=@C3".Replace("@", "?"),conn,trans);

			// The argument is passed as a parameter value, so quotes in it do not change the
			// query.
			MySqlParameter p_C3 = new MySqlParameter("C3",input_C3);
			p_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_C3);

			List<queuewin> ret = new List<queuewin>();
			var r = cmd.ExecuteReader();
			try
			{
				while(r.Read())
				{
					var entry = new queuewin();
					entry.WinID = (string)GetValueByReaderFieldName(r,"WinID","string");
					entry.WinNumber = (string)GetValueByReaderFieldName(r,"WinNumber","string");
					entry.WinName = (string)GetValueByReaderFieldName(r,"WinName","string");
					entry.CallID = (string)GetValueByReaderFieldName(r,"CallID","string");
					entry.LEDID = (string)GetValueByReaderFieldName(r,"LEDID","string");
					entry.ShowNumID = (string)GetValueByReaderFieldName(r,"ShowNumID","string");
					entry.EvaluatingID = (string)GetValueByReaderFieldName(r,"EvaluatingID","string");
					entry.TackTicketID = (string)GetValueByReaderFieldName(r,"TackTicketID","string");
					entry.GroupID = (int)GetValueByReaderFieldName(r,"GroupID","int");
					entry.Voice = (string)GetValueByReaderFieldName(r,"Voice","string");
					entry.Welcome = (string)GetValueByReaderFieldName(r,"Welcome","string");
					entry.C1 = (string)GetValueByReaderFieldName(r,"C1","string");
					entry.C2 = (string)GetValueByReaderFieldName(r,"C2","string");
					// C3 is read like C1 and C2 through the helper, with "string" as the type
					// name.
					entry.C3 = (string)GetValueByReaderFieldName(r,"C3","string");
					entry.N1 = (decimal)GetValueByReaderFieldName(r,"N1","decimal");
					entry.N2 = (decimal)GetValueByReaderFieldName(r,"N2","decimal");
					entry.N3 = (decimal)GetValueByReaderFieldName(r,"N3","decimal");
					entry.T1 = (DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
					entry.T2 = (DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
					entry.T3 = (DateTime)GetValueByReaderFieldName(r,"T3","DateTime");

					ret.Add(entry);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				r.Close();
			}

			// Reached only when every matching row converted and the reader has been closed.
			return ret;
		}

		/// <summary>
		/// The only loader that filters on a decimal column; its reading and error path is the same
		/// as the others.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByN1(decimal input_N1)
		{
			// After the Replace, the condition reads `N1`=?N1 and the server compares the two as
			// numbers.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuewin` WHERE `N1`=@N1".Replace("@", "?"),conn,trans);

			// The decimal argument is bound by value, so scale and rounding are left to the server
			// comparison.
			MySqlParameter p_N1 = new MySqlParameter("N1",input_N1);
			// Sent as a MySQL decimal; with a numeric column, 1.5 and 1.50 compare as equal, so
			// both match a stored 1.50.
			p_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N1);

			List<queuewin> ret = new List<queuewin>();
			var r = cmd.ExecuteReader();
			try
			{
				while(r.Read())
				{
					var entry = new queuewin();
					entry.WinID = (string)GetValueByReaderFieldName(r,"WinID","string");
					entry.WinNumber = (string)GetValueByReaderFieldName(r,"WinNumber","string");
					entry.WinName = (string)GetValueByReaderFieldName(r,"WinName","string");
					entry.CallID = (string)GetValueByReaderFieldName(r,"CallID","string");
					entry.LEDID = (string)GetValueByReaderFieldName(r,"LEDID","string");
					entry.ShowNumID = (string)GetValueByReaderFieldName(r,"ShowNumID","string");
					entry.EvaluatingID = (string)GetValueByReaderFieldName(r,"EvaluatingID","string");
					entry.TackTicketID = (string)GetValueByReaderFieldName(r,"TackTicketID","string");
					entry.GroupID = (int)GetValueByReaderFieldName(r,"GroupID","int");
					entry.Voice = (string)GetValueByReaderFieldName(r,"Voice","string");
					entry.Welcome = (string)GetValueByReaderFieldName(r,"Welcome","string");
					entry.C1 = (string)GetValueByReaderFieldName(r,"C1","string");
					entry.C2 = (string)GetValueByReaderFieldName(r,"C2","string");
					entry.C3 = (string)GetValueByReaderFieldName(r,"C3","string");
					// N1 is read back as a boxed decimal, the same type this method's argument
					// uses.
					entry.N1 = (decimal)GetValueByReaderFieldName(r,"N1","decimal");
					entry.N2 = (decimal)GetValueByReaderFieldName(r,"N2","decimal");
					entry.N3 = (decimal)GetValueByReaderFieldName(r,"N3","decimal");
					entry.T1 = (DateTime)GetValueByReaderFieldName(r,"T1","DateTime");
					entry.T2 = (DateTime)GetValueByReaderFieldName(r,"T2","DateTime");
					entry.T3 = (DateTime)GetValueByReaderFieldName(r,"T3","DateTime");

					ret.Add(entry);
				}
			}
			catch(Exception ex)
			{
				// Logs the failure, then rethrows it unchanged, so the list built so far is
				// dropped.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closed here on every path, as in each loader above, before the list is returned.
				r.Close();
			}

			// Returns the matches in reader order; an empty list means no row has this N1 value.
			return ret;
		}

	}
}
