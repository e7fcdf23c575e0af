/*
 * Runs a filtered, paged search over queuerecord and returns one page of rows together with a
 * total count. Each SetParameters call is handed the SQL builder, the shared command, one column
 * and its args values, either a single value or a From/To pair. The count query is taken from the
 * filtered SQL before ORDER BY and LIMIT are added. Both statements then go to the server in one
 * command and come back as two result sets. Errors while reading are logged and not rethrown, so a
 * partial result can be returned.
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
        public override SearchModel<queuerecord> Searchqueuerecord(Search_queuerecord args)
        {
            SearchModel<queuerecord> res = new SearchModel<queuerecord>();
            // WHERE 1=1 is always true, so the statement stays valid and matches every row when no
            // condition follows it. Any condition appended after it narrows the result.
            StringBuilder sql = new StringBuilder(@"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				FROM `queuerecord` WHERE 1=1");
            // The command is created without text or connection so that the SetParameters calls
            // can collect parameters on it first. Text, connection and transaction are set once
            // the SQL is complete.
            MySqlCommand comm = new MySqlCommand();

            SetParameters_Equals(sql, comm, "ID", "as_ID", args.ID);
            SetParameters_Equals(sql, comm, "Queue", "as_Queue", args.Queue);
            SetParameters_Equals(sql, comm, "WinNumber", "as_WinNumber", args.WinNumber);
            SetParameters_Equals(sql, comm, "TypeID", "as_TypeID", args.TypeID);
            SetParameters_Equals(sql, comm, "TypeName", "as_TypeName", args.TypeName);
            SetParameters_Between(sql, comm, "CreateTime", "as_CreateTime", args.CreateTimeFrom, args.CreateTimeTo);
            SetParameters_Equals(sql, comm, "CustomID", "as_CustomID", args.CustomID);
            SetParameters_Equals(sql, comm, "CustomIDCard", "as_CustomIDCard", args.CustomIDCard);
            SetParameters_Equals(sql, comm, "CustomName", "as_CustomName", args.CustomName);
            SetParameters_Equals(sql, comm, "CustomPhone", "as_CustomPhone", args.CustomPhone);
            SetParameters_Between(sql, comm, "IsYY", "as_IsYY", (int?)args.IsYYFrom, (int?)args.IsYYTo);
            SetParameters_Equals(sql, comm, "YYNumber", "as_YYNumber", args.YYNumber);
            SetParameters_Between(sql, comm, "Check", "as_Check", (int?)args.CheckFrom, (int?)args.CheckTo);
            SetParameters_Between(sql, comm, "CheckTime", "as_CheckTime", args.CheckTimeFrom, args.CheckTimeTo);
            SetParameters_Between(sql, comm, "QueueLevel", "as_QueueLevel", args.QueueLevelFrom, args.QueueLevelTo);
            SetParameters_Between(sql, comm, "IsAdd", "as_IsAdd", (int?)args.IsAddFrom, (int?)args.IsAddTo);
            SetParameters_Between(sql, comm, "IsCall", "as_IsCall", args.IsCallFrom, args.IsCallTo);
            SetParameters_Equals(sql, comm, "Remark", "as_Remark", args.Remark);
            SetParameters_Equals(sql, comm, "C1", "as_C1", args.C1);
            SetParameters_Equals(sql, comm, "C2", "as_C2", args.C2);
            SetParameters_Equals(sql, comm, "C3", "as_C3", args.C3);
            SetParameters_Between(sql, comm, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(sql, comm, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(sql, comm, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(sql, comm, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(sql, comm, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(sql, comm, "T3", "as_T3", args.T3From, args.T3To);

            // Wrapping the filtered query as a derived table, which MySQL requires to carry an
            // alias such as T, lets COUNT(*) count every match. This string is taken before ORDER
            // BY and LIMIT are appended, so Total is the full match count rather than the page
            // size. For example, 57 matches with PageSize 10 give Total 57 and at most 10 rows.
            string sql_cout = string.Format(@"SELECT COUNT(*) FROM ({0}) as T", sql.ToString());

            // The ORDER BY text is spliced in as is, so it is used only if it consists solely of
            // word characters, backticks, dots, whitespace and commas. "`CreateTime` DESC, ID"
            // passes, while "ID)" fails, and the rows then come back in no set order.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`\.\s,]+$"))
            {
                sql.Append(string.Format(@" ORDER BY {0}", args.Info.OrderBy));
            }
            // Start is the zero-based offset and PageSize the number of rows, so Start 20 with
            // PageSize 10 returns the 21st to 30th matching rows.
            sql.Append(string.Format(@" LIMIT {0},{1}",args.Info.Start,args.Info.PageSize));
            // Both statements share one parameter collection, which works because the count query
            // embeds the same placeholders as the row query. The @ to ? rewrite also runs over the
            // ORDER BY text, whose accepted pattern admits no @.
            comm.CommandText = sql_cout.Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
            comm.Connection = conn;
            comm.Transaction = trans;

            MySqlDataReader reader = comm.ExecuteReader();
            try
            {
                // The first result set holds the single count row, and NextResult then moves to
                // the page of rows.
                reader.Read();
                res.Total = reader.GetDecimal(0);
                reader.NextResult();
                while (reader.Read())
                {
                    queuerecord obj = new queuerecord();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    obj.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    obj.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
                    obj.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    obj.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    obj.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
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
                    res.Objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so res can come back with Total set but
                // with fewer rows than the page holds, or none.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                reader.Close();
            }
            return res;
        }
    }
}
