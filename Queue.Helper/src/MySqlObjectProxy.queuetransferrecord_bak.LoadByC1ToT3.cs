/*
 * Looks up rows of the `queuetransferrecord_bak` table by one column at a time, with one method
 * for each of the columns C1–C3, N1–N3 and T1–T3. Each method follows the same path. It builds a
 * SELECT of all thirteen columns with a single equality filter and binds the argument as a typed
 * parameter. It runs the query on the instance's shared `conn` and `trans`, turns each row into a
 * `queuetransferrecord_bak` through `GetValueByReaderFieldName`, and returns the collected list.
 * Read errors are logged rather than thrown, and the reader is closed before the method returns,
 * so the connection is free for the next command.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using Queue.Helper;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every row whose C1 equals the argument. With two matching rows the result has
        /// two objects in result-set order; with none it is an empty list, never null.
        /// </summary>
        public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByC1(string input_C1)
        {
		    // The SQL is written with an @ marker and then rewritten to ? for MySQL Connector/NET.
		    // The Replace changes every @ in the text, and the only one is the parameter marker.
		    // Passing `conn` and `trans` makes the query run on the instance's connection and
		    // inside its current transaction, so it sees that transaction's uncommitted changes.
		    MySqlCommand _cmdClient=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `RecordType`\r\n\t\t\t\t, `CreatedTime`\r\n\t\t\t\t, `QueueID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queuetransferrecord_bak` WHERE `C1`=@C1".Replace("@", "?"),conn,trans);
		    // The parameter name "C1" is paired with the ?C1 marker produced by the Replace above.
		    // Renaming either side alone would leave the marker unbound.
		    MySqlParameter _spC1= new MySqlParameter("C1",input_C1);
		    // The parameter type is set explicitly to String, so the value is sent as text
		    // whatever the column's declared type.
		    _spC1.MySqlDbType=MySqlDbType.String;
		    _cmdClient.Parameters.Add(_spC1);
		
			// The list is created before the reader opens, so any exit after this point returns a
			// list, possibly empty, and never null.
			List<queuetransferrecord_bak> _queuetransferrecord_baks=new List<queuetransferrecord_bak>();
		    // ExecuteReader is called outside the try. An error while running the query, such as a
		    // closed connection or bad SQL, therefore propagates to the caller and is not logged
		    // here, and no reader is left to close.
		    MySqlDataReader _reader=_cmdClient.ExecuteReader();
            try
            {
                // Each Read moves to the next matching row and returns false after the last one.
                // One object is built per row, in the order the server returns them, and no ORDER
                // BY is given.
                while (_reader.Read())
                {
                	// A fresh object is created for each row, so list entries never share state.
                	queuetransferrecord_bak _queuetransferrecord_bak=new queuetransferrecord_bak();
                    // The helper receives the reader, a column name and a type label, and its
                    // result is cast to the property type. If it returns null or a boxed value of
                    // another type, the unboxing casts on the value-type fields throw, and the
                    // catch below handles it.
                    _queuetransferrecord_bak.ID=(String)this.GetValueByReaderFieldName(_reader,"ID","string");
                    // The Int32 cast is an unboxing conversion, so it succeeds only when the
                    // helper returns a boxed Int32 exactly. A boxed Int64 would throw here.
                    _queuetransferrecord_bak.RecordType=(Int32)this.GetValueByReaderFieldName(_reader,"RecordType","int");
                    _queuetransferrecord_bak.CreatedTime=(DateTime)this.GetValueByReaderFieldName(_reader,"CreatedTime","DateTime");
                    _queuetransferrecord_bak.QueueID=(String)this.GetValueByReaderFieldName(_reader,"QueueID","string");
                    _queuetransferrecord_bak.C1=(String)this.GetValueByReaderFieldName(_reader,"C1","string");
                    _queuetransferrecord_bak.C2=(String)this.GetValueByReaderFieldName(_reader,"C2","string");
                    _queuetransferrecord_bak.C3=(String)this.GetValueByReaderFieldName(_reader,"C3","string");
                    // The three N columns use the "decimal" label and a Decimal unboxing cast, so
                    // the helper must hand back a boxed decimal for each of them.
                    _queuetransferrecord_bak.N1=(Decimal)this.GetValueByReaderFieldName(_reader,"N1","decimal");
                    _queuetransferrecord_bak.N2=(Decimal)this.GetValueByReaderFieldName(_reader,"N2","decimal");
                    _queuetransferrecord_bak.N3=(Decimal)this.GetValueByReaderFieldName(_reader,"N3","decimal");
                    // The T columns and CreatedTime use the "DateTime" label, and the helper must
                    // return a boxed DateTime for these casts to succeed.
                    _queuetransferrecord_bak.T1=(DateTime)this.GetValueByReaderFieldName(_reader,"T1","DateTime");
                    _queuetransferrecord_bak.T2=(DateTime)this.GetValueByReaderFieldName(_reader,"T2","DateTime");
                    _queuetransferrecord_bak.T3=(DateTime)this.GetValueByReaderFieldName(_reader,"T3","DateTime");
                    // The object is added only after all thirteen properties are set. A row that
                    // fails partway is never added. For example, if the third row's T2 cast
                    // throws, the list keeps the first two rows and loses the third.
                    _queuetransferrecord_baks.Add(_queuetransferrecord_bak);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. The caller gets the rows read before
                // the failure and cannot tell a partial list from a complete one.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing in finally releases the reader on both the normal and the failing path.
                // Connector/NET permits only one open reader per connection, so a reader left open
                // would block later commands on `conn`.
                _reader.Close();
            }
            // The list is returned after the reader is closed, and it holds only the objects built
            // in this call.
            return _queuetransferrecord_baks;
        }
        /// <summary>
        /// Same flow as the C1 lookup, filtered on C2. The argument is passed to the server
        /// unchanged, so matching follows the column's collation rather than C# string equality.
        /// </summary>
        public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByC2(string input_C2)
        {
		    // The query text differs from the C1 version only in the WHERE column and marker name,
		    // and the select list and column order are identical. The mapping code below reads by
		    // column name, so reordering the select list would not affect it.
		    MySqlCommand _cmdClient=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `RecordType`\r\n\t\t\t\t, `CreatedTime`\r\n\t\t\t\t, `QueueID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queuetransferrecord_bak` WHERE `C2`=@C2".Replace("@", "?"),conn,trans);
		    MySqlParameter _spC2= new MySqlParameter("C2",input_C2);
		    // As with C1, String is forced for the parameter, so the server compares text against
		    // C2.
		    _spC2.MySqlDbType=MySqlDbType.String;
		    _cmdClient.Parameters.Add(_spC2);
		
			List<queuetransferrecord_bak> _queuetransferrecord_baks=new List<queuetransferrecord_bak>();
		    // Exceptions from executing the command surface to the caller from this line.
		    // Exceptions from reading rows are caught below.
		    MySqlDataReader _reader=_cmdClient.ExecuteReader();
            try
            {
                while (_reader.Read())
                {
                	queuetransferrecord_bak _queuetransferrecord_bak=new queuetransferrecord_bak();
                    _queuetransferrecord_bak.ID=(String)this.GetValueByReaderFieldName(_reader,"ID","string");
                    _queuetransferrecord_bak.RecordType=(Int32)this.GetValueByReaderFieldName(_reader,"RecordType","int");
                    _queuetransferrecord_bak.CreatedTime=(DateTime)this.GetValueByReaderFieldName(_reader,"CreatedTime","DateTime");
                    _queuetransferrecord_bak.QueueID=(String)this.GetValueByReaderFieldName(_reader,"QueueID","string");
                    _queuetransferrecord_bak.C1=(String)this.GetValueByReaderFieldName(_reader,"C1","string");
                    _queuetransferrecord_bak.C2=(String)this.GetValueByReaderFieldName(_reader,"C2","string");
                    _queuetransferrecord_bak.C3=(String)this.GetValueByReaderFieldName(_reader,"C3","string");
                    _queuetransferrecord_bak.N1=(Decimal)this.GetValueByReaderFieldName(_reader,"N1","decimal");
                    _queuetransferrecord_bak.N2=(Decimal)this.GetValueByReaderFieldName(_reader,"N2","decimal");
                    _queuetransferrecord_bak.N3=(Decimal)this.GetValueByReaderFieldName(_reader,"N3","decimal");
                    _queuetransferrecord_bak.T1=(DateTime)this.GetValueByReaderFieldName(_reader,"T1","DateTime");
                    _queuetransferrecord_bak.T2=(DateTime)this.GetValueByReaderFieldName(_reader,"T2","DateTime");
                    _queuetransferrecord_bak.T3=(DateTime)this.GetValueByReaderFieldName(_reader,"T3","DateTime");
                    _queuetransferrecord_baks.Add(_queuetransferrecord_bak);
                }
            }
            catch (Exception ex)
            {
                // Logging here keeps the C2 lookup from throwing on a mapping failure. A row whose
                // mapping fails ends the loop, and every later row is skipped along with it.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                _reader.Close();
            }
            // An empty list means either that no row has this C2 value or that the first row
            // failed to map and the error was logged.
            return _queuetransferrecord_baks;
        }
        /// <summary>
        /// Returns rows whose C3 equals the argument, following the same steps as the C1 and C2
        /// lookups.
        /// </summary>
        public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByC3(string input_C3)
        {
		    // Only the WHERE clause names C3. Every row returned still carries all thirteen
		    // columns, including C1 and C2.
		    MySqlCommand _cmdClient=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `RecordType`\r\n\t\t\t\t, `CreatedTime`\r\n\t\t\t\t, `QueueID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queuetransferrecord_bak` WHERE `C3`=@C3".Replace("@", "?"),conn,trans);
		    MySqlParameter _spC3= new MySqlParameter("C3",input_C3);
		    _spC3.MySqlDbType=MySqlDbType.String;
		    _cmdClient.Parameters.Add(_spC3);
		
			List<queuetransferrecord_bak> _queuetransferrecord_baks=new List<queuetransferrecord_bak>();
		    MySqlDataReader _reader=_cmdClient.ExecuteReader();
            try
            {
                while (_reader.Read())
                {
                	queuetransferrecord_bak _queuetransferrecord_bak=new queuetransferrecord_bak();
                    _queuetransferrecord_bak.ID=(String)this.GetValueByReaderFieldName(_reader,"ID","string");
                    _queuetransferrecord_bak.RecordType=(Int32)this.GetValueByReaderFieldName(_reader,"RecordType","int");
                    _queuetransferrecord_bak.CreatedTime=(DateTime)this.GetValueByReaderFieldName(_reader,"CreatedTime","DateTime");
                    _queuetransferrecord_bak.QueueID=(String)this.GetValueByReaderFieldName(_reader,"QueueID","string");
                    _queuetransferrecord_bak.C1=(String)this.GetValueByReaderFieldName(_reader,"C1","string");
                    _queuetransferrecord_bak.C2=(String)this.GetValueByReaderFieldName(_reader,"C2","string");
                    _queuetransferrecord_bak.C3=(String)this.GetValueByReaderFieldName(_reader,"C3","string");
                    _queuetransferrecord_bak.N1=(Decimal)this.GetValueByReaderFieldName(_reader,"N1","decimal");
                    _queuetransferrecord_bak.N2=(Decimal)this.GetValueByReaderFieldName(_reader,"N2","decimal");
                    _queuetransferrecord_bak.N3=(Decimal)this.GetValueByReaderFieldName(_reader,"N3","decimal");
                    _queuetransferrecord_bak.T1=(DateTime)this.GetValueByReaderFieldName(_reader,"T1","DateTime");
                    _queuetransferrecord_bak.T2=(DateTime)this.GetValueByReaderFieldName(_reader,"T2","DateTime");
                    _queuetransferrecord_bak.T3=(DateTime)this.GetValueByReaderFieldName(_reader,"T3","DateTime");
                    _queuetransferrecord_baks.Add(_queuetransferrecord_bak);
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while reading rows is caught here and logged, including a
                // null returned by the helper for a value-type field.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                _reader.Close();
            }
            return _queuetransferrecord_baks;
        }
        /// <summary>
        /// Filters on a decimal column. Equality is exact, so 1.50 matches a stored 1.5 only if the
        /// server compares them as numerically equal, which a DECIMAL comparison does.
        /// </summary>
        public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByN1(decimal input_N1)
        {
		    MySqlCommand _cmdClient=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `RecordType`\r\n\t\t\t\t, `CreatedTime`\r\n\t\t\t\t, `QueueID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queuetransferrecord_bak` WHERE `N1`=@N1".Replace("@", "?"),conn,trans);
		    MySqlParameter _spN1= new MySqlParameter("N1",input_N1);
		    // The parameter is typed as Decimal, so the value is sent as a number and not
		    // converted through text.
		    _spN1.MySqlDbType=MySqlDbType.Decimal;
		    _cmdClient.Parameters.Add(_spN1);
		
			List<queuetransferrecord_bak> _queuetransferrecord_baks=new List<queuetransferrecord_bak>();
		    MySqlDataReader _reader=_cmdClient.ExecuteReader();
            try
            {
                while (_reader.Read())
                {
                	queuetransferrecord_bak _queuetransferrecord_bak=new queuetransferrecord_bak();
                    _queuetransferrecord_bak.ID=(String)this.GetValueByReaderFieldName(_reader,"ID","string");
                    _queuetransferrecord_bak.RecordType=(Int32)this.GetValueByReaderFieldName(_reader,"RecordType","int");
                    _queuetransferrecord_bak.CreatedTime=(DateTime)this.GetValueByReaderFieldName(_reader,"CreatedTime","DateTime");
                    _queuetransferrecord_bak.QueueID=(String)this.GetValueByReaderFieldName(_reader,"QueueID","string");
                    _queuetransferrecord_bak.C1=(String)this.GetValueByReaderFieldName(_reader,"C1","string");
                    _queuetransferrecord_bak.C2=(String)this.GetValueByReaderFieldName(_reader,"C2","string");
                    _queuetransferrecord_bak.C3=(String)this.GetValueByReaderFieldName(_reader,"C3","string");
                    // The N1 value read back comes from the row, not from the argument, so the
                    // returned objects show the stored value.
                    _queuetransferrecord_bak.N1=(Decimal)this.GetValueByReaderFieldName(_reader,"N1","decimal");
                    _queuetransferrecord_bak.N2=(Decimal)this.GetValueByReaderFieldName(_reader,"N2","decimal");
                    _queuetransferrecord_bak.N3=(Decimal)this.GetValueByReaderFieldName(_reader,"N3","decimal");
                    _queuetransferrecord_bak.T1=(DateTime)this.GetValueByReaderFieldName(_reader,"T1","DateTime");
                    _queuetransferrecord_bak.T2=(DateTime)this.GetValueByReaderFieldName(_reader,"T2","DateTime");
                    _queuetransferrecord_bak.T3=(DateTime)this.GetValueByReaderFieldName(_reader,"T3","DateTime");
                    _queuetransferrecord_baks.Add(_queuetransferrecord_bak);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
            }
            finally
            {
                _reader.Close();
            }
            return _queuetransferrecord_baks;
        }
        /// <summary>
        /// Decimal lookup on N2, built the same way as the N1 method.
        /// </summary>
        public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByN2(decimal input_N2)
        {
		    // The WHERE clause compares N2 with the ?N2 marker after the @ to ? rewrite.
		    MySqlCommand _cmdClient=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `RecordType`\r\n\t\t\t\t, `CreatedTime`\r\n\t\t\t\t, `QueueID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queuetransferrecord_bak` WHERE `N2`=@N2".Replace("@", "?"),conn,trans);
		    MySqlParameter _spN2= new MySqlParameter("N2",input_N2);
		    _spN2.MySqlDbType=MySqlDbType.Decimal;
		    _cmdClient.Parameters.Add(_spN2);
		
			List<queuetransferrecord_bak> _queuetransferrecord_baks=new List<queuetransferrecord_bak>();
		    MySqlDataReader _reader=_cmdClient.ExecuteReader();
            try
            {
                while (_reader.Read())
                {
                	queuetransferrecord_bak _queuetransferrecord_bak=new queuetransferrecord_bak();
                    _queuetransferrecord_bak.ID=(String)this.GetValueByReaderFieldName(_reader,"ID","string");
                    _queuetransferrecord_bak.RecordType=(Int32)this.GetValueByReaderFieldName(_reader,"RecordType","int");
                    _queuetransferrecord_bak.CreatedTime=(DateTime)this.GetValueByReaderFieldName(_reader,"CreatedTime","DateTime");
                    _queuetransferrecord_bak.QueueID=(String)this.GetValueByReaderFieldName(_reader,"QueueID","string");
                    _queuetransferrecord_bak.C1=(String)this.GetValueByReaderFieldName(_reader,"C1","string");
                    _queuetransferrecord_bak.C2=(String)this.GetValueByReaderFieldName(_reader,"C2","string");
                    _queuetransferrecord_bak.C3=(String)this.GetValueByReaderFieldName(_reader,"C3","string");
                    _queuetransferrecord_bak.N1=(Decimal)this.GetValueByReaderFieldName(_reader,"N1","decimal");
                    _queuetransferrecord_bak.N2=(Decimal)this.GetValueByReaderFieldName(_reader,"N2","decimal");
                    _queuetransferrecord_bak.N3=(Decimal)this.GetValueByReaderFieldName(_reader,"N3","decimal");
                    _queuetransferrecord_bak.T1=(DateTime)this.GetValueByReaderFieldName(_reader,"T1","DateTime");
                    _queuetransferrecord_bak.T2=(DateTime)this.GetValueByReaderFieldName(_reader,"T2","DateTime");
                    _queuetransferrecord_bak.T3=(DateTime)this.GetValueByReaderFieldName(_reader,"T3","DateTime");
                    _queuetransferrecord_baks.Add(_queuetransferrecord_bak);
                }
            }
            catch (Exception ex)
            {
                // The N2 lookup logs the exception and returns only the rows finished before it
                // was thrown.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                _reader.Close();
            }
            return _queuetransferrecord_baks;
        }
        /// <summary>
        /// Decimal lookup on N3, the last of the numeric filters.
        /// </summary>
        public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByN3(decimal input_N3)
        {
		    MySqlCommand _cmdClient=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `RecordType`\r\n\t\t\t\t, `CreatedTime`\r\n\t\t\t\t, `QueueID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queuetransferrecord_bak` WHERE `N3`=@N3".Replace("@", "?"),conn,trans);
		    MySqlParameter _spN3= new MySqlParameter("N3",input_N3);
		    // The parameter type matches the N1 and N2 lookups, so all three numeric filters bind
		    // their values the same way.
		    _spN3.MySqlDbType=MySqlDbType.Decimal;
		    _cmdClient.Parameters.Add(_spN3);
		
			List<queuetransferrecord_bak> _queuetransferrecord_baks=new List<queuetransferrecord_bak>();
		    MySqlDataReader _reader=_cmdClient.ExecuteReader();
            try
            {
                while (_reader.Read())
                {
                	queuetransferrecord_bak _queuetransferrecord_bak=new queuetransferrecord_bak();
                    _queuetransferrecord_bak.ID=(String)this.GetValueByReaderFieldName(_reader,"ID","string");
                    _queuetransferrecord_bak.RecordType=(Int32)this.GetValueByReaderFieldName(_reader,"RecordType","int");
                    _queuetransferrecord_bak.CreatedTime=(DateTime)this.GetValueByReaderFieldName(_reader,"CreatedTime","DateTime");
                    _queuetransferrecord_bak.QueueID=(String)this.GetValueByReaderFieldName(_reader,"QueueID","string");
                    _queuetransferrecord_bak.C1=(String)this.GetValueByReaderFieldName(_reader,"C1","string");
                    _queuetransferrecord_bak.C2=(String)this.GetValueByReaderFieldName(_reader,"C2","string");
                    _queuetransferrecord_bak.C3=(String)this.GetValueByReaderFieldName(_reader,"C3","string");
                    _queuetransferrecord_bak.N1=(Decimal)this.GetValueByReaderFieldName(_reader,"N1","decimal");
                    _queuetransferrecord_bak.N2=(Decimal)this.GetValueByReaderFieldName(_reader,"N2","decimal");
                    _queuetransferrecord_bak.N3=(Decimal)this.GetValueByReaderFieldName(_reader,"N3","decimal");
                    _queuetransferrecord_bak.T1=(DateTime)this.GetValueByReaderFieldName(_reader,"T1","DateTime");
                    _queuetransferrecord_bak.T2=(DateTime)this.GetValueByReaderFieldName(_reader,"T2","DateTime");
                    _queuetransferrecord_bak.T3=(DateTime)this.GetValueByReaderFieldName(_reader,"T3","DateTime");
                    _queuetransferrecord_baks.Add(_queuetransferrecord_bak);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // The reader is closed even when the loop exits through the catch, so the shared
                // connection can run another command afterwards.
                _reader.Close();
            }
            return _queuetransferrecord_baks;
        }
        /// <summary>
        /// Filters on T1 by exact equality. A value that differs from the stored one by any part
        /// the column keeps, such as seconds, matches nothing and yields an empty list.
        /// </summary>
        public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByT1(DateTime input_T1)
        {
		    MySqlCommand _cmdClient=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `RecordType`\r\n\t\t\t\t, `CreatedTime`\r\n\t\t\t\t, `QueueID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queuetransferrecord_bak` WHERE `T1`=@T1".Replace("@", "?"),conn,trans);
		    MySqlParameter _spT1= new MySqlParameter("T1",input_T1);
		    // Binding as DateTime sends the C# DateTime as a date-time value. Whether fractional
		    // seconds take part in the comparison depends on the column's precision.
		    _spT1.MySqlDbType=MySqlDbType.DateTime;
		    _cmdClient.Parameters.Add(_spT1);
		
			List<queuetransferrecord_bak> _queuetransferrecord_baks=new List<queuetransferrecord_bak>();
		    MySqlDataReader _reader=_cmdClient.ExecuteReader();
            try
            {
                while (_reader.Read())
                {
                	queuetransferrecord_bak _queuetransferrecord_bak=new queuetransferrecord_bak();
                    _queuetransferrecord_bak.ID=(String)this.GetValueByReaderFieldName(_reader,"ID","string");
                    _queuetransferrecord_bak.RecordType=(Int32)this.GetValueByReaderFieldName(_reader,"RecordType","int");
                    _queuetransferrecord_bak.CreatedTime=(DateTime)this.GetValueByReaderFieldName(_reader,"CreatedTime","DateTime");
                    _queuetransferrecord_bak.QueueID=(String)this.GetValueByReaderFieldName(_reader,"QueueID","string");
                    _queuetransferrecord_bak.C1=(String)this.GetValueByReaderFieldName(_reader,"C1","string");
                    _queuetransferrecord_bak.C2=(String)this.GetValueByReaderFieldName(_reader,"C2","string");
                    _queuetransferrecord_bak.C3=(String)this.GetValueByReaderFieldName(_reader,"C3","string");
                    _queuetransferrecord_bak.N1=(Decimal)this.GetValueByReaderFieldName(_reader,"N1","decimal");
                    _queuetransferrecord_bak.N2=(Decimal)this.GetValueByReaderFieldName(_reader,"N2","decimal");
                    _queuetransferrecord_bak.N3=(Decimal)this.GetValueByReaderFieldName(_reader,"N3","decimal");
                    // The T1 property is filled from the row, so it holds the stored value even
                    // where the comparison treated it as equal to the argument.
                    _queuetransferrecord_bak.T1=(DateTime)this.GetValueByReaderFieldName(_reader,"T1","DateTime");
                    _queuetransferrecord_bak.T2=(DateTime)this.GetValueByReaderFieldName(_reader,"T2","DateTime");
                    _queuetransferrecord_bak.T3=(DateTime)this.GetValueByReaderFieldName(_reader,"T3","DateTime");
                    _queuetransferrecord_baks.Add(_queuetransferrecord_bak);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
            }
            finally
            {
                _reader.Close();
            }
            return _queuetransferrecord_baks;
        }
        /// <summary>
        /// Exact-match lookup on T2, with the same parameter handling as the T1 method.
        /// </summary>
        public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByT2(DateTime input_T2)
        {
		    // The argument is sent as a parameter rather than spliced into the text, so the date
		    // is not formatted or parsed as a string in C#.
		    MySqlCommand _cmdClient=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `RecordType`\r\n\t\t\t\t, `CreatedTime`\r\n\t\t\t\t, `QueueID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queuetransferrecord_bak` WHERE `T2`=@T2".Replace("@", "?"),conn,trans);
		    MySqlParameter _spT2= new MySqlParameter("T2",input_T2);
		    _spT2.MySqlDbType=MySqlDbType.DateTime;
		    _cmdClient.Parameters.Add(_spT2);
		
			List<queuetransferrecord_bak> _queuetransferrecord_baks=new List<queuetransferrecord_bak>();
		    MySqlDataReader _reader=_cmdClient.ExecuteReader();
            try
            {
                while (_reader.Read())
                {
                	queuetransferrecord_bak _queuetransferrecord_bak=new queuetransferrecord_bak();
                    _queuetransferrecord_bak.ID=(String)this.GetValueByReaderFieldName(_reader,"ID","string");
                    _queuetransferrecord_bak.RecordType=(Int32)this.GetValueByReaderFieldName(_reader,"RecordType","int");
                    _queuetransferrecord_bak.CreatedTime=(DateTime)this.GetValueByReaderFieldName(_reader,"CreatedTime","DateTime");
                    _queuetransferrecord_bak.QueueID=(String)this.GetValueByReaderFieldName(_reader,"QueueID","string");
                    _queuetransferrecord_bak.C1=(String)this.GetValueByReaderFieldName(_reader,"C1","string");
                    _queuetransferrecord_bak.C2=(String)this.GetValueByReaderFieldName(_reader,"C2","string");
                    _queuetransferrecord_bak.C3=(String)this.GetValueByReaderFieldName(_reader,"C3","string");
                    _queuetransferrecord_bak.N1=(Decimal)this.GetValueByReaderFieldName(_reader,"N1","decimal");
                    _queuetransferrecord_bak.N2=(Decimal)this.GetValueByReaderFieldName(_reader,"N2","decimal");
                    _queuetransferrecord_bak.N3=(Decimal)this.GetValueByReaderFieldName(_reader,"N3","decimal");
                    _queuetransferrecord_bak.T1=(DateTime)this.GetValueByReaderFieldName(_reader,"T1","DateTime");
                    _queuetransferrecord_bak.T2=(DateTime)this.GetValueByReaderFieldName(_reader,"T2","DateTime");
                    _queuetransferrecord_bak.T3=(DateTime)this.GetValueByReaderFieldName(_reader,"T3","DateTime");
                    _queuetransferrecord_baks.Add(_queuetransferrecord_bak);
                }
            }
            catch (Exception ex)
            {
                // A failure in any of the thirteen field reads is logged here, and the loop ends
                // with the rows built so far.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                _reader.Close();
            }
            return _queuetransferrecord_baks;
        }
        /// <summary>
        /// Exact-match lookup on T3, the last of the nine single-column lookups, and it behaves
        /// like the T1 and T2 methods.
        /// </summary>
        public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByT3(DateTime input_T3)
        {
		    MySqlCommand _cmdClient=new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `RecordType`\r\n\t\t\t\t, `CreatedTime`\r\n\t\t\t\t, `QueueID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queuetransferrecord_bak` WHERE `T3`=@T3".Replace("@", "?"),conn,trans);
		    // The parameter name T3 pairs with the ?T3 marker. Both must change together if the
		    // column is renamed.
		    MySqlParameter _spT3= new MySqlParameter("T3",input_T3);
		    _spT3.MySqlDbType=MySqlDbType.DateTime;
		    _cmdClient.Parameters.Add(_spT3);
		
			List<queuetransferrecord_bak> _queuetransferrecord_baks=new List<queuetransferrecord_bak>();
		    MySqlDataReader _reader=_cmdClient.ExecuteReader();
            try
            {
                while (_reader.Read())
                {
                	queuetransferrecord_bak _queuetransferrecord_bak=new queuetransferrecord_bak();
                    _queuetransferrecord_bak.ID=(String)this.GetValueByReaderFieldName(_reader,"ID","string");
                    _queuetransferrecord_bak.RecordType=(Int32)this.GetValueByReaderFieldName(_reader,"RecordType","int");
                    _queuetransferrecord_bak.CreatedTime=(DateTime)this.GetValueByReaderFieldName(_reader,"CreatedTime","DateTime");
                    _queuetransferrecord_bak.QueueID=(String)this.GetValueByReaderFieldName(_reader,"QueueID","string");
                    _queuetransferrecord_bak.C1=(String)this.GetValueByReaderFieldName(_reader,"C1","string");
                    _queuetransferrecord_bak.C2=(String)this.GetValueByReaderFieldName(_reader,"C2","string");
                    _queuetransferrecord_bak.C3=(String)this.GetValueByReaderFieldName(_reader,"C3","string");
                    _queuetransferrecord_bak.N1=(Decimal)this.GetValueByReaderFieldName(_reader,"N1","decimal");
                    _queuetransferrecord_bak.N2=(Decimal)this.GetValueByReaderFieldName(_reader,"N2","decimal");
                    _queuetransferrecord_bak.N3=(Decimal)this.GetValueByReaderFieldName(_reader,"N3","decimal");
                    _queuetransferrecord_bak.T1=(DateTime)this.GetValueByReaderFieldName(_reader,"T1","DateTime");
                    _queuetransferrecord_bak.T2=(DateTime)this.GetValueByReaderFieldName(_reader,"T2","DateTime");
                    _queuetransferrecord_bak.T3=(DateTime)this.GetValueByReaderFieldName(_reader,"T3","DateTime");
                    _queuetransferrecord_baks.Add(_queuetransferrecord_bak);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
            }
            finally
            {
                _reader.Close();
            }
            // Returns a new list for each call, so callers may modify it without affecting other
            // lookups.
            return _queuetransferrecord_baks;
        }
    }
}
