/*
 * Maps rows of the queueconfig and queuecustomer MySQL tables to and from objects, using the
 * connection and transaction the proxy holds in conn and trans. The readers build a parameterised
 * SELECT, run it, and copy each row field by field through GetValueByReaderFieldName into a new
 * object. The search method also narrows the query with optional filters and returns a total plus
 * one page. The writers bind every column of a queuecustomer as a typed parameter and return the
 * row count from ExecuteNonQuery. Every SQL text has each @ turned into ?, and the parameters
 * themselves are named without a prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{

		/// <summary>
		/// Returns every queueconfig whose T2 equals input_T2 exactly, with no range applied, or an
		/// empty list when none matches.
		/// </summary>
		public override List<queueconfig> LoadqueueconfigsByT2(DateTime input_T2)
		{			
            // Replace turns every @ in the whole text into ?, so any literal @ later added to this
            // SQL would also become a parameter marker.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Flag`
				, `SysName`
				, `Remarks`
				, `IsDisabled`
				, `MoreInfo`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueconfig` WHERE `T2`=@T2".Replace("@","?"), conn, trans);
			// The parameter name has no prefix and binds to the ?T2 marker that the Replace above
			// produced; its type is fixed to DateTime rather than inferred from the value.
			cmd.Parameters.Add(new MySqlParameter("T2",input_T2){MySqlDbType=MySqlDbType.DateTime});
            // Rows are added in the order the server returns them, and the query has no ORDER BY,
            // so that order is not fixed.
            List<queueconfig> outputs=new List<queueconfig>();

            // ExecuteReader sits outside the try, so a failing query throws to the caller. From
            // here on, a failure while reading is logged and rethrown.
            var reader = cmd.ExecuteReader();
            try
            {
                // Each Read moves one row forward and the loop ends when the rows run out, so a
                // query with no matches returns an empty list, not null.
                while (reader.Read())
                {
                    // A new object is created for each row, so no two entries in the list share
                    // state.
                    queueconfig output = new queueconfig();
					                    
                                // Each cast unboxes the helper's result, so the helper must return
                                // exactly the type named in the third argument. A different boxed
                                // type, or null for the value-type fields below, throws inside the
                                // try, where it is logged and rethrown.
                                output.ID= (string)GetValueByReaderFieldName(reader, "ID", "string")  ;
                            
                                output.Flag= (string)GetValueByReaderFieldName(reader, "Flag", "string")  ;
                            
                                output.SysName= (string)GetValueByReaderFieldName(reader, "SysName", "string")  ;
                            
                                output.Remarks= (string)GetValueByReaderFieldName(reader, "Remarks", "string")  ;
                            
                                // IsDisabled is unboxed as byte, so the "byte" hint must yield a
                                // boxed byte, not an int or a bool.
                                output.IsDisabled= (byte)GetValueByReaderFieldName(reader, "IsDisabled", "byte")  ;
                            
                                output.MoreInfo= (string)GetValueByReaderFieldName(reader, "MoreInfo", "string")  ;
                            
                                output.C1= (string)GetValueByReaderFieldName(reader, "C1", "string")  ;
                            
                                output.C2= (string)GetValueByReaderFieldName(reader, "C2", "string")  ;
                            
                                output.C3= (string)GetValueByReaderFieldName(reader, "C3", "string")  ;
                            
                                // N1 to N3 are unboxed as decimal and T1 to T3 as DateTime, so
                                // these fields cannot take a database null unless the helper turns
                                // it into a value first.
                                output.N1= (decimal)GetValueByReaderFieldName(reader, "N1", "decimal")  ;
                            
                                output.N2= (decimal)GetValueByReaderFieldName(reader, "N2", "decimal")  ;
                            
                                output.N3= (decimal)GetValueByReaderFieldName(reader, "N3", "decimal")  ;
                            
                                output.T1= (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime")  ;
                            
                                output.T2= (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime")  ;
                            
                                output.T3= (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime")  ;
                            
                    
                    // An object is added only after all its fields are set, so a row that fails
                    // midway is left out, and the whole list is dropped when the exception is
                    // rethrown.
                    outputs.Add(output);
                }
            }
            catch (Exception e)
            {
                // The failure is logged and rethrown, so the caller never gets a partial result
                // with no error.
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                // This runs on success and failure alike. It frees the shared connection, which
                // the MySQL client will not use for another command while a reader on it is still
                // open.
                reader.Close();
            }

            return outputs;
		}
		/// <summary>
		/// Works the same way as LoadqueueconfigsByT2 but matches on T3. Each method reads the
		/// fields on its own, so both need the same change when queueconfig gains or loses a
		/// column.
		/// </summary>
		public override List<queueconfig> LoadqueueconfigsByT3(DateTime input_T3)
		{			
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Flag`
				, `SysName`
				, `Remarks`
				, `IsDisabled`
				, `MoreInfo`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueconfig` WHERE `T3`=@T3".Replace("@","?"), conn, trans);
			// This binds the ?T3 marker, again with no prefix and an explicit DateTime type.
			cmd.Parameters.Add(new MySqlParameter("T3",input_T3){MySqlDbType=MySqlDbType.DateTime});
            List<queueconfig> outputs=new List<queueconfig>();

            // As in the T2 reader, a failure of the query itself happens before the try, so it
            // reaches the caller without being logged here.
            var reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueconfig output = new queueconfig();
					                    
                                output.ID= (string)GetValueByReaderFieldName(reader, "ID", "string")  ;
                            
                                output.Flag= (string)GetValueByReaderFieldName(reader, "Flag", "string")  ;
                            
                                output.SysName= (string)GetValueByReaderFieldName(reader, "SysName", "string")  ;
                            
                                output.Remarks= (string)GetValueByReaderFieldName(reader, "Remarks", "string")  ;
                            
                                output.IsDisabled= (byte)GetValueByReaderFieldName(reader, "IsDisabled", "byte")  ;
                            
                                output.MoreInfo= (string)GetValueByReaderFieldName(reader, "MoreInfo", "string")  ;
                            
                                output.C1= (string)GetValueByReaderFieldName(reader, "C1", "string")  ;
                            
                                output.C2= (string)GetValueByReaderFieldName(reader, "C2", "string")  ;
                            
                                output.C3= (string)GetValueByReaderFieldName(reader, "C3", "string")  ;
                            
                                output.N1= (decimal)GetValueByReaderFieldName(reader, "N1", "decimal")  ;
                            
                                output.N2= (decimal)GetValueByReaderFieldName(reader, "N2", "decimal")  ;
                            
                                output.N3= (decimal)GetValueByReaderFieldName(reader, "N3", "decimal")  ;
                            
                                output.T1= (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime")  ;
                            
                                output.T2= (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime")  ;
                            
                                output.T3= (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime")  ;
                            
                    
                    outputs.Add(output);
                }
            }
            catch (Exception e)
            {
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                // Closing the reader here lets the next command run on the same connection.
                reader.Close();
            }

            return outputs;
		}
		/// <summary>
		/// Builds one filtered query, then sends a count of all matches and one page of rows in a
		/// single command, and returns both in a SearchModel. The filters come from args, and the
		/// sort and paging come from args.Info.
		/// </summary>
		public override SearchModel<queueconfig> Searchqueueconfig(Search_queueconfig args)
		{
			SearchModel<queueconfig> sm = new SearchModel<queueconfig>();

            // WHERE 1=1 always holds, so each filter below can add its own clause after it without
            // checking whether another came first. With no filters set, the query matches every
            // row.
            StringBuilder sql = new StringBuilder(@"SELECT 
				  `ID`
				, `Flag`
				, `SysName`
				, `Remarks`
				, `IsDisabled`
				, `MoreInfo`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueconfig` WHERE 1=1");
            // The command starts with no text. The helpers below add parameters to it while they
            // extend sql, and the text, connection and transaction are set only once the full
            // statement is known.
            MySqlCommand cmd = new MySqlCommand();

            // Each call gets the column name, a parameter name with an as_ prefix, and the filter
            // value from args. All calls add to one cmd.Parameters collection, so each call uses
            // its own name.
            SetParameters_Equals(sql, cmd, "ID", "as_ID", args.ID);
			SetParameters_Equals(sql, cmd, "Flag", "as_Flag", args.Flag);
			SetParameters_Equals(sql, cmd, "SysName", "as_SysName", args.SysName);
			SetParameters_Equals(sql, cmd, "Remarks", "as_Remarks", args.Remarks);
			// The IsDisabled bounds are cast to int? before the Between call, while the N and T
			// ranges below pass their bounds unchanged.
			SetParameters_Between(sql, cmd, "IsDisabled", "as_IsDisabled", (int?)args.IsDisabledFrom, (int?)args.IsDisabledTo);
			SetParameters_Equals(sql, cmd, "MoreInfo", "as_MoreInfo", args.MoreInfo);
			SetParameters_Equals(sql, cmd, "C1", "as_C1", args.C1);
			SetParameters_Equals(sql, cmd, "C2", "as_C2", args.C2);
			SetParameters_Equals(sql, cmd, "C3", "as_C3", args.C3);
			SetParameters_Between(sql, cmd, "N1", "as_N1", args.N1From, args.N1To);
			SetParameters_Between(sql, cmd, "N2", "as_N2", args.N2From, args.N2To);
			SetParameters_Between(sql, cmd, "N3", "as_N3", args.N3From, args.N3To);
			SetParameters_Between(sql, cmd, "T1", "as_T1", args.T1From, args.T1To);
			SetParameters_Between(sql, cmd, "T2", "as_T2", args.T2From, args.T2To);
			// All filters are in place before sql2 is taken from sql in the next statement, so the
			// count applies the same conditions as the page.
			SetParameters_Between(sql, cmd, "T3", "as_T3", args.T3From, args.T3To);
			//总数统计
            string sql2 = string.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString());

            //排序
            if (!string.IsNullOrEmpty(args.Info.OrderBy)
                && Regex.IsMatch(args.Info.OrderBy, @"^\s*`?[\w.]+`?(\s+(ASC|DESC))?(\s*,\s*`?[\w.]+`?(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
            {
                // This is reached only when OrderBy is one or more comma-separated names made of
                // word characters and dots, each optionally in backticks and followed by ASC or
                // DESC. For example, "`T1` DESC, ID" passes, while text with a semicolon or
                // parentheses is skipped and no ORDER BY is added. The count query was taken
                // before this append, so sorting and paging never change Total.
                sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }

            //分页
            sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));


            // The count query comes first and the page query second, joined by a semicolon, so one
            // round trip yields two result sets that are read in that order below. Both queries
            // share cmd's parameters. LIMIT was appended as offset then count, so Start 20 with
            // PageSize 10 returns the 21st to 30th matching rows.
            cmd.CommandText = sql2.Replace("@","?") + ";" + sql.ToString().Replace("@","?");
            cmd.Connection = conn;
            cmd.Transaction = trans;
            
            //执行
            var reader = cmd.ExecuteReader();

            try
            {
                // COUNT(*) over a derived table always yields exactly one row, so the result of
                // this Read is not checked.
                reader.Read();
                // Total is read as a decimal from column 0 of the count row.
                sm.Total= reader.GetDecimal(0);
                // NextResult switches to the page query's rows; without it, the loop below would
                // still be reading the count result.
                reader.NextResult();

                // The page may hold fewer rows than PageSize, or none when Start is past the last
                // match, while Total still counts every match.
                while (reader.Read())
                {
                    queueconfig item = new queueconfig();
					                    
                                // This field mapping matches the two loaders above, and the
                                // unboxing casts follow the same exact-type rule.
                                item.ID= (string)GetValueByReaderFieldName(reader, "ID", "string")  ;
                            
                                item.Flag= (string)GetValueByReaderFieldName(reader, "Flag", "string")  ;
                            
                                item.SysName= (string)GetValueByReaderFieldName(reader, "SysName", "string")  ;
                            
                                item.Remarks= (string)GetValueByReaderFieldName(reader, "Remarks", "string")  ;
                            
                                item.IsDisabled= (byte)GetValueByReaderFieldName(reader, "IsDisabled", "byte")  ;
                            
                                item.MoreInfo= (string)GetValueByReaderFieldName(reader, "MoreInfo", "string")  ;
                            
                                item.C1= (string)GetValueByReaderFieldName(reader, "C1", "string")  ;
                            
                                item.C2= (string)GetValueByReaderFieldName(reader, "C2", "string")  ;
                            
                                item.C3= (string)GetValueByReaderFieldName(reader, "C3", "string")  ;
                            
                                item.N1= (decimal)GetValueByReaderFieldName(reader, "N1", "decimal")  ;
                            
                                item.N2= (decimal)GetValueByReaderFieldName(reader, "N2", "decimal")  ;
                            
                                item.N3= (decimal)GetValueByReaderFieldName(reader, "N3", "decimal")  ;
                            
                                item.T1= (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime")  ;
                            
                                item.T2= (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime")  ;
                            
                                item.T3= (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime")  ;
                            
                    
                    sm.Objs.Add(item);
                }

                

            }
            catch (Exception e)
            {
                // A failure here is logged and rethrown, so the result never holds a count with an
                // incomplete page.
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                // This releases the connection for the next command whether the read finished or
                // threw.
                reader.Close();
            }
            
			return sm;
		}
		/// <summary>
		/// Inserts one queuecustomer with all eighteen columns taken from obj, ID included, so the
		/// caller supplies the key. The return value is the affected-row count that ExecuteNonQuery
		/// reports. Unlike the readers, this method has no try and no logging, so a failing insert
		/// throws straight to the caller.
		/// </summary>
		public override int Insertqueuecustomer(queuecustomer obj)
		{			
            MySqlCommand cmd = new MySqlCommand(@"INSERT INTO `queuecustomer`(
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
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
				  @ID
				, @Name
				, @CardId
				, @CardInfo
				, @Phone
				, @IsBlack
				, @WXID
				, @GroupId
				, @Grade
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)".Replace("@","?"), conn, trans);
			                                  // Parameters are matched to the ? markers by name,
			                                  // so the order of these Add calls need not follow
			                                  // the column list. Each type is set explicitly:
			                                  // IsBlack as Bit, Grade as Int32, the N columns as
			                                  // Decimal and the T columns as DateTime.
			                                  cmd.Parameters.Add(new MySqlParameter("ID", obj.ID){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("Name", obj.Name){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("CardId", obj.CardId){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("CardInfo", obj.CardInfo){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("Phone", obj.Phone){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("IsBlack", obj.IsBlack){MySqlDbType = MySqlDbType.Bit});
			                                                          cmd.Parameters.Add(new MySqlParameter("WXID", obj.WXID){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("GroupId", obj.GroupId){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("Grade", obj.Grade){MySqlDbType = MySqlDbType.Int32});
			                                                          cmd.Parameters.Add(new MySqlParameter("C1", obj.C1){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("C2", obj.C2){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("C3", obj.C3){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("N1", obj.N1){MySqlDbType = MySqlDbType.Decimal});
			                                                          cmd.Parameters.Add(new MySqlParameter("N2", obj.N2){MySqlDbType = MySqlDbType.Decimal});
			                                                          cmd.Parameters.Add(new MySqlParameter("N3", obj.N3){MySqlDbType = MySqlDbType.Decimal});
			                                                          cmd.Parameters.Add(new MySqlParameter("T1", obj.T1){MySqlDbType = MySqlDbType.DateTime});
			                                                          cmd.Parameters.Add(new MySqlParameter("T2", obj.T2){MySqlDbType = MySqlDbType.DateTime});
			                                                          cmd.Parameters.Add(new MySqlParameter("T3", obj.T3){MySqlDbType = MySqlDbType.DateTime});
			                                         // The insert runs inside trans when one is set, and
			                                         // in that case the row persists only if that
			                                         // transaction is committed.
			                                         return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Overwrites every column except ID in the row whose ID matches obj.ID. Whatever obj holds
		/// is written, default values included, so a partly filled object overwrites columns rather
		/// than leaving them as they were. An ID with no matching row updates nothing and the count
		/// is 0.
		/// </summary>
		public override int UpdatequeuecustomerByID(queuecustomer obj)
		{			
            MySqlCommand cmd = new MySqlCommand(@"UPDATE `queuecustomer` SET 
				  `Name`=@Name
				, `CardId`=@CardId
				, `CardInfo`=@CardInfo
				, `Phone`=@Phone
				, `IsBlack`=@IsBlack
				, `WXID`=@WXID
				, `GroupId`=@GroupId
				, `Grade`=@Grade
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `ID`=@ID".Replace("@","?"), conn, trans);
			                                  // ID appears only in the WHERE clause, so it selects
			                                  // the row and is never changed.
			                                  cmd.Parameters.Add(new MySqlParameter("ID", obj.ID){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("Name", obj.Name){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("CardId", obj.CardId){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("CardInfo", obj.CardInfo){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("Phone", obj.Phone){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("IsBlack", obj.IsBlack){MySqlDbType = MySqlDbType.Bit});
			                                                          cmd.Parameters.Add(new MySqlParameter("WXID", obj.WXID){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("GroupId", obj.GroupId){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("Grade", obj.Grade){MySqlDbType = MySqlDbType.Int32});
			                                                          cmd.Parameters.Add(new MySqlParameter("C1", obj.C1){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("C2", obj.C2){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("C3", obj.C3){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("N1", obj.N1){MySqlDbType = MySqlDbType.Decimal});
			                                                          cmd.Parameters.Add(new MySqlParameter("N2", obj.N2){MySqlDbType = MySqlDbType.Decimal});
			                                                          cmd.Parameters.Add(new MySqlParameter("N3", obj.N3){MySqlDbType = MySqlDbType.Decimal});
			                                                          cmd.Parameters.Add(new MySqlParameter("T1", obj.T1){MySqlDbType = MySqlDbType.DateTime});
			                                                          cmd.Parameters.Add(new MySqlParameter("T2", obj.T2){MySqlDbType = MySqlDbType.DateTime});
			                                                          cmd.Parameters.Add(new MySqlParameter("T3", obj.T3){MySqlDbType = MySqlDbType.DateTime});
			                                         return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Keyed on CardId instead of ID, so every row whose CardId equals obj.CardId is rewritten,
		/// ID included. If two rows share a card, both receive obj.ID and the returned count is 2.
		/// </summary>
		public override int UpdatequeuecustomerByCardId(queuecustomer obj)
		{			
            MySqlCommand cmd = new MySqlCommand(@"UPDATE `queuecustomer` SET 
				  `ID`=@ID
				, `Name`=@Name
				, `CardInfo`=@CardInfo
				, `Phone`=@Phone
				, `IsBlack`=@IsBlack
				, `WXID`=@WXID
				, `GroupId`=@GroupId
				, `Grade`=@Grade
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `CardId`=@CardId".Replace("@","?"), conn, trans);
			                                  cmd.Parameters.Add(new MySqlParameter("ID", obj.ID){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("Name", obj.Name){MySqlDbType = MySqlDbType.String});
			                                                          // CardId is bound once and used only in the WHERE
			                                                          // clause, so this method never changes a row's
			                                                          // CardId.
			                                                          cmd.Parameters.Add(new MySqlParameter("CardId", obj.CardId){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("CardInfo", obj.CardInfo){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("Phone", obj.Phone){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("IsBlack", obj.IsBlack){MySqlDbType = MySqlDbType.Bit});
			                                                          cmd.Parameters.Add(new MySqlParameter("WXID", obj.WXID){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("GroupId", obj.GroupId){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("Grade", obj.Grade){MySqlDbType = MySqlDbType.Int32});
			                                                          cmd.Parameters.Add(new MySqlParameter("C1", obj.C1){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("C2", obj.C2){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("C3", obj.C3){MySqlDbType = MySqlDbType.String});
			                                                          cmd.Parameters.Add(new MySqlParameter("N1", obj.N1){MySqlDbType = MySqlDbType.Decimal});
			                                                          cmd.Parameters.Add(new MySqlParameter("N2", obj.N2){MySqlDbType = MySqlDbType.Decimal});
			                                                          cmd.Parameters.Add(new MySqlParameter("N3", obj.N3){MySqlDbType = MySqlDbType.Decimal});
			                                                          cmd.Parameters.Add(new MySqlParameter("T1", obj.T1){MySqlDbType = MySqlDbType.DateTime});
			                                                          cmd.Parameters.Add(new MySqlParameter("T2", obj.T2){MySqlDbType = MySqlDbType.DateTime});
			                                                          cmd.Parameters.Add(new MySqlParameter("T3", obj.T3){MySqlDbType = MySqlDbType.DateTime});
			                                         // Any exception from the update, such as a value a
			                                         // column rejects, passes to the caller unlogged.
			                                         return cmd.ExecuteNonQuery();
		}
	}
}
