/*
 * Builds parameterized MySQL filter text and reads query rows into objects for an ObjectProxy
 * implementation that holds one open connection and an optional transaction. The SetParameters_*
 * overloads each append an " AND ..." fragment to a caller's StringBuilder and add the matching
 * MySqlParameters to the caller's command, and most add nothing when the value is null. SQL here
 * is written with "@" placeholders and converted to "?" just before execution. Reader helpers turn
 * DBNull into type defaults, and the attendance methods use them to find, insert or close out
 * today's record for an account. Every command created here runs on the shared conn and trans
 * fields, so a constructor must run first and Dispose ends both.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Reflection.Emit;
using System.Reflection;
using System.Linq.Expressions;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {

        void SetParameters_Equals(StringBuilder sb, MySqlCommand cmd, string column, string alias, string obj)
        {
            //"相等" 传入的是多值用","或者回行分隔时,组合的过滤条件是"或者" 的关系
            //"相等" 传入的是带*通配符的值时,组合SQL就是like 没有通配符就是"=" [* 表示任意多个任意字符]
            if (obj == null) return;
            // CRLF is turned into a comma before splitting, so "a\r\nb" gives the same two items
            // as "a,b". An empty string still yields one empty item, which filters for equality
            // with the empty string.
            string[] tmpArr = obj.Replace("\r\n", ",").Split(',');
            if (tmpArr.Length == 0) throw new ExSys("tmpArr.Length == 0");
            // The group starts from the false condition 1=2 so the OR chain matches only when some
            // item matches, and the parentheses keep the ORs from binding with the caller's other
            // AND clauses.
            sb.AppendFormat(" AND (1=2");
            for (int i = 0; i < tmpArr.Length; i++)
            {
                string v = tmpArr[i];
                // Each item is tested on its own: only items containing "*" switch to LIKE, and
                // only "*" is mapped to "%", so any "%" or "_" already in such an item also acts
                // as a LIKE wildcard.
                if (v.IndexOf("*") == -1)
                {
                    sb.AppendFormat(" OR `{0}`=@{1}", column, alias + "_" + i);
                    cmd.Parameters.Add(new MySqlParameter(alias + "_" + i, v));
                }
                else
                {
                    sb.AppendFormat(" OR `{0}` LIKE @{1}", column, alias + "_" + i);
                    cmd.Parameters.Add(new MySqlParameter(alias + "_" + i, v.Replace("*", "%")));
                }
            }
            sb.AppendFormat(")");
        }
        /// <summary>
        /// The scalar overloads add a single comparison whose parameter is named exactly alias,
        /// with no index suffix.
        /// </summary>
        void SetParameters_Equals(StringBuilder sb, MySqlCommand cmd, string column, string alias, int? obj)
        {
            if (!obj.HasValue) return;
            sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
            cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
        }
        void SetParameters_Equals(StringBuilder sb, MySqlCommand cmd, string column, string alias, long? obj)
        {
            if (!obj.HasValue) return;
            sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
            cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
        }
        void SetParameters_Equals(StringBuilder sb, MySqlCommand cmd, string column, string alias, decimal? obj)
        {
            if (!obj.HasValue) return;
            sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
            cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
        }
        void SetParameters_Equals(StringBuilder sb, MySqlCommand cmd, string column, string alias, DateTime? obj)
        {
            if (!obj.HasValue) return;
            sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
            cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
        }
        void SetParameters_Equals(StringBuilder sb, MySqlCommand cmd, string column, string alias, bool? obj)
        {
            if (!obj.HasValue) return;
            sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
            cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
        }

        void SetParameters_NotEquals(StringBuilder sb, MySqlCommand cmd, string column, string alias, string obj)
        {
            //"不相等" 传入的是多值用","或者回行分隔时,组合的过滤条件是"与" 的关系
            //"不相等" 传入的是带*通配符的值时,组合SQL就是 NOT like 没有通配符就是"<>" [* 表示任意多个任意字符]
            if (obj == null) return;
            string[] tmpArr = obj.Replace("\r\n", ",").Split(',');
            if (tmpArr.Length == 0) throw new ExSys("tmpArr.Length == 0");
            // Starting from the true condition 1=1 lets every item be appended with a uniform "
            // AND ".
            sb.AppendFormat(" AND (1=1");
            for (int i = 0; i < tmpArr.Length; i++)
            {
                string v = tmpArr[i];
                if (v.IndexOf("*") == -1)
                {
                    sb.AppendFormat(" AND `{0}`<>@{1}", column, alias + "_" + i);
                    cmd.Parameters.Add(new MySqlParameter(alias + "_" + i, v));
                }
                else
                {
                    sb.AppendFormat(" AND `{0}` NOT LIKE @{1}", column, alias + "_" + i);
                    cmd.Parameters.Add(new MySqlParameter(alias + "_" + i, v.Replace("*", "%")));
                }
            }
            sb.AppendFormat(")");
        }
        void SetParameters_NotEquals(StringBuilder sb, MySqlCommand cmd, string column, string alias, int? obj)
        {
            if (!obj.HasValue) return;
            sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
            cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
        }
        void SetParameters_NotEquals(StringBuilder sb, MySqlCommand cmd, string column, string alias, long? obj)
        {
            if (!obj.HasValue) return;
            sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
            cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
        }
        void SetParameters_NotEquals(StringBuilder sb, MySqlCommand cmd, string column, string alias, decimal? obj)
        {
            if (!obj.HasValue) return;
            sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
            cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
        }
        void SetParameters_NotEquals(StringBuilder sb, MySqlCommand cmd, string column, string alias, DateTime? obj)
        {
            if (!obj.HasValue) return;
            sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
            cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
        }
        void SetParameters_NotEquals(StringBuilder sb, MySqlCommand cmd, string column, string alias, bool? obj)
        {
            if (!obj.HasValue) return;
            sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
            cmd.Parameters.Add(new MySqlParameter(alias, obj.Value));
        }

        void SetParameters_In(StringBuilder sb, MySqlCommand cmd, string column, string alias, List<string> objs)
        {
            //"范围" 传入的List为null,不对该条件进行过滤,如果List为空,则类似于SqlServer那样有：1=2 的条件
            if (objs == null) return;
            if (objs.Count == 0)
            {
                // An empty list appends a condition that is always false, so the whole query
                // returns no rows.
                sb.AppendFormat(" AND 1=2");
            }
            else if (objs.Count == 1)
            {
                // A single item becomes a plain equality whose parameter is named alias without a
                // suffix.
                sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
                cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
            }
            else
            {
                string s = "";
                for (int i = 0; i < objs.Count; i++)
                {
                    s += ", @" + alias + "_" + i;
                    cmd.Parameters.Add(new MySqlParameter(alias + "_" + i, objs[i]));
                }
                // Drops the leading comma left by the first ", @" piece; a leading space remains,
                // which SQL ignores.
                if (s.Length >= 1) s = s.Substring(1);
                sb.AppendFormat(" AND `{0}` IN ({1})", column, s);
            }
        }
        /// <summary>
        /// Unlike the string overload, several numbers are written straight into the SQL as their
        /// ToString text and no parameters are added, so [3,5] gives " AND `col` IN (3,5)"; only
        /// the single-item case uses a parameter.
        /// </summary>
        void SetParameters_In(StringBuilder sb, MySqlCommand cmd, string column, string alias, List<int> objs)
        {
            //"范围" 传入的List为null,不对该条件进行过滤,如果List为空,则类似于MySql那样有：1=2 的条件
            if (objs == null) return;
            if (objs.Count == 0)
            {
                sb.AppendFormat(" AND 1=2");
            }
            else if (objs.Count == 1)
            {
                sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
                cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
            }
            else
            {
                string s = "";
                foreach (var item in objs)
                {
                    s += "," + item.ToString();
                }
                if (s.Length >= 1) s = s.Substring(1);
                sb.AppendFormat(" AND `{0}` IN ({1})", column, s);
            }
        }
        void SetParameters_In(StringBuilder sb, MySqlCommand cmd, string column, string alias, List<long> objs)
        {
            //"范围" 传入的List为null,不对该条件进行过滤,如果List为空,则类似于MySql那样有：1=2 的条件
            if (objs == null) return;
            if (objs.Count == 0)
            {
                sb.AppendFormat(" AND 1=2");
            }
            else if (objs.Count == 1)
            {
                sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
                cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
            }
            else
            {
                string s = "";
                foreach (var item in objs)
                {
                    s += "," + item.ToString();
                }
                if (s.Length >= 1) s = s.Substring(1);
                sb.AppendFormat(" AND `{0}` IN ({1})", column, s);
            }
        }
        /// <summary>
        /// Same as the int and long overloads; each decimal is inlined using its ToString text.
        /// </summary>
        void SetParameters_In(StringBuilder sb, MySqlCommand cmd, string column, string alias, List<decimal> objs)
        {
            //"范围" 传入的List为null,不对该条件进行过滤,如果List为空,则类似于MySql那样有：1=2 的条件
            if (objs == null) return;
            if (objs.Count == 0)
            {
                sb.AppendFormat(" AND 1=2");
            }
            else if (objs.Count == 1)
            {
                sb.AppendFormat(" AND `{0}`=@{1}", column, alias);
                cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
            }
            else
            {
                string s = "";
                foreach (var item in objs)
                {
                    s += "," + item.ToString();
                }
                if (s.Length >= 1) s = s.Substring(1);
                sb.AppendFormat(" AND `{0}` IN ({1})", column, s);
            }
        }

        /// <summary>
        /// Unlike In, an empty list adds nothing here, so every row passes; one item becomes
        /// "&lt;&gt;" and several become NOT IN over parameters alias_0, alias_1 and so on.
        /// </summary>
        void SetParameters_NotIn(StringBuilder sb, MySqlCommand cmd, string column, string alias, List<string> objs)
        {
            //"范围" 传入的List为null,不对该条件进行过滤,如果List为空,则过滤条件为空,不进行过滤.
            if (objs == null) return;
            if (objs.Count == 0)
            {
                return;
            }
            else if (objs.Count == 1)
            {
                sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
                cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
            }
            else
            {
                string s = "";
                for (int i = 0; i < objs.Count; i++)
                {
                    s += ", @" + alias + "_" + i;
                    cmd.Parameters.Add(new MySqlParameter(alias + "_" + i, objs[i]));
                }
                if (s.Length >= 1) s = s.Substring(1);
                sb.AppendFormat(" AND `{0}` NOT IN ({1})", column, s);
            }
        }
        /// <summary>
        /// Several numbers are inlined as text into NOT IN without parameters, as in the numeric In
        /// overloads.
        /// </summary>
        void SetParameters_NotIn(StringBuilder sb, MySqlCommand cmd, string column, string alias, List<int> objs)
        {
            //"范围" 传入的List为null,不对该条件进行过滤,如果List为空,则过滤条件为空,不进行过滤.
            if (objs == null) return;
            if (objs.Count == 0)
            {
                return;
            }
            else if (objs.Count == 1)
            {
                sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
                cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
            }
            else
            {
                string s = "";
                foreach (var item in objs)
                {
                    s += "," + item.ToString();
                }
                if (s.Length >= 1) s = s.Substring(1);
                sb.AppendFormat(" AND `{0}` NOT IN ({1})", column, s);
            }
        }
        void SetParameters_NotIn(StringBuilder sb, MySqlCommand cmd, string column, string alias, List<long> objs)
        {
            //"范围" 传入的List为null,不对该条件进行过滤,如果List为空,则过滤条件为空,不进行过滤.
            if (objs == null) return;
            if (objs.Count == 0)
            {
                return;
            }
            else if (objs.Count == 1)
            {
                sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
                cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
            }
            else
            {
                string s = "";
                foreach (var item in objs)
                {
                    s += "," + item.ToString();
                }
                if (s.Length >= 1) s = s.Substring(1);
                sb.AppendFormat(" AND `{0}` NOT IN ({1})", column, s);
            }
        }
        void SetParameters_NotIn(StringBuilder sb, MySqlCommand cmd, string column, string alias, List<decimal> objs)
        {
            //"范围" 传入的List为null,不对该条件进行过滤,如果List为空,则过滤条件为空,不进行过滤.
            if (objs == null) return;
            if (objs.Count == 0)
            {
                return;
            }
            else if (objs.Count == 1)
            {
                sb.AppendFormat(" AND `{0}`<>@{1}", column, alias);
                cmd.Parameters.Add(new MySqlParameter(alias, objs[0]));
            }
            else
            {
                string s = "";
                foreach (var item in objs)
                {
                    s += "," + item.ToString();
                }
                if (s.Length >= 1) s = s.Substring(1);
                sb.AppendFormat(" AND `{0}` NOT IN ({1})", column, s);
            }
        }

        /// <summary>
        /// Either bound may be given alone: only from gives col&gt;=from, only to gives col&lt;=to,
        /// both give a closed range, and neither adds nothing. The parameters are named alias_From
        /// and alias_To. Bounds are not compared, so from greater than to simply matches no rows.
        /// </summary>
        void SetParameters_Between(StringBuilder sb, MySqlCommand cmd, string column, string alias, int? from, int? to)
        {
            //"区间" 传入的是from,to 表示 from<=REF and REF<=to
            if (from.HasValue)
            {
                sb.AppendFormat(" AND `{0}`>=@{1}", column, alias + "_From");
                cmd.Parameters.Add(new MySqlParameter(alias + "_From", from.Value));
            }
            if (to.HasValue)
            {
                sb.AppendFormat(" AND `{0}`<=@{1}", column, alias + "_To");
                cmd.Parameters.Add(new MySqlParameter(alias + "_To", to.Value));
            }
        }
        void SetParameters_Between(StringBuilder sb, MySqlCommand cmd, string column, string alias, long? from, long? to)
        {
            //"区间" 传入的是from,to 表示 from<=REF and REF<=to
            if (from.HasValue)
            {
                sb.AppendFormat(" AND `{0}`>=@{1}", column, alias + "_From");
                cmd.Parameters.Add(new MySqlParameter(alias + "_From", from.Value));
            }
            if (to.HasValue)
            {
                sb.AppendFormat(" AND `{0}`<=@{1}", column, alias + "_To");
                cmd.Parameters.Add(new MySqlParameter(alias + "_To", to.Value));
            }
        }
        void SetParameters_Between(StringBuilder sb, MySqlCommand cmd, string column, string alias, decimal? from, decimal? to)
        {
            //"区间" 传入的是from,to 表示 from<=REF and REF<=to
            if (from.HasValue)
            {
                sb.AppendFormat(" AND `{0}`>=@{1}", column, alias + "_From");
                cmd.Parameters.Add(new MySqlParameter(alias + "_From", from.Value));
            }
            if (to.HasValue)
            {
                sb.AppendFormat(" AND `{0}`<=@{1}", column, alias + "_To");
                cmd.Parameters.Add(new MySqlParameter(alias + "_To", to.Value));
            }
        }
        /// <summary>
        /// Here an empty string counts as a missing bound, unlike the Equals overloads, which
        /// filter on an empty value.
        /// </summary>
        void SetParameters_Between(StringBuilder sb, MySqlCommand cmd, string column, string alias, string from, string to)
        {
            //"区间" 传入的是from,to 表示 from<=REF and REF<=to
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
        void SetParameters_Between(StringBuilder sb, MySqlCommand cmd, string column, string alias, DateTime? from, DateTime? to)
        {
            //"区间" 传入的是from,to 表示 from<=REF and REF<=to
            if (from.HasValue)
            {
                sb.AppendFormat(" AND `{0}`>=@{1}", column, alias + "_From");
                cmd.Parameters.Add(new MySqlParameter(alias + "_From", from.Value));
            }
            if (to.HasValue)
            {
                // A to value with no time part is stretched to 23:59:59 of that same day, so a
                // date-only upper bound includes the whole day; a to value carrying any time of
                // day is used as given.
                if (to.Value == to.Value.Date)
                {
                    to = to.Value.AddDays(1).AddSeconds(-1);
                }
                sb.AppendFormat(" AND `{0}`<=@{1}", column, alias + "_To");
                cmd.Parameters.Add(new MySqlParameter(alias + "_To", to.Value));
            }
        }

        /// <summary>
        /// Counts the rows baseSql would return by running it as a subquery with copies of newcmd's
        /// parameters, inside the current transaction if there is one.
        /// </summary>
        decimal CountObjects(string baseSql, MySqlCommand newcmd)
        {
            // MySQL requires a derived table to have an alias, hence "as T". Replace turns every
            // "@" in the text into "?", including any "@" inside string literals.
            MySqlCommand cmd = new MySqlCommand(string.Format("SELECT COUNT(*) FROM ({0}) as T", baseSql).Replace("@", "?"), conn, trans);
            if (newcmd.Parameters != null)
            {
                foreach (MySqlParameter p in newcmd.Parameters)
                {
                    // Each parameter is cloned so newcmd keeps its own parameter objects and can
                    // still be executed afterwards.
                    cmd.Parameters.Add(p.Clone());
                }
            }
            object o = cmd.ExecuteScalar();
            // A null or DBNull result is reported as zero.
            if (o == null || Convert.IsDBNull(o)) return decimal.Zero;
            return Convert.ToDecimal(o);
        }
        /// <summary>
        /// Reads one column of the current row and boxes it as the C# type named by CSType, matched
        /// case-insensitively, substituting a fixed default for DBNull. Callers unbox the result,
        /// so the returned boxed type must match their cast.
        /// </summary>
        object GetValueByReaderFieldName(MySqlDataReader dr, string fieldName, string CSType)
        {
            if (string.IsNullOrEmpty(CSType)) throw new ExSys("Null or empty argument(DataType)!");
            string cst = CSType.ToLower();
            // GetOrdinal fails when the column is not in the result set, so every requested field
            // must be selected.
            bool isDbNull = dr.IsDBNull(dr.GetOrdinal(fieldName));
            switch (cst)
            {
                case "string":
                    if (isDbNull) return string.Empty;
                    return dr[fieldName].ToString();
                case "byte":
                    if (isDbNull) return (byte)0;
                    return Convert.ToByte(dr[fieldName]);
                case "int":
                    if (isDbNull) return 0;
                    return Convert.ToInt32(dr[fieldName]);
                case "long":
                    if (isDbNull) return 0L;
                    // A direct unbox rather than Convert, so this works only when the provider
                    // returns the column as a boxed long; any other boxed type throws
                    // InvalidCastException.
                    return (long)dr[fieldName];
                case "decimal":
                    if (isDbNull) return 0m;
                    return Convert.ToDecimal(dr[fieldName]);
                case "double":
                    if (isDbNull) return 0d;
                    return Convert.ToDouble(dr[fieldName]);
                case "datetime":
                    // DBNull datetimes come back as this fixed placeholder value, not as
                    // DateTime.MinValue.
                    if (isDbNull) return new DateTime(1900, 1, 1, 0, 0, 0);
                    return (DateTime)dr[fieldName];
                case "byte[]":
                    if (isDbNull) return new byte[0];
                    return (byte[])dr[fieldName];

                default: throw new ExSys("Does not support DataType \"{0}\"!", CSType);
            }
        }
        /// <summary>
        /// Reads a column as T by calling the reader's own typed getter, returning default(T) for
        /// DBNull.
        /// </summary>
        public static T GetValueByReaderFieldName<T>(MySqlDataReader dr, string columnname) 
        {
            if (string.IsNullOrWhiteSpace(columnname))
                throw new ArgumentNullException("columnname");

            Type targetType = typeof(T);

            // T's simple type name must be a TypeCode name: int ("Int32") or string ("String")
            // pass, while int? ("Nullable`1") or any class throws NotSupportedException.
            if (!Enum.IsDefined(typeof(TypeCode), targetType.Name))
            {
                throw new NotSupportedException(string.Format("{0} is not supported", targetType.Name));
            }

            int ordenal = dr.GetOrdinal(columnname);
            if (dr.IsDBNull(ordenal))
            {
                return default(T);
            }

            // Looks up a public instance method "Get" + type name taking a string and invokes it,
            // so T=Int32 calls dr.GetInt32(columnname) and T=String calls
            // dr.GetString(columnname).
            return (T)dr.GetType().GetMethod(string.Format("Get{0}", targetType.Name),
                BindingFlags.Public | BindingFlags.Instance, null, CallingConventions.Any,
                new Type[] { typeof(string) }, null).Invoke(dr, new object[] { columnname });

        }
        /// <summary>
        /// Case-sensitive, ordinal match against every column name in the reader; a null or empty
        /// name is never found.
        /// </summary>
        bool ColumnExist(MySqlDataReader dr, string columnName)
        {
            if (string.IsNullOrEmpty(columnName)) return false;

            int iCount = dr.FieldCount;
            for (int i = 0; i < iCount; i++)
            {
                if (dr.GetName(i).Equals(columnName)) return true;
            }

            return false;
        }
        /// <summary>
        /// Maps every remaining row of dr onto a new T per row, matching properties to columns by
        /// exact property name.
        /// </summary>
        public static List<T> ReadList<T>(MySqlDataReader dr)  where T : class, new()
        {
            List<T> l = new List<T>();
            var pis = typeof(T).GetProperties();
            var dic = new Dictionary<string, ISetValue>();
            foreach (var pi in pis)
            {
                // One setter per property is built before reading and reused for every row.
                dic.Add(pi.Name, PropertyFactory.CreateSetterWrapper(pi));
            }
            while (dr.Read())
            {
                T o = new T();
                foreach (var pi in pis)
                {
                    var type = pi.PropertyType;
                    // Only properties whose type name is a TypeCode name are filled; nullable,
                    // enum and class-typed properties are left as new T() set them.
                    if (Enum.IsDefined(typeof(TypeCode), type.Name))
                    {
                        // Each such property needs a column of the same name, or GetOrdinal fails
                        // for the whole read.
                        int ord = dr.GetOrdinal(pi.Name);
                        if (!dr.IsDBNull(ord))
                        {
                            dic[pi.Name].Set(o, dr.GetValue(ord));
                        }
                        else
                        {
                            // DBNull becomes the type's zero value for value types (for example 0
                            // or false) and null for string.
                            dic[pi.Name].Set(o, type.IsValueType ? Activator.CreateInstance(type) : null);
                        }
                    }
                }
                l.Add(o);
            }
            return l;
        }
        /// <summary>
        /// 连接数据库(默认不开启事务).
        /// </summary>
        /// <param name="dbConnStr"></param>
        public MySqlObjectProxy(string dbConnStr)
        {
            // The connection opens immediately and no transaction is started, so commands run with
            // whatever trans already holds.
            conn = new MySqlConnection(dbConnStr);
            conn.Open();
        }
        /// <summary>
        /// 连接数据库.
        /// </summary>
        /// <param name="dbConnStr"></param>
        /// <param name="beginTransaction">指示是否开启事务.</param>
        public MySqlObjectProxy(string dbConnStr, bool beginTransaction)
        {
            conn = new MySqlConnection(dbConnStr);
            conn.Open();

            if (beginTransaction)
            {
                // The transaction is kept in trans and attached to every later command until it is
                // committed or the proxy is disposed.
                trans = conn.BeginTransaction();
            }
        }
        #region ObjectProxy的实现
        /// <summary>
        /// Commits any open transaction; with none this does nothing.
        /// </summary>
        public override void CommitTransaction()
        {
            try
            {
                if (trans != null) trans.Commit();
            }
            finally
            {
                // trans is cleared even when Commit throws, so Dispose will not try to roll it
                // back, and later commands run outside a transaction.
                trans = null;
            }
        }
        /// <summary>
        /// Ends the proxy: rolls back an uncommitted transaction, then closes the connection.
        /// </summary>
        public override void Dispose()
        {
            try
            {
                // Work not committed through CommitTransaction is undone here.
                if (trans != null) trans.Rollback();
            }
            finally
            {
                // The nested finally makes sure the connection is closed and both fields are
                // nulled even if Rollback throws.
                try
                {
                    if (conn != null) conn.Close();
                }
                finally
                {
                    trans = null;
                    conn = null;
                }
            }
        }
        /// <summary>
        /// Records a clock-in for account if it has no attendance row dated today, returning
        /// Insertqueueattendance's result. The lookup filters only by account and today, so name
        /// and winnumber are used only to fill the new row.
        /// </summary>
        public override int queueattendanceService_QueueKQInfo(string account, string name, string winnumber)
        {
            try
            {
                var kqinfo = Getqueueattendance(account, name, winnumber);
                if (kqinfo == null)
                {
                    queueattendance info = new queueattendance();
                    info.KQID = IDHelper.NewID().ToString();
                    // New rows start with State 1 and AfterWorkTime at DateTime.MinValue;
                    // QueueAfterWork later sets State 0 and the real time.
                    info.AfterWorkTime = DateTime.MinValue;
                    info.Code = account;
                    info.InWorkTime = DateTime.Now;
                    info.Name = name;
                    info.Remark = "";
                    info.State = 1;
                    info.WinNumber = winnumber;
                    return this.Insertqueueattendance(info);
                }
                else
                {
                    // An existing row today returns 0, the same value as an error, so callers
                    // cannot tell the two apart.
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed insert, is swallowed and reported as 0.
                return 0;
            }

        }
        /// <summary>
        /// Clocks out account by updating today's attendance rows, returning the affected row
        /// count, or 0 when no row exists today or anything throws.
        /// </summary>
        public override int queueattendanceService_QueueAfterWork(string account, string name, string winnumber)
        {
            try
            {
                var kqinfo = Getqueueattendance(account, name, winnumber);
                if (kqinfo == null)
                {
                    return 0;
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    // Updates every row of this account whose InWorkTime falls today, not only the
                    // row the lookup returned.
                    sb.Append("Update queueattendance set State=0,AfterWorkTime=@AfterWorkTime where Code=@account AND InWorkTime>=@starttime AND InWorkTime<@endtime");
                    // The MySQL commands here use "?" placeholders, so the "@" names in the text
                    // are rewritten; the parameters themselves are named without a prefix.
                    MySqlCommand cmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);
                    MySqlParameter parAfterWorkTime = new MySqlParameter("AfterWorkTime", DateTime.Now);
                    parAfterWorkTime.MySqlDbType = MySqlDbType.DateTime;
                    cmd.Parameters.Add(parAfterWorkTime);
                    MySqlParameter paraccount = new MySqlParameter("account", account);
                    paraccount.MySqlDbType = MySqlDbType.String;
                    cmd.Parameters.Add(paraccount);
                    // Formatting then parsing "yyyy-MM-dd" strips the time, giving today at
                    // midnight; endtime is tomorrow at midnight, so InWorkTime>=starttime AND
                    // InWorkTime<endtime covers exactly today.
                    MySqlParameter starttime = new MySqlParameter("starttime", DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")));
                    starttime.MySqlDbType = MySqlDbType.DateTime;
                    cmd.Parameters.Add(starttime);
                    MySqlParameter endtime = new MySqlParameter("endtime", DateTime.Parse(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd")));
                    endtime.MySqlDbType = MySqlDbType.DateTime;
                    cmd.Parameters.Add(endtime);
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Returns the account's attendance row whose InWorkTime is today, or null if there is
        /// none; name and winnumber take no part in the query.
        /// </summary>
        public queueattendance Getqueueattendance(string account, string name, string winnumber)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * FROM queueattendance  ");
            sb.Append("WHERE ");
            sb.Append(" Code=@account");
            sb.Append(" AND InWorkTime>=@starttime");
            sb.Append(" AND InWorkTime<@endtime");
            MySqlCommand cmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter pAccount = new MySqlParameter("account", account);
            pAccount.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(pAccount);
            // Same midnight-to-midnight window as QueueAfterWork, built from two separate
            // DateTime.Now reads.
            MySqlParameter pStarttime = new MySqlParameter("starttime", DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")));
            pStarttime.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(pStarttime);
            MySqlParameter pEndtime = new MySqlParameter("endtime", DateTime.Parse(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd")));
            pEndtime.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(pEndtime);
            queueattendance record = null;
            using (MySqlDataReader dr = cmd.ExecuteReader())
            {
                // Each row read replaces record, so with several rows today the last one read is
                // returned.
                while (dr.Read())
                {
                    record = new queueattendance();
                    // Each cast must match the boxed type GetValueByReaderFieldName returns for
                    // that type name, so State must be read as "byte" and unboxed as byte.
                    record.AfterWorkTime = (DateTime)this.GetValueByReaderFieldName(dr, "AfterWorkTime", "DateTime");
                    record.Code = (string)this.GetValueByReaderFieldName(dr, "Code", "string");
                    record.InWorkTime = (DateTime)this.GetValueByReaderFieldName(dr, "InWorkTime", "DateTime");
                    record.KQID = (string)this.GetValueByReaderFieldName(dr, "KQID", "string");
                    record.Name = (string)this.GetValueByReaderFieldName(dr, "Name", "string");
                    record.Remark = (string)this.GetValueByReaderFieldName(dr, "Remark", "string");
                    record.State = (byte)this.GetValueByReaderFieldName(dr, "State", "byte");
                    record.WinNumber = (string)this.GetValueByReaderFieldName(dr, "WinNumber", "string");
                }
                dr.Close();
            }
            return record;
        }
        #endregion
    }
}
