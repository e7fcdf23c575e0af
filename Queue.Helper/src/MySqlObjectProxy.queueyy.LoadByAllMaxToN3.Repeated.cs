/*
 * Nine lookups read the rows of the `queueyy` table whose value in one column equals a given
 * value. Each overrides an ObjectProxy method and follows the same pattern. It builds a SELECT of
 * all sixteen columns with a single equality filter and runs it on the instance's conn and trans.
 * It then copies each row into a new queueyy through GetValueByReaderFieldName and returns the
 * list. An exception while reading rows is logged through LogHelper and ends the loop early, so
 * the caller gets the rows read before it; an exception from ExecuteReader itself goes to the
 * caller.
 */
using NLog;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region 代码生成器代码
        
        /**///AllMax 单索引
        public override List<queueyy> LoadqueueyysByAllMax(int input_AllMax)
        {
            // The column list fixes which fields the row loop below reads. The \r\n\t sequences
            // only lay out the text and do not change the query. There is no ORDER BY, so the list
            // comes back in whatever order the server yields. SQL equality never matches NULL, so
            // a row whose AllMax is NULL is never returned, whatever value is passed.
            string command="SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `AllMax`=@AllMax";
            // Every '@' in the text becomes '?', so the filter reads `AllMax`=?AllMax, the marker
            // form the MySQL connector binds by name; any '@' later added to this SQL would be
            // rewritten the same way. Binding conn and trans runs the query inside the current
            // transaction, so it sees that transaction's own uncommitted writes, and conn must
            // already be open.
            MySqlCommand cmd=new MySqlCommand(command.Replace("@","?"),conn,trans);
            
            // The name AllMax pairs the value with the ?AllMax marker; for example,
            // LoadqueueyysByAllMax(5) returns every row whose AllMax equals 5, and an empty list
            // if there is none.
            MySqlParameter selput_AllMax=new MySqlParameter("AllMax",input_AllMax);
            // Int32 fixes how the value is sent to the server, matching the int parameter.
            selput_AllMax.MySqlDbType=MySqlDbType.Int32;
            cmd.Parameters.Add(selput_AllMax);
            
            // The list is created before the query runs, so when no row matches, or the first row
            // fails to load, the method returns an empty list rather than null.
            List<queueyy> returnlist=new List<queueyy>();
            // This call sits outside the try, so a failing query (closed connection, SQL error, a
            // reader still open on conn) is neither logged nor caught here; it propagates to the
            // caller, and the finally below does not run because reader was never assigned.
            MySqlDataReader reader=cmd.ExecuteReader();
            try
            {
                // Each Read moves to the next row. The loop stops when the rows run out or when
                // any field conversion throws.
                while(reader.Read())
                {
                    queueyy o=new queueyy();
                    // Each field is fetched by column name with a type tag and then cast. If the
                    // returned object is not of the cast type, the InvalidCastException jumps to
                    // the catch, and this row is dropped together with every row after it.
                    o.YYID=(string)GetValueByReaderFieldName(reader,"YYID","string");
                    o.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
                    o.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
                    o.TimeID=(string)GetValueByReaderFieldName(reader,"TimeID","string");
                    o.AllMax=(int)GetValueByReaderFieldName(reader,"AllMax","int");
                    o.HasCount=(int)GetValueByReaderFieldName(reader,"HasCount","int");
                    o.YYTimeout=(int)GetValueByReaderFieldName(reader,"YYTimeout","int");
                    o.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
                    o.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
                    o.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
                    o.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
                    o.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
                    o.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
                    o.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
                    o.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
                    o.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    // A row is added only after all sixteen assignments succeed, so the list never
                    // holds a partly filled object.
                    returnlist.Add(o);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller cannot tell a list cut
                // short from a complete one.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing the reader frees conn for its next command. A MySQL connection allows
                // only one open reader at a time, so without this the next call on conn would
                // fail.
                reader.Close();
            }
            // The rows collected so far are returned whether the loop finished or stopped at an
            // error.
            return returnlist;
        }
        
        /**///HasCount 单索引
        public override List<queueyy> LoadqueueyysByHasCount(int input_HasCount)
        {
            // Same query shape as the AllMax lookup, but filtered on `HasCount`; rows with a NULL
            // HasCount never match.
            string command="SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `HasCount`=@HasCount";
            // The '@' to '?' rewrite turns the marker into ?HasCount, and the command runs on the
            // shared conn and trans.
            MySqlCommand cmd=new MySqlCommand(command.Replace("@","?"),conn,trans);
            
            // For example, LoadqueueyysByHasCount(0) returns every row whose HasCount is 0.
            MySqlParameter selput_HasCount=new MySqlParameter("HasCount",input_HasCount);
            selput_HasCount.MySqlDbType=MySqlDbType.Int32;
            cmd.Parameters.Add(selput_HasCount);
            
            List<queueyy> returnlist=new List<queueyy>();
            // Outside the try: a query error reaches the caller unlogged.
            MySqlDataReader reader=cmd.ExecuteReader();
            try
            {
                while(reader.Read())
                {
                    queueyy o=new queueyy();
                    // A cast failure on any column ends the loop, keeping only the earlier rows.
                    o.YYID=(string)GetValueByReaderFieldName(reader,"YYID","string");
                    o.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
                    o.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
                    o.TimeID=(string)GetValueByReaderFieldName(reader,"TimeID","string");
                    o.AllMax=(int)GetValueByReaderFieldName(reader,"AllMax","int");
                    o.HasCount=(int)GetValueByReaderFieldName(reader,"HasCount","int");
                    o.YYTimeout=(int)GetValueByReaderFieldName(reader,"YYTimeout","int");
                    o.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
                    o.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
                    o.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
                    o.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
                    o.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
                    o.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
                    o.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
                    o.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
                    o.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    returnlist.Add(o);
                }
            }
            catch (Exception ex)
            {
                // Errors while reading are only logged; the partial list is still returned.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Releases conn so the next lookup can open its own reader.
                reader.Close();
            }
            return returnlist;
        }
        
        /**///YYTimeout 单索引
        public override List<queueyy> LoadqueueyysByYYTimeout(int input_YYTimeout)
        {
            // Filters on `YYTimeout` with exact integer equality. There is no ORDER BY, so callers
            // should not rely on the order of the rows.
            string command="SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `YYTimeout`=@YYTimeout";
            // After the rewrite the filter reads `YYTimeout`=?YYTimeout.
            MySqlCommand cmd=new MySqlCommand(command.Replace("@","?"),conn,trans);
            
            // The Int32 value is bound by name, so LoadqueueyysByYYTimeout(30) matches only rows
            // whose stored YYTimeout is exactly 30, not those at or below it.
            MySqlParameter selput_YYTimeout=new MySqlParameter("YYTimeout",input_YYTimeout);
            selput_YYTimeout.MySqlDbType=MySqlDbType.Int32;
            cmd.Parameters.Add(selput_YYTimeout);
            
            List<queueyy> returnlist=new List<queueyy>();
            // Query errors surface to the caller here, before the try begins.
            MySqlDataReader reader=cmd.ExecuteReader();
            try
            {
                while(reader.Read())
                {
                    queueyy o=new queueyy();
                    // Row values are cast by column name, so the column order in the SELECT does
                    // not matter to this mapping.
                    o.YYID=(string)GetValueByReaderFieldName(reader,"YYID","string");
                    o.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
                    o.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
                    o.TimeID=(string)GetValueByReaderFieldName(reader,"TimeID","string");
                    o.AllMax=(int)GetValueByReaderFieldName(reader,"AllMax","int");
                    o.HasCount=(int)GetValueByReaderFieldName(reader,"HasCount","int");
                    o.YYTimeout=(int)GetValueByReaderFieldName(reader,"YYTimeout","int");
                    o.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
                    o.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
                    o.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
                    o.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
                    o.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
                    o.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
                    o.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
                    o.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
                    o.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    // Only objects with every field set are added.
                    returnlist.Add(o);
                }
            }
            catch (Exception ex)
            {
                // Logging replaces rethrowing, so the return value alone does not show that a
                // failure happened.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Must run before conn is used again, since MySQL allows one open reader per
                // connection.
                reader.Close();
            }
            return returnlist;
        }
        
        /**///C1 单索引
        public override List<queueyy> LoadqueueyysByC1(string input_C1)
        {
            // Filters on the text column `C1`. Rows whose C1 is NULL are never returned, because
            // SQL equality with NULL is never true.
            string command="SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `C1`=@C1";
            // The '@' to '?' rewrite produces `C1`=?C1; the value travels as a bound parameter
            // rather than being pasted into the SQL text.
            MySqlCommand cmd=new MySqlCommand(command.Replace("@","?"),conn,trans);
            
            // The string is sent as a parameter, so quotes or other SQL characters inside input_C1
            // are compared as plain text rather than parsed.
            MySqlParameter selput_C1=new MySqlParameter("C1",input_C1);
            // String type for the text column; how case and trailing spaces compare is decided by
            // the column's collation on the server.
            selput_C1.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(selput_C1);
            
            List<queueyy> returnlist=new List<queueyy>();
            // Errors from executing the query propagate to the caller.
            MySqlDataReader reader=cmd.ExecuteReader();
            try
            {
                while(reader.Read())
                {
                    queueyy o=new queueyy();
                    // The same sixteen-field mapping as the other lookups; a mismatch between a
                    // column's type and its cast ends the loop.
                    o.YYID=(string)GetValueByReaderFieldName(reader,"YYID","string");
                    o.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
                    o.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
                    o.TimeID=(string)GetValueByReaderFieldName(reader,"TimeID","string");
                    o.AllMax=(int)GetValueByReaderFieldName(reader,"AllMax","int");
                    o.HasCount=(int)GetValueByReaderFieldName(reader,"HasCount","int");
                    o.YYTimeout=(int)GetValueByReaderFieldName(reader,"YYTimeout","int");
                    o.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
                    o.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
                    o.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
                    o.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
                    o.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
                    o.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
                    o.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
                    o.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
                    o.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    returnlist.Add(o);
                }
            }
            catch (Exception ex)
            {
                // Read errors are logged, and the rows gathered before the error are returned.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing the reader here keeps conn usable for the next call.
                reader.Close();
            }
            return returnlist;
        }
        
        /**///C2 单索引
        public override List<queueyy> LoadqueueyysByC2(string input_C2)
        {
            // Same as the C1 lookup, but on `C2`; rows with a NULL C2 never match.
            string command="SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `C2`=@C2";
            // After the rewrite the marker is ?C2, bound to the parameter named C2.
            MySqlCommand cmd=new MySqlCommand(command.Replace("@","?"),conn,trans);
            
            // Passed as a parameter, so the text is matched literally; for example, a value
            // containing a quote is not treated as SQL.
            MySqlParameter selput_C2=new MySqlParameter("C2",input_C2);
            selput_C2.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(selput_C2);
            
            List<queueyy> returnlist=new List<queueyy>();
            // Outside the try, so connection or SQL errors are not caught by the catch below.
            MySqlDataReader reader=cmd.ExecuteReader();
            try
            {
                while(reader.Read())
                {
                    queueyy o=new queueyy();
                    // A row whose values cannot be cast stops the loop, and later rows are not
                    // read.
                    o.YYID=(string)GetValueByReaderFieldName(reader,"YYID","string");
                    o.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
                    o.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
                    o.TimeID=(string)GetValueByReaderFieldName(reader,"TimeID","string");
                    o.AllMax=(int)GetValueByReaderFieldName(reader,"AllMax","int");
                    o.HasCount=(int)GetValueByReaderFieldName(reader,"HasCount","int");
                    o.YYTimeout=(int)GetValueByReaderFieldName(reader,"YYTimeout","int");
                    o.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
                    o.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
                    o.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
                    o.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
                    o.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
                    o.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
                    o.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
                    o.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
                    o.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    returnlist.Add(o);
                }
            }
            catch (Exception ex)
            {
                // The method still returns normally after logging, with the rows read so far.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Frees the single reader slot on conn.
                reader.Close();
            }
            return returnlist;
        }
        
        /**///C3 单索引
        public override List<queueyy> LoadqueueyysByC3(string input_C3)
        {
            // Filters on `C3` with text equality; NULL values in C3 never match.
            string command="SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `C3`=@C3";
            // The '@' becomes '?', giving `C3`=?C3 on the shared connection and transaction.
            MySqlCommand cmd=new MySqlCommand(command.Replace("@","?"),conn,trans);
            
            // Bound by name to ?C3 and compared by the server under the column's collation.
            MySqlParameter selput_C3=new MySqlParameter("C3",input_C3);
            selput_C3.MySqlDbType=MySqlDbType.String;
            cmd.Parameters.Add(selput_C3);
            
            List<queueyy> returnlist=new List<queueyy>();
            // A failed query propagates to the caller from here without being logged.
            MySqlDataReader reader=cmd.ExecuteReader();
            try
            {
                while(reader.Read())
                {
                    queueyy o=new queueyy();
                    // Fields are read by name and cast; a failed cast drops this row and all rows
                    // after it.
                    o.YYID=(string)GetValueByReaderFieldName(reader,"YYID","string");
                    o.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
                    o.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
                    o.TimeID=(string)GetValueByReaderFieldName(reader,"TimeID","string");
                    o.AllMax=(int)GetValueByReaderFieldName(reader,"AllMax","int");
                    o.HasCount=(int)GetValueByReaderFieldName(reader,"HasCount","int");
                    o.YYTimeout=(int)GetValueByReaderFieldName(reader,"YYTimeout","int");
                    o.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
                    o.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
                    o.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
                    o.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
                    o.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
                    o.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
                    o.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
                    o.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
                    o.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    returnlist.Add(o);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and the loop's partial result is kept.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Always closed once opened, so conn can run the next command.
                reader.Close();
            }
            return returnlist;
        }
        
        /**///N1 单索引
        public override List<queueyy> LoadqueueyysByN1(decimal input_N1)
        {
            // Filters on the decimal column `N1` with exact equality, not a range or tolerance;
            // NULL values never match.
            string command="SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `N1`=@N1";
            // After the rewrite the filter reads `N1`=?N1.
            MySqlCommand cmd=new MySqlCommand(command.Replace("@","?"),conn,trans);
            
            // The decimal is sent unrounded, so LoadqueueyysByN1(1.5m) matches only rows whose N1
            // equals 1.5 as the server compares decimals; a stored 1.49 does not match.
            MySqlParameter selput_N1=new MySqlParameter("N1",input_N1);
            // Decimal type avoids floating-point conversion of the value on its way to the server.
            selput_N1.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(selput_N1);
            
            List<queueyy> returnlist=new List<queueyy>();
            // Query errors reach the caller here, before the try.
            MySqlDataReader reader=cmd.ExecuteReader();
            try
            {
                while(reader.Read())
                {
                    queueyy o=new queueyy();
                    // Each row goes through the same sixteen name-and-cast reads; any failure ends
                    // the loop.
                    o.YYID=(string)GetValueByReaderFieldName(reader,"YYID","string");
                    o.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
                    o.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
                    o.TimeID=(string)GetValueByReaderFieldName(reader,"TimeID","string");
                    o.AllMax=(int)GetValueByReaderFieldName(reader,"AllMax","int");
                    o.HasCount=(int)GetValueByReaderFieldName(reader,"HasCount","int");
                    o.YYTimeout=(int)GetValueByReaderFieldName(reader,"YYTimeout","int");
                    o.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
                    o.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
                    o.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
                    o.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
                    o.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
                    o.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
                    o.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
                    o.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
                    o.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    returnlist.Add(o);
                }
            }
            catch (Exception ex)
            {
                // Only logged; the caller receives the rows read before the failure.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Releases conn for the next command.
                reader.Close();
            }
            return returnlist;
        }
        
        /**///N2 单索引
        public override List<queueyy> LoadqueueyysByN2(decimal input_N2)
        {
            // Exact decimal equality on `N2`; rows with a NULL N2 never match.
            string command="SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `N2`=@N2";
            // The '@' to '?' rewrite yields `N2`=?N2, run on the instance's conn and trans.
            MySqlCommand cmd=new MySqlCommand(command.Replace("@","?"),conn,trans);
            
            // For example, LoadqueueyysByN2(0m) returns the rows whose N2 compares equal to zero.
            MySqlParameter selput_N2=new MySqlParameter("N2",input_N2);
            selput_N2.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(selput_N2);
            
            List<queueyy> returnlist=new List<queueyy>();
            // Outside the try: connection or SQL errors are thrown to the caller.
            MySqlDataReader reader=cmd.ExecuteReader();
            try
            {
                while(reader.Read())
                {
                    queueyy o=new queueyy();
                    // A cast failure on any field stops the loop at this row.
                    o.YYID=(string)GetValueByReaderFieldName(reader,"YYID","string");
                    o.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
                    o.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
                    o.TimeID=(string)GetValueByReaderFieldName(reader,"TimeID","string");
                    o.AllMax=(int)GetValueByReaderFieldName(reader,"AllMax","int");
                    o.HasCount=(int)GetValueByReaderFieldName(reader,"HasCount","int");
                    o.YYTimeout=(int)GetValueByReaderFieldName(reader,"YYTimeout","int");
                    o.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
                    o.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
                    o.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
                    o.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
                    o.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
                    o.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
                    o.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
                    o.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
                    o.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    returnlist.Add(o);
                }
            }
            catch (Exception ex)
            {
                // Read errors are logged and the partial list is still returned.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing the reader frees conn, which allows one open reader at a time.
                reader.Close();
            }
            return returnlist;
        }
        
        /**///N3 单索引
        public override List<queueyy> LoadqueueyysByN3(decimal input_N3)
        {
            // The last lookup, on `N3`, follows the same pattern: exact decimal equality, no
            // ordering, and NULLs never matched.
            string command="SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `N3`=@N3";
            // After the rewrite the filter reads `N3`=?N3.
            MySqlCommand cmd=new MySqlCommand(command.Replace("@","?"),conn,trans);
            
            // The decimal input is bound by name to ?N3, so its value is compared as sent, without
            // rounding.
            MySqlParameter selput_N3=new MySqlParameter("N3",input_N3);
            selput_N3.MySqlDbType=MySqlDbType.Decimal;
            cmd.Parameters.Add(selput_N3);
            
            List<queueyy> returnlist=new List<queueyy>();
            // Errors here propagate to the caller; only read-loop errors are caught below.
            MySqlDataReader reader=cmd.ExecuteReader();
            try
            {
                while(reader.Read())
                {
                    queueyy o=new queueyy();
                    // The sixteen fields are read by name and cast; the first failure ends the
                    // loop.
                    o.YYID=(string)GetValueByReaderFieldName(reader,"YYID","string");
                    o.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
                    o.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
                    o.TimeID=(string)GetValueByReaderFieldName(reader,"TimeID","string");
                    o.AllMax=(int)GetValueByReaderFieldName(reader,"AllMax","int");
                    o.HasCount=(int)GetValueByReaderFieldName(reader,"HasCount","int");
                    o.YYTimeout=(int)GetValueByReaderFieldName(reader,"YYTimeout","int");
                    o.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
                    o.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
                    o.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
                    o.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
                    o.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
                    o.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
                    o.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
                    o.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
                    o.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
                    returnlist.Add(o);
                }
            }
            catch (Exception ex)
            {
                // The error is logged, and the rows read before it are returned without any
                // failure signal.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing the reader lets the next lookup on conn open its own.
                reader.Close();
            }
            return returnlist;
        }
        
        #endregion
    }
}
