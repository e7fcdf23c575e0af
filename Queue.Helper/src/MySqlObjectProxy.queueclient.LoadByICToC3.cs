/*
 * Looks up rows of the MySQL table queueclient by one column at a time and turns each row into a
 * queueclient object. Each of the nine public methods builds the same seventeen-column SELECT with
 * a single equality filter and binds the caller's value as a parameter. It then runs the query on
 * the proxy's shared conn and trans and copies every column through GetValueByReaderFieldName,
 * casting to the property's type. The methods differ only in the filtered column and, for IsBack,
 * the parameter type. Each closes its reader before returning, so they can be called one after
 * another on the same connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using NLog;



namespace Queue.Helper
{ 
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every queueclient row whose IC column equals input_IC, as new objects filled
		/// from the reader. The list belongs to the caller and holds no link to the reader or
		/// connection. The other eight lookups repeat this body, so a change to the column list or
		/// the mapping has to be made in all nine.
		/// </summary>
		public override List<queueclient> LoadqueueclientsByIC(string input_IC)
		{
			// The SQL is written with @IC, and every @ is turned into ? before the command is
			// built, so the text sent uses the ?name parameter style. Any @ later added to this
			// string, in a literal or anywhere else, would be rewritten too. The command is tied
			// to this.conn and this.trans, so the connection must already be open when this method
			// runs.
			MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n\t\t\t\t  `ClientID`\r\n\t\t\t\t, `Customer`\r\n\t\t\t\t, `IC`\r\n\t\t\t\t, `ID`\r\n\t\t\t\t, `CardInfo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IsBack`\r\n\t\t\t\t, `WXID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueclient` WHERE `IC`=@IC".Replace("@","?"), this.conn,this.trans);
			   
			// The value is bound as a parameter, not spliced into the SQL text, so quotes or other
			// special characters in input_IC are compared as data. The name carries no prefix and
			// pairs with the ?IC marker produced by the Replace above.
			MySqlParameter input_IC_parameter = new MySql.Data.MySqlClient.MySqlParameter("IC", input_IC);
			
			
			// Fixes the parameter type to String rather than leaving it to be inferred from the
			// value.
			input_IC_parameter.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			
			
			
			// The parameter has to be in the collection before ExecuteReader, because the ?IC
			// marker is resolved when the command runs.
			command.Parameters.Add(input_IC_parameter);
			
			
			// Created before the query runs and filled row by row in the loop.
			List<queueclient> queueclients_result = new List<queueclient>();
			// ExecuteReader sits outside the try. A failure to run the query (no open connection,
			// bad SQL, a server error) reaches the caller as an exception. Failures while reading
			// rows are logged below and then reach the caller the same way.
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				// Read moves forward one row at a time and returns false after the last one. When
				// no row matches, the body never runs and the list stays empty.
				while(reader.Read())
				{
					// A fresh object is built for each row, so no two entries in the result share
					// state.
					queueclient queueclient = new queueclient();
					// Columns are read by name, not by position. Their order in the SELECT list
					// does not matter, but each name here must match a column in that list
					// exactly. GetValueByReaderFieldName returns an object, and the cast turns it
					// into the property's type. For string columns, a null result passes through
					// the cast as null.
					queueclient.ClientID = (string)this.GetValueByReaderFieldName(reader, "ClientID","string");
					queueclient.Customer = (string)this.GetValueByReaderFieldName(reader, "Customer","string");
					queueclient.IC = (string)this.GetValueByReaderFieldName(reader, "IC","string");
					queueclient.ID = (string)this.GetValueByReaderFieldName(reader, "ID","string");
					queueclient.CardInfo = (string)this.GetValueByReaderFieldName(reader, "CardInfo","string");
					queueclient.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone","string");
					// Unlike the string casts, a cast from object to byte is an unboxing. It
					// succeeds only when the boxed value is exactly a byte. A boxed bool, int or
					// sbyte throws InvalidCastException, and a null throws NullReferenceException.
					// Either one ends the loop through the catch below.
					queueclient.IsBack = (byte)this.GetValueByReaderFieldName(reader, "IsBack","byte");
					queueclient.WXID = (string)this.GetValueByReaderFieldName(reader, "WXID","string");
					queueclient.C1 = (string)this.GetValueByReaderFieldName(reader, "C1","string");
					queueclient.C2 = (string)this.GetValueByReaderFieldName(reader, "C2","string");
					queueclient.C3 = (string)this.GetValueByReaderFieldName(reader, "C3","string");
					// N1 to N3 follow the same unboxing rule. The helper is asked for decimal and
					// must hand back a boxed decimal, for instance 12.50m. A boxed double 12.5
					// would throw instead of converting.
					queueclient.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1","decimal");
					queueclient.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2","decimal");
					queueclient.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3","decimal");
					// T1 to T3 are unboxed to DateTime in the same way. The type name passed here
					// is DateTime, written differently from the lower-case names used for the
					// other columns, so it has to stay exactly as the helper expects.
					queueclient.T1 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T1","DateTime");
					queueclient.T2 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T2","DateTime");
					queueclient.T3 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T3","DateTime");
					// The object joins the list only after all seventeen assignments succeed, so a
					// half-filled entry is never added.
					queueclients_result.Add(queueclient);
				}
			}
			catch(Exception ex)    
			{
				// Any error in the read loop ends the loop, including a failed cast on a single
				// column. It is logged and passed on, so the caller never receives a partial
				// list as if it were complete.
				LogHelper.Log.Error(ex);
				// A bare throw rethrows the same exception object with its original stack trace.
				// Callers therefore see the line inside the loop where it failed, not this one.
				throw;
			}
			finally
			{
				// This runs on success and on error alike. Connector/NET allows only one open
				// reader per connection, so leaving this reader open would make the next command
				// on this.conn fail.
				reader.Close();
			}					
			// The result is never null: no match gives an empty
			// list. When several rows match, all of them are returned in whatever order the server
			// yields them, since the SQL has no ORDER BY.
			return queueclients_result;
		}
		/// <summary>
		/// Same query and mapping as LoadqueueclientsByIC, matching on ID instead.
		/// </summary>
		public override  List<queueclient> LoadqueueclientsByID(string input_ID)
		{
			// The text is the same as the IC query except for the filter, which becomes WHERE ID =
			// ?ID after the Replace. Whether the match is case sensitive depends on the collation
			// the server uses for ID, not on this code.
			MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n\t\t\t\t  `ClientID`\r\n\t\t\t\t, `Customer`\r\n\t\t\t\t, `IC`\r\n\t\t\t\t, `ID`\r\n\t\t\t\t, `CardInfo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IsBack`\r\n\t\t\t\t, `WXID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueclient` WHERE `ID`=@ID".Replace("@","?"), this.conn,this.trans);
			   
			// The name ID pairs with the ?ID marker. A parameter named after another column would
			// leave ?ID unbound.
			MySqlParameter input_ID_parameter = new MySql.Data.MySqlClient.MySqlParameter("ID", input_ID);
			
			
			// This is bound as String like IC, so an ID made only of digits is still sent and
			// compared as text.
			input_ID_parameter.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			
			
			
			command.Parameters.Add(input_ID_parameter);
			
			
			List<queueclient> queueclients_result = new List<queueclient>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				// Even if ID holds one row per client, the result is still a list. A caller that
				// wants a single record must check Count, which can be 0 or more than 1.
				while(reader.Read())
				{
					queueclient queueclient = new queueclient();
					queueclient.ClientID = (string)this.GetValueByReaderFieldName(reader, "ClientID","string");
					queueclient.Customer = (string)this.GetValueByReaderFieldName(reader, "Customer","string");
					queueclient.IC = (string)this.GetValueByReaderFieldName(reader, "IC","string");
					queueclient.ID = (string)this.GetValueByReaderFieldName(reader, "ID","string");
					queueclient.CardInfo = (string)this.GetValueByReaderFieldName(reader, "CardInfo","string");
					queueclient.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone","string");
					queueclient.IsBack = (byte)this.GetValueByReaderFieldName(reader, "IsBack","byte");
					queueclient.WXID = (string)this.GetValueByReaderFieldName(reader, "WXID","string");
					queueclient.C1 = (string)this.GetValueByReaderFieldName(reader, "C1","string");
					queueclient.C2 = (string)this.GetValueByReaderFieldName(reader, "C2","string");
					queueclient.C3 = (string)this.GetValueByReaderFieldName(reader, "C3","string");
					queueclient.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1","decimal");
					queueclient.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2","decimal");
					queueclient.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3","decimal");
					queueclient.T1 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T1","DateTime");
					queueclient.T2 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T2","DateTime");
					queueclient.T3 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T3","DateTime");
					// Rows are appended in the order the server sends them, so two calls with the
					// same ID may list duplicates in different orders.
					queueclients_result.Add(queueclient);
				}
			}
			catch(Exception ex)    
			{
				LogHelper.Log.Error(ex);
				// The same log-and-rethrow as the IC lookup. The partly filled list is dropped
				// with the exception.
				throw;
			}
			finally
			{
				// This closes the reader opened on this.conn, which frees the connection for the
				// next lookup.
				reader.Close();
			}					
			// With no match, this returns an empty list, never null.
			return queueclients_result;
		}
		/// <summary>
		/// Returns every row whose CardInfo equals input_CardInfo, built exactly as in the IC
		/// lookup.
		/// </summary>
		public override  List<queueclient> LoadqueueclientsByCardInfo(string input_CardInfo)
		{
			// A row whose CardInfo is NULL is never returned by this query, because comparing NULL
			// with = never yields true in SQL.
			MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n\t\t\t\t  `ClientID`\r\n\t\t\t\t, `Customer`\r\n\t\t\t\t, `IC`\r\n\t\t\t\t, `ID`\r\n\t\t\t\t, `CardInfo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IsBack`\r\n\t\t\t\t, `WXID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueclient` WHERE `CardInfo`=@CardInfo".Replace("@","?"), this.conn,this.trans);
			   
			// The parameter is named CardInfo to match ?CardInfo, which is the marker after the @
			// in the SQL is replaced.
			MySqlParameter input_CardInfo_parameter = new MySql.Data.MySqlClient.MySqlParameter("CardInfo", input_CardInfo);
			
			
			input_CardInfo_parameter.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			
			
			
			// The parameter collection holds only this one entry, since the query has a single
			// marker.
			command.Parameters.Add(input_CardInfo_parameter);
			
			
			List<queueclient> queueclients_result = new List<queueclient>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueclient queueclient = new queueclient();
					queueclient.ClientID = (string)this.GetValueByReaderFieldName(reader, "ClientID","string");
					queueclient.Customer = (string)this.GetValueByReaderFieldName(reader, "Customer","string");
					queueclient.IC = (string)this.GetValueByReaderFieldName(reader, "IC","string");
					queueclient.ID = (string)this.GetValueByReaderFieldName(reader, "ID","string");
					queueclient.CardInfo = (string)this.GetValueByReaderFieldName(reader, "CardInfo","string");
					queueclient.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone","string");
					queueclient.IsBack = (byte)this.GetValueByReaderFieldName(reader, "IsBack","byte");
					queueclient.WXID = (string)this.GetValueByReaderFieldName(reader, "WXID","string");
					queueclient.C1 = (string)this.GetValueByReaderFieldName(reader, "C1","string");
					queueclient.C2 = (string)this.GetValueByReaderFieldName(reader, "C2","string");
					queueclient.C3 = (string)this.GetValueByReaderFieldName(reader, "C3","string");
					queueclient.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1","decimal");
					queueclient.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2","decimal");
					queueclient.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3","decimal");
					queueclient.T1 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T1","DateTime");
					queueclient.T2 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T2","DateTime");
					queueclient.T3 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T3","DateTime");
					// Each added object is independent of the reader, so the list stays valid
					// after the reader is closed in the finally block.
					queueclients_result.Add(queueclient);
				}
			}
			catch(Exception ex)    
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// This runs whether the loop finished or threw, so the connection is released on
				// every path that got past ExecuteReader.
				reader.Close();
			}					
			return queueclients_result;
		}
		/// <summary>
		/// Returns every row whose Phone equals input_Phone, built as in the IC lookup.
		/// </summary>
		public override  List<queueclient> LoadqueueclientsByPhone(string input_Phone)
		{
			MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n\t\t\t\t  `ClientID`\r\n\t\t\t\t, `Customer`\r\n\t\t\t\t, `IC`\r\n\t\t\t\t, `ID`\r\n\t\t\t\t, `CardInfo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IsBack`\r\n\t\t\t\t, `WXID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueclient` WHERE `Phone`=@Phone".Replace("@","?"), this.conn,this.trans);
			   
			// Phone is passed as a string and bound as String, so a value such as 0123 keeps its
			// leading zero when compared. It must match the stored text exactly, including any
			// spaces or punctuation, subject to the column's collation.
			MySqlParameter input_Phone_parameter = new MySql.Data.MySqlClient.MySqlParameter("Phone", input_Phone);
			
			
			input_Phone_parameter.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			
			
			
			command.Parameters.Add(input_Phone_parameter);
			
			
			List<queueclient> queueclients_result = new List<queueclient>();
			// The query runs only at this point. Building the command and the parameter above does
			// not contact the server.
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueclient queueclient = new queueclient();
					queueclient.ClientID = (string)this.GetValueByReaderFieldName(reader, "ClientID","string");
					queueclient.Customer = (string)this.GetValueByReaderFieldName(reader, "Customer","string");
					queueclient.IC = (string)this.GetValueByReaderFieldName(reader, "IC","string");
					queueclient.ID = (string)this.GetValueByReaderFieldName(reader, "ID","string");
					queueclient.CardInfo = (string)this.GetValueByReaderFieldName(reader, "CardInfo","string");
					queueclient.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone","string");
					queueclient.IsBack = (byte)this.GetValueByReaderFieldName(reader, "IsBack","byte");
					queueclient.WXID = (string)this.GetValueByReaderFieldName(reader, "WXID","string");
					queueclient.C1 = (string)this.GetValueByReaderFieldName(reader, "C1","string");
					queueclient.C2 = (string)this.GetValueByReaderFieldName(reader, "C2","string");
					queueclient.C3 = (string)this.GetValueByReaderFieldName(reader, "C3","string");
					queueclient.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1","decimal");
					queueclient.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2","decimal");
					queueclient.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3","decimal");
					queueclient.T1 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T1","DateTime");
					queueclient.T2 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T2","DateTime");
					queueclient.T3 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T3","DateTime");
					// A result with several entries means several rows share this Phone. No row is
					// treated as preferred.
					queueclients_result.Add(queueclient);
				}
			}
			catch(Exception ex)    
			{
				LogHelper.Log.Error(ex);
				// The failure is logged once here. The caller still receives the exception and
				// must handle it.
				throw;
			}
			finally
			{
				reader.Close();
			}					
			return queueclients_result;
		}
		/// <summary>
		/// This is the only lookup that takes a byte instead of a string. It returns every row
		/// whose IsBack equals input_IsBack.
		/// </summary>
		public override  List<queueclient> LoadqueueclientsByIsBack(byte input_IsBack)
		{
			MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n\t\t\t\t  `ClientID`\r\n\t\t\t\t, `Customer`\r\n\t\t\t\t, `IC`\r\n\t\t\t\t, `ID`\r\n\t\t\t\t, `CardInfo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IsBack`\r\n\t\t\t\t, `WXID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueclient` WHERE `IsBack`=@IsBack".Replace("@","?"), this.conn,this.trans);
			   
			// The parameter holds a byte. Any value from 0 to 255 can be passed, and only rows
			// whose IsBack compares equal to it come back.
			MySqlParameter input_IsBack_parameter = new MySql.Data.MySqlClient.MySqlParameter("IsBack", input_IsBack);
			
			
			// This is the one parameter in this class typed Bit instead of String, so input_IsBack
			// is sent as a bit value.
			input_IsBack_parameter.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
			
			
			
			command.Parameters.Add(input_IsBack_parameter);
			
			
			List<queueclient> queueclients_result = new List<queueclient>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueclient queueclient = new queueclient();
					queueclient.ClientID = (string)this.GetValueByReaderFieldName(reader, "ClientID","string");
					queueclient.Customer = (string)this.GetValueByReaderFieldName(reader, "Customer","string");
					queueclient.IC = (string)this.GetValueByReaderFieldName(reader, "IC","string");
					queueclient.ID = (string)this.GetValueByReaderFieldName(reader, "ID","string");
					queueclient.CardInfo = (string)this.GetValueByReaderFieldName(reader, "CardInfo","string");
					queueclient.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone","string");
					// IsBack is read back with the byte cast like every other row. Its value
					// already matches the filter, but it is still taken from the reader rather
					// than copied from input_IsBack.
					queueclient.IsBack = (byte)this.GetValueByReaderFieldName(reader, "IsBack","byte");
					queueclient.WXID = (string)this.GetValueByReaderFieldName(reader, "WXID","string");
					queueclient.C1 = (string)this.GetValueByReaderFieldName(reader, "C1","string");
					queueclient.C2 = (string)this.GetValueByReaderFieldName(reader, "C2","string");
					queueclient.C3 = (string)this.GetValueByReaderFieldName(reader, "C3","string");
					queueclient.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1","decimal");
					queueclient.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2","decimal");
					queueclient.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3","decimal");
					queueclient.T1 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T1","DateTime");
					queueclient.T2 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T2","DateTime");
					queueclient.T3 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T3","DateTime");
					// This lookup filters on a flag rather than an identifier, so it can match
					// many rows. Every one of them is built and kept in memory before the method
					// returns.
					queueclients_result.Add(queueclient);
				}
			}
			catch(Exception ex)    
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// This closes the reader even when a cast in the loop failed partway through a
				// large result, so the unread rows do not keep the connection busy.
				reader.Close();
			}					
			return queueclients_result;
		}
		/// <summary>
		/// Returns every row whose WXID equals input_WXID, built as in the IC lookup.
		/// </summary>
		public override  List<queueclient> LoadqueueclientsByWXID(string input_WXID)
		{
			MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n\t\t\t\t  `ClientID`\r\n\t\t\t\t, `Customer`\r\n\t\t\t\t, `IC`\r\n\t\t\t\t, `ID`\r\n\t\t\t\t, `CardInfo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IsBack`\r\n\t\t\t\t, `WXID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueclient` WHERE `WXID`=@WXID".Replace("@","?"), this.conn,this.trans);
			   
			// Named WXID to match the ?WXID marker in the filter.
			MySqlParameter input_WXID_parameter = new MySql.Data.MySqlClient.MySqlParameter("WXID", input_WXID);
			
			
			// Bound as String, so input_WXID is compared as text against the WXID column.
			input_WXID_parameter.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			
			
			
			command.Parameters.Add(input_WXID_parameter);
			
			
			List<queueclient> queueclients_result = new List<queueclient>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueclient queueclient = new queueclient();
					queueclient.ClientID = (string)this.GetValueByReaderFieldName(reader, "ClientID","string");
					queueclient.Customer = (string)this.GetValueByReaderFieldName(reader, "Customer","string");
					queueclient.IC = (string)this.GetValueByReaderFieldName(reader, "IC","string");
					queueclient.ID = (string)this.GetValueByReaderFieldName(reader, "ID","string");
					queueclient.CardInfo = (string)this.GetValueByReaderFieldName(reader, "CardInfo","string");
					queueclient.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone","string");
					queueclient.IsBack = (byte)this.GetValueByReaderFieldName(reader, "IsBack","byte");
					queueclient.WXID = (string)this.GetValueByReaderFieldName(reader, "WXID","string");
					queueclient.C1 = (string)this.GetValueByReaderFieldName(reader, "C1","string");
					queueclient.C2 = (string)this.GetValueByReaderFieldName(reader, "C2","string");
					queueclient.C3 = (string)this.GetValueByReaderFieldName(reader, "C3","string");
					queueclient.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1","decimal");
					queueclient.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2","decimal");
					queueclient.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3","decimal");
					queueclient.T1 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T1","DateTime");
					queueclient.T2 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T2","DateTime");
					queueclient.T3 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T3","DateTime");
					// Entries are added in the order the reader returns them, and none are
					// filtered out after the SQL match.
					queueclients_result.Add(queueclient);
				}
			}
			catch(Exception ex)    
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// This has to run before any other command uses this.conn.
				reader.Close();
			}					
			return queueclients_result;
		}
		/// <summary>
		/// Returns every row whose C1 equals input_C1. The query shape and mapping are the same as
		/// the IC lookup.
		/// </summary>
		public override  List<queueclient> LoadqueueclientsByC1(string input_C1)
		{
			// Only the WHERE column differs from the other string lookups. After the Replace it
			// reads WHERE C1 = ?C1.
			MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n\t\t\t\t  `ClientID`\r\n\t\t\t\t, `Customer`\r\n\t\t\t\t, `IC`\r\n\t\t\t\t, `ID`\r\n\t\t\t\t, `CardInfo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IsBack`\r\n\t\t\t\t, `WXID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueclient` WHERE `C1`=@C1".Replace("@","?"), this.conn,this.trans);
			   
			MySqlParameter input_C1_parameter = new MySql.Data.MySqlClient.MySqlParameter("C1", input_C1);
			
			
			// C1 is bound as String like the other text columns.
			input_C1_parameter.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			
			
			
			command.Parameters.Add(input_C1_parameter);
			
			
			List<queueclient> queueclients_result = new List<queueclient>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueclient queueclient = new queueclient();
					queueclient.ClientID = (string)this.GetValueByReaderFieldName(reader, "ClientID","string");
					queueclient.Customer = (string)this.GetValueByReaderFieldName(reader, "Customer","string");
					queueclient.IC = (string)this.GetValueByReaderFieldName(reader, "IC","string");
					queueclient.ID = (string)this.GetValueByReaderFieldName(reader, "ID","string");
					queueclient.CardInfo = (string)this.GetValueByReaderFieldName(reader, "CardInfo","string");
					queueclient.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone","string");
					queueclient.IsBack = (byte)this.GetValueByReaderFieldName(reader, "IsBack","byte");
					queueclient.WXID = (string)this.GetValueByReaderFieldName(reader, "WXID","string");
					queueclient.C1 = (string)this.GetValueByReaderFieldName(reader, "C1","string");
					queueclient.C2 = (string)this.GetValueByReaderFieldName(reader, "C2","string");
					queueclient.C3 = (string)this.GetValueByReaderFieldName(reader, "C3","string");
					queueclient.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1","decimal");
					queueclient.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2","decimal");
					queueclient.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3","decimal");
					queueclient.T1 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T1","DateTime");
					queueclient.T2 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T2","DateTime");
					queueclient.T3 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T3","DateTime");
					// An empty result means no row has C1 equal to the input, which includes every
					// row where C1 is NULL.
					queueclients_result.Add(queueclient);
				}
			}
			catch(Exception ex)    
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// The reader is closed here and the list stays with the caller.
				reader.Close();
			}					
			return queueclients_result;
		}
		/// <summary>
		/// Returns every row whose C2 equals input_C2, with the same query shape and mapping as the
		/// IC lookup.
		/// </summary>
		public override  List<queueclient> LoadqueueclientsByC2(string input_C2)
		{
			MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n\t\t\t\t  `ClientID`\r\n\t\t\t\t, `Customer`\r\n\t\t\t\t, `IC`\r\n\t\t\t\t, `ID`\r\n\t\t\t\t, `CardInfo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IsBack`\r\n\t\t\t\t, `WXID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueclient` WHERE `C2`=@C2".Replace("@","?"), this.conn,this.trans);
			   
			// Named C2 to pair with ?C2. Renaming one without the other leaves the marker unbound.
			MySqlParameter input_C2_parameter = new MySql.Data.MySqlClient.MySqlParameter("C2", input_C2);
			
			
			input_C2_parameter.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			
			
			
			// The parameter must be added before ExecuteReader runs the query.
			command.Parameters.Add(input_C2_parameter);
			
			
			List<queueclient> queueclients_result = new List<queueclient>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueclient queueclient = new queueclient();
					queueclient.ClientID = (string)this.GetValueByReaderFieldName(reader, "ClientID","string");
					queueclient.Customer = (string)this.GetValueByReaderFieldName(reader, "Customer","string");
					queueclient.IC = (string)this.GetValueByReaderFieldName(reader, "IC","string");
					queueclient.ID = (string)this.GetValueByReaderFieldName(reader, "ID","string");
					queueclient.CardInfo = (string)this.GetValueByReaderFieldName(reader, "CardInfo","string");
					queueclient.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone","string");
					queueclient.IsBack = (byte)this.GetValueByReaderFieldName(reader, "IsBack","byte");
					queueclient.WXID = (string)this.GetValueByReaderFieldName(reader, "WXID","string");
					queueclient.C1 = (string)this.GetValueByReaderFieldName(reader, "C1","string");
					queueclient.C2 = (string)this.GetValueByReaderFieldName(reader, "C2","string");
					queueclient.C3 = (string)this.GetValueByReaderFieldName(reader, "C3","string");
					queueclient.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1","decimal");
					queueclient.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2","decimal");
					queueclient.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3","decimal");
					queueclient.T1 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T1","DateTime");
					queueclient.T2 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T2","DateTime");
					queueclient.T3 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T3","DateTime");
					// The list grows one entry per matching row. Its final size equals the number
					// of rows the server returned.
					queueclients_result.Add(queueclient);
				}
			}
			catch(Exception ex)    
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Runs on every path once the reader exists.
				reader.Close();
			}					
			return queueclients_result;
		}
		/// <summary>
		/// Returns every row whose C3 equals input_C3, with the same query shape and mapping as the
		/// IC lookup.
		/// </summary>
		public override  List<queueclient> LoadqueueclientsByC3(string input_C3)
		{
			// After the Replace, the filter reads WHERE C3 = ?C3. The column list is identical to
			// the other eight queries.
			MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n\t\t\t\t  `ClientID`\r\n\t\t\t\t, `Customer`\r\n\t\t\t\t, `IC`\r\n\t\t\t\t, `ID`\r\n\t\t\t\t, `CardInfo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IsBack`\r\n\t\t\t\t, `WXID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueclient` WHERE `C3`=@C3".Replace("@","?"), this.conn,this.trans);
			   
			MySqlParameter input_C3_parameter = new MySql.Data.MySqlClient.MySqlParameter("C3", input_C3);
			
			
			// C3 is bound as String like the other text columns.
			input_C3_parameter.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			
			
			
			command.Parameters.Add(input_C3_parameter);
			
			
			List<queueclient> queueclients_result = new List<queueclient>();
			MySqlDataReader reader = command.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueclient queueclient = new queueclient();
					queueclient.ClientID = (string)this.GetValueByReaderFieldName(reader, "ClientID","string");
					queueclient.Customer = (string)this.GetValueByReaderFieldName(reader, "Customer","string");
					queueclient.IC = (string)this.GetValueByReaderFieldName(reader, "IC","string");
					queueclient.ID = (string)this.GetValueByReaderFieldName(reader, "ID","string");
					queueclient.CardInfo = (string)this.GetValueByReaderFieldName(reader, "CardInfo","string");
					queueclient.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone","string");
					queueclient.IsBack = (byte)this.GetValueByReaderFieldName(reader, "IsBack","byte");
					queueclient.WXID = (string)this.GetValueByReaderFieldName(reader, "WXID","string");
					queueclient.C1 = (string)this.GetValueByReaderFieldName(reader, "C1","string");
					queueclient.C2 = (string)this.GetValueByReaderFieldName(reader, "C2","string");
					queueclient.C3 = (string)this.GetValueByReaderFieldName(reader, "C3","string");
					queueclient.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1","decimal");
					queueclient.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2","decimal");
					queueclient.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3","decimal");
					queueclient.T1 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T1","DateTime");
					queueclient.T2 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T2","DateTime");
					queueclient.T3 = (System.DateTime)this.GetValueByReaderFieldName(reader, "T3","DateTime");
					// The object is added only after every column, including T3, has been read and
					// cast.
					queueclients_result.Add(queueclient);
				}
			}
			catch(Exception ex)    
			{
				LogHelper.Log.Error(ex);
				// A failure here is logged and rethrown unchanged, just as in the other eight
				// lookups.
				throw;
			}
			finally
			{
				// This frees this.conn for the next command.
				reader.Close();
			}					
			// Gives back the filled list, or an empty one when no row matched.
			return queueclients_result;
		}
	}
}
