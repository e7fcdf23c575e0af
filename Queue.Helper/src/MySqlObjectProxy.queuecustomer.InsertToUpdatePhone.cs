/*
 * Maps rows of the queuecustomer table to and from queuecustomer objects over MySQL. It covers a
 * one-row insert, full-row updates and deletes keyed by ID or by CardId, loads by either key, and
 * bulk value swaps on the Name, CardInfo and Phone columns. Every method builds SQL text with
 * @name markers, turns them into ? markers, binds typed parameters by name, and runs the command
 * on the proxy's conn inside its trans, so the commit or rollback is decided by the caller. The
 * write methods return the count from ExecuteNonQuery. Both Load methods call their TryLoad
 * partner and turn its null result into an ExSys exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {

        /// <summary>
        /// Writes one new row with all eighteen columns taken from obj and returns the affected
        /// count, which is 1 when the insert succeeds. A rejection by the server, such as a
        /// duplicate key if the table defines one, comes back as an exception from ExecuteNonQuery,
        /// not as a 0 result.
        /// </summary>
        public override int Insertqueuecustomer(queuecustomer obj)
        {
            // The \r\n\t pieces only lay out the statement text. The column list and the VALUES
            // list must keep the same order, because INSERT pairs them by position, not by name.
            string sql = "INSERT INTO `queuecustomer`("
				+ "\r\n\t\t\t\t  `ID`"
				+ "\r\n\t\t\t\t, `Name`"
				+ "\r\n\t\t\t\t, `CardId`"
				+ "\r\n\t\t\t\t, `CardInfo`"
				+ "\r\n\t\t\t\t, `Phone`"
				+ "\r\n\t\t\t\t, `IsBlack`"
				+ "\r\n\t\t\t\t, `WXID`"
				+ "\r\n\t\t\t\t, `GroupId`"
				+ "\r\n\t\t\t\t, `Grade`"
				+ "\r\n\t\t\t\t, `C1`"
				+ "\r\n\t\t\t\t, `C2`"
				+ "\r\n\t\t\t\t, `C3`"
				+ "\r\n\t\t\t\t, `N1`"
				+ "\r\n\t\t\t\t, `N2`"
				+ "\r\n\t\t\t\t, `N3`"
				+ "\r\n\t\t\t\t, `T1`"
				+ "\r\n\t\t\t\t, `T2`"
				+ "\r\n\t\t\t\t, `T3`"
				+ "\r\n\t\t\t\t) VALUES("
				+ "\r\n\t\t\t\t  @ID"
				+ "\r\n\t\t\t\t, @Name"
				+ "\r\n\t\t\t\t, @CardId"
				+ "\r\n\t\t\t\t, @CardInfo"
				+ "\r\n\t\t\t\t, @Phone"
				+ "\r\n\t\t\t\t, @IsBlack"
				+ "\r\n\t\t\t\t, @WXID"
				+ "\r\n\t\t\t\t, @GroupId"
				+ "\r\n\t\t\t\t, @Grade"
				+ "\r\n\t\t\t\t, @C1"
				+ "\r\n\t\t\t\t, @C2"
				+ "\r\n\t\t\t\t, @C3"
				+ "\r\n\t\t\t\t, @N1"
				+ "\r\n\t\t\t\t, @N2"
				+ "\r\n\t\t\t\t, @N3"
				+ "\r\n\t\t\t\t, @T1"
				+ "\r\n\t\t\t\t, @T2"
				+ "\r\n\t\t\t\t, @T3"
				+ "\r\n\t\t\t\t)"
				;

            // Every @ in the text becomes ?, a parameter prefix the connector accepts. The replace
            // applies to the whole string, so any literal @ later added to this SQL would also
            // turn into a marker. Parameters are then registered without a prefix and matched to
            // the markers by name.
            MySqlCommand comm = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            // One variable is reused, but each step assigns a new MySqlParameter, so the
            // parameters already added to the collection are not changed.
            MySqlParameter p;
			
			// Binding is by name, so the order of the Add calls does not have to follow the SQL.
			// Setting MySqlDbType after construction replaces the type the connector would infer
			// from the value.
			p = new MySqlParameter("ID", obj.ID);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("Name", obj.Name);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("CardId", obj.CardId);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("CardInfo", obj.CardInfo);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("Phone", obj.Phone);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("IsBlack", obj.IsBlack);
            // IsBlack is sent as Bit, while both loaders read it back with a byte type tag and a
            // byte cast.
            p.MySqlDbType = MySqlDbType.Bit;
            comm.Parameters.Add(p);

			p = new MySqlParameter("WXID", obj.WXID);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("GroupId", obj.GroupId);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("Grade", obj.Grade);
            p.MySqlDbType = MySqlDbType.Int32;
            comm.Parameters.Add(p);

			p = new MySqlParameter("C1", obj.C1);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("C2", obj.C2);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("C3", obj.C3);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("N1", obj.N1);
            // N1 to N3 go as Decimal and T1 to T3 as DateTime, matching the decimal and DateTime
            // casts the loaders use when reading them back.
            p.MySqlDbType = MySqlDbType.Decimal;
            comm.Parameters.Add(p);

			p = new MySqlParameter("N2", obj.N2);
            p.MySqlDbType = MySqlDbType.Decimal;
            comm.Parameters.Add(p);

			p = new MySqlParameter("N3", obj.N3);
            p.MySqlDbType = MySqlDbType.Decimal;
            comm.Parameters.Add(p);

			p = new MySqlParameter("T1", obj.T1);
            p.MySqlDbType = MySqlDbType.DateTime;
            comm.Parameters.Add(p);

			p = new MySqlParameter("T2", obj.T2);
            p.MySqlDbType = MySqlDbType.DateTime;
            comm.Parameters.Add(p);

			p = new MySqlParameter("T3", obj.T3);
            p.MySqlDbType = MySqlDbType.DateTime;
            comm.Parameters.Add(p);

            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every column except ID on the row whose ID equals obj.ID. It is a full
        /// replace, so fields left at their defaults on obj are written as well. When no row has
        /// that ID it returns 0 without raising an error, so callers must check the count to detect
        /// a missing record.
        /// </summary>
        public override int UpdatequeuecustomerByID(queuecustomer obj)
        {
            string sql = "UPDATE `queuecustomer` SET "
				+ "\r\n\t\t\t\t  `Name`=@Name"
				+ "\r\n\t\t\t\t, `CardId`=@CardId"
				+ "\r\n\t\t\t\t, `CardInfo`=@CardInfo"
				+ "\r\n\t\t\t\t, `Phone`=@Phone"
				+ "\r\n\t\t\t\t, `IsBlack`=@IsBlack"
				+ "\r\n\t\t\t\t, `WXID`=@WXID"
				+ "\r\n\t\t\t\t, `GroupId`=@GroupId"
				+ "\r\n\t\t\t\t, `Grade`=@Grade"
				+ "\r\n\t\t\t\t, `C1`=@C1"
				+ "\r\n\t\t\t\t, `C2`=@C2"
				+ "\r\n\t\t\t\t, `C3`=@C3"
				+ "\r\n\t\t\t\t, `N1`=@N1"
				+ "\r\n\t\t\t\t, `N2`=@N2"
				+ "\r\n\t\t\t\t, `N3`=@N3"
				+ "\r\n\t\t\t\t, `T1`=@T1"
				+ "\r\n\t\t\t\t, `T2`=@T2"
				+ "\r\n\t\t\t\t, `T3`=@T3"
				+ "\r\n \t\t\t\tWHERE `ID`=@ID";

            // ID is added first even though its marker comes last in the statement; binding by
            // name makes the order irrelevant.
            MySqlCommand comm = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter p;
			
			p = new MySqlParameter("ID", obj.ID);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("Name", obj.Name);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("CardId", obj.CardId);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("CardInfo", obj.CardInfo);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("Phone", obj.Phone);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("IsBlack", obj.IsBlack);
            p.MySqlDbType = MySqlDbType.Bit;
            comm.Parameters.Add(p);

			p = new MySqlParameter("WXID", obj.WXID);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("GroupId", obj.GroupId);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("Grade", obj.Grade);
            p.MySqlDbType = MySqlDbType.Int32;
            comm.Parameters.Add(p);

			p = new MySqlParameter("C1", obj.C1);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("C2", obj.C2);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("C3", obj.C3);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("N1", obj.N1);
            p.MySqlDbType = MySqlDbType.Decimal;
            comm.Parameters.Add(p);

			p = new MySqlParameter("N2", obj.N2);
            p.MySqlDbType = MySqlDbType.Decimal;
            comm.Parameters.Add(p);

			p = new MySqlParameter("N3", obj.N3);
            p.MySqlDbType = MySqlDbType.Decimal;
            comm.Parameters.Add(p);

			p = new MySqlParameter("T1", obj.T1);
            p.MySqlDbType = MySqlDbType.DateTime;
            comm.Parameters.Add(p);

			p = new MySqlParameter("T2", obj.T2);
            p.MySqlDbType = MySqlDbType.DateTime;
            comm.Parameters.Add(p);

			p = new MySqlParameter("T3", obj.T3);
            p.MySqlDbType = MySqlDbType.DateTime;
            comm.Parameters.Add(p);

            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Does the same full overwrite but selects rows by CardId, which is the only column not
        /// rewritten. ID is set from obj.ID, so an obj that carries a different ID changes the
        /// stored row's ID. If several rows share the CardId, all of them receive the same values,
        /// including the same ID.
        /// </summary>
        public override int UpdatequeuecustomerByCardId(queuecustomer obj)
        {
            // CardId is missing from the SET list and appears only in the WHERE clause, so its one
            // parameter serves only as the filter.
            string sql = "UPDATE `queuecustomer` SET "
				+ "\r\n\t\t\t\t  `ID`=@ID"
				+ "\r\n\t\t\t\t, `Name`=@Name"
				+ "\r\n\t\t\t\t, `CardInfo`=@CardInfo"
				+ "\r\n\t\t\t\t, `Phone`=@Phone"
				+ "\r\n\t\t\t\t, `IsBlack`=@IsBlack"
				+ "\r\n\t\t\t\t, `WXID`=@WXID"
				+ "\r\n\t\t\t\t, `GroupId`=@GroupId"
				+ "\r\n\t\t\t\t, `Grade`=@Grade"
				+ "\r\n\t\t\t\t, `C1`=@C1"
				+ "\r\n\t\t\t\t, `C2`=@C2"
				+ "\r\n\t\t\t\t, `C3`=@C3"
				+ "\r\n\t\t\t\t, `N1`=@N1"
				+ "\r\n\t\t\t\t, `N2`=@N2"
				+ "\r\n\t\t\t\t, `N3`=@N3"
				+ "\r\n\t\t\t\t, `T1`=@T1"
				+ "\r\n\t\t\t\t, `T2`=@T2"
				+ "\r\n\t\t\t\t, `T3`=@T3"
				+ "\r\n \t\t\t\tWHERE `CardId`=@CardId";

            MySqlCommand comm = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter p;
			
			p = new MySqlParameter("ID", obj.ID);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("Name", obj.Name);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("CardId", obj.CardId);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("CardInfo", obj.CardInfo);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("Phone", obj.Phone);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("IsBlack", obj.IsBlack);
            p.MySqlDbType = MySqlDbType.Bit;
            comm.Parameters.Add(p);

			p = new MySqlParameter("WXID", obj.WXID);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("GroupId", obj.GroupId);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("Grade", obj.Grade);
            p.MySqlDbType = MySqlDbType.Int32;
            comm.Parameters.Add(p);

			p = new MySqlParameter("C1", obj.C1);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("C2", obj.C2);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("C3", obj.C3);
            p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("N1", obj.N1);
            p.MySqlDbType = MySqlDbType.Decimal;
            comm.Parameters.Add(p);

			p = new MySqlParameter("N2", obj.N2);
            p.MySqlDbType = MySqlDbType.Decimal;
            comm.Parameters.Add(p);

			p = new MySqlParameter("N3", obj.N3);
            p.MySqlDbType = MySqlDbType.Decimal;
            comm.Parameters.Add(p);

			p = new MySqlParameter("T1", obj.T1);
            p.MySqlDbType = MySqlDbType.DateTime;
            comm.Parameters.Add(p);

			p = new MySqlParameter("T2", obj.T2);
            p.MySqlDbType = MySqlDbType.DateTime;
            comm.Parameters.Add(p);

			p = new MySqlParameter("T3", obj.T3);
            p.MySqlDbType = MySqlDbType.DateTime;
            comm.Parameters.Add(p);

            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the rows whose ID matches and returns how many were removed. A result of 0 means
        /// nothing matched and is not an error.
        /// </summary>
        public override int DeletequeuecustomerByID(
			          string input_ID)
        {
            string sql = "DELETE FROM `queuecustomer` WHERE `ID`=@ID";

            MySqlCommand comm = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter p;

			p = new MySqlParameter("ID", input_ID);
			p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every row holding that CardId, which can be more than one if the column allows
        /// repeats. The return value is the number deleted.
        /// </summary>
        public override int DeletequeuecustomerByCardId(
			          string input_CardId)
        {
            string sql = "DELETE FROM `queuecustomer` WHERE `CardId`=@CardId";

            MySqlCommand comm = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter p;

			p = new MySqlParameter("CardId", input_CardId);
			p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns null when no row has this ID. Use
        /// LoadqueuecustomerByID when a missing record must stop the caller.
        /// </summary>
        public override queuecustomer TryLoadqueuecustomerByID(			          string input_ID)
        {
            // The loop below reads fields by column name, so the order of this select list does
            // not matter to the mapping.
            string sql = "SELECT "
				+ "\r\n\t\t\t\t  `ID`"
				+ "\r\n\t\t\t\t, `Name`"
				+ "\r\n\t\t\t\t, `CardId`"
				+ "\r\n\t\t\t\t, `CardInfo`"
				+ "\r\n\t\t\t\t, `Phone`"
				+ "\r\n\t\t\t\t, `IsBlack`"
				+ "\r\n\t\t\t\t, `WXID`"
				+ "\r\n\t\t\t\t, `GroupId`"
				+ "\r\n\t\t\t\t, `Grade`"
				+ "\r\n\t\t\t\t, `C1`"
				+ "\r\n\t\t\t\t, `C2`"
				+ "\r\n\t\t\t\t, `C3`"
				+ "\r\n\t\t\t\t, `N1`"
				+ "\r\n\t\t\t\t, `N2`"
				+ "\r\n\t\t\t\t, `N3`"
				+ "\r\n\t\t\t\t, `T1`"
				+ "\r\n\t\t\t\t, `T2`"
				+ "\r\n\t\t\t\t, `T3`"
				+ "\r\n \t\t\t\tFROM `queuecustomer` WHERE `ID`=@ID";

            MySqlCommand comm = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter p;
			
			p = new MySqlParameter("ID", input_ID);
			p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

            // obj stays null when the query returns no rows, and that null is the not-found signal
            // that LoadqueuecustomerByID tests for.
            queuecustomer obj = null;
            // The reader holds conn until it is closed, and the MySQL connector allows only one
            // open reader per connection. The finally block below must therefore run before
            // another command can use conn.
            MySqlDataReader reader = comm.ExecuteReader();

            try
            {
                // Each returned row builds a fresh object that replaces the previous one, so if
                // several rows match, the last row read is returned.
                while (reader.Read())
                {
                    obj = new queuecustomer();
					
					// Each value comes from GetValueByReaderFieldName, given a column name and a
					// type tag. For the value-type fields the cast is an unboxing, so the returned
					// object must be exactly byte, int, decimal or DateTime; otherwise an
					// InvalidCastException is thrown.
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					obj.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					// The byte tag and cast here decide how the Bit value written by the insert
					// and update methods comes back into obj.IsBlack.
					obj.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					obj.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                }
            }
            catch (Exception ex)
            {
                // The bare throw passes on the same exception with its original stack after
                // logging. Only failures while reading rows reach this handler; an exception from
                // ExecuteReader above is outside the try, so it is neither logged here nor
                // followed by a Close.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing the reader in finally frees the connection for the next command even
                // when a field read throws.
                reader.Close();
            }

            return obj;
        }

        /// <summary>
        /// Turns a null from the Try method into an ExSys error that carries the ID.
        /// </summary>
        public override queuecustomer LoadqueuecustomerByID(			          string input_ID)
        {
            // The query and mapping run in the Try method; this method only adds the null check.
            queuecustomer obj = TryLoadqueuecustomerByID(input_ID);
            if (obj == null)
            {
                // The message puts the ID on a second line. For example, input "A17" gives "The
                // queuecustomer does not exist!\r\nID: A17".
                throw new ExSys(
                      string.Concat("The queuecustomer does not exist!\r\n", 
							"ID: ", input_ID.ToString()));
            }

            return obj;
        }

        /// <summary>
        /// Uses the same select list and row mapping as TryLoadqueuecustomerByID but filters on
        /// CardId. It returns null when there is no match, and the last row read when several rows
        /// share the CardId.
        /// </summary>
        public override queuecustomer TryLoadqueuecustomerByCardId(			          string input_CardId)
        {
            string sql = "SELECT "
				+ "\r\n\t\t\t\t  `ID`"
				+ "\r\n\t\t\t\t, `Name`"
				+ "\r\n\t\t\t\t, `CardId`"
				+ "\r\n\t\t\t\t, `CardInfo`"
				+ "\r\n\t\t\t\t, `Phone`"
				+ "\r\n\t\t\t\t, `IsBlack`"
				+ "\r\n\t\t\t\t, `WXID`"
				+ "\r\n\t\t\t\t, `GroupId`"
				+ "\r\n\t\t\t\t, `Grade`"
				+ "\r\n\t\t\t\t, `C1`"
				+ "\r\n\t\t\t\t, `C2`"
				+ "\r\n\t\t\t\t, `C3`"
				+ "\r\n\t\t\t\t, `N1`"
				+ "\r\n\t\t\t\t, `N2`"
				+ "\r\n\t\t\t\t, `N3`"
				+ "\r\n\t\t\t\t, `T1`"
				+ "\r\n\t\t\t\t, `T2`"
				+ "\r\n\t\t\t\t, `T3`"
				+ "\r\n \t\t\t\tFROM `queuecustomer` WHERE `CardId`=@CardId";

            MySqlCommand comm = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter p;
			
			p = new MySqlParameter("CardId", input_CardId);
			p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

            queuecustomer obj = null;
            // As in the ID loader, the reader ties up conn until the finally block closes it.
            MySqlDataReader reader = comm.ExecuteReader();

            try
            {
                while (reader.Read())
                {
                    // Each row replaces obj; with no rows, obj remains null and null is returned.
                    obj = new queuecustomer();
					
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					obj.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					obj.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					obj.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					obj.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					obj.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					obj.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					obj.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                }
            }
            catch (Exception ex)
            {
                // Logs and rethrows with the original stack; errors raised by ExecuteReader itself
                // are not caught here.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Runs on both success and failure, so conn is never left with an open reader
                // after the loop.
                reader.Close();
            }

            return obj;
        }

        /// <summary>
        /// The throwing counterpart of TryLoadqueuecustomerByCardId. It returns the loaded object
        /// or raises ExSys naming the CardId; for example, "C9" produces a second line reading
        /// "CardId: C9".
        /// </summary>
        public override queuecustomer LoadqueuecustomerByCardId(			          string input_CardId)
        {
            queuecustomer obj = TryLoadqueuecustomerByCardId(input_CardId);
            if (obj == null)
            {
                throw new ExSys(
                      string.Concat("The queuecustomer does not exist!\r\n", 
							"CardId: ", input_CardId.ToString()));
            }

            return obj;
        }

        /// <summary>
        /// Swaps a value across the whole table, not for one customer: every row whose Name equals
        /// ooo_obj gets new_obj, and the number of matching rows changed is returned. For example,
        /// rows named "X", "X" and "Y" with a call of ("X", "Z") leave two rows named "Z" and
        /// return 2. The comparison follows the column's collation in MySQL.
        /// </summary>
        public override int Updatequeuecustomer_Name(
			          string ooo_obj, 
			          string new_obj)
        {
            // After the replace, the markers become ?new_obj and ?ooo_obj, so the parameter names
            // below must match these names exactly.
            string sql = "UPDATE `queuecustomer` SET `Name`=@new_obj WHERE `Name`=@ooo_obj";

            MySqlCommand comm = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter p;

			// The old value is bound first although it appears last in the SQL; name binding keeps
			// this correct.
			p = new MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern for CardInfo: every row holding the old CardInfo text receives the new
        /// text, and the result is the count of those rows.
        /// </summary>
        public override int Updatequeuecustomer_CardInfo(
			          string ooo_obj, 
			          string new_obj)
        {
            // The WHERE clause compares against the old value and does not check ID or CardId, so
            // rows for different customers that share the text all change together.
            string sql = "UPDATE `queuecustomer` SET `CardInfo`=@new_obj WHERE `CardInfo`=@ooo_obj";

            MySqlCommand comm = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter p;

			p = new MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces the old phone value with the new one on every row that holds it. To change a
        /// single customer's phone, use UpdatequeuecustomerByID or UpdatequeuecustomerByCardId with
        /// the full object instead.
        /// </summary>
        public override int Updatequeuecustomer_Phone(
			          string ooo_obj, 
			          string new_obj)
        {
            // For example, calling with ("A", "B") when two rows store Phone "A" changes both rows
            // to "B".
            string sql = "UPDATE `queuecustomer` SET `Phone`=@new_obj WHERE `Phone`=@ooo_obj";

            MySqlCommand comm = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter p;

			p = new MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

			p = new MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(p);

            // Returns the number of rows matched; 0 means no row held the old value, and no error
            // is raised.
            return comm.ExecuteNonQuery();
        }
    }
}
