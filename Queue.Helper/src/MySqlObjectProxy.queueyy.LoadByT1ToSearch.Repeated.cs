/*
 * Reads rows of the `queueyy` MySQL table into queueyy objects. A read can match one of the three
 * date columns exactly, or run a filtered, paged search. Every method builds its command on the
 * shared conn and trans fields, so it runs inside whatever connection and transaction the proxy
 * currently holds. All four methods map columns to properties the same way through
 * GetValueByReaderFieldName, log any exception raised inside the read loop instead of throwing it,
 * and close the reader in a finally block. The search sends a count query and a page query in one
 * round trip and reads them as two result sets, in that order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
   public partial class MySqlObjectProxy : ObjectProxy
   {
      /// <summary>
      /// Returns every row whose T1 equals input_T1 by plain equality on a DATETIME parameter. When
      /// nothing matches the list is empty, not null.
      /// </summary>
      public override System.Collections.Generic.List<queueyy> LoadqueueyysByT1(System.DateTime input_T1)
      {
         string sql = @"SELECT 
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueyy` WHERE `T1`=@T1";
         // Each '@' in the text becomes '?', so the marker reads ?T1 and pairs with the parameter
         // named T1 below. The swap covers every '@' character in the string, so any literal '@'
         // added to this SQL would change as well.
         MySqlCommand command = new MySqlCommand(sql.Replace('@', '?'), conn, trans);
         MySqlParameter parameter;
         parameter = new MySqlParameter("T1", input_T1);
         parameter.MySqlDbType = MySqlDbType.DateTime;
         command.Parameters.Add(parameter);
         List<queueyy> re = new List<queueyy>();
         // ExecuteReader sits outside the try block, so a failure to run the query reaches the
         // caller instead of being logged, and no reader exists yet to close.
         MySqlDataReader reader = command.ExecuteReader();
         try
         {
            while (reader.Read())
            {
               queueyy entity = new queueyy();
               // Each returned object is cast to the property's type. If its runtime type differs,
               // the cast throws, the catch logs it, and the loop stops with only the earlier rows
               // in the list.
               entity.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
               entity.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
               entity.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
               entity.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
               entity.AllMax = (int)GetValueByReaderFieldName(reader, "AllMax", "int");
               entity.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
               entity.YYTimeout = (int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
               entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
               entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
               entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
               entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
               entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
               entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
               entity.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
               entity.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
               entity.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

               re.Add(entity);
            }
         }
         catch (Exception ex)
         {
            // The exception is logged and not rethrown. The caller receives the rows added before
            // the failure as if it were a normal, shorter result.
            LogHelper.Log.Error(ex);
         }
         finally
         {
            // This runs on success and on failure alike. MySql.Data allows only one open reader
            // per connection, so closing it frees conn for the next command.
            reader.Close();
         }

         return re;
      }
      /// <summary>
      /// Same steps as LoadqueueyysByT1, with T2 as the filtered column and as the parameter name.
      /// </summary>
      public override System.Collections.Generic.List<queueyy> LoadqueueyysByT2(System.DateTime input_T2)
      {
         string sql = @"SELECT 
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueyy` WHERE `T2`=@T2";
         // After the '@' to '?' swap the marker is ?T2, which must match the parameter name T2
         // given just below.
         MySqlCommand command = new MySqlCommand(sql.Replace('@', '?'), conn, trans);
         MySqlParameter parameter;
         parameter = new MySqlParameter("T2", input_T2);
         parameter.MySqlDbType = MySqlDbType.DateTime;
         command.Parameters.Add(parameter);
         List<queueyy> re = new List<queueyy>();
         MySqlDataReader reader = command.ExecuteReader();
         try
         {
            while (reader.Read())
            {
               queueyy entity = new queueyy();
               entity.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
               entity.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
               entity.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
               entity.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
               entity.AllMax = (int)GetValueByReaderFieldName(reader, "AllMax", "int");
               entity.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
               entity.YYTimeout = (int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
               entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
               entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
               entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
               entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
               entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
               entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
               entity.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
               entity.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
               entity.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

               re.Add(entity);
            }
         }
         catch (Exception ex)
         {
            LogHelper.Log.Error(ex);
         }
         finally
         {
            reader.Close();
         }

         return re;
      }
      /// <summary>
      /// Same steps as LoadqueueyysByT1, with T3 as the filtered column and as the parameter name.
      /// </summary>
      public override System.Collections.Generic.List<queueyy> LoadqueueyysByT3(System.DateTime input_T3)
      {
         string sql = @"SELECT 
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueyy` WHERE `T3`=@T3";
         MySqlCommand command = new MySqlCommand(sql.Replace('@', '?'), conn, trans);
         MySqlParameter parameter;
         parameter = new MySqlParameter("T3", input_T3);
         parameter.MySqlDbType = MySqlDbType.DateTime;
         command.Parameters.Add(parameter);
         List<queueyy> re = new List<queueyy>();
         MySqlDataReader reader = command.ExecuteReader();
         try
         {
            while (reader.Read())
            {
               queueyy entity = new queueyy();
               entity.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
               entity.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
               entity.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
               entity.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
               entity.AllMax = (int)GetValueByReaderFieldName(reader, "AllMax", "int");
               entity.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
               entity.YYTimeout = (int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
               entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
               entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
               entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
               entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
               entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
               entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
               entity.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
               entity.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
               entity.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

               re.Add(entity);
            }
         }
         catch (Exception ex)
         {
            LogHelper.Log.Error(ex);
         }
         finally
         {
            reader.Close();
         }

         return re;
      }

      /// <summary>
      /// Returns one page of matching rows in Objs and the count of all matching rows in Total.
      /// Filters come from the fields of args; ordering and paging come from args.Info.
      /// </summary>
      public override SearchModel<queueyy> Searchqueueyy(Search_queueyy args)
      {
         SearchModel<queueyy> re = new SearchModel<queueyy>();
         // WHERE 1=1 is always true, so the clause is complete even when no condition follows, and
         // then every row matches.
         StringBuilder sql = new StringBuilder(@"SELECT 
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueyy` WHERE 1=1");

         // The command is created empty because its text is only final after all filters and
         // paging are added. Connection and transaction are attached just before execution.
         MySqlCommand command = new MySqlCommand();

         // Single-value fields (YYID, TypeID, TimeID, C1 to C3) go through the Equals helper.
         // Ranged fields go through the Between helper with a From and a To value. Every parameter
         // name carries the as_ prefix before the column name.
         SetParameters_Equals(sql, command, "YYID", "as_YYID", args.YYID);
         SetParameters_Between(sql, command, "CreateTime", "as_CreateTime", args.CreateTimeFrom, args.CreateTimeTo);
         SetParameters_Equals(sql, command, "TypeID", "as_TypeID", args.TypeID);
         SetParameters_Equals(sql, command, "TimeID", "as_TimeID", args.TimeID);
         SetParameters_Between(sql, command, "AllMax", "as_AllMax", args.AllMaxFrom, args.AllMaxTo);
         SetParameters_Between(sql, command, "HasCount", "as_HasCount", args.HasCountFrom, args.HasCountTo);
         SetParameters_Between(sql, command, "YYTimeout", "as_YYTimeout", args.YYTimeoutFrom, args.YYTimeoutTo);
         SetParameters_Equals(sql, command, "C1", "as_C1", args.C1);
         SetParameters_Equals(sql, command, "C2", "as_C2", args.C2);
         SetParameters_Equals(sql, command, "C3", "as_C3", args.C3);
         SetParameters_Between(sql, command, "N1", "as_N1", args.N1From, args.N1To);
         SetParameters_Between(sql, command, "N2", "as_N2", args.N2From, args.N2To);
         SetParameters_Between(sql, command, "N3", "as_N3", args.N3From, args.N3To);
         SetParameters_Between(sql, command, "T1", "as_T1", args.T1From, args.T1To);
         SetParameters_Between(sql, command, "T2", "as_T2", args.T2From, args.T2To);
         SetParameters_Between(sql, command, "T3", "as_T3", args.T3From, args.T3To);

         // The count query wraps the filtered SELECT before ORDER BY and LIMIT are appended, so
         // Total counts every match, not just the page. For example, 57 matches with PageSize 10
         // give Total 57 and at most 10 objects.
         string count_sql = string.Format(@"SELECT COUNT(*) FROM ({0}) as T", sql.ToString());

         // OrderBy is inserted into the SQL as raw text, so it is used only when it is non-empty
         // and consists of word characters, backticks, dots, commas and whitespace. '`CreateTime`
         // DESC, YYID' passes. Anything containing a parenthesis, quote, dash or semicolon fails,
         // and then no ORDER BY is added.
         if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`.,\s]+$"))
         {
            sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
         }

         // Start is the number of rows skipped and PageSize the most rows returned. For example,
         // Start 20 with PageSize 10 gives ' LIMIT 20,10', which is matches 21 to 30.
         sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

         // Both statements travel in one command, so the parameters registered above serve the
         // markers in both. The '@' to '?' swap is applied to each text separately.
         command.CommandText = count_sql.Replace('@', '?')
                             + ";"
                             + sql.ToString().Replace('@', '?');
         command.Connection = conn;
         command.Transaction = trans;

         MySqlDataReader reader = command.ExecuteReader();
         try
         {
            // The first result set holds the single count row. NextResult then moves to the page
            // rows, and this order must follow the order of the statements in CommandText.
            reader.Read();
            re.Total = reader.GetDecimal(0);//count
            reader.NextResult();

            while (reader.Read())
            {
               queueyy entity = new queueyy();
               entity.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
               entity.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
               entity.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
               entity.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
               entity.AllMax = (int)GetValueByReaderFieldName(reader, "AllMax", "int");
               entity.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
               entity.YYTimeout = (int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
               entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
               entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
               entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
               entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
               entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
               entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
               entity.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
               entity.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
               entity.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

               re.Objs.Add(entity);
            }
         }
         catch (Exception ex)
         {
            // If reading fails, Total and the objects added so far stay as they were, and the
            // partly filled model is returned.
            LogHelper.Log.Error(ex);
         }
         finally
         {
            reader.Close();
         }

         return re;
      }
   }
}
