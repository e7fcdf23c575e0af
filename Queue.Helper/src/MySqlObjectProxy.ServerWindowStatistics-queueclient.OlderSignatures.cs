/*
 * Runs reporting stored procedures over a date range and maps each result row into a list of
 * statistic models, and inserts, updates and deletes rows of the `queueclient` table by ClientID
 * with parameterized SQL. Every method builds a MySqlCommand on the class's `conn` and `trans`
 * fields, so all of them run on the connection and transaction those fields hold when the method
 * is called. Statistic rows are read through GetValueByReaderFieldName with a type tag, and the
 * result is cast to the model's property type. The write methods return the count from
 * ExecuteNonQuery rather than the affected object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
    /// <summary>
    /// MySql的对象代理
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region Statistics
        /// <summary>
        /// Sends only the two date bounds to the procedure and turns each row into a Title/Count
        /// pair. When the procedure returns no rows, the result is an empty list, never null.
        /// </summary>
        public override List<CommonStatisticModel> StatisticsService_CustomerTime(DateTime startTime, DateTime endTime)
        {
            // The command text is the procedure name alone. It runs on the shared connection and
            // transaction, so the read sees uncommitted changes made earlier in the same
            // transaction.
            MySqlCommand cmd = new MySqlCommand("proc_queue_statistic_customer_time", conn, trans);
            // Without StoredProcedure, the name would be sent as a plain SQL statement and fail.
            // With it, the driver builds the CALL from the parameters below.
            cmd.CommandType = CommandType.StoredProcedure;
            // For a stored procedure call, the driver matches parameters to the procedure's
            // declared parameters by name. Renaming pStartTime or pEndTime here or in the
            // procedure breaks the call, while their order in the collection does not matter.
            cmd.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            cmd.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            List<CommonStatisticModel> list = new List<CommonStatisticModel>();
            // The using block disposes the reader even if a cast below throws. The connection is
            // free for the next command only after that.
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    CommonStatisticModel item = new CommonStatisticModel();
                    item.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    // This cast unboxes, so the helper must hand back a boxed int for the "int"
                    // tag. A boxed long or decimal would throw InvalidCastException instead of
                    // being converted.
                    item.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Same read pattern as the customer query, plus a server filter and two extra columns per
        /// row. For servers ["A","B"], pServers is sent as the single string "A,B". An empty list
        /// sends "", and a null list makes string.Join throw ArgumentNullException before the
        /// procedure is called.
        /// </summary>
        public override List<ServerStatisticModel> StatisticsService_ServerYear(DateTime startTime, DateTime endTime, List<string> servers)
        {
            MySqlCommand cmd = new MySqlCommand("proc_queue_statistic_server_year", conn, trans);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            cmd.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            // The values are joined with no quoting or escaping, so a server value that itself
            // contains a comma can't be told apart from two separate values in the joined string.
            cmd.Parameters.Add(new MySqlParameter("pServers", string.Join(",", servers)) { MySqlDbType = MySqlDbType.String });
            List<ServerStatisticModel> list = new List<ServerStatisticModel>();
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    ServerStatisticModel item = new ServerStatisticModel();
                    item.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    item.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    // TypeID and TypeName are read as strings for every row. The procedure's
                    // result set must therefore expose columns with exactly these names along with
                    // Title and Count.
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Identical in parameters and row mapping to the yearly query; only the procedure name
        /// differs. A change to the column set has to be made in all five server methods and their
        /// procedures together.
        /// </summary>
        public override List<ServerStatisticModel> StatisticsService_ServerMonth(DateTime startTime, DateTime endTime, List<string> servers)
        {
            MySqlCommand cmd = new MySqlCommand("proc_queue_statistic_server_month", conn, trans);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            cmd.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            // Same comma-joined server list as the yearly query, with the same behaviour for empty
            // and null lists.
            cmd.Parameters.Add(new MySqlParameter("pServers", string.Join(",", servers)) { MySqlDbType = MySqlDbType.String });
            List<ServerStatisticModel> list = new List<ServerStatisticModel>();
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    ServerStatisticModel item = new ServerStatisticModel();
                    item.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    item.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Same parameters and mapping as the yearly and monthly server queries; the result is
        /// shaped only by the procedure it calls.
        /// </summary>
        public override List<ServerStatisticModel> StatisticsService_ServerDay(DateTime startTime, DateTime endTime, List<string> servers)
        {
            MySqlCommand cmd = new MySqlCommand("proc_queue_statistic_server_day", conn, trans);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            cmd.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            // Server filter is joined the same way, e.g. ["S1"] becomes "S1" with no trailing
            // comma.
            cmd.Parameters.Add(new MySqlParameter("pServers", string.Join(",", servers)) { MySqlDbType = MySqlDbType.String });
            List<ServerStatisticModel> list = new List<ServerStatisticModel>();
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    ServerStatisticModel item = new ServerStatisticModel();
                    item.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    item.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Same server-statistic shape again, with the weekday procedure supplying the rows.
        /// </summary>
        public override List<ServerStatisticModel> StatisticsService_ServerWeekday(DateTime startTime, DateTime endTime, List<string> servers)
        {
            MySqlCommand cmd = new MySqlCommand("proc_queue_statistic_server_weekday", conn, trans);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            cmd.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            // The joined list is passed as one String parameter, so the procedure receives the
            // whole filter as a single value.
            cmd.Parameters.Add(new MySqlParameter("pServers", string.Join(",", servers)) { MySqlDbType = MySqlDbType.String });
            List<ServerStatisticModel> list = new List<ServerStatisticModel>();
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    ServerStatisticModel item = new ServerStatisticModel();
                    item.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    item.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Last of the five server queries; the mapping is the same four columns, Title, Count,
        /// TypeID and TypeName.
        /// </summary>
        public override List<ServerStatisticModel> StatisticsService_ServerTime(DateTime startTime, DateTime endTime, List<string> servers)
        {
            MySqlCommand cmd = new MySqlCommand("proc_queue_statistic_server_time", conn, trans);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            cmd.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            // Same joining rule as the other server queries; a null servers list throws before the
            // command runs.
            cmd.Parameters.Add(new MySqlParameter("pServers", string.Join(",", servers)) { MySqlDbType = MySqlDbType.String });
            List<ServerStatisticModel> list = new List<ServerStatisticModel>();
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    ServerStatisticModel item = new ServerStatisticModel();
                    item.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    item.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Filters by windows instead of servers and maps Title, WinID and Count. Value is not read
        /// here, so it keeps whatever the model's default is.
        /// </summary>
        public override List<WindowStatisticModel> StatisticsService_WindowCount(DateTime startTime, DateTime endTime, List<string> windows)
        {
            MySqlCommand cmd = new MySqlCommand("proc_queue_statistic_window_count", conn, trans);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            cmd.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            // The window IDs go in as one comma-joined string under the name pWindows, e.g.
            // ["1","2"] becomes "1,2".
            cmd.Parameters.Add(new MySqlParameter("pWindows", string.Join(",", windows)) { MySqlDbType = MySqlDbType.String });
            List<WindowStatisticModel> list = new List<WindowStatisticModel>();
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    WindowStatisticModel item = new WindowStatisticModel();
                    item.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    // WinID is read as a string tag even though window IDs could be numeric. The
                    // helper's return for "string" must be a string or null, or the cast throws.
                    item.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    item.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Counterpart of the window count query that fills Value instead of Count. Count is
        /// therefore left at its default on every item this method returns.
        /// </summary>
        public override List<WindowStatisticModel> StatisticsService_WindowTime(DateTime startTime, DateTime endTime, List<string> windows)
        {
            MySqlCommand cmd = new MySqlCommand("proc_queue_statistic_window_time", conn, trans);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            cmd.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            cmd.Parameters.Add(new MySqlParameter("pWindows", string.Join(",", windows)) { MySqlDbType = MySqlDbType.String });
            List<WindowStatisticModel> list = new List<WindowStatisticModel>();
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    WindowStatisticModel item = new WindowStatisticModel();
                    item.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    item.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    // Unboxing to double requires the helper to return a boxed double for the
                    // "double" tag. A boxed decimal from a DECIMAL column would throw
                    // InvalidCastException.
                    item.Value = (double)GetValueByReaderFieldName(reader, "Value", "double");
                    list.Add(item);
                }
            }
            return list;
        }

        #endregion

		#region queueclient

        /// <summary>
        /// Inserts one row with all seventeen columns, ClientID included, so the caller must supply
        /// the key. Returns the count from ExecuteNonQuery, which is 1 when the row is written.
        /// </summary>
        public override int Insertqueueclient(queueclient obj)
        {
            string sql;

            sql = @"INSERT INTO `queueclient`(
				  `ClientID`
				, `Customer`
				, `IC`
				, `ID`
				, `CardInfo`
				, `Phone`
				, `IsBack`
				, `WXID`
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
				  @ClientID
				, @Customer
				, @IC
				, @ID
				, @CardInfo
				, @Phone
				, @IsBack
				, @WXID
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)";
                

            // Every '@' in the text becomes '?', turning the placeholders into the '?'-prefixed
            // markers the driver binds. The parameters below are named without a prefix and are
            // matched to those markers. Any literal '@' added to this SQL later would be rewritten
            // too.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

			// Parameters are bound by name, so the order of these Add calls does not have to
			// follow the column order in the statement.
			MySqlParameter parameterClientID = new MySqlParameter("ClientID", obj.ClientID) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterClientID);
			MySqlParameter parameterCustomer = new MySqlParameter("Customer", obj.Customer) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterCustomer);
			MySqlParameter parameterIC = new MySqlParameter("IC", obj.IC) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterIC);
			MySqlParameter parameterID = new MySqlParameter("ID", obj.ID) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterID);
			MySqlParameter parameterCardInfo = new MySqlParameter("CardInfo", obj.CardInfo) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterCardInfo);
			MySqlParameter parameterPhone = new MySqlParameter("Phone", obj.Phone) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterPhone);
			// IsBack is sent as a Bit, matching a boolean-style column rather than text.
			MySqlParameter parameterIsBack = new MySqlParameter("IsBack", obj.IsBack) { MySqlDbType= MySqlDbType.Bit};
			cmd.Parameters.Add(parameterIsBack);
			MySqlParameter parameterWXID = new MySqlParameter("WXID", obj.WXID) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterWXID);
			MySqlParameter parameterC1 = new MySqlParameter("C1", obj.C1) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterC1);
			MySqlParameter parameterC2 = new MySqlParameter("C2", obj.C2) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterC2);
			MySqlParameter parameterC3 = new MySqlParameter("C3", obj.C3) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterC3);
			// N1 to N3 are sent as Decimal and T1 to T3 as DateTime; the C columns and the
			// identity fields are all sent as strings.
			MySqlParameter parameterN1 = new MySqlParameter("N1", obj.N1) { MySqlDbType= MySqlDbType.Decimal};
			cmd.Parameters.Add(parameterN1);
			MySqlParameter parameterN2 = new MySqlParameter("N2", obj.N2) { MySqlDbType= MySqlDbType.Decimal};
			cmd.Parameters.Add(parameterN2);
			MySqlParameter parameterN3 = new MySqlParameter("N3", obj.N3) { MySqlDbType= MySqlDbType.Decimal};
			cmd.Parameters.Add(parameterN3);
			MySqlParameter parameterT1 = new MySqlParameter("T1", obj.T1) { MySqlDbType= MySqlDbType.DateTime};
			cmd.Parameters.Add(parameterT1);
			MySqlParameter parameterT2 = new MySqlParameter("T2", obj.T2) { MySqlDbType= MySqlDbType.DateTime};
			cmd.Parameters.Add(parameterT2);
			MySqlParameter parameterT3 = new MySqlParameter("T3", obj.T3) { MySqlDbType= MySqlDbType.DateTime};
			cmd.Parameters.Add(parameterT3);
            // The insert runs inside the shared transaction when one is set, so it becomes
            // permanent only when that transaction is committed.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every column except ClientID on the row whose ClientID matches obj.ClientID.
        /// A property left unset on obj replaces the stored value rather than keeping it. Returns 0
        /// when no row has that ClientID.
        /// </summary>
        public override int UpdatequeueclientByClientID(queueclient obj)
        {
            string sql;

            sql = @"UPDATE `queueclient` SET 
				  `Customer`=@Customer
				, `IC`=@IC
				, `ID`=@ID
				, `CardInfo`=@CardInfo
				, `Phone`=@Phone
				, `IsBack`=@IsBack
				, `WXID`=@WXID
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `ClientID`=@ClientID";

            // Same '@' to '?' rewrite as the insert. The WHERE clause marker is converted along
            // with the SET markers.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

			// ClientID is used only in the WHERE clause to find the row and is never assigned, so
			// this method cannot change a row's key.
			MySqlParameter parameterClientID = new MySqlParameter("ClientID", obj.ClientID) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterClientID);
			MySqlParameter parameterCustomer = new MySqlParameter("Customer", obj.Customer) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterCustomer);
			MySqlParameter parameterIC = new MySqlParameter("IC", obj.IC) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterIC);
			MySqlParameter parameterID = new MySqlParameter("ID", obj.ID) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterID);
			MySqlParameter parameterCardInfo = new MySqlParameter("CardInfo", obj.CardInfo) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterCardInfo);
			MySqlParameter parameterPhone = new MySqlParameter("Phone", obj.Phone) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterPhone);
			MySqlParameter parameterIsBack = new MySqlParameter("IsBack", obj.IsBack) { MySqlDbType= MySqlDbType.Bit};
			cmd.Parameters.Add(parameterIsBack);
			MySqlParameter parameterWXID = new MySqlParameter("WXID", obj.WXID) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterWXID);
			MySqlParameter parameterC1 = new MySqlParameter("C1", obj.C1) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterC1);
			MySqlParameter parameterC2 = new MySqlParameter("C2", obj.C2) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterC2);
			MySqlParameter parameterC3 = new MySqlParameter("C3", obj.C3) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterC3);
			MySqlParameter parameterN1 = new MySqlParameter("N1", obj.N1) { MySqlDbType= MySqlDbType.Decimal};
			cmd.Parameters.Add(parameterN1);
			MySqlParameter parameterN2 = new MySqlParameter("N2", obj.N2) { MySqlDbType= MySqlDbType.Decimal};
			cmd.Parameters.Add(parameterN2);
			MySqlParameter parameterN3 = new MySqlParameter("N3", obj.N3) { MySqlDbType= MySqlDbType.Decimal};
			cmd.Parameters.Add(parameterN3);
			MySqlParameter parameterT1 = new MySqlParameter("T1", obj.T1) { MySqlDbType= MySqlDbType.DateTime};
			cmd.Parameters.Add(parameterT1);
			MySqlParameter parameterT2 = new MySqlParameter("T2", obj.T2) { MySqlDbType= MySqlDbType.DateTime};
			cmd.Parameters.Add(parameterT2);
			MySqlParameter parameterT3 = new MySqlParameter("T3", obj.T3) { MySqlDbType= MySqlDbType.DateTime};
			cmd.Parameters.Add(parameterT3);
            // The count returned lets the caller tell a missing ClientID (0) from a matched row.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by key alone and returns the number of rows removed, which is 0 when no row has
        /// the given ClientID.
        /// </summary>
        public override int DeletequeueclientByClientID(string input_ClientID)
        {
            string sql;

            sql = "DELETE FROM `queueclient` WHERE `ClientID`=@ClientID";

            // The single marker is rewritten to '?ClientID' and bound to the parameter added next.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

			// The key is sent as a String parameter, so the lookup compares it as text.
			MySqlParameter parameterClientID = new MySqlParameter("ClientID", input_ClientID) { MySqlDbType= MySqlDbType.String};
			cmd.Parameters.Add(parameterClientID);

            return cmd.ExecuteNonQuery();
        }
		#endregion
    }
}
