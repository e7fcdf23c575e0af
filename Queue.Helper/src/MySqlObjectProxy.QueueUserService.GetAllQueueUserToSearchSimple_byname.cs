/*
 * Loads queueuser rows from MySQL in three ways: every user joined to its linked windows, the
 * users of one group, and a paged name search. Like the service-type readers, each method runs on
 * the shared conn and trans, copies columns through GetValueByReaderFieldName and closes its
 * reader in finally. The name search sends a count query and a page query in one batch. Any ORDER
 * BY from the caller passes through FormatOrderByClause, which rebuilds it from checked,
 * backtick-quoted names or throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
        /// <summary>
        /// Returns one entry per user-to-window link, so a user linked to two windows appears twice
        /// and a user with no window link is left out.
        /// </summary>
        public override List<queueuser> QueueUserService_GetAllQueueUser()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(@"select a.*,w.WinNumber from queueuser as a JOIN queuewin2user AS b ON a.UserID =b.UserID join queuewin as w ON b.WinID=w.WinID");

            MySqlCommand cmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);


            List<Queue.Helper.queueuser> objs = new List<queueuser>();
            Queue.Helper.queueuser obj = null;

            MySqlDataReader reader = cmd.ExecuteReader();

            try
            {
                while (reader.Read())
                {
                    obj = new Queue.Helper.queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
                    obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
                    obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
                    obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    // C1 is filled from w.WinNumber rather than the user's own C1 column, so
                    // callers find the window number there.
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    objs.Add(obj);
                }
            }
            finally
            {
                reader.Close();
            }

            return objs;
        }
        /// <summary>
        /// Returns the users whose GroupID equals the argument, in no set order; an unknown group
        /// gives an empty list.
        /// </summary>
        public override List<queueuser> QueueUserService_GetByGroupID(string GroupId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"select * from queueuser where GroupID=@GroupID");

            MySqlCommand cmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            MySqlParameter GroupID_Param = new MySqlParameter("GroupID", GroupId);
            GroupID_Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(GroupID_Param);

            List<Queue.Helper.queueuser> objs = new List<queueuser>();
            Queue.Helper.queueuser obj = null;

            MySqlDataReader reader = cmd.ExecuteReader();

            try
            {
                while (reader.Read())
                {
                    obj = new Queue.Helper.queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
                    obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
                    obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
                    obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // Only this method sets GroupID; the other two readers leave it at its
                    // default.
                    obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    objs.Add(obj);
                }
            }
            finally
            {
                reader.Close();
            }

            return objs;
        }
        /// <summary>
        /// Pages users whose UserName contains args.UserName. A null name becomes empty, which
        /// makes the pattern '%%' and matches every row with a non-null UserName. Any % or _ in the
        /// name works as a LIKE wildcard.
        /// </summary>
        public override SearchModel<queueuser> QueueUserService_SearchSimple_byname(Search_queueuser args)
        {
            SearchModel<queueuser> model = new SearchModel<queueuser>();

            StringBuilder sb = new StringBuilder();

            string strSql = "SELECT `UserID`,`Account`, `Password`, `UserName`, `PowerID`, `Level`, `Photo`, `Remark`, `C1`, `C2`, `C3`, `N1`, `N2`, `N3`, `T1`, `T2`, `T3` FROM `queueuser` WHERE 1=1 AND UserName LIKE CONCAT('%', @as_UserName, '%')";

            sb.Append(strSql);



            MySqlCommand cmd = new MySqlCommand();

            MySqlParameter userName_Param = new MySqlParameter("as_UserName", args.UserName ?? string.Empty);
            userName_Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(userName_Param);


            // The count query is taken before ORDER BY and LIMIT are added, so Total covers all
            // matches, not just the page.
            string countSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sb.ToString());
            if (!string.IsNullOrEmpty(args.Info.OrderBy))
            {
                // An ORDER BY that fails the checks throws ArgumentException here instead of being
                // dropped.
                sb.Append(string.Format(" ORDER BY {0}", FormatOrderByClause(args.Info.OrderBy)));
            }
            // Start is the zero-based offset, so Start 0 and PageSize 20 return the first 20
            // matches.
            sb.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));


            // Both copies of the placeholder become ?as_UserName and are bound from the one
            // parameter added above. The rebuilt ORDER BY cannot hold an @, because
            // FormatOrderByClause rejects that character.
            cmd.CommandText = countSql.Replace("@", "?") + ";" + sb.ToString().Replace("@", "?");
            cmd.Connection = conn;
            cmd.Transaction = trans;

            List<queueuser> objs = new List<queueuser>();

            MySqlDataReader reader = cmd.ExecuteReader();

            try
            {
                reader.Read();
                model.Total = reader.GetDecimal(0);

                reader.NextResult();
                while (reader.Read())
                {
                    queueuser obj = new queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
                    obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
                    obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
                    // Photo is not in this select list and is never read, so search results leave
                    // it at its default.
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    model.Objs.Add(obj);
                }
            }
            finally
            {
                reader.Close();
            }

            return model;
        }

		/// <summary>
		/// Rebuilds an ORDER BY list from comma-separated items, each a name that may contain dots
		/// plus an optional ASC or DESC. For example, "UserName desc, a.Level" becomes "`UserName`
		/// DESC, `a`.`Level`". It throws ArgumentException for an empty item such as one after a
		/// trailing comma, for more than two tokens, for any other direction word, or for a name
		/// part with characters other than letters, digits, _ and $.
		/// </summary>
		private static string FormatOrderByClause(string orderBy)
		{
			List<string> items = new List<string>();
			foreach (string part in orderBy.Split(','))
			{
				// Any whitespace separates tokens and runs of it count as one, so "Level   asc"
				// gives exactly two tokens.
				string[] tokens = part.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				if (tokens.Length < 1 || tokens.Length > 2)
					throw new ArgumentException("Invalid order by clause.", "orderBy");

				string direction = string.Empty;
				if (tokens.Length == 2)
				{
					// The direction is upper-cased, so "desc" and "Desc" are both accepted.
					direction = tokens[1].ToUpperInvariant();
					if (direction != "ASC" && direction != "DESC")
						throw new ArgumentException("Invalid order by clause.", "orderBy");
					direction = " " + direction;
				}

				List<string> names = new List<string>();
				foreach (string name in tokens[0].Split('.'))
				{
					// Only backticks at the ends of each part are removed, so `a`.`Level` and
					// a.Level give the same result. A backtick inside a part fails the character
					// check below.
					string n = name.Trim('`');
					if (n.Length == 0 || !n.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '$'))
						throw new ArgumentException("Invalid order by clause.", "orderBy");
					names.Add("`" + n + "`");
				}
				items.Add(string.Join(".", names.ToArray()) + direction);
			}
			return string.Join(", ", items.ToArray());
		}
	}
}
