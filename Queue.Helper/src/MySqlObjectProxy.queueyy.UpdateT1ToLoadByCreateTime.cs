/*
 * Runs single-table SQL against the MySQL table `queueyy`. It can replace one timestamp column's
 * value in bulk, count or delete the rows that match one column exactly, and load whole rows into
 * queueyy objects. Every method builds a fresh MySqlCommand on the class's shared `conn` and
 * `trans` members, so all of them run on the same connection and within whatever transaction
 * `trans` holds at the time of the call. SQL is written with @name placeholders that are rewritten
 * to ?name before execution, and values are bound as typed parameters rather than spliced into the
 * text. Updates, deletes and counts return numbers straight from the driver, while the two loaders
 * map each row through GetValueByReaderFieldName and close their reader before returning.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Rewrites every row whose T1 equals ooo_obj so that it holds new_obj, and returns the row
        /// count that ExecuteNonQuery reports. The match is plain SQL equality on the stored
        /// timestamp, so a NULL T1 is never matched. For example, three rows at the old time with a
        /// different new time give a return of 3, while no matching row gives 0 and changes
        /// nothing.
        /// </summary>
        public override int Updatequeueyy_T1(DateTime ooo_obj, DateTime new_obj)
        {
            // Replace turns each @ into ?, the parameter prefix MySQL Connector/NET accepts. It
            // rewrites every @ in the string, so any literal text added to this SQL must not
            // contain @.
            var c = new MySqlCommand("UPDATE `queueyy` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?"), conn, trans);
            // Parameter names are given without a prefix and must match the placeholder names in
            // the SQL text, or the value is not bound.
            MySqlParameter p1 = new MySqlParameter("ooo_obj", ooo_obj);
            // Setting MySqlDbType explicitly sends the value as DATETIME instead of leaving the
            // type to be inferred from the .NET value.
            p1.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("new_obj", new_obj);
            p2.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p2);
            // The affected-row count becomes the method's result. An SQL error is thrown to the
            // caller, since nothing here catches it.
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Same bulk replacement as Updatequeueyy_T1, applied to column T2. Only rows whose T2
        /// exactly equals ooo_obj change.
        /// </summary>
        public override int Updatequeueyy_T2(DateTime ooo_obj, DateTime new_obj)
        {
            var c = new MySqlCommand("UPDATE `queueyy` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p1 = new MySqlParameter("ooo_obj", ooo_obj);
            p1.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("new_obj", new_obj);
            p2.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p2);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Same bulk replacement as Updatequeueyy_T1, applied to column T3. Rows whose T3 is NULL
        /// or differs from ooo_obj are left alone.
        /// </summary>
        public override int Updatequeueyy_T3(DateTime ooo_obj, DateTime new_obj)
        {
            var c = new MySqlCommand("UPDATE `queueyy` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p1 = new MySqlParameter("ooo_obj", ooo_obj);
            p1.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("new_obj", new_obj);
            p2.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p2);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the total row count of queueyy as a decimal. COUNT(*) comes back from
        /// ExecuteScalar as a boxed integer and Convert.ToDecimal widens it, so 42 rows yield 42m.
        /// An empty table yields 0m through the same path, because COUNT(*) still returns one row
        /// holding 0.
        /// </summary>
        public override decimal Countqueueyys()
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy`".Replace("@", "?"), conn, trans);
            var count = c.ExecuteScalar();
            // ExecuteScalar gives null when no row comes back and DBNull when the value is SQL
            // NULL. Both cases are reported as zero instead of being handed to Convert.ToDecimal.
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows whose CreateTime exactly equals the argument, which is bound as DATETIME. A
        /// row whose stored timestamp differs in any stored part is not counted.
        /// </summary>
        public override decimal CountqueueyysByCreateTime(DateTime input_CreateTime)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("CreateTime", input_CreateTime);
            p.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows whose TypeID equals input_TypeID. The comparison is SQL '=', so rows with a
        /// NULL TypeID are never counted, and string equality follows the column's collation, which
        /// this code does not set.
        /// </summary>
        public override decimal CountqueueyysByTypeID(string input_TypeID)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("TypeID", input_TypeID);
            p.MySqlDbType=MySqlDbType.String;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows by exact TimeID. It works like CountqueueyysByTypeID, including never
        /// counting NULL values.
        /// </summary>
        public override decimal CountqueueyysByTimeID(string input_TimeID)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `TimeID`=@TimeID".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("TimeID", input_TimeID);
            p.MySqlDbType=MySqlDbType.String;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows whose AllMax equals the given int, bound as Int32. When nothing matches,
        /// COUNT(*) returns 0 and the method returns 0m.
        /// </summary>
        public override decimal CountqueueyysByAllMax(int input_AllMax)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `AllMax`=@AllMax".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("AllMax", input_AllMax);
            p.MySqlDbType=MySqlDbType.Int32;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows whose HasCount equals the argument, using the same Int32 binding and zero
        /// handling as CountqueueyysByAllMax.
        /// </summary>
        public override decimal CountqueueyysByHasCount(int input_HasCount)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `HasCount`=@HasCount".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("HasCount", input_HasCount);
            p.MySqlDbType=MySqlDbType.Int32;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows whose YYTimeout equals the argument, using the same Int32 binding and zero
        /// handling as CountqueueyysByAllMax.
        /// </summary>
        public override decimal CountqueueyysByYYTimeout(int input_YYTimeout)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `YYTimeout`=@YYTimeout".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("YYTimeout", input_YYTimeout);
            p.MySqlDbType=MySqlDbType.Int32;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows whose C1 equals the string argument. Matching depends on the column
        /// collation, and NULL values are never counted.
        /// </summary>
        public override decimal CountqueueyysByC1(string input_C1)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("C1", input_C1);
            p.MySqlDbType=MySqlDbType.String;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows whose C2 equals the string argument, with the same equality and NULL
        /// behaviour as CountqueueyysByC1.
        /// </summary>
        public override decimal CountqueueyysByC2(string input_C2)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("C2", input_C2);
            p.MySqlDbType=MySqlDbType.String;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows whose C3 equals the string argument, with the same equality and NULL
        /// behaviour as CountqueueyysByC1.
        /// </summary>
        public override decimal CountqueueyysByC3(string input_C3)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("C3", input_C3);
            p.MySqlDbType=MySqlDbType.String;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows with N1 equal to input_N1, bound as DECIMAL. Equality is numeric, so 1.50m
        /// and 1.5m match the same rows.
        /// </summary>
        public override decimal CountqueueyysByN1(decimal input_N1)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("N1", input_N1);
            p.MySqlDbType=MySqlDbType.Decimal;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows by exact numeric N2, bound as DECIMAL like CountqueueyysByN1.
        /// </summary>
        public override decimal CountqueueyysByN2(decimal input_N2)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("N2", input_N2);
            p.MySqlDbType=MySqlDbType.Decimal;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows by exact numeric N3, bound as DECIMAL like CountqueueyysByN1.
        /// </summary>
        public override decimal CountqueueyysByN3(decimal input_N3)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("N3", input_N3);
            p.MySqlDbType=MySqlDbType.Decimal;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows whose T1 exactly equals input_T1. When it runs on the same transaction with
        /// no write in between, it gives the number of rows that Updatequeueyy_T1 with that value
        /// as ooo_obj would match.
        /// </summary>
        public override decimal CountqueueyysByT1(DateTime input_T1)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("T1", input_T1);
            p.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows by exact T2 timestamp. It pairs with Updatequeueyy_T2 in the same way
        /// CountqueueyysByT1 pairs with the T1 update.
        /// </summary>
        public override decimal CountqueueyysByT2(DateTime input_T2)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("T2", input_T2);
            p.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Counts rows by exact T3 timestamp. It pairs with Updatequeueyy_T3 in the same way
        /// CountqueueyysByT1 pairs with the T1 update.
        /// </summary>
        public override decimal CountqueueyysByT3(DateTime input_T3)
        {
            var c = new MySqlCommand("SELECT COUNT(*) FROM `queueyy` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("T3", input_T3);
            p.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p);
            var count = c.ExecuteScalar();
            if (null == count || Convert.IsDBNull(count))
                return decimal.Parse("0");
            return Convert.ToDecimal(count);
        }
        /// <summary>
        /// Deletes every row in queueyy, since the statement has no WHERE clause, and returns how
        /// many were removed. An empty table gives 0. Inside `trans` the removal follows that
        /// transaction's outcome.
        /// </summary>
        public override int Deletequeueyys()
        {
            var c = new MySqlCommand("DELETE FROM `queueyy`".Replace("@", "?"), conn, trans);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose CreateTime exactly equals the argument and returns the number
        /// removed. Zero means no stored timestamp matched.
        /// </summary>
        public override int DeletequeueyysByCreateTime(DateTime input_CreateTime)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("CreateTime", input_CreateTime);
            p.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows by TypeID. Rows with a NULL TypeID survive any call, because '=' never
        /// matches NULL.
        /// </summary>
        public override int DeletequeueyysByTypeID(string input_TypeID)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("TypeID", input_TypeID);
            p.MySqlDbType=MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows by exact TimeID, with the same NULL rule as DeletequeueyysByTypeID.
        /// </summary>
        public override int DeletequeueyysByTimeID(string input_TimeID)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `TimeID`=@TimeID".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("TimeID", input_TimeID);
            p.MySqlDbType=MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose AllMax equals the int argument and returns the count removed.
        /// </summary>
        public override int DeletequeueyysByAllMax(int input_AllMax)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `AllMax`=@AllMax".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("AllMax", input_AllMax);
            p.MySqlDbType=MySqlDbType.Int32;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose HasCount equals the int argument and returns the count removed.
        /// </summary>
        public override int DeletequeueyysByHasCount(int input_HasCount)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `HasCount`=@HasCount".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("HasCount", input_HasCount);
            p.MySqlDbType=MySqlDbType.Int32;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose YYTimeout equals the int argument and returns the count removed.
        /// </summary>
        public override int DeletequeueyysByYYTimeout(int input_YYTimeout)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `YYTimeout`=@YYTimeout".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("YYTimeout", input_YYTimeout);
            p.MySqlDbType=MySqlDbType.Int32;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose C1 equals the argument under the column's collation. NULL values are
        /// never matched.
        /// </summary>
        public override int DeletequeueyysByC1(string input_C1)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("C1", input_C1);
            p.MySqlDbType=MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose C2 equals the argument, matching the same way as DeletequeueyysByC1.
        /// </summary>
        public override int DeletequeueyysByC2(string input_C2)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("C2", input_C2);
            p.MySqlDbType=MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose C3 equals the argument, matching the same way as DeletequeueyysByC1.
        /// </summary>
        public override int DeletequeueyysByC3(string input_C3)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("C3", input_C3);
            p.MySqlDbType=MySqlDbType.String;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose N1 numerically equals the argument, bound as DECIMAL.
        /// </summary>
        public override int DeletequeueyysByN1(decimal input_N1)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("N1", input_N1);
            p.MySqlDbType=MySqlDbType.Decimal;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose N2 numerically equals the argument, bound as DECIMAL.
        /// </summary>
        public override int DeletequeueyysByN2(decimal input_N2)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("N2", input_N2);
            p.MySqlDbType=MySqlDbType.Decimal;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose N3 numerically equals the argument, bound as DECIMAL.
        /// </summary>
        public override int DeletequeueyysByN3(decimal input_N3)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("N3", input_N3);
            p.MySqlDbType=MySqlDbType.Decimal;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose T1 exactly equals the argument. The count matches CountqueueyysByT1
        /// for the same value when nothing else writes in between.
        /// </summary>
        public override int DeletequeueyysByT1(DateTime input_T1)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("T1", input_T1);
            p.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose T2 exactly equals the given timestamp.
        /// </summary>
        public override int DeletequeueyysByT2(DateTime input_T2)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("T2", input_T2);
            p.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose T3 exactly equals the given timestamp.
        /// </summary>
        public override int DeletequeueyysByT3(DateTime input_T3)
        {
            var c = new MySqlCommand("DELETE FROM `queueyy` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
            MySqlParameter p = new MySqlParameter("T3", input_T3);
            p.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// Reads every row of queueyy into a new list, building one queueyy object per row in the
        /// order the reader delivers them. The query has no ORDER BY, so that order is not fixed.
        /// An empty table gives an empty list, never null.
        /// </summary>
        public override List<queueyy> Loadqueueyys()
        {
            // Columns are listed by name rather than with *, and each name must match the field
            // name passed to GetValueByReaderFieldName below. The verbatim string spans several
            // lines, and Replace still rewrites any @ inside it.
            var c = new MySqlCommand(@"SELECT 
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
				FROM `queueyy`".Replace("@", "?"), conn, trans);

            List<queueyy> modellist = new List<queueyy>();
            // ExecuteReader sits outside the try, so a failure here is thrown to the caller rather
            // than logged.
            var reader = c.ExecuteReader();
            try
            {
                // Read moves to the next row and returns false after the last one, which ends the
                // loop. A fresh queueyy is built for each row, so no object is shared between list
                // entries.
                while (reader.Read())
                {
                    var model = new queueyy();
                    // For int, decimal and DateTime fields, the cast unboxes what
                    // GetValueByReaderFieldName returns. That object must be a boxed value of
                    // exactly that type, and a null throws, whereas the string casts accept null.
                    // The type-name argument should stay consistent with the cast on the same
                    // line.
                    model.YYID=(string)GetValueByReaderFieldName(reader, "YYID", "string");
                    model.CreateTime=(DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.TypeID=(string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TimeID=(string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    model.AllMax=(int)GetValueByReaderFieldName(reader, "AllMax", "int");
                    model.HasCount=(int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    model.YYTimeout=(int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    model.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    modellist.Add(model);
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading rows is logged and rethrown, so the caller never
                // receives a partial list.
                LogHelper.Log.Error(ex);
                // A bare throw keeps the original stack trace, unlike rethrowing the caught
                // variable.
                throw;
            }
            finally
            {
                // Closing the reader in finally releases the connection even when reading fails.
                // Connector/NET allows only one open reader per connection, so a reader left open
                // would make later commands on conn fail.
                reader.Close();
            }
            // This line is reached only when every row has been read and mapped without error.
            return modellist;
        }
        /// <summary>
        /// Uses the same row mapping as Loadqueueyys but keeps only rows whose CreateTime exactly
        /// equals input_CreateTime. No match gives an empty list, and a column change must be made
        /// in both loaders' field lists.
        /// </summary>
        public override List<queueyy> LoadqueueyysByCreateTime(DateTime input_CreateTime)
        {
            var c = new MySqlCommand(@"SELECT 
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
				FROM `queueyy` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
            // The filter value is bound as DATETIME before ExecuteReader runs, because parameters
            // have to be in place when the command executes.
            MySqlParameter p = new MySqlParameter("CreateTime", input_CreateTime);
            p.MySqlDbType=MySqlDbType.DateTime;
            c.Parameters.Add(p);
            List<queueyy> modellist = new List<queueyy>();
            // If the query itself fails here, no reader exists to close, which is why the finally
            // covers only the reading loop.
            var reader = c.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var model = new queueyy();
                    model.YYID=(string)GetValueByReaderFieldName(reader, "YYID", "string");
                    model.CreateTime=(DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.TypeID=(string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TimeID=(string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    model.AllMax=(int)GetValueByReaderFieldName(reader, "AllMax", "int");
                    model.HasCount=(int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    model.YYTimeout=(int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    model.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    modellist.Add(model);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                // Logs the error and then rethrows with the original stack trace. The rows already
                // collected in modellist are discarded.
                throw;
            }
            finally
            {
                // Closes the reader on both the success and failure paths, so conn is free for the
                // next command.
                reader.Close();
            }
            return modellist;
        }
    }
}
