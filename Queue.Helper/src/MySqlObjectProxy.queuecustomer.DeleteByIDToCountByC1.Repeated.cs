/*
 * Provides the MySQL implementations of ObjectProxy's delete, load, bulk-update and count
 * operations for the queuecustomer table. Each method that touches the database builds one
 * MySqlCommand on the class's shared conn and trans, binds typed parameters and runs it at once,
 * so its effect belongs to whatever transaction the class currently holds. The TryLoad methods map
 * matching reader rows onto a queuecustomer, or return null when nothing matches. The Load methods
 * call them and turn that null into an ExSys exception. The Update methods replace a column value
 * wherever it equals an old value rather than acting on one keyed row, and the Count methods
 * return row counts as decimal, with 0 for an empty result.
 */
using LogHelper;
using MySql.Data.MySqlClient;
using System;

namespace Queue.Helper
{
     public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Deletes every row whose ID equals input_ID and returns how many rows were removed. A
        /// result of 0 means nothing matched and is not an error. The statement runs on conn inside
        /// trans, so a rollback of that transaction undoes it.
        /// </summary>
        public override int DeletequeuecustomerByID(string input_ID)
        {
            // The SQL is written with @ placeholders, and then every @ in the text is turned into
            // ?, a parameter prefix MySQL Connector/NET also accepts. A literal @ added anywhere
            // in this SQL would be rewritten too.
            MySqlCommand sqlcmd = new MySqlCommand("DELETE FROM `queuecustomer` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
            // The parameter name has no prefix and must match the placeholder text after its
            // prefix, so renaming one means renaming the other.
            sqlcmd.Parameters.Add(new MySqlParameter("ID", input_ID) { MySqlDbType = MySqlDbType.String});
            // ExecuteNonQuery returns the number of affected rows, so if several rows share an ID
            // the result can be greater than 1.
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Works like DeletequeuecustomerByID but is keyed on CardId. Nothing limits the match, so
        /// every customer sharing the CardId is deleted in one call, and the returned count
        /// includes each of them.
        /// </summary>
        public override int DeletequeuecustomerByCardId(string input_CardId)
        {
            MySqlCommand sqlcmd = new MySqlCommand("DELETE FROM `queuecustomer` WHERE `CardId`=@CardId".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("CardId", input_CardId) { MySqlDbType = MySqlDbType.String});
            return sqlcmd.ExecuteNonQuery();
        }

        public override queuecustomer TryLoadqueuecustomerByID(string input_ID)
        {
                        // Only the last literal gets the Replace, because member access binds
                        // tighter than +. That is enough here because the only placeholder sits in
                        // that final piece. The \r\n\t runs are just whitespace inside the SQL.
                        MySqlCommand sqlcmd = new MySqlCommand("SELECT \r\n\t\t\t\t " +
               " `ID`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `CardId`\r\n\t\t\t\t, `CardInfo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IsBlack`\r\n\t\t\t\t, `WXID`\r\n\t\t\t\t, `GroupId`\r\n\t\t\t\t, `Grade`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`" +
               "\r\n \t\t\t\tFROM `queuecustomer` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ID", input_ID) { MySqlDbType = MySqlDbType.String});
            // Stays null when no row matches. LoadqueuecustomerByID relies on this to tell a
            // missing customer from a found one.
            queuecustomer item = null;
            // The using disposes the reader even when the catch below rethrows. Releasing the
            // reader matters because a MySQL connection allows only one open reader, and later
            // commands on conn need it free.
            using (MySqlDataReader myread = sqlcmd.ExecuteReader())
            {
                try
                {
                    // Visits every matching row, and each pass replaces item. With two rows
                    // sharing an ID, the second one read is the one returned.
                    while (myread.Read())
                    {
                        // The object is created before its fields are read. If a read below
                        // throws, the catch logs the error and passes it on to the caller.
                        item = new queuecustomer();
                        // Each value comes from GetValueByReaderFieldName, given the column name
                        // and a type name, and is then unboxed by the cast. An unboxing cast needs
                        // the boxed value to be exactly that type; if the helper returned a long
                        // for Grade, for example, the (int) cast would throw InvalidCastException.
                        item.ID = (string)GetValueByReaderFieldName(myread, "ID", "string");
                        item.Name = (string)GetValueByReaderFieldName(myread, "Name", "string");
                        item.CardId = (string)GetValueByReaderFieldName(myread, "CardId", "string");
                        item.CardInfo = (string)GetValueByReaderFieldName(myread, "CardInfo", "string");
                        item.Phone = (string)GetValueByReaderFieldName(myread, "Phone", "string");
                        // IsBlack is read as byte here, while the update and count methods bind it
                        // as MySqlDbType.Bit. A change to this column's type has to be matched in
                        // all of those places.
                        item.IsBlack = (byte)GetValueByReaderFieldName(myread, "IsBlack", "byte");
                        item.WXID = (string)GetValueByReaderFieldName(myread, "WXID", "string");
                        item.GroupId = (string)GetValueByReaderFieldName(myread, "GroupId", "string");
                        item.Grade = (int)GetValueByReaderFieldName(myread, "Grade", "int");
                        item.C1 = (string)GetValueByReaderFieldName(myread, "C1", "string");
                        item.C2 = (string)GetValueByReaderFieldName(myread, "C2", "string");
                        item.C3 = (string)GetValueByReaderFieldName(myread, "C3", "string");
                        // N1 to N3 are unboxed as decimal and T1 to T3 as DateTime, both value
                        // types. If the helper returned null for any of them, the cast would throw
                        // NullReferenceException rather than yield a default value.
                        item.N1 = (decimal)GetValueByReaderFieldName(myread, "N1", "decimal");
                        item.N2 = (decimal)GetValueByReaderFieldName(myread, "N2", "decimal");
                        item.N3 = (decimal)GetValueByReaderFieldName(myread, "N3", "decimal");
                        item.T1 = (DateTime)GetValueByReaderFieldName(myread, "T1", "DateTime");
                        item.T2 = (DateTime)GetValueByReaderFieldName(myread, "T2", "DateTime");
                        item.T3 = (DateTime)GetValueByReaderFieldName(myread, "T3", "DateTime");
                    }
                }
                catch (Exception ex)
                {
                    // Read errors are logged and then rethrown to the caller.
                    LogHelper.Log.Error(ex);
                    throw;
                }
                finally
                {
                    // Close runs on both the success and the failure path, before the using block
                    // disposes the reader.
                    myread.Close();
                }
            }
            // Returns the customer built from the last row read, or null when the query found no
            // row.
            return item;
        }


        /// <summary>
        /// Wraps TryLoadqueuecustomerByID for callers that treat a missing customer as an error. It
        /// runs the same query but throws ExSys instead of returning null.
        /// </summary>
        public override queuecustomer LoadqueuecustomerByID(string input_ID)
        {
            queuecustomer item = TryLoadqueuecustomerByID(input_ID);
            if (item == null)
            {
                // The message puts the requested ID after a line break. For example, ID "A7" gives
                // "The queuecustomer does not exist!\r\nID: A7". An empty object array is passed
                // as the second ExSys argument.
                throw new ExSys("The queuecustomer does not exist!\r\nID: " + input_ID.ToString(), new object[0]);
            }
            return item;
        }

        /// <summary>
        /// Same as TryLoadqueuecustomerByID with CardId as the key. With several rows sharing a
        /// CardId, the last one read wins and read errors are logged, then rethrown.
        /// </summary>
        public override queuecustomer TryLoadqueuecustomerByCardId(string input_CardId)
        {
                        // Runs the same column list as TryLoadqueuecustomerByID but filters on
                        // CardId, so the reader can return several rows for one card.
                        MySqlCommand sqlcmd = new MySqlCommand("SELECT \r\n\t\t\t\t " +
               " `ID`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `CardId`\r\n\t\t\t\t, `CardInfo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IsBlack`\r\n\t\t\t\t, `WXID`\r\n\t\t\t\t, `GroupId`\r\n\t\t\t\t, `Grade`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`" +
               "\r\n \t\t\t\tFROM `queuecustomer` WHERE `CardId`=@CardId".Replace("@", "?"), conn, trans);
            // Binds input_CardId by name to the ?CardId placeholder produced by the Replace above.
            sqlcmd.Parameters.Add(new MySqlParameter("CardId", input_CardId) { MySqlDbType = MySqlDbType.String});
            queuecustomer item = null;
            using (MySqlDataReader myread = sqlcmd.ExecuteReader())
            {
                try
                {
                    while (myread.Read())
                    {
                        item = new queuecustomer();
                        item.ID = (string)GetValueByReaderFieldName(myread, "ID", "string");
                        item.Name = (string)GetValueByReaderFieldName(myread, "Name", "string");
                        item.CardId = (string)GetValueByReaderFieldName(myread, "CardId", "string");
                        item.CardInfo = (string)GetValueByReaderFieldName(myread, "CardInfo", "string");
                        item.Phone = (string)GetValueByReaderFieldName(myread, "Phone", "string");
                        item.IsBlack = (byte)GetValueByReaderFieldName(myread, "IsBlack", "byte");
                        item.WXID = (string)GetValueByReaderFieldName(myread, "WXID", "string");
                        item.GroupId = (string)GetValueByReaderFieldName(myread, "GroupId", "string");
                        item.Grade = (int)GetValueByReaderFieldName(myread, "Grade", "int");
                        item.C1 = (string)GetValueByReaderFieldName(myread, "C1", "string");
                        item.C2 = (string)GetValueByReaderFieldName(myread, "C2", "string");
                        item.C3 = (string)GetValueByReaderFieldName(myread, "C3", "string");
                        item.N1 = (decimal)GetValueByReaderFieldName(myread, "N1", "decimal");
                        item.N2 = (decimal)GetValueByReaderFieldName(myread, "N2", "decimal");
                        item.N3 = (decimal)GetValueByReaderFieldName(myread, "N3", "decimal");
                        item.T1 = (DateTime)GetValueByReaderFieldName(myread, "T1", "DateTime");
                        item.T2 = (DateTime)GetValueByReaderFieldName(myread, "T2", "DateTime");
                        item.T3 = (DateTime)GetValueByReaderFieldName(myread, "T3", "DateTime");
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Log.Error(ex);
                    throw;
                }
                finally
                {
                    myread.Close();
                }
            }
            return item;
        }


        /// <summary>
        /// Throws ExSys when no row has this CardId. When several rows do, it returns the last one
        /// read, exactly as TryLoadqueuecustomerByCardId does.
        /// </summary>
        public override queuecustomer LoadqueuecustomerByCardId(string input_CardId)
        {
            queuecustomer item = TryLoadqueuecustomerByCardId(input_CardId);
            if (item == null)
            {
                // The message names the CardId that was looked up, after a line break, in the same
                // format as the ID variant.
                throw new ExSys("The queuecustomer does not exist!\r\nCardId: " + input_CardId.ToString(), new object[0]);
            }
            return item;
        }

            /// <summary>
            /// This is not a keyed update: it rewrites Name in every row whose Name equals ooo_obj.
            /// For example, Updatequeuecustomer_Name("A", "B") renames every customer called A to B
            /// and returns how many rows changed, possibly 0.
            /// </summary>
            public override int Updatequeuecustomer_Name(string ooo_obj, string new_obj)
        {
            // ooo_obj is bound before new_obj even though the SQL names new_obj first. The values
            // are matched by parameter name, not by position.
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `Name`=@new_obj WHERE `Name`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String});
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Follows the same bulk rule as Updatequeuecustomer_Name, applied to CardInfo: every row
        /// holding ooo_obj gets new_obj.
        /// </summary>
        public override int Updatequeuecustomer_CardInfo(string ooo_obj, string new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `CardInfo`=@new_obj WHERE `CardInfo`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String});
            return sqlcmd.ExecuteNonQuery();
        }

        public override int Updatequeuecustomer_Phone(string ooo_obj, string new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `Phone`=@new_obj WHERE `Phone`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String});
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Flips IsBlack across the table. For example, Updatequeuecustomer_IsBlack(0, 1) sets
        /// every row currently at 0 to 1 and returns how many rows changed.
        /// </summary>
        public override int Updatequeuecustomer_IsBlack(byte ooo_obj, byte new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `IsBlack`=@new_obj WHERE `IsBlack`=@ooo_obj".Replace("@", "?"), conn, trans);
            // Both values are byte in C# but are sent as MySqlDbType.Bit, the same type the
            // IsBlack count uses.
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Bit});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Bit});
            return sqlcmd.ExecuteNonQuery();
        }

        public override int Updatequeuecustomer_WXID(string ooo_obj, string new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `WXID`=@new_obj WHERE `WXID`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String});
            return sqlcmd.ExecuteNonQuery();
        }

        public override int Updatequeuecustomer_GroupId(string ooo_obj, string new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `GroupId`=@new_obj WHERE `GroupId`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String});
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Moves every customer with one Grade to another. For example, (3, 4) moves all grade-3
        /// rows to 4. Calling (3, 4) and then (4, 5) carries those rows on to 5, together with rows
        /// that were already at 4.
        /// </summary>
        public override int Updatequeuecustomer_Grade(int ooo_obj, int new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `Grade`=@new_obj WHERE `Grade`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32});
            return sqlcmd.ExecuteNonQuery();
        }

        public override int Updatequeuecustomer_C1(string ooo_obj, string new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String});
            return sqlcmd.ExecuteNonQuery();
        }

        public override int Updatequeuecustomer_C2(string ooo_obj, string new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String});
            return sqlcmd.ExecuteNonQuery();
        }

        public override int Updatequeuecustomer_C3(string ooo_obj, string new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String});
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The WHERE clause uses SQL equality on decimals, so only rows whose stored N1 equals
        /// ooo_obj exactly are changed.
        /// </summary>
        public override int Updatequeuecustomer_N1(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Decimal});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Decimal});
            return sqlcmd.ExecuteNonQuery();
        }

        public override int Updatequeuecustomer_N2(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Decimal});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Decimal});
            return sqlcmd.ExecuteNonQuery();
        }

        public override int Updatequeuecustomer_N3(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Decimal});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Decimal});
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Matches only rows whose T1 equals ooo_obj exactly, date and time together. A date-only
        /// DateTime has time 00:00:00, so it matches only rows stored at midnight.
        /// </summary>
        public override int Updatequeuecustomer_T1(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.DateTime});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.DateTime});
            return sqlcmd.ExecuteNonQuery();
        }

        public override int Updatequeuecustomer_T2(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.DateTime});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.DateTime});
            return sqlcmd.ExecuteNonQuery();
        }

        public override int Updatequeuecustomer_T3(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE `queuecustomer` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?"), conn, trans);
            sqlcmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.DateTime});
            sqlcmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.DateTime});
            return sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Counts every row in the table. ExecuteScalar returns COUNT(*) as an integer object,
        /// which Convert.ToDecimal turns into the decimal this override must return.
        /// </summary>
        public override decimal Countqueuecustomers() 
        {
            // The Replace has no effect here because this SQL contains no @.
            var res = new MySqlCommand("SELECT COUNT(*) FROM `queuecustomer`".Replace("@", "?"), conn, trans).ExecuteScalar();
            // A null or DBNull result becomes 0M. Otherwise the value is converted, so a table
            // with 42 rows gives 42M.
            if (res == null || Convert.IsDBNull(res)) return 0M; else return Convert.ToDecimal(res);
        }
        /// <summary>
        /// Counts rows whose Name equals input_Name under SQL =. Rows whose Name is NULL never
        /// match.
        /// </summary>
        public override decimal CountqueuecustomersByName(string input_Name) 
        {
            MySqlCommand cmd0 = new MySqlCommand("SELECT COUNT(*) FROM `queuecustomer` WHERE `Name`=@Name".Replace("@", "?"), conn, trans);
            cmd0.Parameters.Add(new MySqlParameter("Name", input_Name) { MySqlDbType = MySqlDbType.String});
            var res = cmd0.ExecuteScalar();
            if (res == null || Convert.IsDBNull(res)) return 0M; else return Convert.ToDecimal(res);
        }
        /// <summary>
        /// Runs the same count pattern on CardInfo. The result goes through the same null and
        /// DBNull guard, so an empty result gives 0M.
        /// </summary>
        public override decimal CountqueuecustomersByCardInfo(string input_CardInfo) 
        {
            MySqlCommand cmd0 = new MySqlCommand("SELECT COUNT(*) FROM `queuecustomer` WHERE `CardInfo`=@CardInfo".Replace("@", "?"), conn, trans);
            cmd0.Parameters.Add(new MySqlParameter("CardInfo", input_CardInfo) { MySqlDbType = MySqlDbType.String});
            var res = cmd0.ExecuteScalar();
            if (res == null || Convert.IsDBNull(res)) return 0M; else return Convert.ToDecimal(res);
        }
        public override decimal CountqueuecustomersByPhone(string input_Phone) 
        {
            MySqlCommand cmd0 = new MySqlCommand("SELECT COUNT(*) FROM `queuecustomer` WHERE `Phone`=@Phone".Replace("@", "?"), conn, trans);
            cmd0.Parameters.Add(new MySqlParameter("Phone", input_Phone) { MySqlDbType = MySqlDbType.String});
            var res = cmd0.ExecuteScalar();
            if (res == null || Convert.IsDBNull(res)) return 0M; else return Convert.ToDecimal(res);
        }
        /// <summary>
        /// CountqueuecustomersByIsBlack(1) counts the rows set to 1. Its total plus the count for 0
        /// equals Countqueuecustomers only when no row holds NULL or another value, since = never
        /// matches NULL.
        /// </summary>
        public override decimal CountqueuecustomersByIsBlack(byte input_IsBlack) 
        {
            MySqlCommand cmd0 = new MySqlCommand("SELECT COUNT(*) FROM `queuecustomer` WHERE `IsBlack`=@IsBlack".Replace("@", "?"), conn, trans);
            cmd0.Parameters.Add(new MySqlParameter("IsBlack", input_IsBlack) { MySqlDbType = MySqlDbType.Bit});
            var res = cmd0.ExecuteScalar();
            if (res == null || Convert.IsDBNull(res)) return 0M; else return Convert.ToDecimal(res);
        }
        public override decimal CountqueuecustomersByWXID(string input_WXID) 
        {
            MySqlCommand cmd0 = new MySqlCommand("SELECT COUNT(*) FROM `queuecustomer` WHERE `WXID`=@WXID".Replace("@", "?"), conn, trans);
            cmd0.Parameters.Add(new MySqlParameter("WXID", input_WXID) { MySqlDbType = MySqlDbType.String});
            var res = cmd0.ExecuteScalar();
            if (res == null || Convert.IsDBNull(res)) return 0M; else return Convert.ToDecimal(res);
        }
        public override decimal CountqueuecustomersByGroupId(string input_GroupId) 
        {
            MySqlCommand cmd0 = new MySqlCommand("SELECT COUNT(*) FROM `queuecustomer` WHERE `GroupId`=@GroupId".Replace("@", "?"), conn, trans);
            cmd0.Parameters.Add(new MySqlParameter("GroupId", input_GroupId) { MySqlDbType = MySqlDbType.String});
            var res = cmd0.ExecuteScalar();
            if (res == null || Convert.IsDBNull(res)) return 0M; else return Convert.ToDecimal(res);
        }
        /// <summary>
        /// Grade is bound as Int32, matching the int parameter, and only rows with exactly that
        /// grade are counted.
        /// </summary>
        public override decimal CountqueuecustomersByGrade(int input_Grade) 
        {
            MySqlCommand cmd0 = new MySqlCommand("SELECT COUNT(*) FROM `queuecustomer` WHERE `Grade`=@Grade".Replace("@", "?"), conn, trans);
            cmd0.Parameters.Add(new MySqlParameter("Grade", input_Grade) { MySqlDbType = MySqlDbType.Int32});
            var res = cmd0.ExecuteScalar();
            if (res == null || Convert.IsDBNull(res)) return 0M; else return Convert.ToDecimal(res);
        }
        /// <summary>
        /// Counts rows whose C1 equals input_C1 and returns 0M when none do.
        /// </summary>
        public override decimal CountqueuecustomersByC1(string input_C1) 
        {
            MySqlCommand cmd0 = new MySqlCommand("SELECT COUNT(*) FROM `queuecustomer` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
            cmd0.Parameters.Add(new MySqlParameter("C1", input_C1) { MySqlDbType = MySqlDbType.String});
            var res = cmd0.ExecuteScalar();
            if (res == null || Convert.IsDBNull(res)) return 0M; else return Convert.ToDecimal(res);
        }

    }
}
