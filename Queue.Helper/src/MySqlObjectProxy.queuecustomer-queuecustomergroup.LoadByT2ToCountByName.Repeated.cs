/*
 * Maps rows of the queuecustomer and queuecustomergroup MySQL tables to and from entity objects.
 * It loads customers by an exact T2 or T3 timestamp and runs a filtered, paged customer search.
 * For customer groups it provides insert, update-by-ID, delete, load, per-column bulk update and
 * count operations. Every method builds a MySqlCommand on the conn and trans members the class
 * shares, so all calls run on the caller's connection and transaction, and nothing here opens,
 * commits or closes them. SQL text is written with '@' placeholders and rewritten to '?' before
 * the command is created, while parameters are added under bare names. Reading methods convert
 * each column through GetValueByReaderFieldName and close their reader in a finally block, so the
 * next command on the same connection can run.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.Common;

namespace Queue.Helper
{
    /// <summary>
    /// ObjectProxy是生成的数据层基类的抽象类的派生类。
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region Loadqueuecustomer functions
		/// <summary>
		/// (Load) 根据queuecustomer的T2字段返回List
		/// </summary>
		public override List<queuecustomer> LoadqueuecustomersByT2(System.DateTime input_T2)
		{
		// Selects every mapped column by name. This list must stay in step with the field names
		// read in the loop below, or GetValueByReaderFieldName is asked for a column the reader
		// lacks. The WHERE clause is an exact equality, so only rows whose T2 equals input_T2 come
		// back, not a time range. Ranges are what the T2From and T2To arguments of the search
		// method are for.
		const string LOAD_BY_LoadqueuecustomersByT2 = @"SELECT 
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
				FROM `queuecustomer` WHERE `T2`=@T2";
		#region Sql

			// Every '@' in the text becomes '?', so @T2 turns into ?T2, which the parameter named
			// "T2" below fills. The rewrite touches every '@' in the string, so any '@' added to
			// this SQL later, even inside a quoted literal, would change too.
			MySqlCommand cmd    = new MySqlCommand(LOAD_BY_LoadqueuecustomersByT2.Replace("@","?"), conn,trans);
            MySqlParameter p0   =  new MySqlParameter("T2",input_T2);
            // The type is set explicitly rather than inferred from the value, so input_T2 is sent
            // as a date-time for the comparison with the T2 column.
            p0.MySqlDbType      =  MySqlDbType.DateTime;
            cmd.Parameters.Add(p0);

		#endregion

            // The list is created before any row is read, so a timestamp with no matching rows
            // yields an empty list rather than null.
            List<queuecustomer> queuecustomers = new List<queuecustomer>();
            // ExecuteReader sits outside the try, so a failing query throws to the caller unlogged.
            MySqlDataReader _Reader             = cmd.ExecuteReader();
			
            // A failure while reading rows is logged and rethrown.
            try
            {
                // Each Read advances one row and returns false after the last one. The query has
                // no ORDER BY, so the list follows whatever order the server returns.
                while (_Reader.Read())
                {
                    queuecustomer _queuecustomer     = new queuecustomer();
                    // GetValueByReaderFieldName receives the column name and a type tag, and its
                    // object result is unboxed to the property's type. If the boxed value is not
                    // exactly that type, for instance an int where a byte is cast, the unboxing
                    // throws InvalidCastException, which the catch below logs and rethrows.
                    _queuecustomer.ID                =  (string)GetValueByReaderFieldName(_Reader, "ID", "string");
                    _queuecustomer.Name              =  (string)GetValueByReaderFieldName(_Reader, "Name", "string");
                    _queuecustomer.CardId            =  (string)GetValueByReaderFieldName(_Reader, "CardId", "string");
                    _queuecustomer.CardInfo          =  (string)GetValueByReaderFieldName(_Reader, "CardInfo", "string");
                    _queuecustomer.Phone             =  (string)GetValueByReaderFieldName(_Reader, "Phone", "string");
                    // IsBlack is unboxed as byte, so the value handed back for this column has to
                    // be a boxed byte, not a wider integer.
                    _queuecustomer.IsBlack           =  (byte)GetValueByReaderFieldName(_Reader, "IsBlack", "byte");
                    _queuecustomer.WXID              =  (string)GetValueByReaderFieldName(_Reader, "WXID", "string");
                    _queuecustomer.GroupId           =  (string)GetValueByReaderFieldName(_Reader, "GroupId", "string");
                    _queuecustomer.Grade             =  (int)GetValueByReaderFieldName(_Reader, "Grade", "int");
                    _queuecustomer.C1                =  (string)GetValueByReaderFieldName(_Reader, "C1", "string");
                    _queuecustomer.C2                =  (string)GetValueByReaderFieldName(_Reader, "C2", "string");
                    _queuecustomer.C3                =  (string)GetValueByReaderFieldName(_Reader, "C3", "string");
                    // The N columns are unboxed as decimal and the T columns as System.DateTime.
                    // The tag string passed with each column must agree with the cast in front of
                    // it.
                    _queuecustomer.N1                =  (decimal)GetValueByReaderFieldName(_Reader, "N1", "decimal");
                    _queuecustomer.N2                =  (decimal)GetValueByReaderFieldName(_Reader, "N2", "decimal");
                    _queuecustomer.N3                =  (decimal)GetValueByReaderFieldName(_Reader, "N3", "decimal");
                    _queuecustomer.T1                =  (System.DateTime)GetValueByReaderFieldName(_Reader, "T1", "DateTime");
                    _queuecustomer.T2                =  (System.DateTime)GetValueByReaderFieldName(_Reader, "T2", "DateTime");
                    _queuecustomer.T3                =  (System.DateTime)GetValueByReaderFieldName(_Reader, "T3", "DateTime");
                    // Each row gets its own new object, so entries in the list never share state.
                    queuecustomers.Add(_queuecustomer);
                }    
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing in finally frees the connection for the next command even after a failed
                // read. When an exception propagates, the partly filled list is simply dropped.
                _Reader.Close();
            }

			// The caller owns the returned list; nothing in this class keeps a reference to it.
			return queuecustomers;
		}
		/// <summary>
		/// (Load) 根据queuecustomer的T3字段返回List
		/// </summary>
		public override List<queuecustomer> LoadqueuecustomersByT3(System.DateTime input_T3)
		{
		// Same column list and row mapping as the T2 lookup, but filtered on T3. The two methods
		// differ only in the WHERE column and the parameter name, so a column change has to be
		// made in both, and in the search below.
		const string LOAD_BY_LoadqueuecustomersByT3 = @"SELECT 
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
				FROM `queuecustomer` WHERE `T3`=@T3";
		#region Sql

			// After the rewrite, the placeholder reads ?T3, and it is filled by the parameter
			// named "T3". The two names must stay identical.
			MySqlCommand cmd    = new MySqlCommand(LOAD_BY_LoadqueuecustomersByT3.Replace("@","?"), conn,trans);
            MySqlParameter p0   =  new MySqlParameter("T3",input_T3);
            p0.MySqlDbType      =  MySqlDbType.DateTime;
            cmd.Parameters.Add(p0);

		#endregion

            // The list starts empty, so no matching T3 value gives an empty list.
            List<queuecustomer> queuecustomers = new List<queuecustomer>();
            MySqlDataReader _Reader             = cmd.ExecuteReader();
			
            // Read errors are logged and rethrown.
            try
            {
                while (_Reader.Read())
                {
                    queuecustomer _queuecustomer     = new queuecustomer();
                    _queuecustomer.ID                =  (string)GetValueByReaderFieldName(_Reader, "ID", "string");
                    _queuecustomer.Name              =  (string)GetValueByReaderFieldName(_Reader, "Name", "string");
                    _queuecustomer.CardId            =  (string)GetValueByReaderFieldName(_Reader, "CardId", "string");
                    _queuecustomer.CardInfo          =  (string)GetValueByReaderFieldName(_Reader, "CardInfo", "string");
                    _queuecustomer.Phone             =  (string)GetValueByReaderFieldName(_Reader, "Phone", "string");
                    // The byte, int, decimal and DateTime casts here mirror those in the T2 lookup
                    // and fail the same way on a mismatched boxed type.
                    _queuecustomer.IsBlack           =  (byte)GetValueByReaderFieldName(_Reader, "IsBlack", "byte");
                    _queuecustomer.WXID              =  (string)GetValueByReaderFieldName(_Reader, "WXID", "string");
                    _queuecustomer.GroupId           =  (string)GetValueByReaderFieldName(_Reader, "GroupId", "string");
                    _queuecustomer.Grade             =  (int)GetValueByReaderFieldName(_Reader, "Grade", "int");
                    _queuecustomer.C1                =  (string)GetValueByReaderFieldName(_Reader, "C1", "string");
                    _queuecustomer.C2                =  (string)GetValueByReaderFieldName(_Reader, "C2", "string");
                    _queuecustomer.C3                =  (string)GetValueByReaderFieldName(_Reader, "C3", "string");
                    _queuecustomer.N1                =  (decimal)GetValueByReaderFieldName(_Reader, "N1", "decimal");
                    _queuecustomer.N2                =  (decimal)GetValueByReaderFieldName(_Reader, "N2", "decimal");
                    _queuecustomer.N3                =  (decimal)GetValueByReaderFieldName(_Reader, "N3", "decimal");
                    _queuecustomer.T1                =  (System.DateTime)GetValueByReaderFieldName(_Reader, "T1", "DateTime");
                    _queuecustomer.T2                =  (System.DateTime)GetValueByReaderFieldName(_Reader, "T2", "DateTime");
                    _queuecustomer.T3                =  (System.DateTime)GetValueByReaderFieldName(_Reader, "T3", "DateTime");
                    // Rows are appended in read order.
                    queuecustomers.Add(_queuecustomer);
                }    
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // The reader is closed on success and failure alike, so the shared connection is
                // not left busy.
                _Reader.Close();
            }

			// The result can be empty but is never null.
			return queuecustomers;
		}
		#endregion
		

		#region Searchqueuecustomer
		/// <summary>
        /// (Search) 搜索数据，返回搜索模型（包含总数和一个数据对象数组）
		/// </summary>
        public override SearchModel<queuecustomer> Searchqueuecustomer(Search_queuecustomer args)
        {
            // result gathers the total match count and one page of objects. cmd starts with no
            // text; it is handed to each filter helper along with the builder, and its text,
            // connection and transaction are set only once the full SQL is assembled.
            SearchModel<queuecustomer> result   = new SearchModel<queuecustomer>();
            StringBuilder sbContent             = new StringBuilder(50);
            MySqlCommand cmd                    = new MySqlCommand();
            // 'WHERE 1=1' is always true, so the statement has a WHERE clause from the start and
            // conditions appended after it need no special case for being the first.
            sbContent.Append(@"SELECT 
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
				FROM `queuecustomer` WHERE 1=1");
            
		#region sql
            // Text columns go through the equality helper and numeric and date columns through the
            // From/To helper. Each call gets the column name, a distinct parameter name with the
            // as_ prefix, and the value or values from args.
            SetParameters_Equals(sbContent, cmd, "ID", "as_ID", args.ID);
            SetParameters_Equals(sbContent, cmd, "Name", "as_Name", args.Name);
            SetParameters_Equals(sbContent, cmd, "CardId", "as_CardId", args.CardId);
            SetParameters_Equals(sbContent, cmd, "CardInfo", "as_CardInfo", args.CardInfo);
            SetParameters_Equals(sbContent, cmd, "Phone", "as_Phone", args.Phone);
            // IsBlack is filtered as a range, taking IsBlackFrom and IsBlackTo, not as a single
            // flag value.
            SetParameters_Between(sbContent, cmd, "IsBlack", "as_IsBlack", args.IsBlackFrom, args.IsBlackTo);
            SetParameters_Equals(sbContent, cmd, "WXID", "as_WXID", args.WXID);
            SetParameters_Equals(sbContent, cmd, "GroupId", "as_GroupId", args.GroupId);
            // Grade and the three N columns are ranges too, so a lower or upper bound can be given
            // for each.
            SetParameters_Between(sbContent, cmd, "Grade", "as_Grade", args.GradeFrom, args.GradeTo);
            SetParameters_Equals(sbContent, cmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(sbContent, cmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(sbContent, cmd, "C3", "as_C3", args.C3);
            SetParameters_Between(sbContent, cmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(sbContent, cmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(sbContent, cmd, "N3", "as_N3", args.N3From, args.N3To);
            // The three timestamps are filtered by range, unlike LoadqueuecustomersByT2 and
            // LoadqueuecustomersByT3, which need an exact match.
            SetParameters_Between(sbContent, cmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(sbContent, cmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(sbContent, cmd, "T3", "as_T3", args.T3From, args.T3To);
		#endregion
			
            //Get the count
            string strCountQuery    = string.Format("SELECT COUNT(*) FROM ({0}) as T", sbContent.ToString());

            //Paging
            if (!string.IsNullOrEmpty(args.Info.OrderBy)
                && Regex.IsMatch(args.Info.OrderBy, @"^\s*[\w`\.]+(\s+(ASC|DESC))?\s*(,\s*[\w`\.]+(\s+(ASC|DESC))?\s*)*$", RegexOptions.IgnoreCase))
                sbContent.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            // The count query was captured from sbContent before ORDER BY and LIMIT were added.
            // Total therefore counts every filtered row while only one page is fetched: with 45
            // matches, Start 20 and PageSize 10, Total is 45 and rows 21 to 30 are returned.
            // OrderBy is appended only if it matches comma-separated names made of word
            // characters, backticks and dots, each with an optional ASC or DESC. 'Grade DESC,
            // Name' passes; 'LENGTH(Name)' fails on its parentheses and is dropped silently,
            // leaving the page unordered.
            sbContent.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));  //mysql的分页

            // Both statements go into one command, separated by ';', and each gets the same '@' to
            // '?' rewrite. The count result set therefore comes first and the page rows second,
            // and any parameters the filter helpers placed on cmd are shared by both statements.
            cmd.CommandText         = strCountQuery.Replace("@", "?") + ";" + sbContent.ToString().Replace("@", "?");
            cmd.Connection          = conn;
            cmd.Transaction         = trans;
            // One reader serves both result sets. It is opened before the try, so an error in
            // running the SQL reaches the caller without being logged here.
            MySqlDataReader _Reader = cmd.ExecuteReader();
            try
            {
                // The first Read moves onto the single count row, and GetDecimal(0) takes COUNT(*)
                // from it as the decimal Total.
                _Reader.Read();  //count
                result.Total        = _Reader.GetDecimal(0);
                // NextResult switches to the page query's rows. Without it, the loop below would
                // still be on the exhausted count result and would find no rows.
                _Reader.NextResult();
                while (_Reader.Read())
                {
                    queuecustomer _queuecustomer     = new queuecustomer();
                    _queuecustomer.ID                =  (string)GetValueByReaderFieldName(_Reader, "ID", "string");
                    _queuecustomer.Name              =  (string)GetValueByReaderFieldName(_Reader, "Name", "string");
                    _queuecustomer.CardId            =  (string)GetValueByReaderFieldName(_Reader, "CardId", "string");
                    _queuecustomer.CardInfo          =  (string)GetValueByReaderFieldName(_Reader, "CardInfo", "string");
                    _queuecustomer.Phone             =  (string)GetValueByReaderFieldName(_Reader, "Phone", "string");
                    _queuecustomer.IsBlack           =  (byte)GetValueByReaderFieldName(_Reader, "IsBlack", "byte");
                    _queuecustomer.WXID              =  (string)GetValueByReaderFieldName(_Reader, "WXID", "string");
                    _queuecustomer.GroupId           =  (string)GetValueByReaderFieldName(_Reader, "GroupId", "string");
                    _queuecustomer.Grade             =  (int)GetValueByReaderFieldName(_Reader, "Grade", "int");
                    _queuecustomer.C1                =  (string)GetValueByReaderFieldName(_Reader, "C1", "string");
                    _queuecustomer.C2                =  (string)GetValueByReaderFieldName(_Reader, "C2", "string");
                    _queuecustomer.C3                =  (string)GetValueByReaderFieldName(_Reader, "C3", "string");
                    _queuecustomer.N1                =  (decimal)GetValueByReaderFieldName(_Reader, "N1", "decimal");
                    _queuecustomer.N2                =  (decimal)GetValueByReaderFieldName(_Reader, "N2", "decimal");
                    _queuecustomer.N3                =  (decimal)GetValueByReaderFieldName(_Reader, "N3", "decimal");
                    _queuecustomer.T1                =  (System.DateTime)GetValueByReaderFieldName(_Reader, "T1", "DateTime");
                    _queuecustomer.T2                =  (System.DateTime)GetValueByReaderFieldName(_Reader, "T2", "DateTime");
                    _queuecustomer.T3                =  (System.DateTime)GetValueByReaderFieldName(_Reader, "T3", "DateTime");
                    // Objects are added to result.Objs in the order the page returns them, which
                    // is the requested ORDER BY when one was accepted.
                    result.Objs.Add(_queuecustomer);
                }
            }
            catch (Exception ex)
            {
                // A read error is logged and rethrown.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing in finally also discards any result set not yet read, so the connection
                // is usable again after a failure.
                _Reader.Close();
            }
            // Total reflects every match, while Objs holds at most PageSize entries.
            return result;
        }
		#endregion

		#region Insertqueuecustomergroup function
		/// <summary>
		/// (Insert) 
		/// </summary>
		public override int Insertqueuecustomergroup(queuecustomergroup obj)
		{
		// The column list and the VALUES list are matched by position, so they must stay in the
		// same order. All eight values, including ID, come from obj, so the caller has to supply
		// the ID.
		const string INSERT_queuecustomergroup = @"INSERT INTO `queuecustomergroup`(
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
				) VALUES(
				  @ID
				, @Name
				, @ParentId
				, @Remark
				, @CreateTime
				, @CreateUserId
				, @ModifyTime
				, @ModifyUserId
				)";

			#region Sql
            // After the rewrite the placeholders read ?ID, ?Name and so on, and each is filled by
            // the parameter of the same bare name added below.
            MySqlCommand cmd    = new MySqlCommand(INSERT_queuecustomergroup.Replace("@","?"), conn,trans);
            // Parameters bind by name, not by position, so the order in which they are added does
            // not have to follow the SQL.
            MySqlParameter p0   =  new MySqlParameter("ID",obj.ID);
            p0.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p0);
            MySqlParameter p1   =  new MySqlParameter("Name",obj.Name);
            p1.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p1);
            MySqlParameter p2   =  new MySqlParameter("ParentId",obj.ParentId);
            p2.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p2);
            MySqlParameter p3   =  new MySqlParameter("Remark",obj.Remark);
            p3.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p3);
            // CreateTime and ModifyTime are sent as DateTime; the other six values go as strings.
            MySqlParameter p4   =  new MySqlParameter("CreateTime",obj.CreateTime);
            p4.MySqlDbType      =  MySqlDbType.DateTime;
            cmd.Parameters.Add(p4);
            MySqlParameter p5   =  new MySqlParameter("CreateUserId",obj.CreateUserId);
            p5.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p5);
            MySqlParameter p6   =  new MySqlParameter("ModifyTime",obj.ModifyTime);
            p6.MySqlDbType      =  MySqlDbType.DateTime;
            cmd.Parameters.Add(p6);
            MySqlParameter p7   =  new MySqlParameter("ModifyUserId",obj.ModifyUserId);
            p7.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p7);
			#endregion
			
			// ExecuteNonQuery returns the affected-row count, 1 for the single row inserted here.
			// A database error throws straight to the caller, because nothing in this method
			// catches or logs it.
			return cmd.ExecuteNonQuery();
		}
		#endregion
		

		#region Updatequeuecustomergroup function
		/// <summary>
		/// (Update) 
		/// </summary>
		public override int UpdatequeuecustomergroupByID(queuecustomergroup obj)
		{
		// SET covers every column except ID, including CreateTime and CreateUserId. obj must
		// therefore carry the current creation values, or they are overwritten with whatever it
		// holds.
		const string UPDATE_BY_UpdatequeuecustomergroupByID = @"UPDATE `queuecustomergroup` SET 
				  `Name`=@Name
				, `ParentId`=@ParentId
				, `Remark`=@Remark
				, `CreateTime`=@CreateTime
				, `CreateUserId`=@CreateUserId
				, `ModifyTime`=@ModifyTime
				, `ModifyUserId`=@ModifyUserId
 				WHERE `ID`=@ID";

			#region Sql
            MySqlCommand cmd    = new MySqlCommand(UPDATE_BY_UpdatequeuecustomergroupByID.Replace("@","?"), conn,trans);
            // ID is added first even though it appears last in the SQL; since binding is by name,
            // the order makes no difference.
            MySqlParameter p0   =  new MySqlParameter("ID",obj.ID);
            p0.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p0);
            MySqlParameter p1   =  new MySqlParameter("Name",obj.Name);
            p1.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p1);
            MySqlParameter p2   =  new MySqlParameter("ParentId",obj.ParentId);
            p2.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p2);
            MySqlParameter p3   =  new MySqlParameter("Remark",obj.Remark);
            p3.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p3);
            // The creation fields are bound exactly like the modification fields, so a default
            // DateTime or null user ID in obj is written as is.
            MySqlParameter p4   =  new MySqlParameter("CreateTime",obj.CreateTime);
            p4.MySqlDbType      =  MySqlDbType.DateTime;
            cmd.Parameters.Add(p4);
            MySqlParameter p5   =  new MySqlParameter("CreateUserId",obj.CreateUserId);
            p5.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p5);
            MySqlParameter p6   =  new MySqlParameter("ModifyTime",obj.ModifyTime);
            p6.MySqlDbType      =  MySqlDbType.DateTime;
            cmd.Parameters.Add(p6);
            MySqlParameter p7   =  new MySqlParameter("ModifyUserId",obj.ModifyUserId);
            p7.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p7);
			#endregion
			
			// Returns the count ExecuteNonQuery reports, and 0 when no row has obj.ID, so callers
			// can detect a missing group from the result.
			return cmd.ExecuteNonQuery();
		}
		#endregion
		

		#region Deletequeuecustomergroup function
		/// <summary>
		/// (Delete) 
		/// </summary>
		public override int DeletequeuecustomergroupByID(string input_ID)
		{
		// Deletes by exact ID, with no soft-delete flag and no check for groups that name this one
		// as ParentId.
		const string DELETE_BY_DeletequeuecustomergroupByID = @"DELETE FROM `queuecustomergroup` WHERE `ID`=@ID";
		#region Sql

			MySqlCommand cmd    = new MySqlCommand(DELETE_BY_DeletequeuecustomergroupByID.Replace("@","?"), conn,trans);
            MySqlParameter p0   =  new MySqlParameter("ID",input_ID);
            p0.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p0);

		#endregion

			// Returns the number of rows the delete removed, 0 when no row had input_ID.
			return cmd.ExecuteNonQuery();
		}
		#endregion
		

		#region Loadqueuecustomergroup functions
		/// <summary>
		/// (TryLoad) 根据queuecustomergroup的ID字段返回实体对象
		/// </summary>
		public override queuecustomergroup TryLoadqueuecustomergroupByID(string input_ID)
		{
		// Same columns as the insert, read back by ID.
		const string LOAD_BY_TryLoadqueuecustomergroupByID = @"SELECT 
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
 				FROM `queuecustomergroup` WHERE `ID`=@ID";
		#region Sql

			MySqlCommand cmd    = new MySqlCommand(LOAD_BY_TryLoadqueuecustomergroupByID.Replace("@","?"), conn,trans);
            MySqlParameter p0   =  new MySqlParameter("ID",input_ID);
            p0.MySqlDbType      =  MySqlDbType.String;
            cmd.Parameters.Add(p0);

		#endregion

            // obj stays null when no row matches. That null is the not-found signal that
            // LoadqueuecustomergroupByID turns into an exception.
            queuecustomergroup obj          = null;
            MySqlDataReader _Reader         = cmd.ExecuteReader();
			
            try
            {
                // If several rows shared the ID, each would replace obj and the last one read
                // would be returned.
                while (_Reader.Read())
                {
                    obj                         = new queuecustomergroup();
                    // Each column is unboxed to its property type, as in the customer loaders, so
                    // a type-tag mismatch throws inside the try and is logged.
                    obj.ID                      =  (string)GetValueByReaderFieldName(_Reader, "ID", "string");
                    obj.Name                    =  (string)GetValueByReaderFieldName(_Reader, "Name", "string");
                    obj.ParentId                =  (string)GetValueByReaderFieldName(_Reader, "ParentId", "string");
                    obj.Remark                  =  (string)GetValueByReaderFieldName(_Reader, "Remark", "string");
                    obj.CreateTime              =  (System.DateTime)GetValueByReaderFieldName(_Reader, "CreateTime", "DateTime");
                    obj.CreateUserId            =  (string)GetValueByReaderFieldName(_Reader, "CreateUserId", "string");
                    obj.ModifyTime              =  (System.DateTime)GetValueByReaderFieldName(_Reader, "ModifyTime", "DateTime");
                    obj.ModifyUserId            =  (string)GetValueByReaderFieldName(_Reader, "ModifyUserId", "string");
                }    
            }
            catch (Exception ex)
            {
                // A read error is logged and rethrown.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // The reader is closed before the result is returned, on every path through the
                // try.
                _Reader.Close();
            }

			// Returns either a fully filled group or null.
			return obj;
		}
		/// <summary>
		/// (Load) 根据queuecustomergroup的ID字段返回实体对象
		/// </summary>
		public override queuecustomergroup LoadqueuecustomergroupByID(string input_ID)
		{
			// Delegates to TryLoadqueuecustomergroupByID for the query and mapping. This method
			// only adds the ExSys exception, whose message includes the ID, for callers that treat
			// a missing group as an error.
			queuecustomergroup queuecustomergroup     = TryLoadqueuecustomergroupByID(input_ID);
			// Null here means no row matched.
			if (queuecustomergroup == null)
				throw new ExSys("The queuecustomergroup does not exist!\r\nID: " + input_ID.ToString());
			// Never returns null; absence has already thrown.
			return queuecustomergroup;
		}
		#endregion
		

		#region Updatequeuecustomergroup_Name function
		/// <summary>
		/// (Update) 
		/// </summary>
		public override int Updatequeuecustomergroup_Name(string ooo_obj, string new_obj)
		{
		// Renames every group whose Name equals ooo_obj, not a single row. If three groups are
		// named 'VIP', calling with ('VIP', 'Gold') changes all three and returns 3.
		const string UPDATE_BY_Name = @"UPDATE `queuecustomergroup` SET `Name`=@new_obj WHERE `Name`=@ooo_obj";
		#region Sql

            // The two parameters are named ooo_obj and new_obj to match ?ooo_obj and ?new_obj
            // after the rewrite.
            MySqlCommand cmd                    = new MySqlCommand(UPDATE_BY_Name.Replace("@","?"), conn,trans);
            MySqlParameter p_ooo_obj            =  new MySqlParameter("ooo_obj",ooo_obj);
            p_ooo_obj.MySqlDbType               =  MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj            =  new MySqlParameter("new_obj",new_obj);
            p_new_obj.MySqlDbType               =  MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);

		#endregion

			// Returns how many rows the update touched, 0 when no row held the old name.
			return cmd.ExecuteNonQuery();
		}
		#endregion
		

		#region Updatequeuecustomergroup_ParentId function
		/// <summary>
		/// (Update) 
		/// </summary>
		public override int Updatequeuecustomergroup_ParentId(string ooo_obj, string new_obj)
		{
		// Moves every group whose ParentId is ooo_obj under new_obj, so all children of one parent
		// are re-parented in one statement. ModifyTime and ModifyUserId are left as they were.
		const string UPDATE_BY_ParentId = @"UPDATE `queuecustomergroup` SET `ParentId`=@new_obj WHERE `ParentId`=@ooo_obj";
		#region Sql

            MySqlCommand cmd                    = new MySqlCommand(UPDATE_BY_ParentId.Replace("@","?"), conn,trans);
            MySqlParameter p_ooo_obj            =  new MySqlParameter("ooo_obj",ooo_obj);
            p_ooo_obj.MySqlDbType               =  MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj            =  new MySqlParameter("new_obj",new_obj);
            p_new_obj.MySqlDbType               =  MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);

		#endregion

			// Returns the number of child rows moved.
			return cmd.ExecuteNonQuery();
		}
		#endregion
		

		#region Updatequeuecustomergroup_Remark function
		/// <summary>
		/// (Update) 
		/// </summary>
		public override int Updatequeuecustomergroup_Remark(string ooo_obj, string new_obj)
		{
		// Replaces the Remark on every row carrying exactly the old text, whichever group it
		// belongs to.
		const string UPDATE_BY_Remark = @"UPDATE `queuecustomergroup` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj";
		#region Sql

            MySqlCommand cmd                    = new MySqlCommand(UPDATE_BY_Remark.Replace("@","?"), conn,trans);
            MySqlParameter p_ooo_obj            =  new MySqlParameter("ooo_obj",ooo_obj);
            p_ooo_obj.MySqlDbType               =  MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj            =  new MySqlParameter("new_obj",new_obj);
            p_new_obj.MySqlDbType               =  MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);

		#endregion

			// Returns how many remarks were replaced.
			return cmd.ExecuteNonQuery();
		}
		#endregion
		

		#region Updatequeuecustomergroup_CreateTime function
		/// <summary>
		/// (Update) 
		/// </summary>
		public override int Updatequeuecustomergroup_CreateTime(System.DateTime ooo_obj, System.DateTime new_obj)
		{
		// Matches CreateTime by equality with ooo_obj, so every group stored with that same
		// creation time gets new_obj.
		const string UPDATE_BY_CreateTime = @"UPDATE `queuecustomergroup` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj";
		#region Sql

            MySqlCommand cmd                    = new MySqlCommand(UPDATE_BY_CreateTime.Replace("@","?"), conn,trans);
            MySqlParameter p_ooo_obj            =  new MySqlParameter("ooo_obj",ooo_obj);
            // Both values are sent as DateTime, so old and new are compared and stored with the
            // column's date-time type.
            p_ooo_obj.MySqlDbType               =  MySqlDbType.DateTime;
            cmd.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj            =  new MySqlParameter("new_obj",new_obj);
            p_new_obj.MySqlDbType               =  MySqlDbType.DateTime;
            cmd.Parameters.Add(p_new_obj);

		#endregion

			// Returns the number of rows whose CreateTime was replaced.
			return cmd.ExecuteNonQuery();
		}
		#endregion
		

		#region Updatequeuecustomergroup_CreateUserId function
		/// <summary>
		/// (Update) 
		/// </summary>
		public override int Updatequeuecustomergroup_CreateUserId(string ooo_obj, string new_obj)
		{
		// Reassigns the creator on every group created under ooo_obj to new_obj.
		const string UPDATE_BY_CreateUserId = @"UPDATE `queuecustomergroup` SET `CreateUserId`=@new_obj WHERE `CreateUserId`=@ooo_obj";
		#region Sql

            MySqlCommand cmd                    = new MySqlCommand(UPDATE_BY_CreateUserId.Replace("@","?"), conn,trans);
            MySqlParameter p_ooo_obj            =  new MySqlParameter("ooo_obj",ooo_obj);
            p_ooo_obj.MySqlDbType               =  MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj            =  new MySqlParameter("new_obj",new_obj);
            p_new_obj.MySqlDbType               =  MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);

		#endregion

			// Returns how many groups changed creator.
			return cmd.ExecuteNonQuery();
		}
		#endregion
		

		#region Updatequeuecustomergroup_ModifyTime function
		/// <summary>
		/// (Update) 
		/// </summary>
		public override int Updatequeuecustomergroup_ModifyTime(System.DateTime ooo_obj, System.DateTime new_obj)
		{
		// Same bulk pattern for ModifyTime: every row with exactly the old timestamp receives the
		// new one.
		const string UPDATE_BY_ModifyTime = @"UPDATE `queuecustomergroup` SET `ModifyTime`=@new_obj WHERE `ModifyTime`=@ooo_obj";
		#region Sql

            MySqlCommand cmd                    = new MySqlCommand(UPDATE_BY_ModifyTime.Replace("@","?"), conn,trans);
            MySqlParameter p_ooo_obj            =  new MySqlParameter("ooo_obj",ooo_obj);
            p_ooo_obj.MySqlDbType               =  MySqlDbType.DateTime;
            cmd.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj            =  new MySqlParameter("new_obj",new_obj);
            p_new_obj.MySqlDbType               =  MySqlDbType.DateTime;
            cmd.Parameters.Add(p_new_obj);

		#endregion

			// Returns the number of rows updated.
			return cmd.ExecuteNonQuery();
		}
		#endregion
		

		#region Updatequeuecustomergroup_ModifyUserId function
		/// <summary>
		/// (Update) 
		/// </summary>
		public override int Updatequeuecustomergroup_ModifyUserId(string ooo_obj, string new_obj)
		{
		// Replaces ModifyUserId on every row that currently has ooo_obj.
		const string UPDATE_BY_ModifyUserId = @"UPDATE `queuecustomergroup` SET `ModifyUserId`=@new_obj WHERE `ModifyUserId`=@ooo_obj";
		#region Sql

            MySqlCommand cmd                    = new MySqlCommand(UPDATE_BY_ModifyUserId.Replace("@","?"), conn,trans);
            MySqlParameter p_ooo_obj            =  new MySqlParameter("ooo_obj",ooo_obj);
            p_ooo_obj.MySqlDbType               =  MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj            =  new MySqlParameter("new_obj",new_obj);
            p_new_obj.MySqlDbType               =  MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);

		#endregion

			// Returns how many rows were reassigned.
			return cmd.ExecuteNonQuery();
		}
		#endregion
		


		#region Countqueuecustomergroups
		/// <summary>
		/// (Count) 获取指定条件的行数
		/// </summary>
		public override decimal Countqueuecustomergroups()
		{
		// Counts every row in the table with no filter; the text has no '@', so the rewrite leaves
		// it unchanged.
		const string COUNT_queuecustomergroup = @"SELECT COUNT(*) FROM `queuecustomergroup`";
			#region Sql
            MySqlCommand cmd    = new MySqlCommand(COUNT_queuecustomergroup.Replace("@","?"), conn,trans);
			#endregion
			
			// ExecuteScalar returns the first column of the first row, which here is the COUNT(*)
			// value.
			object obj = cmd.ExecuteScalar();
			// A null or DBNull result is reported as 0, so the conversion below only ever sees a
			// real value.
			if (obj == null  || Convert.IsDBNull(obj))
			{
				return 0;
			}
			// Convert.ToDecimal turns the integral count into the decimal return type; for
			// example, a count of 12 comes back as 12m.
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// (Count) 获取queuecustomergroup行数（ Name ）
		/// </summary>
		public override decimal CountqueuecustomergroupsByName(string input_Name)
		{
		// Counts groups whose Name equals input_Name, using the column's own comparison rules. The
		// result is 0 when no group has that name.
		const string COUNT_queuecustomergroup = @"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `Name`=@Name";
			#region Sql
            MySqlCommand cmd    = new MySqlCommand(COUNT_queuecustomergroup.Replace("@","?"), conn,trans);
            MySqlParameter p    =  new MySqlParameter("Name",input_Name);
            p.MySqlDbType       =  MySqlDbType.String;
            // The parameter named "Name" fills ?Name after the rewrite.
            cmd.Parameters.Add(p);
			#endregion
			
			// As in the unfiltered count, the scalar is the single COUNT(*) cell.
			object obj = cmd.ExecuteScalar();
			if (obj == null  || Convert.IsDBNull(obj))
			{
				return 0;
			}
			// Returns the matching row count as a decimal, consistent with the unfiltered count.
			return Convert.ToDecimal(obj);
		}
		#endregion
		
    }
}
