/*
 * Implements MySQL-backed search and lookup operations for queue server types and queue users
 * inside the partial MySqlObjectProxy class, overriding ObjectProxy members. The three search
 * methods follow one pattern. They build a base SELECT and let the SetParameters helpers extend it
 * with filters from the search arguments. They wrap that filtered query in a COUNT, then add an
 * optional checked ORDER BY and a LIMIT page, and run both statements in one command. The reader
 * yields the total first and the page rows second, and both are copied into a SearchModel. Every
 * command runs on the class's shared conn and trans fields, so those must be set before any of
 * these methods is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Accepts an ORDER BY text only if every character is a letter, digit, underscore,
        /// backtick, dot, comma or whitespace. For example "TypeName DESC, `TypeID`" passes, while
        /// text containing a semicolon, quote, parenthesis, dash or @ fails, and only passing text
        /// is pasted into the SQL as is. Callers test for null or empty first, because the pattern
        /// needs at least one character and Regex.IsMatch throws on a null input.
        /// </summary>
        private static bool IsSafeOrderByClause(string orderBy)
        {
            return Regex.IsMatch(orderBy, @"^[A-Za-z0-9_`.,\s]+$");
        }

        #region queueservertype Back

        /// <summary>
        /// Returns one page of queue server types as TypeID and TypeName pairs, together with the
        /// count of all matching rows. Every other column of the search arguments only filters and
        /// is never read back.
        /// </summary>
        public override SearchModel<queueservertype> QueueServerTypeService_SearchCombo(Search_queueservertype args)
        {
            SearchModel<queueservertype> result = new SearchModel<queueservertype>();

            // The WHERE 1=1 gives a complete clause, so the query stays valid whether or not any
            // filter helper below extends it.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(
                @"SELECT 
				  `TypeID`
				, `TypeName` FROM queueservertype WHERE 1=1");
            // The command is created without text so the filter helpers can add their parameters
            // to it while the SQL is still being built. Its text, connection and transaction are
            // assigned only after the SQL is complete.
            MySqlCommand mySqlCmd = new MySqlCommand();
            SetParameters_Equals(strSQL, mySqlCmd, "TypeID", "as_TypeID", args.TypeID);
            SetParameters_Equals(strSQL, mySqlCmd, "GroupID", "as_GroupID", args.GroupID);
            SetParameters_Equals(strSQL, mySqlCmd, "GroupName", "as_GroupName", args.GroupName);
            SetParameters_Equals(strSQL, mySqlCmd, "TypeName", "as_TypeName", args.TypeName);
            SetParameters_Equals(strSQL, mySqlCmd, "CallPrev", "as_CallPrev", args.CallPrev);
            SetParameters_Equals(strSQL, mySqlCmd, "CallNumS", "as_CallNumS", args.CallNumS);
            SetParameters_Equals(strSQL, mySqlCmd, "CallNumE", "as_CallNumE", args.CallNumE);
            SetParameters_Equals(strSQL, mySqlCmd, "YYType", "as_YYType", args.YYType);
            SetParameters_Equals(strSQL, mySqlCmd, "YYPrev", "as_YYPrev", args.YYPrev);
            SetParameters_Equals(strSQL, mySqlCmd, "YYNumS", "as_YYNumS", args.YYNumS);
            SetParameters_Equals(strSQL, mySqlCmd, "YYNumE", "as_YYNumE", args.YYNumE);
            SetParameters_Equals(strSQL, mySqlCmd, "PlayerID", "as_PlayerID", args.PlayerID);
            // Range filters pass a From and a To value for the same column, whereas the Equals
            // calls pass a single value.
            SetParameters_Between(strSQL, mySqlCmd, "ProcessTimeout", "as_ProcessTimeout", args.ProcessTimeoutFrom, args.ProcessTimeoutTo);
            SetParameters_Equals(strSQL, mySqlCmd, "NextTypeID", "as_NextTypeID", args.NextTypeID);
            SetParameters_Between(strSQL, mySqlCmd, "TypeLevel", "as_TypeLevel", args.TypeLevelFrom, args.TypeLevelTo);
            SetParameters_Equals(strSQL, mySqlCmd, "TakeTicketTime", "as_TakeTicketTime", args.TakeTicketTime);
            SetParameters_Between(strSQL, mySqlCmd, "MonMorningCount", "as_MonMorningCount", args.MonMorningCountFrom, args.MonMorningCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "MonAfternoonCount", "as_MonAfternoonCount", args.MonAfternoonCountFrom, args.MonAfternoonCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "TueMorningCount", "as_TueMorningCount", args.TueMorningCountFrom, args.TueMorningCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "TueAfternoonCount", "as_TueAfternoonCount", args.TueAfternoonCountFrom, args.TueAfternoonCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "WedMorningCount", "as_WedMorningCount", args.WedMorningCountFrom, args.WedMorningCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "WedAfternoonCount", "as_WedAfternoonCount", args.WedAfternoonCountFrom, args.WedAfternoonCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "ThuMorningCount", "as_ThuMorningCount", args.ThuMorningCountFrom, args.ThuMorningCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "ThuAfternoonCount", "as_ThuAfternoonCount", args.ThuAfternoonCountFrom, args.ThuAfternoonCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "FriMorningCount", "as_FriMorningCount", args.FriMorningCountFrom, args.FriMorningCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "FriAfternoonCount", "as_FriAfternoonCount", args.FriAfternoonCountFrom, args.FriAfternoonCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "SatMorningCount", "as_SatMorningCount", args.SatMorningCountFrom, args.SatMorningCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "SatAfternoonCount", "as_SatAfternoonCount", args.SatAfternoonCountFrom, args.SatAfternoonCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "SunMorningCount", "as_SunMorningCount", args.SunMorningCountFrom, args.SunMorningCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "SunAfternoonCount", "as_SunAfternoonCount", args.SunAfternoonCountFrom, args.SunAfternoonCountTo);
            // The flag ranges are converted to int? before the call, keeping null as null, so they
            // go through the same numeric range helper as the count columns.
            SetParameters_Between(strSQL, mySqlCmd, "IsPassword", "as_IsPassword", args.IsPasswordFrom == null ? null : (int?)args.IsPasswordFrom, args.IsPasswordTo == null ? null : (int?)args.IsPasswordTo);
            SetParameters_Between(strSQL, mySqlCmd, "IsID", "as_IsID", args.IsIDFrom == null ? null : (int?)args.IsIDFrom, args.IsIDTo == null ? null : (int?)args.IsIDTo);
            SetParameters_Between(strSQL, mySqlCmd, "IsIC", "as_IsIC", args.IsICFrom == null ? null : (int?)args.IsICFrom, args.IsICTo == null ? null : (int?)args.IsICTo);
            SetParameters_Between(strSQL, mySqlCmd, "IsCard", "as_IsCard", args.IsCardFrom == null ? null : (int?)args.IsCardFrom, args.IsCardTo == null ? null : (int?)args.IsCardTo);
            SetParameters_Between(strSQL, mySqlCmd, "AllowCallCount", "as_AllowCallCount", args.AllowCallCountFrom, args.AllowCallCountTo);
            SetParameters_Between(strSQL, mySqlCmd, "RecallCount", "as_RecallCount", args.RecallCountFrom, args.RecallCountTo);
            SetParameters_Equals(strSQL, mySqlCmd, "Remark", "as_Remark", args.Remark);
            SetParameters_Equals(strSQL, mySqlCmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(strSQL, mySqlCmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(strSQL, mySqlCmd, "C3", "as_C3", args.C3);
            SetParameters_Between(strSQL, mySqlCmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(strSQL, mySqlCmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(strSQL, mySqlCmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(strSQL, mySqlCmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(strSQL, mySqlCmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(strSQL, mySqlCmd, "T3", "as_T3", args.T3From, args.T3To);
            // The count wraps the filtered query before ORDER BY and LIMIT are appended, so Total
            // counts every matching row rather than just the page. For 57 matches with Start 20
            // and PageSize 10, Total is 57 and Objs holds at most ten rows, the 21st to the 30th.
            string strCounter = string.Format(@"SELECT COUNT(*) FROM ({0}) as T", strSQL.ToString());
            // An ORDER BY that fails the character check is dropped silently, and the page then
            // comes back in whatever order the server chooses.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && IsSafeOrderByClause(args.Info.OrderBy))
            {
            	strSQL.Append(string.Format(@" ORDER BY {0}", args.Info.OrderBy));
            }
            // Start and PageSize are formatted straight into the text in MySQL's offset,count form
            // of LIMIT.
            strSQL.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            // Both statements go into one command separated by a semicolon, so the parameters
            // added by the helpers serve the count and the page query alike. Every @ marker is
            // rewritten to the ? form, and a checked ORDER BY cannot contain an @ that would be
            // altered.
            mySqlCmd.CommandText = strCounter.Replace("@","?") + ";" +  strSQL.ToString().Replace("@", "?");
            mySqlCmd.Connection = conn;
            mySqlCmd.Transaction = trans;
            using (MySqlDataReader oReader = mySqlCmd.ExecuteReader())
            {
                // COUNT(*) always returns one row, so Total becomes zero rather than staying unset
                // when nothing matches.
                if (oReader.Read())
                {
            	    result.Total = oReader.GetDecimal(0);
            	}
            	// Moves from the count result to the rows of the second statement; without this
            	// call the loop below would read the count result instead of the page.
            	oReader.NextResult();
                while (oReader.Read())
                {
            		queueservertype obj_ = new queueservertype();
            		obj_.TypeID = (string)GetValueByReaderFieldName(oReader, "TypeID", "string");
            		obj_.TypeName = (string)GetValueByReaderFieldName(oReader, "TypeName", "string");
            		result.Objs.Add(obj_);
                }
            }        

            return result;
        }

        #endregion

        #region queueuser Back

        /// <summary>
        /// Returns every user linked to the given window through queuewin2user, with all columns
        /// including Photo. The list is empty when no link matches, and a user linked more than
        /// once appears once per link.
        /// </summary>
        public override List<queueuser> QueueUserService_GetByWinID(string winID)
        {
            StringBuilder strSQL = new StringBuilder();
			strSQL.Append("select a.* from queueuser as a JOIN queuewin2user AS b ON a.UserID =b.UserID where b.WinID=@winID");
            // The parameter is added under the name winID to match the ?winID marker produced by
            // the rewrite. Unlike the search methods, this command receives its connection and
            // transaction in the constructor.
            MySqlCommand mySqlCmd = new MySqlCommand(strSQL.ToString().Replace("@","?"), conn, trans);
			MySqlParameter mySqlParameter;
			mySqlParameter = new MySqlParameter("winID", winID);
            mySqlParameter.MySqlDbType = MySqlDbType.String;
            mySqlCmd.Parameters.Add(mySqlParameter);

            List<queueuser> users = new List<queueuser>();

            queueuser obj_ = null;
            using (MySqlDataReader oReader = mySqlCmd.ExecuteReader())
            {
                // Each row becomes a new queueuser; every field is fetched by column name through
                // GetValueByReaderFieldName with a type name string, and the result is cast to the
                // property's type.
                while (oReader.Read())
                {
					obj_ = new queueuser();
					obj_.UserID = (string)GetValueByReaderFieldName(oReader, "UserID", "string");
					obj_.Account = (string)GetValueByReaderFieldName(oReader, "Account", "string");
					obj_.Password = (string)GetValueByReaderFieldName(oReader, "Password", "string");
					obj_.UserName = (string)GetValueByReaderFieldName(oReader, "UserName", "string");
					obj_.PowerID = (string)GetValueByReaderFieldName(oReader, "PowerID", "string");
					obj_.Level = (int)GetValueByReaderFieldName(oReader, "Level", "int");
					obj_.Photo = (byte[])GetValueByReaderFieldName(oReader, "Photo", "byte[]");
					obj_.Remark = (string)GetValueByReaderFieldName(oReader, "Remark", "string");
					obj_.C1 = (string)GetValueByReaderFieldName(oReader, "C1", "string");
					obj_.C2 = (string)GetValueByReaderFieldName(oReader, "C2", "string");
					obj_.C3 = (string)GetValueByReaderFieldName(oReader, "C3", "string");
					obj_.N1 = (decimal)GetValueByReaderFieldName(oReader, "N1", "decimal");
					obj_.N2 = (decimal)GetValueByReaderFieldName(oReader, "N2", "decimal");
					obj_.N3 = (decimal)GetValueByReaderFieldName(oReader, "N3", "decimal");
					obj_.T1 = (DateTime)GetValueByReaderFieldName(oReader, "T1", "DateTime");
					obj_.T2 = (DateTime)GetValueByReaderFieldName(oReader, "T2", "DateTime");
					obj_.T3 = (DateTime)GetValueByReaderFieldName(oReader, "T3", "DateTime");
					users.Add(obj_);
                }
            }
            return users;
        }

        /// <summary>
        /// Returns true when at least one user linked to the window has exactly the given account
        /// and password. The password is compared to the stored Password column value with no
        /// transformation in this method.
        /// </summary>
        public override bool QueueUserService_CheckUserLogin(string winID, string account, string password)
        {
            // Password is wrapped in backticks so MySQL reads it as the column name; all three
            // inputs are bound as parameters rather than pasted into the text.
            string strSQLTemp = "SELECT count(queueuser.UserID) FROM queueuser JOIN queuewin2user ON queueuser.UserID=queuewin2user.UserID WHERE queuewin2user.WinID=@winID AND queueuser.Account=@account AND queueuser.`Password`=@password";
            MySqlCommand mySqlCmd = new MySqlCommand(strSQLTemp.Replace("@","?"), conn, trans);
            MySqlParameter mySqlParameter;
			mySqlParameter = new MySqlParameter("winID", winID);
            mySqlParameter.MySqlDbType = MySqlDbType.String;
            mySqlCmd.Parameters.Add(mySqlParameter);
			mySqlParameter = new MySqlParameter("account", account);
            mySqlParameter.MySqlDbType = MySqlDbType.String;
            mySqlCmd.Parameters.Add(mySqlParameter);
			mySqlParameter = new MySqlParameter("password", password);
            mySqlParameter.MySqlDbType = MySqlDbType.String;
            mySqlCmd.Parameters.Add(mySqlParameter);            
            // ExecuteScalar returns the single count value, which Convert.ToInt32 turns into an
            // int before the greater-than-zero test; any count of one or more means success.
            return Convert.ToInt32(mySqlCmd.ExecuteScalar()) > 0;
        }
        #endregion    
    	#region queueuser Search
        /// <summary>
        /// Returns one page of users and the total number of matches, built the same way as the
        /// server type search but selecting every queueuser column.
        /// </summary>
        public override SearchModel<queueuser> QueueUserService_SearchSimple(Search_queueuser args)
        {
            SearchModel<queueuser> result = new SearchModel<queueuser>();

            // WHERE 1=1 keeps the statement valid when no filter is applied, as in the server type
            // search.
            StringBuilder strSQL = new StringBuilder(
				@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `PowerID`
				, `Level`
				, `Photo`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueuser` WHERE 1=1");
            MySqlCommand mySqlCmd = new MySqlCommand();
            SetParameters_Equals(strSQL, mySqlCmd, "UserID", "as_UserID", args.UserID);
            SetParameters_Equals(strSQL, mySqlCmd, "Account", "as_Account", args.Account);
            // Password is one of the equality filters, so a caller can narrow the search to an
            // exact stored password value.
            SetParameters_Equals(strSQL, mySqlCmd, "Password", "as_Password", args.Password);
            SetParameters_Equals(strSQL, mySqlCmd, "UserName", "as_UserName", args.UserName);
            SetParameters_Equals(strSQL, mySqlCmd, "PowerID", "as_PowerID", args.PowerID);
            SetParameters_Between(strSQL, mySqlCmd, "Level", "as_Level", args.LevelFrom, args.LevelTo);
            SetParameters_Equals(strSQL, mySqlCmd, "Remark", "as_Remark", args.Remark);
            SetParameters_Equals(strSQL, mySqlCmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(strSQL, mySqlCmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(strSQL, mySqlCmd, "C3", "as_C3", args.C3);
            SetParameters_Between(strSQL, mySqlCmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(strSQL, mySqlCmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(strSQL, mySqlCmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(strSQL, mySqlCmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(strSQL, mySqlCmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(strSQL, mySqlCmd, "T3", "as_T3", args.T3From, args.T3To);
            // Taken before ordering and paging for the same reason as in the server type search.
            // If it were built after the LIMIT was appended, the count would wrap the limited
            // query and Total could never exceed PageSize.
            string strCounter = string.Format(@"SELECT COUNT(*) FROM ({0}) as T", strSQL.ToString());
            // Same guard as the server type search: an ORDER BY is applied only when it is
            // non-empty and passes the character check.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && IsSafeOrderByClause(args.Info.OrderBy))
            {
            	strSQL.Append(string.Format(@" ORDER BY {0}", args.Info.OrderBy));
            }
            strSQL.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            // Count and page statements share one command and one parameter set, with @ markers
            // rewritten to ?.
            mySqlCmd.CommandText = strCounter.Replace("@","?") + ";" +  strSQL.ToString().Replace("@", "?");
            mySqlCmd.Connection = conn;
            mySqlCmd.Transaction = trans;
            using (MySqlDataReader oReader = mySqlCmd.ExecuteReader())
            {
                // The first result set is the single COUNT row, read before advancing to the page
                // rows.
                if (oReader.Read())
                {
            	    result.Total = oReader.GetDecimal(0);
            	}
            	oReader.NextResult();
                // Rows arrive in ORDER BY order when one was accepted, and at most PageSize of
                // them are returned.
                while (oReader.Read())
                {
            		queueuser obj_ = new queueuser();
            		obj_.UserID = (string)GetValueByReaderFieldName(oReader, "UserID", "string");
            		obj_.Account = (string)GetValueByReaderFieldName(oReader, "Account", "string");
            		obj_.Password = (string)GetValueByReaderFieldName(oReader, "Password", "string");
            		obj_.UserName = (string)GetValueByReaderFieldName(oReader, "UserName", "string");
            		obj_.PowerID = (string)GetValueByReaderFieldName(oReader, "PowerID", "string");
            		obj_.Level = (int)GetValueByReaderFieldName(oReader, "Level", "int");
            		obj_.Remark = (string)GetValueByReaderFieldName(oReader, "Remark", "string");
            		obj_.C1 = (string)GetValueByReaderFieldName(oReader, "C1", "string");
            		obj_.C2 = (string)GetValueByReaderFieldName(oReader, "C2", "string");
            		obj_.C3 = (string)GetValueByReaderFieldName(oReader, "C3", "string");
            		obj_.N1 = (decimal)GetValueByReaderFieldName(oReader, "N1", "decimal");
            		obj_.N2 = (decimal)GetValueByReaderFieldName(oReader, "N2", "decimal");
            		obj_.N3 = (decimal)GetValueByReaderFieldName(oReader, "N3", "decimal");
            		obj_.T1 = (DateTime)GetValueByReaderFieldName(oReader, "T1", "DateTime");
            		obj_.T2 = (DateTime)GetValueByReaderFieldName(oReader, "T2", "DateTime");
            		obj_.T3 = (DateTime)GetValueByReaderFieldName(oReader, "T3", "DateTime");
            		result.Objs.Add(obj_);
                }
            }        

            return result;
        }
           

        /// <summary>
        /// A lighter variant for selection lists, with the same filters and paging as SearchSimple.
        /// Only UserID, Account and UserName are selected and filled, so the remaining properties
        /// of each returned user are left unset.
        /// </summary>
        public override SearchModel<queueuser> QueueUserService_SearchCombo(Search_queueuser args)
        {
            SearchModel<queueuser> result = new SearchModel<queueuser>();

            StringBuilder strSQL = new StringBuilder(
				@"SELECT 
				  `UserID`
				, `Account`
				, `UserName`
				FROM `queueuser` WHERE 1=1");
            MySqlCommand mySqlCmd = new MySqlCommand();
            SetParameters_Equals(strSQL, mySqlCmd, "UserID", "as_UserID", args.UserID);
            SetParameters_Equals(strSQL, mySqlCmd, "Account", "as_Account", args.Account);
            SetParameters_Equals(strSQL, mySqlCmd, "Password", "as_Password", args.Password);
            SetParameters_Equals(strSQL, mySqlCmd, "UserName", "as_UserName", args.UserName);
            SetParameters_Equals(strSQL, mySqlCmd, "PowerID", "as_PowerID", args.PowerID);
            SetParameters_Between(strSQL, mySqlCmd, "Level", "as_Level", args.LevelFrom, args.LevelTo);
            SetParameters_Equals(strSQL, mySqlCmd, "Remark", "as_Remark", args.Remark);
            SetParameters_Equals(strSQL, mySqlCmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(strSQL, mySqlCmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(strSQL, mySqlCmd, "C3", "as_C3", args.C3);
            SetParameters_Between(strSQL, mySqlCmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(strSQL, mySqlCmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(strSQL, mySqlCmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(strSQL, mySqlCmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(strSQL, mySqlCmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(strSQL, mySqlCmd, "T3", "as_T3", args.T3From, args.T3To);
            // Counting the filtered query before ordering and paging makes Total the number of all
            // matching users, not the page length.
            string strCounter = string.Format(@"SELECT COUNT(*) FROM ({0}) as T", strSQL.ToString());
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && IsSafeOrderByClause(args.Info.OrderBy))
            {
            	strSQL.Append(string.Format(@" ORDER BY {0}", args.Info.OrderBy));
            }
            strSQL.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            // As in the other searches, one command carries the count statement and the page
            // statement, so the filter parameters are bound once and used by both.
            mySqlCmd.CommandText = strCounter.Replace("@","?") + ";" +  strSQL.ToString().Replace("@", "?");
            mySqlCmd.Connection = conn;
            mySqlCmd.Transaction = trans;
            using (MySqlDataReader oReader = mySqlCmd.ExecuteReader())
            {
                if (oReader.Read())
                {
            	    result.Total = oReader.GetDecimal(0);
            	}
            	// Advances past the count result so the loop reads the selected user rows.
            	oReader.NextResult();
                while (oReader.Read())
                {
            		// Only the three selected columns are read here, because the query returns no
            		// others.
            		queueuser obj_ = new queueuser();
            		obj_.UserID = (string)GetValueByReaderFieldName(oReader, "UserID", "string");
            		obj_.Account = (string)GetValueByReaderFieldName(oReader, "Account", "string");
            		obj_.UserName = (string)GetValueByReaderFieldName(oReader, "UserName", "string");
            		result.Objs.Add(obj_);
                }
            }        

            return result;
        }

        #endregion

        #region queuewin Back

        #endregion


        #region queuerecord Back

        #endregion

    }
}
