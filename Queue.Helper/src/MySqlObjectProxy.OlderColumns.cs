/*
 * Implements ObjectProxy over MySQL: each instance holds one open connection and, optionally, one
 * transaction that every command it builds is bound to. The private SetParameters_* helpers each
 * append one " AND ..." fragment to a caller's StringBuilder and register any matching parameters
 * on a MySqlCommand, so a query can be assembled one filter at a time. Commands write placeholders
 * with @ and swap them to ? just before running, and rows are read back through
 * GetValueByReaderFieldName, which turns NULLs into fixed defaults. Callers construct the proxy,
 * which opens the connection, run queries, call CommitTransaction to keep changes, then Dispose,
 * which rolls back anything not committed and closes the connection.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
   /// <summary>
   /// Derives from ObjectProxy and overrides its transaction, cleanup and query members with
   /// MySQL-specific versions, sharing the conn and trans fields declared below.
   /// </summary>
   public class MySqlObjectProxy : ObjectProxy
    {
       #region 构造函数

       /// <summary>
       /// 构造函数
       /// </summary>
       public MySqlObjectProxy(string dbConnStr)
       {
           // The connection is opened here, so if Open throws the exception leaves the constructor
           // and the caller never gets an instance to dispose.
           conn = new MySqlConnection(dbConnStr);
           conn.Open();
       }

       /// <summary>
       /// 构造函数
       /// </summary>
       public MySqlObjectProxy(string dbConnStr, bool beginTransaction)
       {
           conn = new MySqlConnection(dbConnStr);
           conn.Open();
           if (beginTransaction)
           {
               // Every command built later passes trans, so all of them join this transaction
               // until CommitTransaction or Dispose clears it.
               trans = conn.BeginTransaction();
           }
       }

       #endregion

       #region 公共

       /// <summary>
       /// 提交事务
       /// </summary>
       public override void CommitTransaction()
       {
           // The finally clears trans even when Commit throws, so Dispose will not try to roll
           // back a transaction whose commit failed; after this call, later commands run with no
           // transaction, and a second call does nothing.
           try
           {
               if (trans != null) trans.Commit();
           }
           finally
           {
               trans = null;
           }
       }
       /// <summary>
       ///  释放资源
       /// </summary>
       public override void Dispose()
       {
           // Rollback runs first so uncommitted work is discarded; the inner finally closes the
           // connection even if Rollback throws, and the outer finally nulls both fields even if
           // Close throws, so the instance cannot be reused afterwards.
           try
           {
               try
               {
                   if (trans != null) trans.Rollback();
               }
               finally
               {
                   if (conn != null) conn.Close();
               }
           }
           finally
           {
               trans = null;
               conn = null;
           }
       }

       #endregion


       #region 私有成员：数据库设置

       //数据库连接
       private MySql.Data.MySqlClient.MySqlConnection conn;
       //数据库事务
       private MySqlTransaction trans;

       #endregion

       #region 私有成员：执行参数查询

       /// <summary>
       /// 查询时设置参数
       /// </summary>
       /// <remarks>多值用“或”</remarks>
       private void SetParameters_Equals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, string obj)
       {
           // A null value adds no filter. Otherwise the text is split on commas, with CRLF counted
           // as a comma, and each piece becomes one OR term; pieces holding * turn into LIKE with
           // * mapped to %. For column "Name", alias "p" and "a,b*" this appends " AND (1=2 OR
           // `Name`=@p_0 OR `Name` LIKE @p_1)" with p_0="a" and p_1="b%". Pieces are not trimmed,
           // so "a, b" matches " b" with its space, and an empty string yields one empty piece.
           if (obj == null)
           {
               return;
           }
           string[] conds = obj.Replace("\r\n", ",").Split(',');
           if (conds.Length == 0)
           {
               throw new ExSys("tmpArr.Length == 0");
           }

           // The 1=2 seed is false, so the group is true only when some OR term matches, and the
           // loop can append " OR ..." for every piece without special-casing the first.
           sb.AppendFormat(" AND (1=2");
           for (int i = 0; i < conds.Length; i++)
           {
               string strCond = conds[i];
               if (strCond.IndexOf("*") == -1)
               {
                   // Parameter names are alias_index, so a caller needs a distinct alias for each
                   // helper call on the same command to keep names from colliding.
                   sb.AppendFormat(" OR `{0}`=@{1}", column, alias + "_" + i.ToString());
                   cmd.Parameters.Add(new MySqlParameter(alias + "_" + i.ToString(), strCond));
               }
               else
               {
                   sb.AppendFormat(" OR `{0}` LIKE @{1}", column, alias + "_" + i.ToString());
                   cmd.Parameters.Add(new MySqlParameter(alias + "_" + i.ToString(), strCond.Replace("*", "%")));
               }
           }
           sb.AppendFormat(")");
       }

       /// <summary>
       /// The nullable scalar overloads all work alike: null adds nothing, otherwise one equality
       /// term is added with a parameter named exactly alias.
       /// </summary>
       private void SetParameters_Equals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, int? obj)
       {
           if (obj == null)
           {
               return;
           }
           sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
           cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
       }

       private void SetParameters_Equals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, long? obj)
       {
           if (obj == null)
           {
               return;
           }
           sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
           cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
       }

       private void SetParameters_Equals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, decimal? obj)
       {
           if (obj == null)
           {
               return;
           }
           sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
           cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
       }

       private void SetParameters_Equals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, DateTime? obj)
       {
           if (obj == null)
           {
               return;
           }
           sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
           cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
       }

       private void SetParameters_Equals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, bool? obj)
       {
           if (obj == null)
           {
               return;
           }
           sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
           cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
       }

       /// <summary>
       /// 查询时设置参数
       /// </summary>
       /// <remarks>多值用“且”</remarks>
       private void SetParameters_NotEquals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, string obj)
       {
           if (obj == null)
           {
               return;
           }
           // Same splitting and * handling as the string Equals overload, but the pieces are
           // joined with AND, so a row must differ from every piece. "x,y*" on column c with alias
           // a gives " AND (1=1 AND `c`<>@a_0 AND `c` NOT LIKE @a_1)". Under SQL rules a NULL
           // column makes <> and NOT LIKE unknown, so rows with NULL in the column are excluded
           // too.
           string[] conds = obj.Replace("\r\n", ",").Split(',');
           if (conds.Length == 0)
           {
               throw new ExSys("tmpArr.Length == 0");
           }

           // The 1=1 seed is true, so each appended " AND ..." alone decides the result and the
           // loop needs no first-item case.
           sb.AppendFormat(" AND (1=1");
           for (int i = 0; i < conds.Length; i++)
           {
               string strCond = conds[i];
               if (strCond.IndexOf("*") == -1)
               {
                   sb.AppendFormat(" AND `{0}`<>@{1}", column, alias + "_" + i.ToString());
                   cmd.Parameters.Add(new MySqlParameter(alias + "_" + i.ToString(), strCond));
               }
               else
               {
                   sb.AppendFormat(" AND `{0}` NOT LIKE @{1}", column, alias + "_" + i.ToString());
                   cmd.Parameters.Add(new MySqlParameter(alias + "_" + i.ToString(), strCond.Replace("*", "%")));
               }
           }
           sb.AppendFormat(")");
       }

       /// <summary>
       /// Nullable scalar inequality: null adds nothing, otherwise one &lt;&gt; term with a
       /// parameter named alias.
       /// </summary>
       private void SetParameters_NotEquals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, int? obj)
       {
           if (obj == null)
           {
               return;
           }
           sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
           cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
       }

       private void SetParameters_NotEquals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, long? obj)
       {
           if (obj == null)
           {
               return;
           }
           sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
           cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
       }

       private void SetParameters_NotEquals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, decimal? obj)
       {
           if (obj == null)
           {
               return;
           }
           sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
           cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
       }

       private void SetParameters_NotEquals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, DateTime? obj)
       {
           if (obj == null)
           {
               return;
           }
           sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
           cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
       }

       private void SetParameters_NotEquals(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, bool? obj)
       {
           if (obj == null)
           {
               return;
           }
           sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
           cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
       }

       /// <summary>
       /// Null means no filter, but an empty list appends " AND 1=2", so the query returns no rows.
       /// One item becomes a plain equality with parameter alias; more items become an IN list with
       /// parameters alias_0, alias_1 and so on.
       /// </summary>
       private void SetParameters_In(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, List<string> objs)
       {
           if (objs == null)
           {
               return;
           }
           if (objs.Count == 0)
           {
               sb.AppendFormat(" AND 1=2");
               return;
           }
           if (objs.Count == 1)
           {
               sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
               cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
               return;
           }
           //多于一个
           string ss = "";
           for (int i = 0; i < objs.Count; i++)
           {
               ss += ", @" + alias + "_" + i.ToString();
               cmd.Parameters.Add(new MySqlParameter(alias + "_" + i.ToString(), objs[i]));
           }
           // Substring(1) strips only the leading comma and keeps the space after it, so ["x","y"]
           // with alias a yields " AND `c` IN ( @a_0, @a_1)".
           if (ss.Length >= 1) { ss = ss.Substring(1); }

           sb.AppendFormat(" AND `{0}` IN ({1})", column, ss);
       }
       /// <summary>
       /// Null and empty lists behave as in the string overload. With one item the value is bound
       /// as a parameter, but with two or more the numbers are written straight into the SQL text
       /// and no parameters are added: [3,5] gives " AND `c` IN (3,5)".
       /// </summary>
       private void SetParameters_In(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, List<int> objs)
       {
           if (objs == null)
           {
               return;
           }
           if (objs.Count == 0)
           {
               sb.AppendFormat(" AND 1=2");
               return;
           }
           if (objs.Count == 1)
           {
               sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
               cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
               return;
           }
           //多于一个
           string ss = "";
           foreach (int str in objs)
           {
               ss += "," + str.ToString();
           }
           if (ss.Length >= 1) { ss = ss.Substring(1); }

           sb.AppendFormat(" AND `{0}` IN ({1})", column, ss);
       }
       /// <summary>
       /// Same shape as the int overload: a single value is bound, while longer lists are joined as
       /// literal text from long.ToString().
       /// </summary>
       private void SetParameters_In(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, List<long> objs)
       {
           if (objs == null)
           {
               return;
           }
           if (objs.Count == 0)
           {
               sb.AppendFormat(" AND 1=2");
               return;
           }
           if (objs.Count == 1)
           {
               sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
               cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
               return;
           }
           //多于一个
           string ss = "";
           foreach (long str in objs)
           {
               ss += "," + str.ToString();
           }
           if (ss.Length >= 1) { ss = ss.Substring(1); }

           sb.AppendFormat(" AND `{0}` IN ({1})", column, ss);
       }
       /// <summary>
       /// Same shape as the int overload, with the literal list built from decimal.ToString() for
       /// two or more values.
       /// </summary>
       private void SetParameters_In(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, List<decimal> objs)
       {
           if (objs == null)
           {
               return;
           }
           if (objs.Count == 0)
           {
               sb.AppendFormat(" AND 1=2");
               return;
           }
           if (objs.Count == 1)
           {
               sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
               cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
               return;
           }
           //多于一个
           string ss = "";
           foreach (decimal str in objs)
           {
               ss += "," + str.ToString();
           }
           if (ss.Length >= 1) { ss = ss.Substring(1); }

           sb.AppendFormat(" AND `{0}` IN ({1})", column, ss);
       }

       /// <summary>
       /// Unlike SetParameters_In, an empty list adds no condition here, since excluding nothing
       /// leaves every row. One item becomes &lt;&gt;, and more become NOT IN over parameters
       /// alias_0, alias_1 and so on.
       /// </summary>
       private void SetParameters_NotIn(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, List<string> objs)
       {
           if (objs == null)
           {
               return;
           }
           if (objs.Count == 0)
           {
               return;
           }
           if (objs.Count == 1)
           {
               sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
               cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
               return;
           }
           //多于一个
           string ss = "";
           for (int i = 0; i < objs.Count; i++)
           {
               ss += ", @" + alias + "_" + i.ToString();
               cmd.Parameters.Add(new MySqlParameter(alias + "_" + i.ToString(), objs[i]));
           }
           if (ss.Length >= 1) { ss = ss.Substring(1); }

           sb.AppendFormat(" AND `{0}` NOT IN ({1})", column, ss);
       }
       /// <summary>
       /// As with SetParameters_In for ints, two or more values go into the NOT IN list as literal
       /// text, while a single value is bound as a parameter.
       /// </summary>
       private void SetParameters_NotIn(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, List<int> objs)
       {
           if (objs == null)
           {
               return;
           }
           if (objs.Count == 0)
           {
               return;
           }
           if (objs.Count == 1)
           {
               sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
               cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
               return;
           }
           //多于一个
           string ss = "";
           foreach (int str in objs)
           {
               ss += "," + str.ToString();
           }
           if (ss.Length >= 1) { ss = ss.Substring(1); }

           sb.AppendFormat(" AND `{0}` NOT IN ({1})", column, ss);
       }
       /// <summary>
       /// Long version of the literal NOT IN list; one value is still bound as parameter alias.
       /// </summary>
       private void SetParameters_NotIn(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, List<long> objs)
       {
           if (objs == null)
           {
               return;
           }
           if (objs.Count == 0)
           {
               return;
           }
           if (objs.Count == 1)
           {
               sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
               cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
               return;
           }
           //多于一个
           string ss = "";
           foreach (long str in objs)
           {
               ss += "," + str.ToString();
           }
           if (ss.Length >= 1) { ss = ss.Substring(1); }

           sb.AppendFormat(" AND `{0}` NOT IN ({1})", column, ss);
       }
       /// <summary>
       /// Decimal version of the literal NOT IN list, built from decimal.ToString().
       /// </summary>
       private void SetParameters_NotIn(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, List<decimal> objs)
       {
           if (objs == null)
           {
               return;
           }
           if (objs.Count == 0)
           {
               return;
           }
           if (objs.Count == 1)
           {
               sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
               cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
               return;
           }
           //多于一个
           string ss = "";
           foreach (decimal str in objs)
           {
               ss += "," + str.ToString();
           }
           if (ss.Length >= 1) { ss = ss.Substring(1); }

           sb.AppendFormat(" AND `{0}` NOT IN ({1})", column, ss);
       }

       private void SetParameters_Between(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, int? from, int? to)
       {
           if (from != null)
           {
               sb.AppendFormat(" AND `{0}`>=@{1}", column, alias + "_From");
               cmd.Parameters.Add(new MySqlParameter(alias + "_From", from.Value));
           }
           if (to != null)
           {
               sb.AppendFormat(" AND `{0}`<=@{1}", column, alias + "_To");
               cmd.Parameters.Add(new MySqlParameter(alias + "_To", to.Value));
           }
       }

       private void SetParameters_Between(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, long? from, long? to)
       {
           if (from != null)
           {
               sb.AppendFormat(" AND `{0}`>=@{1}", column, alias + "_From");
               cmd.Parameters.Add(new MySqlParameter(alias + "_From", from.Value));
           }
           if (to != null)
           {
               sb.AppendFormat(" AND `{0}`<=@{1}", column, alias + "_To");
               cmd.Parameters.Add(new MySqlParameter(alias + "_To", to.Value));
           }
       }

       private void SetParameters_Between(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, decimal? from, decimal? to)
       {
           if (from != null)
           {
               sb.AppendFormat(" AND `{0}`>=@{1}", column, alias + "_From");
               cmd.Parameters.Add(new MySqlParameter(alias + "_From", from.Value));
           }
           if (to != null)
           {
               sb.AppendFormat(" AND `{0}`<=@{1}", column, alias + "_To");
               cmd.Parameters.Add(new MySqlParameter(alias + "_To", to.Value));
           }
       }

       /// <summary>
       /// For strings an empty bound counts as missing, as null does, and the SQL comparison
       /// follows the column's string ordering, not numeric order.
       /// </summary>
       private void SetParameters_Between(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, string from, string to)
       {
           if (!string.IsNullOrEmpty(from))
           {
               sb.AppendFormat(" AND `{0}`>=@{1}", column, alias + "_From");
               cmd.Parameters.Add(new MySqlParameter(alias + "_From", from));
           }
           if (!string.IsNullOrEmpty(to))
           {
               sb.AppendFormat(" AND `{0}`<=@{1}", column, alias + "_To");
               cmd.Parameters.Add(new MySqlParameter(alias + "_To", to));
           }
       }

       private void SetParameters_Between(StringBuilder sb, MySql.Data.MySqlClient.MySqlCommand cmd, string column, string alias, DateTime? from, DateTime? to)
       {
           if (from != null)
           {
               sb.AppendFormat(" AND `{0}`>=@{1}", column, alias + "_From");
               cmd.Parameters.Add(new MySqlParameter(alias + "_From", from.Value));
           }
           if (to != null)
           {
               // A bound with no time of day is widened to the last whole second of that day, so
               // to = D 00:00:00 becomes D 23:59:59 and the whole of day D is included; a bound
               // with any time part is used as given.
               if (to.Value == to.Value.Date)
               {
                   //由系统添加时分秒
                   to = to.Value.AddDays(1).AddSeconds(-1);//当天的23:59:59
               }
               sb.AppendFormat(" AND `{0}`<=@{1}", column, alias + "_To");
               cmd.Parameters.Add(new MySqlParameter(alias + "_To", to.Value));
           }
       }
       #endregion

       #region 私有成员：方法

       /// <summary>
       /// 执行count查询，获取数量
       /// </summary>
       /// <param name="baseSql"></param>
       /// <param name="newcmd"></param>
       private decimal CountObjects(string baseSql, MySqlCommand newcmd)
       {
           // The base query is wrapped as a derived table, which MySQL requires to have an alias,
           // hence "as T"; every @ in the text, not only placeholders, is then rewritten to ?.
           string sql = string.Format("SELECT COUNT(*) FROM ({0}) as T", baseSql);
           MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
           if (newcmd.Parameters != null)
           {
               foreach (MySqlParameter para in newcmd.Parameters)
               {
                   // Clones of the caller's parameters are added, so the wrapped query resolves
                   // the same names while the caller's command keeps its own parameter objects.
                   cmd.Parameters.Add(para.Clone());
               }
           }
           object count = cmd.ExecuteScalar();
           // A missing or NULL scalar becomes 0; otherwise the COUNT result is converted to
           // decimal for the caller.
           if (count == null || Convert.IsDBNull(count)) return 0;

           return Convert.ToDecimal(count);
       }

       #region 根据类型获取字段值
       /// <summary>
       /// 根据类型获取字段值
       /// </summary>
       private object GetValueByReaderFieldName(MySqlDataReader dr, string fieldName, string CSType)
       {
           // Type names are compared after ToLower, so "DateTime" and "datetime" both match. An
           // unknown column name fails at GetOrdinal before any conversion is tried.
           if (String.IsNullOrEmpty(CSType))
           {
               throw new ExSys("Null or empty argument(DataType)!");
           }
           string type = CSType.ToLower();

           bool null_test = dr.IsDBNull(dr.GetOrdinal(fieldName));

           // NULL columns return a fixed default per type ("", zero, 1900-01-01 00:00:00 or an
           // empty byte array) instead of DBNull, so callers cannot tell a stored NULL from a
           // stored default.
           switch (type)
           {
               case "string":
                   #region
                   if (null_test)
                       return "";
                   else
                       return dr[fieldName].ToString();
               #endregion

               // Callers unbox the returned object with a cast, so each branch must box exactly
               // its own type; that is why the NULL branch here returns (byte)0, not the int
               // literal 0.
               case "byte":
                   if (null_test)
                       return (byte)0;
                   else
                       return Convert.ToByte(dr[fieldName]);
               case "int":
                   if (null_test)
                       return 0;
                   else
                       return Convert.ToInt32(dr[fieldName]);
               // The 0L literal matters: a boxed int 0 would make the caller's (long) unbox throw.
               // The non-null path casts instead of converting, so the column value must already
               // be a boxed long.
               case "long":
                   if (null_test)
                       return 0L;
                   else
                       return (long)dr[fieldName];
               case "decimal":
                   if (null_test)
                       return 0m;
                   else
                       return Convert.ToDecimal(dr[fieldName]);
               case "double":
                   if (null_test)
                       return 0d;
                   else
                       return Convert.ToDouble(dr[fieldName]);
               // The non-null path is a direct cast, so the provider must return the column as a
               // DateTime value.
               case "datetime":
                   if (null_test)
                       return new DateTime(1900, 01, 01, 0, 0, 0);
                   else
                       return (DateTime)dr[fieldName];

               #region "byte[]"
               // NULL gives a new empty array, so callers can read Length without a null check.
               case "byte[]":
                   if (null_test)
                       return new byte[0];
                   else
                       return (byte[])dr[fieldName];
               #endregion
               default:
                   // Any other type name, such as "float", throws ExSys, which carries the name as
                   // given.
                   throw new ExSys("Does not support DataType \"{0}\"!", CSType);
           }
       }
       #endregion
       #endregion

       #region QueueServerTypeService


       /// <summary>
       /// 根据窗口号获取服务类型
       /// </summary>
       public override List<queueservertype> QueueServerTypeService_GetByWinID(string winID)
       {
           // Returns one queueservertype for each row of queueservertype linked to the window
           // through queuewin2servertype, or an empty list when none are linked. Only a.* is
           // selected, so every column mapped below must exist in queueservertype. A type linked
           // more than once to the same window appears once per link.
           StringBuilder sb = new StringBuilder();
           sb.Append("SELECT a.* FROM queueservertype AS a JOIN queuewin2servertype AS b ON a.TypeID =b.TypeID WHERE b.WinID=@winID");

           // The ? rewrite turns @winID into ?winID, which is matched by the parameter named
           // "winID" with no prefix.
           MySqlCommand cmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);
           MySqlParameter para_WinID = new MySqlParameter("winID", winID);
           // The parameter type is set to String explicitly instead of being inferred from the
           // .NET value.
           para_WinID.MySqlDbType = MySqlDbType.String;
           cmd.Parameters.Add(para_WinID);

           // obj is reassigned for every row, so each list entry is a separate instance.
           queueservertype obj = null;
           List<queueservertype> objs = new List<queueservertype>();

           // The reader holds the connection until it is closed, so no other command can run on
           // this proxy until the finally below runs.
           MySqlDataReader dr = cmd.ExecuteReader();
           try
           {
               while (dr.Read())
               {
                   obj = new queueservertype();

                   #region
                   // Each field is read by column name with the type name matching the C# cast, so
                   // a NULL column gives the default from GetValueByReaderFieldName and a
                   // mismatched name or type throws mid-row.
                   obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                   obj.GroupID = (string)GetValueByReaderFieldName(dr, "GroupID", "string");
                   obj.GroupName = (string)GetValueByReaderFieldName(dr, "GroupName", "string");
                   obj.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                   obj.CallPrev = (string)GetValueByReaderFieldName(dr, "CallPrev", "string");
                   obj.CallNumS = (string)GetValueByReaderFieldName(dr, "CallNumS", "string");
                   obj.CallNumE = (string)GetValueByReaderFieldName(dr, "CallNumE", "string");
                   obj.YYType = (string)GetValueByReaderFieldName(dr, "YYType", "string");
                   obj.YYPrev = (string)GetValueByReaderFieldName(dr, "YYPrev", "string");
                   obj.YYNumS = (string)GetValueByReaderFieldName(dr, "YYNumS", "string");
                   obj.YYNumE = (string)GetValueByReaderFieldName(dr, "YYNumE", "string");
                   obj.PlayerID = (string)GetValueByReaderFieldName(dr, "PlayerID", "string");
                   obj.ProcessTimeout = (int)GetValueByReaderFieldName(dr, "ProcessTimeout", "int");
                   obj.NextTypeID = (string)GetValueByReaderFieldName(dr, "NextTypeID", "string");
                   obj.TypeLevel = (int)GetValueByReaderFieldName(dr, "TypeLevel", "int");
                   obj.TakeTicketTime = (string)GetValueByReaderFieldName(dr, "TakeTicketTime", "string");
                   obj.MonMorningCount = (int)GetValueByReaderFieldName(dr, "MonMorningCount", "int");
                   obj.MonAfternoonCount = (int)GetValueByReaderFieldName(dr, "MonAfternoonCount", "int");
                   obj.TueMorningCount = (int)GetValueByReaderFieldName(dr, "TueMorningCount", "int");
                   obj.TueAfternoonCount = (int)GetValueByReaderFieldName(dr, "TueAfternoonCount", "int");
                   obj.WedMorningCount = (int)GetValueByReaderFieldName(dr, "WedMorningCount", "int");
                   obj.WedAfternoonCount = (int)GetValueByReaderFieldName(dr, "WedAfternoonCount", "int");
                   obj.ThuMorningCount = (int)GetValueByReaderFieldName(dr, "ThuMorningCount", "int");
                   obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(dr, "ThuAfternoonCount", "int");
                   obj.FriMorningCount = (int)GetValueByReaderFieldName(dr, "FriMorningCount", "int");
                   obj.FriAfternoonCount = (int)GetValueByReaderFieldName(dr, "FriAfternoonCount", "int");
                   obj.SatMorningCount = (int)GetValueByReaderFieldName(dr, "SatMorningCount", "int");
                   obj.SatAfternoonCount = (int)GetValueByReaderFieldName(dr, "SatAfternoonCount", "int");
                   obj.SunMorningCount = (int)GetValueByReaderFieldName(dr, "SunMorningCount", "int");
                   obj.SunAfternoonCount = (int)GetValueByReaderFieldName(dr, "SunAfternoonCount", "int");
                   // These flags go through the byte branch, which converts any numeric column
                   // value with Convert.ToByte before the cast unboxes it.
                   obj.IsPassword = (byte)GetValueByReaderFieldName(dr, "IsPassword", "byte");
                   obj.IsID = (byte)GetValueByReaderFieldName(dr, "IsID", "byte");
                   obj.IsIC = (byte)GetValueByReaderFieldName(dr, "IsIC", "byte");
                   obj.IsCard = (byte)GetValueByReaderFieldName(dr, "IsCard", "byte");
                   obj.AllowCallCount = (int)GetValueByReaderFieldName(dr, "AllowCallCount", "int");
                   obj.RecallCount = (int)GetValueByReaderFieldName(dr, "RecallCount", "int");
                   obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                   obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                   obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                   obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                   obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                   obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                   obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                   // "DateTime" lowercases to the datetime branch, so NULL timestamps come back as
                   // 1900-01-01 00:00:00.
                   obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                   obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                   obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                   obj.TypeCode = (string)GetValueByReaderFieldName(dr, "TypeCode", "string");
                   #endregion

                   objs.Add(obj);
               }
           }
           finally
           {
               // Closing in finally frees the connection for later commands even when a field
               // conversion throws partway through the rows.
               dr.Close();
           }
           return objs;


       }

       #endregion
   }

}
