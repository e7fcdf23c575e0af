/*
 * Reads rows of the `queueinterstitial` table into `queueinterstitial` objects, either all rows
 * whose single column equals a given value or one filtered, sorted page of rows plus the total
 * count of matches. Every method builds its SQL text, binds its values as parameters on a
 * `MySqlCommand` tied to the class's shared `conn` and `trans`, and runs a reader over the result.
 * Each row is mapped field by field through `GetValueByReaderFieldName`, with a cast to the
 * property's type. Errors while reading are logged and swallowed, so callers get whatever rows
 * were mapped before the failure. The reader is closed in a `finally` block before the result is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using LogHelper;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy:ObjectProxy
    {
        /// <summary>
        /// Returns every row whose `Position` equals `input_Position`, or an empty list when none
        /// match; rows come back in whatever order MySQL yields, since the query has no ORDER BY.
        /// </summary>
        public override List<queueinterstitial> LoadqueueinterstitialsByPosition(int input_Position)
        {
            // The statement lists all 19 columns explicitly so the reader can look each one up by
            // name below. Replace("@", "?") turns `@Position` into `?Position`, the `?` parameter
            // marker that MySQL Connector/NET accepts; it rewrites every `@` in the text, so a
            // literal `@` added to this SQL later would be altered too.
            MySqlCommand cmd = new MySqlCommand(
@"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial` WHERE `Position`=@Position".Replace("@", "?")
            , conn, trans);

            {
                // The parameter name has no marker prefix, and the connector matches it to
                // `?Position` in the text. The explicit Int32 type makes the value go to the
                // server as an integer rather than an inferred type.
                var param = new MySqlParameter("Position", input_Position);
                param.MySqlDbType = MySqlDbType.Int32;
                cmd.Parameters.Add(param);
            }

            // Starts empty and is returned as is when no row matches or when the first row fails
            // to map.
            List<queueinterstitial> queueinterstitialS = new List<queueinterstitial>();

            // `ExecuteReader` sits outside the try block, so a failure to run the query, such as a
            // closed connection or bad SQL, reaches the caller instead of being logged. No reader
            // exists yet in that case, so the finally block has nothing to close.
            var reader = cmd.ExecuteReader();
            try
            {

                // Each `Read` moves to the next row and returns false after the last, ending the
                // loop.
                while (reader.Read())
                {
                    var obj = new queueinterstitial();
                    // Each cast unboxes or converts the helper's `object` result. Unboxing needs
                    // the exact boxed type, so if the helper returned, say, an `Int64` for a
                    // `byte` column, this throws `InvalidCastException` and the catch below ends
                    // the loop.
                    obj.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.DeviceId = (System.String)GetValueByReaderFieldName(reader, "DeviceId", "string");
                    obj.DeviceName = (System.String)GetValueByReaderFieldName(reader, "DeviceName", "string");
                    obj.Content = (System.String)GetValueByReaderFieldName(reader, "Content", "string");
                    // The five style columns are read as bytes, matching the `Byte` properties on
                    // `queueinterstitial`.
                    obj.IsBold = (System.Byte)GetValueByReaderFieldName(reader, "IsBold", "byte");
                    obj.IsItalic = (System.Byte)GetValueByReaderFieldName(reader, "IsItalic", "byte");
                    obj.IsUnderline = (System.Byte)GetValueByReaderFieldName(reader, "IsUnderline", "byte");
                    obj.IsDeleteline = (System.Byte)GetValueByReaderFieldName(reader, "IsDeleteline", "byte");
                    obj.IsTransparent = (System.Byte)GetValueByReaderFieldName(reader, "IsTransparent", "byte");
                    obj.FontColor = (System.String)GetValueByReaderFieldName(reader, "FontColor", "string");
                    obj.BackColor = (System.String)GetValueByReaderFieldName(reader, "BackColor", "string");
                    obj.FontSize = (System.Int32)GetValueByReaderFieldName(reader, "FontSize", "int");
                    obj.Direction = (System.Int32)GetValueByReaderFieldName(reader, "Direction", "int");
                    obj.Speed = (System.Int32)GetValueByReaderFieldName(reader, "Speed", "int");
                    obj.Position = (System.Int32)GetValueByReaderFieldName(reader, "Position", "int");
                    // `DateTime` is a value type, so the cast cannot yield null. A NULL column
                    // only maps cleanly if the helper returns some non-null `DateTime` for it.
                    obj.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    obj.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.Record = (System.Byte)GetValueByReaderFieldName(reader, "Record", "byte");

                    // A row is added only after all 19 fields have mapped, so a row that fails
                    // partway is never added half filled.
                    queueinterstitialS.Add(obj);
                }
            }
            catch (Exception exp)
            {
                // The exception is logged and not rethrown. The method then returns the rows
                // mapped so far: if row 3 of 5 fails, the caller gets rows 1 and 2 with no sign of
                // an error.
                Log.Error(exp);
            }
            finally
            {
                // Closing in `finally` runs on success and on a caught error. It frees `conn` for
                // the next command, because MySQL Connector/NET allows only one open reader per
                // connection at a time.
                reader.Close();
            }
            return queueinterstitialS;
        }


        /// <summary>
        /// Same flow as the Position lookup, but it matches `StartTime` exactly. A stored value
        /// only matches if it equals `input_StartTime` down to the precision the column keeps, so a
        /// time that differs by a second returns nothing.
        /// </summary>
        public override List<queueinterstitial> LoadqueueinterstitialsByStartTime(System.DateTime input_StartTime)
        {
            MySqlCommand cmd = new MySqlCommand(
@"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial` WHERE `StartTime`=@StartTime".Replace("@", "?")
            , conn, trans);

            {
                // Typed as `DateTime` so the value is sent as a date-time, not as text.
                var param = new MySqlParameter("StartTime", input_StartTime);
                param.MySqlDbType = MySqlDbType.DateTime;
                cmd.Parameters.Add(param);
            }

            List<queueinterstitial> queueinterstitialS = new List<queueinterstitial>();

            var reader = cmd.ExecuteReader();
            try
            {

                while (reader.Read())
                {
                    var obj = new queueinterstitial();
                    obj.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.DeviceId = (System.String)GetValueByReaderFieldName(reader, "DeviceId", "string");
                    obj.DeviceName = (System.String)GetValueByReaderFieldName(reader, "DeviceName", "string");
                    obj.Content = (System.String)GetValueByReaderFieldName(reader, "Content", "string");
                    obj.IsBold = (System.Byte)GetValueByReaderFieldName(reader, "IsBold", "byte");
                    obj.IsItalic = (System.Byte)GetValueByReaderFieldName(reader, "IsItalic", "byte");
                    obj.IsUnderline = (System.Byte)GetValueByReaderFieldName(reader, "IsUnderline", "byte");
                    obj.IsDeleteline = (System.Byte)GetValueByReaderFieldName(reader, "IsDeleteline", "byte");
                    obj.IsTransparent = (System.Byte)GetValueByReaderFieldName(reader, "IsTransparent", "byte");
                    obj.FontColor = (System.String)GetValueByReaderFieldName(reader, "FontColor", "string");
                    obj.BackColor = (System.String)GetValueByReaderFieldName(reader, "BackColor", "string");
                    obj.FontSize = (System.Int32)GetValueByReaderFieldName(reader, "FontSize", "int");
                    obj.Direction = (System.Int32)GetValueByReaderFieldName(reader, "Direction", "int");
                    obj.Speed = (System.Int32)GetValueByReaderFieldName(reader, "Speed", "int");
                    obj.Position = (System.Int32)GetValueByReaderFieldName(reader, "Position", "int");
                    obj.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    obj.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.Record = (System.Byte)GetValueByReaderFieldName(reader, "Record", "byte");

                    queueinterstitialS.Add(obj);
                }
            }
            catch (Exception exp)
            {
                Log.Error(exp);
            }
            finally
            {
                reader.Close();
            }
            return queueinterstitialS;
        }


        /// <summary>
        /// Returns rows whose `EndTime` exactly equals `input_EndTime`. It has the same mapping,
        /// error logging and reader closing as the other single-column loads.
        /// </summary>
        public override List<queueinterstitial> LoadqueueinterstitialsByEndTime(System.DateTime input_EndTime)
        {
            MySqlCommand cmd = new MySqlCommand(
@"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial` WHERE `EndTime`=@EndTime".Replace("@", "?")
            , conn, trans);

            {
                // Bound as `MySqlDbType.DateTime`, like the `StartTime` lookup.
                var param = new MySqlParameter("EndTime", input_EndTime);
                param.MySqlDbType = MySqlDbType.DateTime;
                cmd.Parameters.Add(param);
            }

            List<queueinterstitial> queueinterstitialS = new List<queueinterstitial>();

            var reader = cmd.ExecuteReader();
            try
            {

                while (reader.Read())
                {
                    var obj = new queueinterstitial();
                    obj.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.DeviceId = (System.String)GetValueByReaderFieldName(reader, "DeviceId", "string");
                    obj.DeviceName = (System.String)GetValueByReaderFieldName(reader, "DeviceName", "string");
                    obj.Content = (System.String)GetValueByReaderFieldName(reader, "Content", "string");
                    obj.IsBold = (System.Byte)GetValueByReaderFieldName(reader, "IsBold", "byte");
                    obj.IsItalic = (System.Byte)GetValueByReaderFieldName(reader, "IsItalic", "byte");
                    obj.IsUnderline = (System.Byte)GetValueByReaderFieldName(reader, "IsUnderline", "byte");
                    obj.IsDeleteline = (System.Byte)GetValueByReaderFieldName(reader, "IsDeleteline", "byte");
                    obj.IsTransparent = (System.Byte)GetValueByReaderFieldName(reader, "IsTransparent", "byte");
                    obj.FontColor = (System.String)GetValueByReaderFieldName(reader, "FontColor", "string");
                    obj.BackColor = (System.String)GetValueByReaderFieldName(reader, "BackColor", "string");
                    obj.FontSize = (System.Int32)GetValueByReaderFieldName(reader, "FontSize", "int");
                    obj.Direction = (System.Int32)GetValueByReaderFieldName(reader, "Direction", "int");
                    obj.Speed = (System.Int32)GetValueByReaderFieldName(reader, "Speed", "int");
                    obj.Position = (System.Int32)GetValueByReaderFieldName(reader, "Position", "int");
                    obj.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    obj.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.Record = (System.Byte)GetValueByReaderFieldName(reader, "Record", "byte");

                    queueinterstitialS.Add(obj);
                }
            }
            catch (Exception exp)
            {
                Log.Error(exp);
            }
            finally
            {
                reader.Close();
            }
            return queueinterstitialS;
        }


        /// <summary>
        /// Returns rows whose `CreateTime` exactly equals `input_CreateTime`. As with the other
        /// time lookups, it is an equality test, not a range.
        /// </summary>
        public override List<queueinterstitial> LoadqueueinterstitialsByCreateTime(System.DateTime input_CreateTime)
        {
            MySqlCommand cmd = new MySqlCommand(
@"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial` WHERE `CreateTime`=@CreateTime".Replace("@", "?")
            , conn, trans);

            {
                // Bound as `MySqlDbType.DateTime`, like the other time lookups.
                var param = new MySqlParameter("CreateTime", input_CreateTime);
                param.MySqlDbType = MySqlDbType.DateTime;
                cmd.Parameters.Add(param);
            }

            List<queueinterstitial> queueinterstitialS = new List<queueinterstitial>();

            var reader = cmd.ExecuteReader();
            try
            {

                while (reader.Read())
                {
                    var obj = new queueinterstitial();
                    obj.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.DeviceId = (System.String)GetValueByReaderFieldName(reader, "DeviceId", "string");
                    obj.DeviceName = (System.String)GetValueByReaderFieldName(reader, "DeviceName", "string");
                    obj.Content = (System.String)GetValueByReaderFieldName(reader, "Content", "string");
                    obj.IsBold = (System.Byte)GetValueByReaderFieldName(reader, "IsBold", "byte");
                    obj.IsItalic = (System.Byte)GetValueByReaderFieldName(reader, "IsItalic", "byte");
                    obj.IsUnderline = (System.Byte)GetValueByReaderFieldName(reader, "IsUnderline", "byte");
                    obj.IsDeleteline = (System.Byte)GetValueByReaderFieldName(reader, "IsDeleteline", "byte");
                    obj.IsTransparent = (System.Byte)GetValueByReaderFieldName(reader, "IsTransparent", "byte");
                    obj.FontColor = (System.String)GetValueByReaderFieldName(reader, "FontColor", "string");
                    obj.BackColor = (System.String)GetValueByReaderFieldName(reader, "BackColor", "string");
                    obj.FontSize = (System.Int32)GetValueByReaderFieldName(reader, "FontSize", "int");
                    obj.Direction = (System.Int32)GetValueByReaderFieldName(reader, "Direction", "int");
                    obj.Speed = (System.Int32)GetValueByReaderFieldName(reader, "Speed", "int");
                    obj.Position = (System.Int32)GetValueByReaderFieldName(reader, "Position", "int");
                    obj.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    obj.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.Record = (System.Byte)GetValueByReaderFieldName(reader, "Record", "byte");

                    queueinterstitialS.Add(obj);
                }
            }
            catch (Exception exp)
            {
                Log.Error(exp);
            }
            finally
            {
                reader.Close();
            }
            return queueinterstitialS;
        }


        /// <summary>
        /// Returns rows whose `Record` column equals `input_Record`. The value is a byte, and rows
        /// are mapped exactly as in the other loads.
        /// </summary>
        public override List<queueinterstitial> LoadqueueinterstitialsByRecord(System.Byte input_Record)
        {
            MySqlCommand cmd = new MySqlCommand(
@"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial` WHERE `Record`=@Record".Replace("@", "?")
            , conn, trans);

            {
                var param = new MySqlParameter("Record", input_Record);
                // The parameter is typed as `Bit`, while the column is read back below with the
                // "byte" type name and cast to `Byte`.
                param.MySqlDbType = MySqlDbType.Bit;
                cmd.Parameters.Add(param);
            }

            List<queueinterstitial> queueinterstitialS = new List<queueinterstitial>();

            var reader = cmd.ExecuteReader();
            try
            {

                while (reader.Read())
                {
                    var obj = new queueinterstitial();
                    obj.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.DeviceId = (System.String)GetValueByReaderFieldName(reader, "DeviceId", "string");
                    obj.DeviceName = (System.String)GetValueByReaderFieldName(reader, "DeviceName", "string");
                    obj.Content = (System.String)GetValueByReaderFieldName(reader, "Content", "string");
                    obj.IsBold = (System.Byte)GetValueByReaderFieldName(reader, "IsBold", "byte");
                    obj.IsItalic = (System.Byte)GetValueByReaderFieldName(reader, "IsItalic", "byte");
                    obj.IsUnderline = (System.Byte)GetValueByReaderFieldName(reader, "IsUnderline", "byte");
                    obj.IsDeleteline = (System.Byte)GetValueByReaderFieldName(reader, "IsDeleteline", "byte");
                    obj.IsTransparent = (System.Byte)GetValueByReaderFieldName(reader, "IsTransparent", "byte");
                    obj.FontColor = (System.String)GetValueByReaderFieldName(reader, "FontColor", "string");
                    obj.BackColor = (System.String)GetValueByReaderFieldName(reader, "BackColor", "string");
                    obj.FontSize = (System.Int32)GetValueByReaderFieldName(reader, "FontSize", "int");
                    obj.Direction = (System.Int32)GetValueByReaderFieldName(reader, "Direction", "int");
                    obj.Speed = (System.Int32)GetValueByReaderFieldName(reader, "Speed", "int");
                    obj.Position = (System.Int32)GetValueByReaderFieldName(reader, "Position", "int");
                    obj.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    obj.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.Record = (System.Byte)GetValueByReaderFieldName(reader, "Record", "byte");

                    queueinterstitialS.Add(obj);
                }
            }
            catch (Exception exp)
            {
                Log.Error(exp);
            }
            finally
            {
                reader.Close();
            }
            return queueinterstitialS;
        }


        /// <summary>
        /// Builds one filtered query from `args`, then runs two statements in a single round trip.
        /// The first counts all rows that match the filters, and the second fetches one ordered
        /// page of them. It returns both the count and the page in a `SearchModel`.
        /// </summary>
        public override SearchModel<queueinterstitial> Searchqueueinterstitial(Search_queueinterstitial args)
        {
            // Returned as is, even when a caught error leaves `Total` unset or the page partly
            // filled.
            SearchModel<queueinterstitial> searchModel = new SearchModel<queueinterstitial>();
            //构造模板
            StringBuilder sql = new StringBuilder(
@"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial` WHERE 1=1");

            // The command starts empty. Its text, connection and transaction are set only after
            // every filter, ORDER BY and LIMIT has been appended, because the text is taken from
            // `sql` at that point.
            MySqlCommand cmd = new MySqlCommand();

            // Each `SetParameters_*` call gets the same `sql` builder and `cmd`, so any condition
            // it appends to the text can bind its parameter on the command that will run it.
            // `WHERE 1=1` keeps the statement valid when no call adds anything.
            SetParameters_Equals(sql, cmd, "ID", "as_ID", args.ID);

            SetParameters_Equals(sql, cmd, "DeviceId", "as_DeviceId", args.DeviceId);

            SetParameters_Equals(sql, cmd, "DeviceName", "as_DeviceName", args.DeviceName);

            SetParameters_Equals(sql, cmd, "Content", "as_Content", args.Content);

            // The range helpers take a From and a To value for each column, so one column can be
            // bounded on both sides.
            SetParameters_Between(sql, cmd, "IsBold", "as_IsBold", args.IsBoldFrom, args.IsBoldTo);

            SetParameters_Between(sql, cmd, "IsItalic", "as_IsItalic", args.IsItalicFrom, args.IsItalicTo);

            SetParameters_Between(sql, cmd, "IsUnderline", "as_IsUnderline", args.IsUnderlineFrom, args.IsUnderlineTo);

            SetParameters_Between(sql, cmd, "IsDeleteline", "as_IsDeleteline", args.IsDeletelineFrom, args.IsDeletelineTo);

            SetParameters_Between(sql, cmd, "IsTransparent", "as_IsTransparent", args.IsTransparentFrom, args.IsTransparentTo);

            SetParameters_Equals(sql, cmd, "FontColor", "as_FontColor", args.FontColor);

            SetParameters_Equals(sql, cmd, "BackColor", "as_BackColor", args.BackColor);

            SetParameters_Between(sql, cmd, "FontSize", "as_FontSize", args.FontSizeFrom, args.FontSizeTo);

            SetParameters_Between(sql, cmd, "Direction", "as_Direction", args.DirectionFrom, args.DirectionTo);

            SetParameters_Between(sql, cmd, "Speed", "as_Speed", args.SpeedFrom, args.SpeedTo);

            SetParameters_Between(sql, cmd, "Position", "as_Position", args.PositionFrom, args.PositionTo);

            // The three time columns are filtered by range here, unlike the exact-match
            // `Load...ByStartTime`, `...ByEndTime` and `...ByCreateTime` methods above.
            SetParameters_Between(sql, cmd, "StartTime", "as_StartTime", args.StartTimeFrom, args.StartTimeTo);

            SetParameters_Between(sql, cmd, "EndTime", "as_EndTime", args.EndTimeFrom, args.EndTimeTo);

            SetParameters_Between(sql, cmd, "CreateTime", "as_CreateTime", args.CreateTimeFrom, args.CreateTimeTo);

            // This is the last filter. The count query below copies `sql` at this point, so every
            // filter must be appended before it, and ORDER BY and LIMIT after it.
            SetParameters_Between(sql, cmd, "Record", "as_Record", args.RecordFrom, args.RecordTo);

            // 取得总记录数
            string countSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString());

            // 取得分页
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`\.\s,]+$"))
            {
                // ORDER BY text can't be a parameter, so it is spliced in directly, and only when
                // the regex allows it: word characters, backticks, dots, whitespace and commas.
                // "`Position` DESC, CreateTime" passes, while anything with a semicolon, quote or
                // parenthesis fails. A rejected or empty value is dropped without error, leaving
                // the page unordered.
                sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }

            // LIMIT takes an offset, then a row count. With `Start`=20 and `PageSize`=10, rows 21
            // to 30 of the ordered matches come back. `Total` still counts every match, because
            // the count text was copied before this clause.
            sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

            // The two statements are joined with ";" and sent as one command. Both contain the
            // same filter text, so the single set of parameters on `cmd` serves both. The `@` to
            // `?` rewrite is applied to each part, as in the load methods.
            cmd.CommandText = countSql.Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
            // Runs on the shared connection and inside the current transaction, like the
            // single-column loads.
            cmd.Connection = conn;
            cmd.Transaction = trans;

            var reader = cmd.ExecuteReader();
            try
            {
                // The first result set holds exactly one row, the COUNT(*) over the filtered
                // subquery.
                reader.Read();
                // The count is read by position as a decimal and stored as the total number of
                // matches across all pages.
                searchModel.Total = reader.GetDecimal(0);
                // Moves to the second result set, the page of rows. The row loop below reads only
                // from here.
                reader.NextResult();

                while (reader.Read())
                {
                    var obj = new queueinterstitial();
                    obj.ID = (System.String)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.DeviceId = (System.String)GetValueByReaderFieldName(reader, "DeviceId", "string");
                    obj.DeviceName = (System.String)GetValueByReaderFieldName(reader, "DeviceName", "string");
                    obj.Content = (System.String)GetValueByReaderFieldName(reader, "Content", "string");
                    obj.IsBold = (System.Byte)GetValueByReaderFieldName(reader, "IsBold", "byte");
                    obj.IsItalic = (System.Byte)GetValueByReaderFieldName(reader, "IsItalic", "byte");
                    obj.IsUnderline = (System.Byte)GetValueByReaderFieldName(reader, "IsUnderline", "byte");
                    obj.IsDeleteline = (System.Byte)GetValueByReaderFieldName(reader, "IsDeleteline", "byte");
                    obj.IsTransparent = (System.Byte)GetValueByReaderFieldName(reader, "IsTransparent", "byte");
                    obj.FontColor = (System.String)GetValueByReaderFieldName(reader, "FontColor", "string");
                    obj.BackColor = (System.String)GetValueByReaderFieldName(reader, "BackColor", "string");
                    obj.FontSize = (System.Int32)GetValueByReaderFieldName(reader, "FontSize", "int");
                    obj.Direction = (System.Int32)GetValueByReaderFieldName(reader, "Direction", "int");
                    obj.Speed = (System.Int32)GetValueByReaderFieldName(reader, "Speed", "int");
                    obj.Position = (System.Int32)GetValueByReaderFieldName(reader, "Position", "int");
                    obj.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    obj.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.Record = (System.Byte)GetValueByReaderFieldName(reader, "Record", "byte");

                    // Rows are appended in the order the paged query returns them.
                    searchModel.Objs.Add(obj);
                }
            }
            catch (Exception exp)
            {
                // As in the loads, the error is logged and swallowed. `Total` and any rows already
                // added stay in the returned model.
                Log.Error(exp);
            }
            finally
            {
                reader.Close();
            }
            // Returned after the reader is closed. A failure inside the try yields a model with
            // whatever was filled before the error.
            return searchModel;
        }

    }
}
