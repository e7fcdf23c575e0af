/*
 * Reads appointment rows from the queueyyinfo table into queueyyinfo objects, with one method for
 * each filter column: UserId, PushState, Record, C1, C2 and C3. Each of the six methods builds the
 * same 24-column SELECT with a single equality condition, binds one typed parameter, and runs it
 * on the proxy's shared conn and trans fields. The caller must therefore have the connection open,
 * and any transaction set, before calling. Rows are copied field by field through
 * GetValueByReaderFieldName into new objects and collected in a list. The reader is closed before
 * the method returns or rethrows, and the methods keep no state of their own between calls.
 */
#region 自动生成文件 2019-09-21 15:36:05  MySQL ObjectProxyConcrete
using System;
using System.Collections.Generic;
using System.Data.Common;

using MySql;
using MySql.Data;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using System.Security.Cryptography;

using Queue.Helper;
using LogHelper;
using Newtonsoft.Json;

namespace Queue.Helper
{
    /// <summary>
    /// 链接
    /// </summary>
    /// <remarks>2019-09-21 15:36:05</remarks>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region MySqlProxyConcrete


        #region 实体读取 - 预约( queueyyinfo ) 返回 List

        /// <summary>
        /// 按 UserId 加载 预约
        /// </summary>
        /// <param name = "input_UserId" > UserId </param>
        /// <returns>List</returns>
        public override List<queueyyinfo> LoadqueueyyinfosByUserId(string input_UserId)
        {
            // The statement is written with @ markers, and then every @ in the text becomes ?,
            // which gives WHERE `UserId`=?UserId, the named-parameter form the MySQL connector
            // reads. Replace works on the whole string, so any literal @ later added to this SQL
            // would turn into ? as well. The command joins this.conn and this.trans, so the query
            // runs inside whatever transaction the proxy currently holds and sees that
            // transaction's uncommitted changes.
            MySqlCommand cmd = new MySqlCommand(("SELECT \r\n" +
                        "\t\t\t\t  `YYID`\r\n" +
                        "\t\t\t\t, `YYNumber`\r\n" +
                        "\t\t\t\t, `CreateTime`\r\n" +
                        "\t\t\t\t, `TypeID`\r\n" +
                        "\t\t\t\t, `TimeID`\r\n" +
                        "\t\t\t\t, `YYStartTime`\r\n" +
                        "\t\t\t\t, `YYEndTime`\r\n" +
                        "\t\t\t\t, `IdCardNo`\r\n" +
                        "\t\t\t\t, `Phone`\r\n" +
                        "\t\t\t\t, `Name`\r\n" +
                        "\t\t\t\t, `OpenID`\r\n" +
                        "\t\t\t\t, `UserId`\r\n" +
                        "\t\t\t\t, `PushState`\r\n" +
                        "\t\t\t\t, `Record`\r\n" +
                        "\t\t\t\t, `C1`\r\n" +
                        "\t\t\t\t, `C2`\r\n" +
                        "\t\t\t\t, `C3`\r\n" +
                        "\t\t\t\t, `N1`\r\n" +
                        "\t\t\t\t, `N2`\r\n" +
                        "\t\t\t\t, `N3`\r\n" +
                        "\t\t\t\t, `T1`\r\n" +
                        "\t\t\t\t, `T2`\r\n" +
                        "\t\t\t\t, `T3`\r\n" +
                        "\t\t\t\t, `TypeName`\r\n" +
                        "\t\t\t\tFROM `" + "queueyyinfo" + "` WHERE `UserId`=@UserId").Replace("@", "?"), this.conn, this.trans);
            // The parameter name carries no marker and must match the placeholder text after ?,
            // here UserId. For input "u1" the server matches rows whose UserId equals 'u1'. The
            // column's collation decides how case is compared, so that is set by the schema and
            // not here. A row whose UserId is NULL never satisfies = and so is never returned.
            var paramUserId = new MySqlParameter("UserId", input_UserId);
            // The type is set explicitly instead of being inferred from the C# string value, so
            // the declared MySqlDbType decides how the value is sent.
            paramUserId.MySqlDbType =  MySqlDbType.String ;
            // Only one parameter is bound. Its name must stay in step with the single placeholder
            // in the WHERE clause above.
            cmd.Parameters.Add(paramUserId);
            // Rows are buffered in full: every matching row becomes an object in this list before
            // the method returns. There is no LIMIT, so memory grows with the number of matches.
            // There is no ORDER BY either, so the list order is whatever order the server yields.
            List<queueyyinfo> list = new List<queueyyinfo>();
            // ExecuteReader sits outside the try, so a failure to run the query itself (closed
            // connection, SQL error, broken transaction) is not logged here and propagates to the
            // caller. Only errors raised while reading rows are logged below, and then rethrown.
            MySqlDataReader reader = cmd.ExecuteReader();
            // The try begins only after the reader has been created, so the finally block below
            // always has an assigned reader to close.
            try
            {
                // Read moves forward one row per pass and returns false after the last one. Zero
                // matching rows therefore skip the body and leave the list empty.
                while (reader.Read())
                {
                    // A new object is made for every row. Reusing one instance would make every
                    // list entry refer to the same object, holding the last row's values.
                    var t_queueyyinfo = new queueyyinfo();
                        // Each column is fetched by name, so the order of the SELECT list does not
                        // matter, but every name passed here must appear in that list. The third
                        // argument names the target type and must agree with the cast on the left.
                        t_queueyyinfo.YYID = (string) GetValueByReaderFieldName(reader, "YYID", "string");
                        t_queueyyinfo.YYNumber = (string) GetValueByReaderFieldName(reader, "YYNumber", "string");
                        // The DateTime, byte and decimal casts unbox the returned object. Unboxing
                        // succeeds only when the object already has exactly that type: a boxed int
                        // will not cast to byte, and null will not unbox to any of them.
                        t_queueyyinfo.CreateTime = (DateTime) GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                        t_queueyyinfo.TypeID = (string) GetValueByReaderFieldName(reader, "TypeID", "string");
                        t_queueyyinfo.TimeID = (string) GetValueByReaderFieldName(reader, "TimeID", "string");
                        t_queueyyinfo.YYStartTime = (DateTime) GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                        t_queueyyinfo.YYEndTime = (DateTime) GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                        t_queueyyinfo.IdCardNo = (string) GetValueByReaderFieldName(reader, "IdCardNo", "string");
                        t_queueyyinfo.Phone = (string) GetValueByReaderFieldName(reader, "Phone", "string");
                        t_queueyyinfo.Name = (string) GetValueByReaderFieldName(reader, "Name", "string");
                        t_queueyyinfo.OpenID = (string) GetValueByReaderFieldName(reader, "OpenID", "string");
                        t_queueyyinfo.UserId = (string) GetValueByReaderFieldName(reader, "UserId", "string");
                        // PushState and Record come back as byte, the same type that the PushState
                        // and Record filter methods below take as their input.
                        t_queueyyinfo.PushState = (byte) GetValueByReaderFieldName(reader, "PushState", "byte");
                        t_queueyyinfo.Record = (byte) GetValueByReaderFieldName(reader, "Record", "byte");
                        t_queueyyinfo.C1 = (string) GetValueByReaderFieldName(reader, "C1", "string");
                        t_queueyyinfo.C2 = (string) GetValueByReaderFieldName(reader, "C2", "string");
                        t_queueyyinfo.C3 = (string) GetValueByReaderFieldName(reader, "C3", "string");
                        // N1 to N3 are unboxed as decimal, so the helper's "decimal" conversion
                        // must hand back a boxed decimal, not a double or a string.
                        t_queueyyinfo.N1 = (decimal) GetValueByReaderFieldName(reader, "N1", "decimal");
                        t_queueyyinfo.N2 = (decimal) GetValueByReaderFieldName(reader, "N2", "decimal");
                        t_queueyyinfo.N3 = (decimal) GetValueByReaderFieldName(reader, "N3", "decimal");
                        // T1 to T3 follow the same DateTime unboxing rule as CreateTime and the
                        // two YY times above.
                        t_queueyyinfo.T1 = (DateTime) GetValueByReaderFieldName(reader, "T1", "DateTime");
                        t_queueyyinfo.T2 = (DateTime) GetValueByReaderFieldName(reader, "T2", "DateTime");
                        t_queueyyinfo.T3 = (DateTime) GetValueByReaderFieldName(reader, "T3", "DateTime");
                        // TypeName is the last of the 24 reads. Adding a column to the SELECT
                        // without adding a read here leaves that value unused.
                        t_queueyyinfo.TypeName = (string) GetValueByReaderFieldName(reader, "TypeName", "string");
                    // The object is added only after all 24 fields are set, so a failure on any
                    // column never puts a half-filled row into the list.
                    list.Add(t_queueyyinfo);
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading or casting a row ends the loop at that row. It is
                // logged and rethrown, so a caller never takes a partial result for a full one.
                Log.Error(ex);
                // A bare throw keeps the original exception and stack trace for the caller.
                // Throwing ex again would reset the trace to this line.
                throw;
            }
            finally
            {
                // Closing in finally runs on both the normal path and the rethrow path. While a
                // reader is open the connector will not run another command on the same
                // connection, so the next call on this.conn depends on this close.
                reader.Close();
            }
            // The list is never null at this point. It is empty when no rows match.
            return list;
        }

        #endregion

        #region 实体读取 - 预约( queueyyinfo ) 返回 List

        /// <summary>
        /// 按 PushState 加载 预约
        /// </summary>
        /// <param name = "input_PushState" > PushState </param>
        /// <returns>List</returns>
        public override List<queueyyinfo> LoadqueueyyinfosByPushState(byte input_PushState)
        {
            // This is the same statement as in the UserId method, with the condition moved to
            // PushState. The column list and table name must be kept in step across all six
            // methods, because each one maps rows with the same 24 reads.
            MySqlCommand cmd = new MySqlCommand(("SELECT \r\n" +
                        "\t\t\t\t  `YYID`\r\n" +
                        "\t\t\t\t, `YYNumber`\r\n" +
                        "\t\t\t\t, `CreateTime`\r\n" +
                        "\t\t\t\t, `TypeID`\r\n" +
                        "\t\t\t\t, `TimeID`\r\n" +
                        "\t\t\t\t, `YYStartTime`\r\n" +
                        "\t\t\t\t, `YYEndTime`\r\n" +
                        "\t\t\t\t, `IdCardNo`\r\n" +
                        "\t\t\t\t, `Phone`\r\n" +
                        "\t\t\t\t, `Name`\r\n" +
                        "\t\t\t\t, `OpenID`\r\n" +
                        "\t\t\t\t, `UserId`\r\n" +
                        "\t\t\t\t, `PushState`\r\n" +
                        "\t\t\t\t, `Record`\r\n" +
                        "\t\t\t\t, `C1`\r\n" +
                        "\t\t\t\t, `C2`\r\n" +
                        "\t\t\t\t, `C3`\r\n" +
                        "\t\t\t\t, `N1`\r\n" +
                        "\t\t\t\t, `N2`\r\n" +
                        "\t\t\t\t, `N3`\r\n" +
                        "\t\t\t\t, `T1`\r\n" +
                        "\t\t\t\t, `T2`\r\n" +
                        "\t\t\t\t, `T3`\r\n" +
                        "\t\t\t\t, `TypeName`\r\n" +
                        "\t\t\t\tFROM `" + "queueyyinfo" + "` WHERE `PushState`=@PushState").Replace("@", "?"), this.conn, this.trans);
            // The byte input covers 0 to 255, and its value is compared with = against PushState.
            // For input 1, only rows whose PushState equals 1 are returned.
            var paramPushState = new MySqlParameter("PushState", input_PushState);
            // The parameter is declared Bit even though the value is a byte, so the declared
            // MySqlDbType, not the C# type, decides how the value reaches the server.
            paramPushState.MySqlDbType =  MySqlDbType.Bit ;
            // The name PushState must equal the text after ? in the placeholder that the Replace
            // call produced.
            cmd.Parameters.Add(paramPushState);
            // This list starts empty and stays empty when no row has this PushState value. The
            // caller receives an empty list, not null.
            List<queueyyinfo> list = new List<queueyyinfo>();
            // The query runs on the same shared connection and transaction as every other method
            // in this file, so an earlier reader on this.conn must be closed first.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // The loop body is identical to the one in the UserId method. Any change to the
                // mapping has to be repeated in all six copies.
                while (reader.Read())
                {
                    // Each row again gets its own object, for the same reason as in the UserId
                    // method.
                    var t_queueyyinfo = new queueyyinfo();
                        t_queueyyinfo.YYID = (string) GetValueByReaderFieldName(reader, "YYID", "string");
                        t_queueyyinfo.YYNumber = (string) GetValueByReaderFieldName(reader, "YYNumber", "string");
                        t_queueyyinfo.CreateTime = (DateTime) GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                        t_queueyyinfo.TypeID = (string) GetValueByReaderFieldName(reader, "TypeID", "string");
                        t_queueyyinfo.TimeID = (string) GetValueByReaderFieldName(reader, "TimeID", "string");
                        t_queueyyinfo.YYStartTime = (DateTime) GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                        t_queueyyinfo.YYEndTime = (DateTime) GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                        t_queueyyinfo.IdCardNo = (string) GetValueByReaderFieldName(reader, "IdCardNo", "string");
                        t_queueyyinfo.Phone = (string) GetValueByReaderFieldName(reader, "Phone", "string");
                        t_queueyyinfo.Name = (string) GetValueByReaderFieldName(reader, "Name", "string");
                        t_queueyyinfo.OpenID = (string) GetValueByReaderFieldName(reader, "OpenID", "string");
                        t_queueyyinfo.UserId = (string) GetValueByReaderFieldName(reader, "UserId", "string");
                        // PushState is read back with the byte cast, so it has to arrive as a
                        // boxed byte even though the filter parameter was sent as Bit.
                        t_queueyyinfo.PushState = (byte) GetValueByReaderFieldName(reader, "PushState", "byte");
                        t_queueyyinfo.Record = (byte) GetValueByReaderFieldName(reader, "Record", "byte");
                        t_queueyyinfo.C1 = (string) GetValueByReaderFieldName(reader, "C1", "string");
                        t_queueyyinfo.C2 = (string) GetValueByReaderFieldName(reader, "C2", "string");
                        t_queueyyinfo.C3 = (string) GetValueByReaderFieldName(reader, "C3", "string");
                        t_queueyyinfo.N1 = (decimal) GetValueByReaderFieldName(reader, "N1", "decimal");
                        t_queueyyinfo.N2 = (decimal) GetValueByReaderFieldName(reader, "N2", "decimal");
                        t_queueyyinfo.N3 = (decimal) GetValueByReaderFieldName(reader, "N3", "decimal");
                        t_queueyyinfo.T1 = (DateTime) GetValueByReaderFieldName(reader, "T1", "DateTime");
                        t_queueyyinfo.T2 = (DateTime) GetValueByReaderFieldName(reader, "T2", "DateTime");
                        t_queueyyinfo.T3 = (DateTime) GetValueByReaderFieldName(reader, "T3", "DateTime");
                        t_queueyyinfo.TypeName = (string) GetValueByReaderFieldName(reader, "TypeName", "string");
                    // A row enters the list only after every field assignment above has succeeded.
                    list.Add(t_queueyyinfo);
                }
            }
            catch (Exception ex)
            {
                // A row error stops the read and is logged and rethrown, so no partial list is
                // returned.
                Log.Error(ex);
                // Rethrown unchanged after logging, as in the UserId method, so the caller sees
                // the original error.
                throw;
            }
            finally
            {
                // Releases the connection for the next command whether the loop finished or threw.
                reader.Close();
            }
            // Reached only when every row mapped without error and the reader has been closed.
            return list;
        }

        #endregion

        #region 实体读取 - 预约( queueyyinfo ) 返回 List

        /// <summary>
        /// 按 Record 加载 预约
        /// </summary>
        /// <param name = "input_Record" > 记录状态 </param>
        /// <returns>List</returns>
        public override List<queueyyinfo> LoadqueueyyinfosByRecord(byte input_Record)
        {
            // This is the Record version: only the WHERE column and the parameter differ from the
            // other five statements.
            MySqlCommand cmd = new MySqlCommand(("SELECT \r\n" +
                        "\t\t\t\t  `YYID`\r\n" +
                        "\t\t\t\t, `YYNumber`\r\n" +
                        "\t\t\t\t, `CreateTime`\r\n" +
                        "\t\t\t\t, `TypeID`\r\n" +
                        "\t\t\t\t, `TimeID`\r\n" +
                        "\t\t\t\t, `YYStartTime`\r\n" +
                        "\t\t\t\t, `YYEndTime`\r\n" +
                        "\t\t\t\t, `IdCardNo`\r\n" +
                        "\t\t\t\t, `Phone`\r\n" +
                        "\t\t\t\t, `Name`\r\n" +
                        "\t\t\t\t, `OpenID`\r\n" +
                        "\t\t\t\t, `UserId`\r\n" +
                        "\t\t\t\t, `PushState`\r\n" +
                        "\t\t\t\t, `Record`\r\n" +
                        "\t\t\t\t, `C1`\r\n" +
                        "\t\t\t\t, `C2`\r\n" +
                        "\t\t\t\t, `C3`\r\n" +
                        "\t\t\t\t, `N1`\r\n" +
                        "\t\t\t\t, `N2`\r\n" +
                        "\t\t\t\t, `N3`\r\n" +
                        "\t\t\t\t, `T1`\r\n" +
                        "\t\t\t\t, `T2`\r\n" +
                        "\t\t\t\t, `T3`\r\n" +
                        "\t\t\t\t, `TypeName`\r\n" +
                        "\t\t\t\tFROM `" + "queueyyinfo" + "` WHERE `Record`=@Record").Replace("@", "?"), this.conn, this.trans);
            // Record is passed as a byte, the same type it is read back as in the mapping below.
            var paramRecord = new MySqlParameter("Record", input_Record);
            // Declared Bit as with PushState. Both byte filters in this file use Bit, while the
            // three string filters and UserId use String.
            paramRecord.MySqlDbType =  MySqlDbType.Bit ;
            cmd.Parameters.Add(paramRecord);
            // The list holds only rows whose Record matches. It is empty, not null, when none
            // match.
            List<queueyyinfo> list = new List<queueyyinfo>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Iteration stops at the last row, or at the first row that fails to map.
                while (reader.Read())
                {
                    var t_queueyyinfo = new queueyyinfo();
                        t_queueyyinfo.YYID = (string) GetValueByReaderFieldName(reader, "YYID", "string");
                        t_queueyyinfo.YYNumber = (string) GetValueByReaderFieldName(reader, "YYNumber", "string");
                        t_queueyyinfo.CreateTime = (DateTime) GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                        t_queueyyinfo.TypeID = (string) GetValueByReaderFieldName(reader, "TypeID", "string");
                        t_queueyyinfo.TimeID = (string) GetValueByReaderFieldName(reader, "TimeID", "string");
                        t_queueyyinfo.YYStartTime = (DateTime) GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                        t_queueyyinfo.YYEndTime = (DateTime) GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                        t_queueyyinfo.IdCardNo = (string) GetValueByReaderFieldName(reader, "IdCardNo", "string");
                        t_queueyyinfo.Phone = (string) GetValueByReaderFieldName(reader, "Phone", "string");
                        t_queueyyinfo.Name = (string) GetValueByReaderFieldName(reader, "Name", "string");
                        t_queueyyinfo.OpenID = (string) GetValueByReaderFieldName(reader, "OpenID", "string");
                        t_queueyyinfo.UserId = (string) GetValueByReaderFieldName(reader, "UserId", "string");
                        t_queueyyinfo.PushState = (byte) GetValueByReaderFieldName(reader, "PushState", "byte");
                        // Record is mapped with the same byte unboxing used for PushState, so the
                        // helper must return a boxed byte for it.
                        t_queueyyinfo.Record = (byte) GetValueByReaderFieldName(reader, "Record", "byte");
                        t_queueyyinfo.C1 = (string) GetValueByReaderFieldName(reader, "C1", "string");
                        t_queueyyinfo.C2 = (string) GetValueByReaderFieldName(reader, "C2", "string");
                        t_queueyyinfo.C3 = (string) GetValueByReaderFieldName(reader, "C3", "string");
                        t_queueyyinfo.N1 = (decimal) GetValueByReaderFieldName(reader, "N1", "decimal");
                        t_queueyyinfo.N2 = (decimal) GetValueByReaderFieldName(reader, "N2", "decimal");
                        t_queueyyinfo.N3 = (decimal) GetValueByReaderFieldName(reader, "N3", "decimal");
                        t_queueyyinfo.T1 = (DateTime) GetValueByReaderFieldName(reader, "T1", "DateTime");
                        t_queueyyinfo.T2 = (DateTime) GetValueByReaderFieldName(reader, "T2", "DateTime");
                        t_queueyyinfo.T3 = (DateTime) GetValueByReaderFieldName(reader, "T3", "DateTime");
                        t_queueyyinfo.TypeName = (string) GetValueByReaderFieldName(reader, "TypeName", "string");
                    list.Add(t_queueyyinfo);
                }
            }
            catch (Exception ex)
            {
                // A row error stops the read and is logged and rethrown, so no partial list is
                // returned.
                Log.Error(ex);
                // After logging, the same exception goes on to the caller, so it can tell a failed
                // read from an empty one.
                throw;
            }
            finally
            {
                // The reader has to be closed before another command can run on this.conn.
                reader.Close();
            }
            // The list is returned only after the reader has been closed in finally.
            return list;
        }

        #endregion

        #region 实体读取 - 预约( queueyyinfo ) 返回 List

        /// <summary>
        /// 按 C1 加载 预约
        /// </summary>
        /// <param name = "input_C1" > 字段1 </param>
        /// <returns>List</returns>
        public override List<queueyyinfo> LoadqueueyyinfosByC1(string input_C1)
        {
            // The C1, C2 and C3 methods are identical apart from the column named in WHERE and the
            // parameter bound to it.
            MySqlCommand cmd = new MySqlCommand(("SELECT \r\n" +
                        "\t\t\t\t  `YYID`\r\n" +
                        "\t\t\t\t, `YYNumber`\r\n" +
                        "\t\t\t\t, `CreateTime`\r\n" +
                        "\t\t\t\t, `TypeID`\r\n" +
                        "\t\t\t\t, `TimeID`\r\n" +
                        "\t\t\t\t, `YYStartTime`\r\n" +
                        "\t\t\t\t, `YYEndTime`\r\n" +
                        "\t\t\t\t, `IdCardNo`\r\n" +
                        "\t\t\t\t, `Phone`\r\n" +
                        "\t\t\t\t, `Name`\r\n" +
                        "\t\t\t\t, `OpenID`\r\n" +
                        "\t\t\t\t, `UserId`\r\n" +
                        "\t\t\t\t, `PushState`\r\n" +
                        "\t\t\t\t, `Record`\r\n" +
                        "\t\t\t\t, `C1`\r\n" +
                        "\t\t\t\t, `C2`\r\n" +
                        "\t\t\t\t, `C3`\r\n" +
                        "\t\t\t\t, `N1`\r\n" +
                        "\t\t\t\t, `N2`\r\n" +
                        "\t\t\t\t, `N3`\r\n" +
                        "\t\t\t\t, `T1`\r\n" +
                        "\t\t\t\t, `T2`\r\n" +
                        "\t\t\t\t, `T3`\r\n" +
                        "\t\t\t\t, `TypeName`\r\n" +
                        "\t\t\t\tFROM `" + "queueyyinfo" + "` WHERE `C1`=@C1").Replace("@", "?"), this.conn, this.trans);
            // A row whose C1 is NULL cannot be found here, because NULL = value is never true in
            // SQL.
            var paramC1 = new MySqlParameter("C1", input_C1);
            // String, like the UserId parameter. Matching follows the C1 column's collation.
            paramC1.MySqlDbType =  MySqlDbType.String ;
            cmd.Parameters.Add(paramC1);
            // The list is filled only with rows whose C1 equals the input.
            List<queueyyinfo> list = new List<queueyyinfo>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Same row loop as in the other methods, and the same rule that every name read
                // must be in the SELECT list.
                while (reader.Read())
                {
                    var t_queueyyinfo = new queueyyinfo();
                        t_queueyyinfo.YYID = (string) GetValueByReaderFieldName(reader, "YYID", "string");
                        t_queueyyinfo.YYNumber = (string) GetValueByReaderFieldName(reader, "YYNumber", "string");
                        t_queueyyinfo.CreateTime = (DateTime) GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                        t_queueyyinfo.TypeID = (string) GetValueByReaderFieldName(reader, "TypeID", "string");
                        t_queueyyinfo.TimeID = (string) GetValueByReaderFieldName(reader, "TimeID", "string");
                        t_queueyyinfo.YYStartTime = (DateTime) GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                        t_queueyyinfo.YYEndTime = (DateTime) GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                        t_queueyyinfo.IdCardNo = (string) GetValueByReaderFieldName(reader, "IdCardNo", "string");
                        t_queueyyinfo.Phone = (string) GetValueByReaderFieldName(reader, "Phone", "string");
                        t_queueyyinfo.Name = (string) GetValueByReaderFieldName(reader, "Name", "string");
                        t_queueyyinfo.OpenID = (string) GetValueByReaderFieldName(reader, "OpenID", "string");
                        t_queueyyinfo.UserId = (string) GetValueByReaderFieldName(reader, "UserId", "string");
                        t_queueyyinfo.PushState = (byte) GetValueByReaderFieldName(reader, "PushState", "byte");
                        t_queueyyinfo.Record = (byte) GetValueByReaderFieldName(reader, "Record", "byte");
                        // The filter column C1 is mapped like any other string field; the method
                        // does nothing to it beyond the read.
                        t_queueyyinfo.C1 = (string) GetValueByReaderFieldName(reader, "C1", "string");
                        t_queueyyinfo.C2 = (string) GetValueByReaderFieldName(reader, "C2", "string");
                        t_queueyyinfo.C3 = (string) GetValueByReaderFieldName(reader, "C3", "string");
                        t_queueyyinfo.N1 = (decimal) GetValueByReaderFieldName(reader, "N1", "decimal");
                        t_queueyyinfo.N2 = (decimal) GetValueByReaderFieldName(reader, "N2", "decimal");
                        t_queueyyinfo.N3 = (decimal) GetValueByReaderFieldName(reader, "N3", "decimal");
                        t_queueyyinfo.T1 = (DateTime) GetValueByReaderFieldName(reader, "T1", "DateTime");
                        t_queueyyinfo.T2 = (DateTime) GetValueByReaderFieldName(reader, "T2", "DateTime");
                        t_queueyyinfo.T3 = (DateTime) GetValueByReaderFieldName(reader, "T3", "DateTime");
                        t_queueyyinfo.TypeName = (string) GetValueByReaderFieldName(reader, "TypeName", "string");
                    list.Add(t_queueyyinfo);
                }
            }
            catch (Exception ex)
            {
                // A row error stops the read and is logged and rethrown, so no partial list is
                // returned.
                Log.Error(ex);
                // Rethrown after logging, so no list is returned for a failed read.
                throw;
            }
            finally
            {
                // Frees the shared connection on every exit path.
                reader.Close();
            }
            // The list is returned after the reader has closed. It is empty when no row has this
            // C1 value.
            return list;
        }

        #endregion

        #region 实体读取 - 预约( queueyyinfo ) 返回 List

        /// <summary>
        /// 按 C2 加载 预约
        /// </summary>
        /// <param name = "input_C2" > 字段2 </param>
        /// <returns>List</returns>
        public override List<queueyyinfo> LoadqueueyyinfosByC2(string input_C2)
        {
            // This is the C2 version of the same statement. Only the column in WHERE changes.
            MySqlCommand cmd = new MySqlCommand(("SELECT \r\n" +
                        "\t\t\t\t  `YYID`\r\n" +
                        "\t\t\t\t, `YYNumber`\r\n" +
                        "\t\t\t\t, `CreateTime`\r\n" +
                        "\t\t\t\t, `TypeID`\r\n" +
                        "\t\t\t\t, `TimeID`\r\n" +
                        "\t\t\t\t, `YYStartTime`\r\n" +
                        "\t\t\t\t, `YYEndTime`\r\n" +
                        "\t\t\t\t, `IdCardNo`\r\n" +
                        "\t\t\t\t, `Phone`\r\n" +
                        "\t\t\t\t, `Name`\r\n" +
                        "\t\t\t\t, `OpenID`\r\n" +
                        "\t\t\t\t, `UserId`\r\n" +
                        "\t\t\t\t, `PushState`\r\n" +
                        "\t\t\t\t, `Record`\r\n" +
                        "\t\t\t\t, `C1`\r\n" +
                        "\t\t\t\t, `C2`\r\n" +
                        "\t\t\t\t, `C3`\r\n" +
                        "\t\t\t\t, `N1`\r\n" +
                        "\t\t\t\t, `N2`\r\n" +
                        "\t\t\t\t, `N3`\r\n" +
                        "\t\t\t\t, `T1`\r\n" +
                        "\t\t\t\t, `T2`\r\n" +
                        "\t\t\t\t, `T3`\r\n" +
                        "\t\t\t\t, `TypeName`\r\n" +
                        "\t\t\t\tFROM `" + "queueyyinfo" + "` WHERE `C2`=@C2").Replace("@", "?"), this.conn, this.trans);
            // The parameter name C2 must equal the ?C2 placeholder built above. If they differ,
            // the value is not bound to the query.
            var paramC2 = new MySqlParameter("C2", input_C2);
            // String type, as for C1 and C3.
            paramC2.MySqlDbType =  MySqlDbType.String ;
            cmd.Parameters.Add(paramC2);
            List<queueyyinfo> list = new List<queueyyinfo>();
            // Runs within this.trans, so C2 values written earlier in the same transaction are
            // visible to this query.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each pass maps one matching row. A table with no matching C2 value ends the loop
                // at once.
                while (reader.Read())
                {
                    var t_queueyyinfo = new queueyyinfo();
                        t_queueyyinfo.YYID = (string) GetValueByReaderFieldName(reader, "YYID", "string");
                        t_queueyyinfo.YYNumber = (string) GetValueByReaderFieldName(reader, "YYNumber", "string");
                        t_queueyyinfo.CreateTime = (DateTime) GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                        t_queueyyinfo.TypeID = (string) GetValueByReaderFieldName(reader, "TypeID", "string");
                        t_queueyyinfo.TimeID = (string) GetValueByReaderFieldName(reader, "TimeID", "string");
                        t_queueyyinfo.YYStartTime = (DateTime) GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                        t_queueyyinfo.YYEndTime = (DateTime) GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                        t_queueyyinfo.IdCardNo = (string) GetValueByReaderFieldName(reader, "IdCardNo", "string");
                        t_queueyyinfo.Phone = (string) GetValueByReaderFieldName(reader, "Phone", "string");
                        t_queueyyinfo.Name = (string) GetValueByReaderFieldName(reader, "Name", "string");
                        t_queueyyinfo.OpenID = (string) GetValueByReaderFieldName(reader, "OpenID", "string");
                        t_queueyyinfo.UserId = (string) GetValueByReaderFieldName(reader, "UserId", "string");
                        t_queueyyinfo.PushState = (byte) GetValueByReaderFieldName(reader, "PushState", "byte");
                        t_queueyyinfo.Record = (byte) GetValueByReaderFieldName(reader, "Record", "byte");
                        t_queueyyinfo.C1 = (string) GetValueByReaderFieldName(reader, "C1", "string");
                        // C2 comes back through the string cast. A NULL column value passes the
                        // reference cast only if the helper turns it into null.
                        t_queueyyinfo.C2 = (string) GetValueByReaderFieldName(reader, "C2", "string");
                        t_queueyyinfo.C3 = (string) GetValueByReaderFieldName(reader, "C3", "string");
                        t_queueyyinfo.N1 = (decimal) GetValueByReaderFieldName(reader, "N1", "decimal");
                        t_queueyyinfo.N2 = (decimal) GetValueByReaderFieldName(reader, "N2", "decimal");
                        t_queueyyinfo.N3 = (decimal) GetValueByReaderFieldName(reader, "N3", "decimal");
                        t_queueyyinfo.T1 = (DateTime) GetValueByReaderFieldName(reader, "T1", "DateTime");
                        t_queueyyinfo.T2 = (DateTime) GetValueByReaderFieldName(reader, "T2", "DateTime");
                        t_queueyyinfo.T3 = (DateTime) GetValueByReaderFieldName(reader, "T3", "DateTime");
                        t_queueyyinfo.TypeName = (string) GetValueByReaderFieldName(reader, "TypeName", "string");
                    list.Add(t_queueyyinfo);
                }
            }
            catch (Exception ex)
            {
                // A row error stops the read and is logged and rethrown, so no partial list is
                // returned.
                Log.Error(ex);
                // The exception reaches the caller after logging, and the partial list is
                // discarded.
                throw;
            }
            finally
            {
                // Closed here on every exit, before the method returns or rethrows.
                reader.Close();
            }
            // An empty list means no row had this C2 value.
            return list;
        }

        #endregion

        #region 实体读取 - 预约( queueyyinfo ) 返回 List

        /// <summary>
        /// 按 C3 加载 预约
        /// </summary>
        /// <param name = "input_C3" > 字段3 </param>
        /// <returns>List</returns>
        public override List<queueyyinfo> LoadqueueyyinfosByC3(string input_C3)
        {
            // The C3 variant ends the set of six filters: UserId, PushState, Record, C1, C2 and
            // C3.
            MySqlCommand cmd = new MySqlCommand(("SELECT \r\n" +
                        "\t\t\t\t  `YYID`\r\n" +
                        "\t\t\t\t, `YYNumber`\r\n" +
                        "\t\t\t\t, `CreateTime`\r\n" +
                        "\t\t\t\t, `TypeID`\r\n" +
                        "\t\t\t\t, `TimeID`\r\n" +
                        "\t\t\t\t, `YYStartTime`\r\n" +
                        "\t\t\t\t, `YYEndTime`\r\n" +
                        "\t\t\t\t, `IdCardNo`\r\n" +
                        "\t\t\t\t, `Phone`\r\n" +
                        "\t\t\t\t, `Name`\r\n" +
                        "\t\t\t\t, `OpenID`\r\n" +
                        "\t\t\t\t, `UserId`\r\n" +
                        "\t\t\t\t, `PushState`\r\n" +
                        "\t\t\t\t, `Record`\r\n" +
                        "\t\t\t\t, `C1`\r\n" +
                        "\t\t\t\t, `C2`\r\n" +
                        "\t\t\t\t, `C3`\r\n" +
                        "\t\t\t\t, `N1`\r\n" +
                        "\t\t\t\t, `N2`\r\n" +
                        "\t\t\t\t, `N3`\r\n" +
                        "\t\t\t\t, `T1`\r\n" +
                        "\t\t\t\t, `T2`\r\n" +
                        "\t\t\t\t, `T3`\r\n" +
                        "\t\t\t\t, `TypeName`\r\n" +
                        "\t\t\t\tFROM `" + "queueyyinfo" + "` WHERE `C3`=@C3").Replace("@", "?"), this.conn, this.trans);
            // The parameter name C3 matches the ?C3 placeholder produced by the Replace call
            // above.
            var paramC3 = new MySqlParameter("C3", input_C3);
            // String type, the same as the other text filters in this file.
            paramC3.MySqlDbType =  MySqlDbType.String ;
            cmd.Parameters.Add(paramC3);
            // Filled in full before returning. Memory therefore grows with the number of rows that
            // share this C3 value.
            List<queueyyinfo> list = new List<queueyyinfo>();
            // Runs on this.conn inside this.trans. Any reader still open on that connection would
            // block this call.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // The loop ends when Read returns false or when any field fails to map.
                while (reader.Read())
                {
                    var t_queueyyinfo = new queueyyinfo();
                        t_queueyyinfo.YYID = (string) GetValueByReaderFieldName(reader, "YYID", "string");
                        t_queueyyinfo.YYNumber = (string) GetValueByReaderFieldName(reader, "YYNumber", "string");
                        t_queueyyinfo.CreateTime = (DateTime) GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                        t_queueyyinfo.TypeID = (string) GetValueByReaderFieldName(reader, "TypeID", "string");
                        t_queueyyinfo.TimeID = (string) GetValueByReaderFieldName(reader, "TimeID", "string");
                        t_queueyyinfo.YYStartTime = (DateTime) GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                        t_queueyyinfo.YYEndTime = (DateTime) GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                        t_queueyyinfo.IdCardNo = (string) GetValueByReaderFieldName(reader, "IdCardNo", "string");
                        t_queueyyinfo.Phone = (string) GetValueByReaderFieldName(reader, "Phone", "string");
                        t_queueyyinfo.Name = (string) GetValueByReaderFieldName(reader, "Name", "string");
                        t_queueyyinfo.OpenID = (string) GetValueByReaderFieldName(reader, "OpenID", "string");
                        t_queueyyinfo.UserId = (string) GetValueByReaderFieldName(reader, "UserId", "string");
                        t_queueyyinfo.PushState = (byte) GetValueByReaderFieldName(reader, "PushState", "byte");
                        t_queueyyinfo.Record = (byte) GetValueByReaderFieldName(reader, "Record", "byte");
                        t_queueyyinfo.C1 = (string) GetValueByReaderFieldName(reader, "C1", "string");
                        t_queueyyinfo.C2 = (string) GetValueByReaderFieldName(reader, "C2", "string");
                        // The filter column C3 is read back through the same string mapping as C1
                        // and C2.
                        t_queueyyinfo.C3 = (string) GetValueByReaderFieldName(reader, "C3", "string");
                        t_queueyyinfo.N1 = (decimal) GetValueByReaderFieldName(reader, "N1", "decimal");
                        t_queueyyinfo.N2 = (decimal) GetValueByReaderFieldName(reader, "N2", "decimal");
                        t_queueyyinfo.N3 = (decimal) GetValueByReaderFieldName(reader, "N3", "decimal");
                        t_queueyyinfo.T1 = (DateTime) GetValueByReaderFieldName(reader, "T1", "DateTime");
                        t_queueyyinfo.T2 = (DateTime) GetValueByReaderFieldName(reader, "T2", "DateTime");
                        t_queueyyinfo.T3 = (DateTime) GetValueByReaderFieldName(reader, "T3", "DateTime");
                        t_queueyyinfo.TypeName = (string) GetValueByReaderFieldName(reader, "TypeName", "string");
                    // Added only after all 24 fields are assigned.
                    list.Add(t_queueyyinfo);
                }
            }
            catch (Exception ex)
            {
                // A row error stops the read and is logged and rethrown, so no partial list is
                // returned.
                Log.Error(ex);
                // Rethrown after logging, as in the other five methods.
                throw;
            }
            finally
            {
                // The reader is always closed here, on both the normal and the failing path.
                reader.Close();
            }
            // Returns every row whose C3 equals the input, in whatever order the server returned
            // them, or an empty list.
            return list;
        }

        #endregion

        #endregion
    }
}
#endregion
