/*
 * Reads queue service type rows from MySQL for the partial MySqlObjectProxy class. The search
 * method builds a filtered, paged query that joins each type to its group, then sends a count
 * query and the page query as one batch, reading the total first and the rows second. The lookup
 * method returns every type whose comma-separated PlayerID column contains a given ID. Both
 * methods run on the proxy's shared conn and trans members, so these must be ready before either
 * call. Both turn each reader row into a queueservertype through GetValueByReaderFieldName,
 * passing a type tag per column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Queue.Model;
using System.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region 表查询

        /// <summary>
        /// Returns one page of types in Objs and, in Total, the number of all rows that pass the
        /// filters, so a caller can work out the page count.
        /// </summary>
        public override SearchModel<queueservertype> QueueServerTypeService_SearchByGroupIDs(Search_queueservertype args, List<string> groupIDs)
        {
            SearchModel<queueservertype> m = new SearchModel<queueservertype>();
            StringBuilder sql = new StringBuilder();
            StringBuilder sqlCount = new StringBuilder();
            // The alias GroupName1 keeps the group table's name apart from the type row's own
            // GroupName column, and the mapping below reads the alias. The inner JOIN drops types
            // whose GroupID matches no queueservergroup row. WHERE 1=1 gives a base condition, so
            // every filter added later follows an existing WHERE clause.
            sql.Append(@"SELECT 
				  a.`TypeID`
				, a.`GroupID`
				, a.`GroupName`
				, a.`TypeName`
				, a.`CallPrev`
				, a.`CallNumS`
				, a.`CallNumE`
				, a.`YYType`
				, a.`YYPrev`
				, a.`YYNumS`
				, a.`YYNumE`
				, a.`PlayerID`
				, a.`ProcessTimeout`
				, a.`NextTypeID`
				, a.`TypeLevel`
				, a.`TakeTicketTime`
				, a.`MonMorningCount`
				, a.`MonAfternoonCount`
				, a.`TueMorningCount`
				, a.`TueAfternoonCount`
				, a.`WedMorningCount`
				, a.`WedAfternoonCount`
				, a.`ThuMorningCount`
				, a.`ThuAfternoonCount`
				, a.`FriMorningCount`
				, a.`FriAfternoonCount`
				, a.`SatMorningCount`
				, a.`SatAfternoonCount`
				, a.`SunMorningCount`
				, a.`SunAfternoonCount`
				, a.`IsPassword`
				, a.`IsID`
				, a.`IsIC`
				, a.`IsCard`
				, a.`AllowCallCount`
				, a.`RecallCount`
				, a.`Remark`
				, a.`C1`
				, a.`C2`
				, a.`C3`
				, a.`N1`
				, a.`N2`
				, a.`N3`
				, a.`T1`
				, a.`T2`
				, a.`T3`,b.GroupName as 'GroupName1' FROM queueservertype AS a JOIN queueservergroup AS b ON a.GroupID =b.ID WHERE 1=1");
            // The command is created before its text is final so the SetParameters_* helpers can
            // add parameters to it while they extend the SQL.
            MySqlCommand cmd = new MySqlCommand();

            // A null or empty list applies no group restriction at all, rather than matching
            // nothing.
            if (groupIDs != null && groupIDs.Count > 0)
            {
                SetParameters_In(sql, cmd, "GroupID", "as_GroupID", groupIDs);
            }

            // Each helper call takes the column, the parameter name and the value from args.
            SetParameters_Equals(sql, cmd, "TypeID", "as_TypeID", args.TypeID);
            SetParameters_Equals(sql, cmd, "GroupID", "as_GroupID", args.GroupID);
            // This column is qualified with the b alias, so the filter matches the joined group's
            // name, which is also the value returned in item.GroupName.
            SetParameters_Equals(sql, cmd, "b`.`GroupName", "as_GroupName", args.GroupName);
            SetParameters_Equals(sql, cmd, "TypeName", "as_TypeName", args.TypeName);
            SetParameters_Equals(sql, cmd, "CallPrev", "as_CallPrev", args.CallPrev);
            SetParameters_Equals(sql, cmd, "CallNumS", "as_CallNumS", args.CallNumS);
            SetParameters_Equals(sql, cmd, "CallNumE", "as_CallNumE", args.CallNumE);
            SetParameters_Equals(sql, cmd, "YYType", "as_YYType", args.YYType);
            SetParameters_Equals(sql, cmd, "YYPrev", "as_YYPrev", args.YYPrev);
            SetParameters_Equals(sql, cmd, "YYNumS", "as_YYNumS", args.YYNumS);
            SetParameters_Equals(sql, cmd, "YYNumE", "as_YYNumE", args.YYNumE);
            SetParameters_Equals(sql, cmd, "PlayerID", "as_PlayerID", args.PlayerID);
            // Numeric columns are filtered by a From/To pair from args instead of a single value.
            SetParameters_Between(sql, cmd, "ProcessTimeout", "as_ProcessTimeout", args.ProcessTimeoutFrom, args.ProcessTimeoutTo);
            SetParameters_Equals(sql, cmd, "NextTypeID", "as_NextTypeID", args.NextTypeID);
            SetParameters_Between(sql, cmd, "TypeLevel", "as_TypeLevel", args.TypeLevelFrom, args.TypeLevelTo);
            SetParameters_Equals(sql, cmd, "TakeTicketTime", "as_TakeTicketTime", args.TakeTicketTime);
            SetParameters_Between(sql, cmd, "MonMorningCount", "as_MonMorningCount", args.MonMorningCountFrom, args.MonMorningCountTo);
            SetParameters_Between(sql, cmd, "MonAfternoonCount", "as_MonAfternoonCount", args.MonAfternoonCountFrom, args.MonAfternoonCountTo);
            SetParameters_Between(sql, cmd, "TueMorningCount", "as_TueMorningCount", args.TueMorningCountFrom, args.TueMorningCountTo);
            SetParameters_Between(sql, cmd, "TueAfternoonCount", "as_TueAfternoonCount", args.TueAfternoonCountFrom, args.TueAfternoonCountTo);
            SetParameters_Between(sql, cmd, "WedMorningCount", "as_WedMorningCount", args.WedMorningCountFrom, args.WedMorningCountTo);
            SetParameters_Between(sql, cmd, "WedAfternoonCount", "as_WedAfternoonCount", args.WedAfternoonCountFrom, args.WedAfternoonCountTo);
            SetParameters_Between(sql, cmd, "ThuMorningCount", "as_ThuMorningCount", args.ThuMorningCountFrom, args.ThuMorningCountTo);
            SetParameters_Between(sql, cmd, "ThuAfternoonCount", "as_ThuAfternoonCount", args.ThuAfternoonCountFrom, args.ThuAfternoonCountTo);
            SetParameters_Between(sql, cmd, "FriMorningCount", "as_FriMorningCount", args.FriMorningCountFrom, args.FriMorningCountTo);
            SetParameters_Between(sql, cmd, "FriAfternoonCount", "as_FriAfternoonCount", args.FriAfternoonCountFrom, args.FriAfternoonCountTo);
            SetParameters_Between(sql, cmd, "SatMorningCount", "as_SatMorningCount", args.SatMorningCountFrom, args.SatMorningCountTo);
            SetParameters_Between(sql, cmd, "SatAfternoonCount", "as_SatAfternoonCount", args.SatAfternoonCountFrom, args.SatAfternoonCountTo);
            SetParameters_Between(sql, cmd, "SunMorningCount", "as_SunMorningCount", args.SunMorningCountFrom, args.SunMorningCountTo);
            SetParameters_Between(sql, cmd, "SunAfternoonCount", "as_SunAfternoonCount", args.SunAfternoonCountFrom, args.SunAfternoonCountTo);
            // The flag bounds are cast to int? so these ranges use the same SetParameters_Between
            // form as the count columns.
            SetParameters_Between(sql, cmd, "IsPassword", "as_IsPassword", (int?)args.IsPasswordFrom, (int?)args.IsPasswordTo);
            SetParameters_Between(sql, cmd, "IsID", "as_IsID", (int?)args.IsIDFrom, (int?)args.IsIDTo);
            SetParameters_Between(sql, cmd, "IsIC", "as_IsIC", (int?)args.IsICFrom, (int?)args.IsICTo);
            SetParameters_Between(sql, cmd, "IsCard", "as_IsCard", (int?)args.IsCardFrom, (int?)args.IsCardTo);
            SetParameters_Between(sql, cmd, "AllowCallCount", "as_AllowCallCount", args.AllowCallCountFrom, args.AllowCallCountTo);
            SetParameters_Between(sql, cmd, "RecallCount", "as_RecallCount", args.RecallCountFrom, args.RecallCountTo);
            // Remark is qualified with the a alias, so this filter targets the type table's
            // column.
            SetParameters_Equals(sql, cmd, "a`.`Remark", "as_Remark", args.Remark);
            SetParameters_Equals(sql, cmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(sql, cmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(sql, cmd, "C3", "as_C3", args.C3);
            SetParameters_Between(sql, cmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(sql, cmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(sql, cmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(sql, cmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(sql, cmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(sql, cmd, "T3", "as_T3", args.T3From, args.T3To);

            // The count is built from the SQL before ORDER BY and LIMIT are added, so it covers
            // every matching row and not just the page. For example, 45 matches with Start 40 and
            // PageSize 20 give Total 45 and 5 items in Objs.
            sqlCount.Append(string.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString()));

            // OrderBy is only used when it consists of word characters, whitespace, dots, commas
            // and backquotes. For example, "a.TypeLevel DESC" passes, but "TypeLevel+1" fails on
            // the plus sign. A rejected value is dropped without an error, and rows then come back
            // in whatever order the server chooses.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w\s\.,`]+$"))
            {
                sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // MySQL reads LIMIT as offset,count, so Start is a zero-based row offset and not a
            // page number.
            sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

            // Both statements travel in one command, separated by a semicolon. Because the count
            // query embeds the same filter text, one parameter set serves both. Every @ in the
            // text is changed to ?, the marker form used here; the OrderBy check already rejects
            // any @.
            cmd.CommandText = sqlCount.ToString().Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
            cmd.Connection = conn;
            cmd.Transaction = trans;

            // The finally block closes the reader even if a cast below throws, so the shared
            // connection is free for the next command.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                //取总数
                dr.Read();
                // Takes the single COUNT(*) value from the first result set as a decimal for
                // Total.
                m.Total = dr.GetDecimal(0);
                //取列表项
                dr.NextResult();
                #region T_queueservertype
                while (dr.Read())
                {
                    queueservertype item = new queueservertype();
                    // Columns are looked up by name, so the order of the SELECT list does not
                    // matter to this mapping.
                    item.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    item.GroupID = (string)GetValueByReaderFieldName(dr, "GroupID", "string");
                    // Fills GroupName from the joined group's name (alias GroupName1), not from
                    // the type row's own GroupName column.
                    item.GroupName = (string)GetValueByReaderFieldName(dr, "GroupName1", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    item.CallPrev = (string)GetValueByReaderFieldName(dr, "CallPrev", "string");
                    item.CallNumS = (string)GetValueByReaderFieldName(dr, "CallNumS", "string");
                    item.CallNumE = (string)GetValueByReaderFieldName(dr, "CallNumE", "string");
                    item.YYType = (string)GetValueByReaderFieldName(dr, "YYType", "string");
                    item.YYPrev = (string)GetValueByReaderFieldName(dr, "YYPrev", "string");
                    item.YYNumS = (string)GetValueByReaderFieldName(dr, "YYNumS", "string");
                    item.YYNumE = (string)GetValueByReaderFieldName(dr, "YYNumE", "string");
                    item.PlayerID = (string)GetValueByReaderFieldName(dr, "PlayerID", "string");
                    // Unboxing casts such as (int), (byte), (decimal) and (DateTime) need the
                    // returned object to be exactly that type, or they throw InvalidCastException.
                    // The type tag string and the cast therefore have to change together.
                    item.ProcessTimeout = (int)GetValueByReaderFieldName(dr, "ProcessTimeout", "int");
                    item.NextTypeID = (string)GetValueByReaderFieldName(dr, "NextTypeID", "string");
                    item.TypeLevel = (int)GetValueByReaderFieldName(dr, "TypeLevel", "int");
                    item.TakeTicketTime = (string)GetValueByReaderFieldName(dr, "TakeTicketTime", "string");
                    item.MonMorningCount = (int)GetValueByReaderFieldName(dr, "MonMorningCount", "int");
                    item.MonAfternoonCount = (int)GetValueByReaderFieldName(dr, "MonAfternoonCount", "int");
                    item.TueMorningCount = (int)GetValueByReaderFieldName(dr, "TueMorningCount", "int");
                    item.TueAfternoonCount = (int)GetValueByReaderFieldName(dr, "TueAfternoonCount", "int");
                    item.WedMorningCount = (int)GetValueByReaderFieldName(dr, "WedMorningCount", "int");
                    item.WedAfternoonCount = (int)GetValueByReaderFieldName(dr, "WedAfternoonCount", "int");
                    item.ThuMorningCount = (int)GetValueByReaderFieldName(dr, "ThuMorningCount", "int");
                    item.ThuAfternoonCount = (int)GetValueByReaderFieldName(dr, "ThuAfternoonCount", "int");
                    item.FriMorningCount = (int)GetValueByReaderFieldName(dr, "FriMorningCount", "int");
                    item.FriAfternoonCount = (int)GetValueByReaderFieldName(dr, "FriAfternoonCount", "int");
                    item.SatMorningCount = (int)GetValueByReaderFieldName(dr, "SatMorningCount", "int");
                    item.SatAfternoonCount = (int)GetValueByReaderFieldName(dr, "SatAfternoonCount", "int");
                    item.SunMorningCount = (int)GetValueByReaderFieldName(dr, "SunMorningCount", "int");
                    item.SunAfternoonCount = (int)GetValueByReaderFieldName(dr, "SunAfternoonCount", "int");
                    // The four flag columns are read with the "byte" tag to match the byte
                    // properties.
                    item.IsPassword = (byte)GetValueByReaderFieldName(dr, "IsPassword", "byte");
                    item.IsID = (byte)GetValueByReaderFieldName(dr, "IsID", "byte");
                    item.IsIC = (byte)GetValueByReaderFieldName(dr, "IsIC", "byte");
                    item.IsCard = (byte)GetValueByReaderFieldName(dr, "IsCard", "byte");
                    item.AllowCallCount = (int)GetValueByReaderFieldName(dr, "AllowCallCount", "int");
                    item.RecallCount = (int)GetValueByReaderFieldName(dr, "RecallCount", "int");
                    item.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    item.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    // The T columns are unboxed as DateTime, so any change to their type tag must
                    // change this cast too.
                    item.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    // Rows are added in reader order, which follows ORDER BY when one was
                    // accepted.
                    m.Objs.Add(item);
                }
                #endregion
            }
            finally
            {
                // The reader has to be closed before another command can run on the same
                // connection.
                dr.Close();
            }

            // When the filters match no rows, Total is 0 and Objs gets no items.
            return m;
        }
        #endregion

        #region 表内容操作
        /// <summary>
        /// 获取根据某一条件获取窗口信息
        /// </summary>
        public override List<queueservertype> QueueServerTypeService_GetByPlayerID(string playerID)
        {
            StringBuilder sql = new StringBuilder();
            // FIND_IN_SET returns the 1-based position of the value in a comma-separated list and
            // 0 when it is absent. For example, PlayerID "P1,P3,P7" with playerID "P3" gives 2 and
            // the row matches, but "P" gives 0 because only whole items match. An item stored as "
            // P3", with a leading space, would not match "P3". A NULL argument gives NULL, which
            // matches no row.
            sql.Append("SELECT * FROM queueservertype WHERE FIND_IN_SET(@playerID,PlayerID) > 0");
            // The @ marker is rewritten to ?, and the command joins the shared connection and the
            // current transaction.
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);

            // The parameter name carries no prefix, and it is bound to the ?playerID marker in the
            // text. Its type is set explicitly as a string.
            MySqlParameter pplayerID = new MySqlParameter("playerID", playerID);
            pplayerID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pplayerID);

            // item is declared outside the loop, but every row gets a new object, so the list
            // entries are distinct.
            queueservertype item = null;
            List<queueservertype> list = new List<queueservertype>();
            // Nothing is paged here: every matching row is returned, and the list is empty when
            // there is no match.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    item = new queueservertype();
                    item.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    item.GroupID = (string)GetValueByReaderFieldName(dr, "GroupID", "string");
                    // Unlike the search method, this reads the type table's own GroupName column,
                    // because there is no join here.
                    item.GroupName = (string)GetValueByReaderFieldName(dr, "GroupName", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    item.CallPrev = (string)GetValueByReaderFieldName(dr, "CallPrev", "string");
                    item.CallNumS = (string)GetValueByReaderFieldName(dr, "CallNumS", "string");
                    item.CallNumE = (string)GetValueByReaderFieldName(dr, "CallNumE", "string");
                    item.YYType = (string)GetValueByReaderFieldName(dr, "YYType", "string");
                    item.YYPrev = (string)GetValueByReaderFieldName(dr, "YYPrev", "string");
                    item.YYNumS = (string)GetValueByReaderFieldName(dr, "YYNumS", "string");
                    item.YYNumE = (string)GetValueByReaderFieldName(dr, "YYNumE", "string");
                    item.PlayerID = (string)GetValueByReaderFieldName(dr, "PlayerID", "string");
                    // These unboxing casts need the helper to return exactly an int; any other
                    // type throws InvalidCastException.
                    item.ProcessTimeout = (int)GetValueByReaderFieldName(dr, "ProcessTimeout", "int");
                    item.NextTypeID = (string)GetValueByReaderFieldName(dr, "NextTypeID", "string");
                    item.TypeLevel = (int)GetValueByReaderFieldName(dr, "TypeLevel", "int");
                    item.TakeTicketTime = (string)GetValueByReaderFieldName(dr, "TakeTicketTime", "string");
                    item.MonMorningCount = (int)GetValueByReaderFieldName(dr, "MonMorningCount", "int");
                    item.MonAfternoonCount = (int)GetValueByReaderFieldName(dr, "MonAfternoonCount", "int");
                    item.TueMorningCount = (int)GetValueByReaderFieldName(dr, "TueMorningCount", "int");
                    item.TueAfternoonCount = (int)GetValueByReaderFieldName(dr, "TueAfternoonCount", "int");
                    item.WedMorningCount = (int)GetValueByReaderFieldName(dr, "WedMorningCount", "int");
                    item.WedAfternoonCount = (int)GetValueByReaderFieldName(dr, "WedAfternoonCount", "int");
                    item.ThuMorningCount = (int)GetValueByReaderFieldName(dr, "ThuMorningCount", "int");
                    item.ThuAfternoonCount = (int)GetValueByReaderFieldName(dr, "ThuAfternoonCount", "int");
                    item.FriMorningCount = (int)GetValueByReaderFieldName(dr, "FriMorningCount", "int");
                    item.FriAfternoonCount = (int)GetValueByReaderFieldName(dr, "FriAfternoonCount", "int");
                    item.SatMorningCount = (int)GetValueByReaderFieldName(dr, "SatMorningCount", "int");
                    item.SatAfternoonCount = (int)GetValueByReaderFieldName(dr, "SatAfternoonCount", "int");
                    item.SunMorningCount = (int)GetValueByReaderFieldName(dr, "SunMorningCount", "int");
                    item.SunAfternoonCount = (int)GetValueByReaderFieldName(dr, "SunAfternoonCount", "int");
                    item.IsPassword = (byte)GetValueByReaderFieldName(dr, "IsPassword", "byte");
                    item.IsID = (byte)GetValueByReaderFieldName(dr, "IsID", "byte");
                    item.IsIC = (byte)GetValueByReaderFieldName(dr, "IsIC", "byte");
                    item.IsCard = (byte)GetValueByReaderFieldName(dr, "IsCard", "byte");
                    item.AllowCallCount = (int)GetValueByReaderFieldName(dr, "AllowCallCount", "int");
                    item.RecallCount = (int)GetValueByReaderFieldName(dr, "RecallCount", "int");
                    item.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    item.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    // Each row goes into the list in the order the reader returns it; the query
                    // sets no ORDER BY.
                    list.Add(item);
                }
            }
            finally
            {
                // Closing in finally frees the connection for later commands, even when the
                // mapping fails partway through.
                dr.Close();
            }
            // The list is returned whether or not it has any entries.
            return list;
        }
        #endregion
    }
}
