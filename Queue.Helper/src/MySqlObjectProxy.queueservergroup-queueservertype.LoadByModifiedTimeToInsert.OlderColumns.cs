/*
 * Maps rows of the queueservergroup and queueservertype tables to and from objects, using the
 * connection and transaction held by the class in conn and trans. Each method builds SQL with @
 * placeholders, rewrites them to ? before executing, binds typed parameters by name, and reads
 * each row column by column through GetValueByReaderFieldName. The two read methods log any
 * exception raised while walking the rows and then rethrow it. The search sends a count query and
 * a paged select as one batch, so it must read the count before moving on to the rows.
 */
#pragma warning disable 1591

namespace Queue.Helper
{
    using System;
	using System.Data;
    using System.Collections.Generic;
    using System.Text;
    using System.Text.RegularExpressions;
	using MySql.Data.MySqlClient;
    
    /// <summary>
    /// 对象访问服务调用类。
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns service groups whose ModifiedTime exactly equals the input, not a range. No rows
        /// gives an empty list. Errors while reading are logged and rethrown, so callers never get a
        /// partial list.
        /// </summary>
        public override List<queueservergroup> LoadqueueservergroupsByModifiedTime(DateTime input_ModifiedTime)
		{
			// The columns are listed by name, and the mapping below also reads them by name, so a
			// new column must be added in both places.
			const string querySql = @"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup` WHERE `ModifiedTime`=@ModifiedTime";

            // Replace changes every @ in the text into ?, so ?ModifiedTime lines up with the
            // parameter named ModifiedTime, which has no prefix; any literal @ in the SQL would be
            // changed too.
            MySqlCommand mySqlCommand = new MySqlCommand(querySql.Replace("@", "?"), conn, trans);
			// The WHERE clause tests for equality, so only rows whose stored value is the same as
			// this DateTime are returned.
			mySqlCommand.Parameters.Add(new MySqlParameter("ModifiedTime", input_ModifiedTime){MySqlDbType = MySqlDbType.DateTime});
            List<queueservergroup> queueservergroups = new List<queueservergroup>();
			using (MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader())
            {
                // Only the reading loop is inside this try, so an exception thrown by
                // ExecuteReader itself reaches the caller without being logged here.
                try
                {
                    while (mySqlDataReader.Read())
                    {
                       queueservergroup queueservergroup = new queueservergroup();

                       // The cast needs the helper to return a string or null for "string"
                       // columns; any other object throws InvalidCastException, which is caught,
                       // logged and rethrown.
                       queueservergroup.ID = (string)GetValueByReaderFieldName(mySqlDataReader, "ID", "string");
                       queueservergroup.ParentID = (string)GetValueByReaderFieldName(mySqlDataReader, "ParentID", "string");
                       queueservergroup.GroupName = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupName", "string");
                       queueservergroup.Remark = (string)GetValueByReaderFieldName(mySqlDataReader, "Remark", "string");
                       queueservergroup.ModifiedBy = (string)GetValueByReaderFieldName(mySqlDataReader, "ModifiedBy", "string");
                       // This is an unboxing cast, so a null from the helper throws
                       // NullReferenceException instead of producing a default DateTime.
                       queueservergroup.ModifiedTime = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "ModifiedTime", "DateTime");

                       queueservergroups.Add(queueservergroup);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Log.Error(ex);
                    // A bare throw keeps the original stack trace, and the using block still
                    // disposes the reader.
                    throw;
                }
            }
			return queueservergroups;
		}

        /// <summary>
        /// Returns one page of groups together with the total number of matching rows; every
        /// filter's parameters live on one command, which both statements of the batch share.
        /// </summary>
        public override SearchModel<queueservergroup> Searchqueueservergroup(Search_queueservergroup args)
		{
			SearchModel<queueservergroup> result = new SearchModel<queueservergroup>();
			// WHERE 1=1 gives the helper calls below an existing WHERE clause to add conditions
			// to.
			const string querySql = @"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup` WHERE 1=1";
			StringBuilder sqlBuilder = new StringBuilder(querySql);
			MySqlCommand mySqlCommand = new MySqlCommand();

			SetParameters_Equals(sqlBuilder, mySqlCommand, "ID", "as_ID", args.ID);
			SetParameters_Equals(sqlBuilder, mySqlCommand, "ParentID", "as_ParentID", args.ParentID);
			SetParameters_Equals(sqlBuilder, mySqlCommand, "GroupName", "as_GroupName", args.GroupName);
			SetParameters_Equals(sqlBuilder, mySqlCommand, "Remark", "as_Remark", args.Remark);
			SetParameters_Equals(sqlBuilder, mySqlCommand, "ModifiedBy", "as_ModifiedBy", args.ModifiedBy);
			SetParameters_Between(sqlBuilder, mySqlCommand, "ModifiedTime", "as_ModifiedTime", args.ModifiedTimeFrom, args.ModifiedTimeTo);
			// The count wraps the filtered query before ORDER BY and LIMIT are added, so Total
			// counts every match and not just the page; with 45 matches and PageSize 20, Total is
			// 45 and the page has at most 20 rows.
			string querySqlTotal = string.Format("SELECT COUNT(*) FROM ({0}) as T", sqlBuilder.ToString());
			// OrderBy is pasted into the SQL as text, so it must match this pattern:
			// comma-separated column names, optionally in backticks and optionally qualified with
			// a table, each optionally followed by ASC or DESC, such as "`GroupName` DESC, t.ID".
			// Any other text is dropped without error and the rows come back in no set order.
			if(!string.IsNullOrEmpty(args.Info.OrderBy)
				&& Regex.IsMatch(args.Info.OrderBy, @"^\s*`?\w+`?(\.`?\w+`?)?(\s+(ASC|DESC))?\s*(,\s*`?\w+`?(\.`?\w+`?)?(\s+(ASC|DESC))?\s*)*$", RegexOptions.IgnoreCase))
			{
				sqlBuilder.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			// LIMIT takes an offset and then a row count, so Start 40 with PageSize 20 returns the
			// 41st to 60th matching rows.
			sqlBuilder.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
			// The two statements are joined with a semicolon into one batch, and the count comes
			// first, which is the order the reader code below expects.
			mySqlCommand.CommandText = querySqlTotal.Replace("@", "?") + ";" + sqlBuilder.ToString().Replace("@", "?");
            mySqlCommand.Connection = conn;
            mySqlCommand.Transaction = trans;
			using (MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader())
            {
                try
                {
					// The count statement returns exactly one row, so a single Read places the
					// reader on it.
					mySqlDataReader.Read();
					result.Total = mySqlDataReader.GetDecimal(0);

					// NextResult moves to the second statement's rows; without it the loop would
					// read the count result instead.
					mySqlDataReader.NextResult();
                    while (mySqlDataReader.Read())
                    {
                       queueservergroup queueservergroup = new queueservergroup();

                       queueservergroup.ID = (string)GetValueByReaderFieldName(mySqlDataReader, "ID", "string");
                       queueservergroup.ParentID = (string)GetValueByReaderFieldName(mySqlDataReader, "ParentID", "string");
                       queueservergroup.GroupName = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupName", "string");
                       queueservergroup.Remark = (string)GetValueByReaderFieldName(mySqlDataReader, "Remark", "string");
                       queueservergroup.ModifiedBy = (string)GetValueByReaderFieldName(mySqlDataReader, "ModifiedBy", "string");
                       queueservergroup.ModifiedTime = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "ModifiedTime", "DateTime");

                       result.Objs.Add(queueservergroup);
                    }   
                }
                catch (Exception ex)
                {
                    LogHelper.Log.Error(ex);
                    throw;
                }
            }
			return result;
		}
 
		/// <summary>
		/// Inserts one queueservertype row with every column taken from obj, with no defaults
		/// filled in. It returns the affected row count from ExecuteNonQuery, which is 1 for a
		/// successful single-row insert. Database errors such as a duplicate key are not caught or
		/// logged here.
		/// </summary>
		public override int Insertqueueservertype(queueservertype obj)
		{
			const string insertSql = @"INSERT INTO `queueservertype`(
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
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
				  @TypeID
				, @GroupID
				, @GroupName
				, @TypeCode
				, @TypeName
				, @CallPrev
				, @CallNumS
				, @CallNumE
				, @YYType
				, @YYPrev
				, @YYNumS
				, @YYNumE
				, @PlayerID
				, @ProcessTimeout
				, @NextTypeID
				, @TypeLevel
				, @TakeTicketTime
				, @MonMorningCount
				, @MonAfternoonCount
				, @TueMorningCount
				, @TueAfternoonCount
				, @WedMorningCount
				, @WedAfternoonCount
				, @ThuMorningCount
				, @ThuAfternoonCount
				, @FriMorningCount
				, @FriAfternoonCount
				, @SatMorningCount
				, @SatAfternoonCount
				, @SunMorningCount
				, @SunAfternoonCount
				, @IsPassword
				, @IsID
				, @IsIC
				, @IsCard
				, @IsTerminated
				, @AllowCallCount
				, @RecallCount
				, @Remark
				, @PrintConfigId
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
            // Parameters are matched to the ?-prefixed placeholders by name, so the order of the
            // Add calls does not matter, but each name must exactly match its placeholder.
            MySqlCommand mySqlCommand = new MySqlCommand(insertSql.Replace("@", "?"), conn, trans);

			mySqlCommand.Parameters.Add(new MySqlParameter("TypeID", obj.TypeID){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("GroupID", obj.GroupID){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("GroupName", obj.GroupName){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("TypeCode", obj.TypeCode){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("TypeName", obj.TypeName){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("CallPrev", obj.CallPrev){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("CallNumS", obj.CallNumS){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("CallNumE", obj.CallNumE){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("YYType", obj.YYType){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("YYPrev", obj.YYPrev){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("YYNumS", obj.YYNumS){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("YYNumE", obj.YYNumE){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("PlayerID", obj.PlayerID){MySqlDbType = MySqlDbType.String});
			// Numeric columns are bound as Int32, so each value has to fit a 32-bit integer.
			mySqlCommand.Parameters.Add(new MySqlParameter("ProcessTimeout", obj.ProcessTimeout){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("NextTypeID", obj.NextTypeID){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("TypeLevel", obj.TypeLevel){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("TakeTicketTime", obj.TakeTicketTime){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("MonMorningCount", obj.MonMorningCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("MonAfternoonCount", obj.MonAfternoonCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("TueMorningCount", obj.TueMorningCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("TueAfternoonCount", obj.TueAfternoonCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("WedMorningCount", obj.WedMorningCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("WedAfternoonCount", obj.WedAfternoonCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("ThuMorningCount", obj.ThuMorningCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("ThuAfternoonCount", obj.ThuAfternoonCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("FriMorningCount", obj.FriMorningCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("FriAfternoonCount", obj.FriAfternoonCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("SatMorningCount", obj.SatMorningCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("SatAfternoonCount", obj.SatAfternoonCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("SunMorningCount", obj.SunMorningCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("SunAfternoonCount", obj.SunAfternoonCount){MySqlDbType = MySqlDbType.Int32});
			// The flag columns from IsPassword to IsTerminated are bound as Bit.
			mySqlCommand.Parameters.Add(new MySqlParameter("IsPassword", obj.IsPassword){MySqlDbType = MySqlDbType.Bit});
			mySqlCommand.Parameters.Add(new MySqlParameter("IsID", obj.IsID){MySqlDbType = MySqlDbType.Bit});
			mySqlCommand.Parameters.Add(new MySqlParameter("IsIC", obj.IsIC){MySqlDbType = MySqlDbType.Bit});
			mySqlCommand.Parameters.Add(new MySqlParameter("IsCard", obj.IsCard){MySqlDbType = MySqlDbType.Bit});
			mySqlCommand.Parameters.Add(new MySqlParameter("IsTerminated", obj.IsTerminated){MySqlDbType = MySqlDbType.Bit});
			mySqlCommand.Parameters.Add(new MySqlParameter("AllowCallCount", obj.AllowCallCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("RecallCount", obj.RecallCount){MySqlDbType = MySqlDbType.Int32});
			mySqlCommand.Parameters.Add(new MySqlParameter("Remark", obj.Remark){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("PrintConfigId", obj.PrintConfigId){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("C1", obj.C1){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("C2", obj.C2){MySqlDbType = MySqlDbType.String});
			mySqlCommand.Parameters.Add(new MySqlParameter("C3", obj.C3){MySqlDbType = MySqlDbType.String});
			// N1 to N3 are bound as Decimal and T1 to T3 as DateTime, while C1 to C3 above are
			// bound as strings.
			mySqlCommand.Parameters.Add(new MySqlParameter("N1", obj.N1){MySqlDbType = MySqlDbType.Decimal});
			mySqlCommand.Parameters.Add(new MySqlParameter("N2", obj.N2){MySqlDbType = MySqlDbType.Decimal});
			mySqlCommand.Parameters.Add(new MySqlParameter("N3", obj.N3){MySqlDbType = MySqlDbType.Decimal});
			mySqlCommand.Parameters.Add(new MySqlParameter("T1", obj.T1){MySqlDbType = MySqlDbType.DateTime});
			mySqlCommand.Parameters.Add(new MySqlParameter("T2", obj.T2){MySqlDbType = MySqlDbType.DateTime});
			mySqlCommand.Parameters.Add(new MySqlParameter("T3", obj.T3){MySqlDbType = MySqlDbType.DateTime});
			// There is no try/catch, so a failing insert throws straight to the caller, and
			// nothing is written to LogHelper.
			return mySqlCommand.ExecuteNonQuery();
		}
    }
}

#pragma warning restore 1591
