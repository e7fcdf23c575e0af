/*
 * Runs a filtered, paged search over the queuerecord table and inserts rows into the
 * queuerecordhis table through MySQL. The search builds one SELECT and lets the
 * SetParameters_Equals and SetParameters_Between helpers add filter text and parameters to the
 * same builder and command. It then wraps that SELECT in a COUNT query and sends both statements
 * in a single command. The reader takes the total from the first result set and the page of rows
 * from the second. The insert binds every field of the object as a typed parameter and runs one
 * INSERT. Both methods use the shared this.conn and this.trans, so the connection must be open and
 * any transaction set before either is called.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
#region MySql
using MySql.Data.MySqlClient;
#endregion
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Queue
{
	namespace Helper
	{
		#region MySql
	    public partial class MySqlObjectProxy : ObjectProxy
	    {
			#region queuerecord
		/// <summary>
		/// 搜索队列
		/// </summary>
		public override SearchModel<queuerecord> Searchqueuerecord(Search_queuerecord args)
		{
		    // Result container, filled in two steps: Total from the count statement, then Objs
		    // from the page rows; if reading fails partway, it is returned with whatever was set
		    // so far.
		    SearchModel<queuerecord> searchModel = new SearchModel<queuerecord>();

		    // Despite its name, this builder holds the row query, not the count. It later becomes
		    // both the inner query of the count and the paged query. WHERE 1 = 1 gives every
		    // appended filter an existing WHERE clause to follow.
		    StringBuilder countSql = new StringBuilder("" +
				"SELECT " +
				"  `ID`" +
				", `Queue`" +
				", `WinNumber`" +
				", `TypeID`" +
				", `TypeName`" +
				", `CreateTime`" +
				", `CustomID`" +
				", `CustomIDCard`" +
				", `CustomName`" +
				", `CustomPhone`" +
				", `IsYY`" +
				", `YYNumber`" +
				", `Check`" +
				", `CheckTime`" +
				", `QueueLevel`" +
				", `IsAdd`" +
				", `IsCall`" +
				", `Remark`" +
				", `C1`" +
				", `C2`" +
				", `C3`" +
				", `N1`" +
				", `N2`" +
				", `N3`" +
				", `T1`" +
				", `T2`" +
				", `T3`" +
				", `OpenId`" +
				" FROM `queuerecord` WHERE 1 = 1");

		    // One command carries both statements, so each parameter the helpers add serves the
		    // count query and the page query alike.
		    MySqlCommand cmd = new MySqlCommand();

		    // Every helper call gets the same builder and command, so conditions and parameters
		    // build up in call order. Parameter names use an "as_" prefix, distinct from the
		    // column names.
		    SetParameters_Equals(countSql, cmd, "ID", "as_ID", args.ID);
		    SetParameters_Equals(countSql, cmd, "Queue", "as_Queue", args.Queue);
		    SetParameters_Equals(countSql, cmd, "WinNumber", "as_WinNumber", args.WinNumber);
		    SetParameters_Equals(countSql, cmd, "TypeID", "as_TypeID", args.TypeID);
		    SetParameters_Equals(countSql, cmd, "TypeName", "as_TypeName", args.TypeName);
		    // Range columns pass a From and a To bound, and both go to SetParameters_Between.
		    SetParameters_Between(countSql, cmd, "CreateTime", "as_CreateTime", args.CreateTimeFrom, args.CreateTimeTo);
		    SetParameters_Equals(countSql, cmd, "CustomID", "as_CustomID", args.CustomID);
		    SetParameters_Equals(countSql, cmd, "CustomIDCard", "as_CustomIDCard", args.CustomIDCard);
		    SetParameters_Equals(countSql, cmd, "CustomName", "as_CustomName", args.CustomName);
		    SetParameters_Equals(countSql, cmd, "CustomPhone", "as_CustomPhone", args.CustomPhone);
		    // The IsYY bounds are converted with explicit (int?) casts before being passed; Check
		    // and IsAdd below do the same.
		    SetParameters_Between(countSql, cmd, "IsYY", "as_IsYY", (int?) args.IsYYFrom, (int?) args.IsYYTo);
		    SetParameters_Equals(countSql, cmd, "YYNumber", "as_YYNumber", args.YYNumber);
		    SetParameters_Between(countSql, cmd, "Check", "as_Check", (int?) args.CheckFrom, (int?) args.CheckTo);
		    SetParameters_Between(countSql, cmd, "CheckTime", "as_CheckTime", args.CheckTimeFrom, args.CheckTimeTo);
		    SetParameters_Between(countSql, cmd, "QueueLevel", "as_QueueLevel", args.QueueLevelFrom, args.QueueLevelTo);
		    SetParameters_Between(countSql, cmd, "IsAdd", "as_IsAdd", (int?) args.IsAddFrom, (int?) args.IsAddTo);
		    SetParameters_Between(countSql, cmd, "IsCall", "as_IsCall", args.IsCallFrom, args.IsCallTo);
		    SetParameters_Equals(countSql, cmd, "Remark", "as_Remark", args.Remark);
		    SetParameters_Equals(countSql, cmd, "C1", "as_C1", args.C1);
		    SetParameters_Equals(countSql, cmd, "C2", "as_C2", args.C2);
		    SetParameters_Equals(countSql, cmd, "C3", "as_C3", args.C3);
		    SetParameters_Between(countSql, cmd, "N1", "as_N1", args.N1From, args.N1To);
		    SetParameters_Between(countSql, cmd, "N2", "as_N2", args.N2From, args.N2To);
		    SetParameters_Between(countSql, cmd, "N3", "as_N3", args.N3From, args.N3To);
		    SetParameters_Between(countSql, cmd, "T1", "as_T1", args.T1From, args.T1To);
		    SetParameters_Between(countSql, cmd, "T2", "as_T2", args.T2From, args.T2To);
		    SetParameters_Between(countSql, cmd, "T3", "as_T3", args.T3From, args.T3To);
		    SetParameters_Equals(countSql, cmd, "OpenId", "as_OpenId", args.OpenId);

		    // The count wraps the filtered query before ORDER BY and LIMIT are added, so Total
		    // counts every match and not just one page. For example, with 57 matches, Start 20 and
		    // PageSize 10, Total is 57 and Objs holds at most 10 rows.
		    string sqlCount = string.Format("SELECT COUNT(*) FROM ({0}) as T", countSql.ToString());
		    // OrderBy is pasted into the SQL text, so it is used only when it is a comma-separated
		    // list of names made of word characters, backticks and dots, each optionally followed
		    // by ASC or DESC, in any case. "CreateTime DESC, `QueueLevel` asc" passes.
		    // "CreateTime; DELETE" fails, and the query then runs with no ORDER BY. The pattern
		    // also admits no '@', so the later replacement cannot alter it.
		    if (!string.IsNullOrEmpty(args.Info.OrderBy)
		        && Regex.IsMatch(args.Info.OrderBy, @"^\s*[\w`\.]+(\s+(ASC|DESC))?(\s*,\s*[\w`\.]+(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
		    {
			    countSql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }

		    // MySQL LIMIT offset,count: Start is the number of rows to skip and PageSize the
		    // number to return. Both are formatted straight into the SQL text.
		    countSql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            // The count statement comes first and the page statement second, joined by ';'. Every
            // '@' in both is replaced with '?', the connector's other parameter marker, so the
            // helpers' parameter markers are rewritten too.
            cmd.CommandText = sqlCount.Replace("@", "?") + ";" + countSql.ToString().Replace("@", "?");
		    // Uses the proxy's shared connection and transaction, so the search sees uncommitted
		    // changes made earlier in the same transaction.
		    cmd.Connection = this.conn;
		    cmd.Transaction = this.trans;

		    // An exception from ExecuteReader itself is outside the try below and reaches the
		    // caller; only failures while reading are caught.
		    using (MySqlDataReader reader = cmd.ExecuteReader())
		    {
			    try
			    {
				    // The count statement always yields exactly one row, so its result is read
				    // without checking what Read returns.
				    reader.Read();
				    // The count is read as a decimal into Total.
				    searchModel.Total = reader.GetDecimal(0);

				    // Moves to the second statement's result set, the page of rows.
				    reader.NextResult();
				    while (reader.Read())
				    {
						queuerecord queuerecord = new queuerecord();
						// Each column is read by name with a type tag matching the property's
						// type, and the result is cast to that type.
						queuerecord.ID = (System.String) this.GetValueByReaderFieldName(reader, "ID", "string");
						queuerecord.Queue = (System.String) this.GetValueByReaderFieldName(reader, "Queue", "string");
						queuerecord.WinNumber = (System.String) this.GetValueByReaderFieldName(reader, "WinNumber", "string");
						queuerecord.TypeID = (System.String) this.GetValueByReaderFieldName(reader, "TypeID", "string");
						queuerecord.TypeName = (System.String) this.GetValueByReaderFieldName(reader, "TypeName", "string");
						queuerecord.CreateTime = (System.DateTime) this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
						queuerecord.CustomID = (System.String) this.GetValueByReaderFieldName(reader, "CustomID", "string");
						queuerecord.CustomIDCard = (System.String) this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
						queuerecord.CustomName = (System.String) this.GetValueByReaderFieldName(reader, "CustomName", "string");
						queuerecord.CustomPhone = (System.String) this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
						// IsYY, Check and IsAdd are read with the "byte" tag, while IsCall below
						// is read as "int".
						queuerecord.IsYY = (System.Byte) this.GetValueByReaderFieldName(reader, "IsYY", "byte");
						queuerecord.YYNumber = (System.String) this.GetValueByReaderFieldName(reader, "YYNumber", "string");
						queuerecord.Check = (System.Byte) this.GetValueByReaderFieldName(reader, "Check", "byte");
						queuerecord.CheckTime = (System.DateTime) this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
						queuerecord.QueueLevel = (System.Int32) this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
						queuerecord.IsAdd = (System.Byte) this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
						queuerecord.IsCall = (System.Int32) this.GetValueByReaderFieldName(reader, "IsCall", "int");
						queuerecord.Remark = (System.String) this.GetValueByReaderFieldName(reader, "Remark", "string");
						queuerecord.C1 = (System.String) this.GetValueByReaderFieldName(reader, "C1", "string");
						queuerecord.C2 = (System.String) this.GetValueByReaderFieldName(reader, "C2", "string");
						queuerecord.C3 = (System.String) this.GetValueByReaderFieldName(reader, "C3", "string");
						queuerecord.N1 = (System.Decimal) this.GetValueByReaderFieldName(reader, "N1", "decimal");
						queuerecord.N2 = (System.Decimal) this.GetValueByReaderFieldName(reader, "N2", "decimal");
						queuerecord.N3 = (System.Decimal) this.GetValueByReaderFieldName(reader, "N3", "decimal");
						queuerecord.T1 = (System.DateTime) this.GetValueByReaderFieldName(reader, "T1", "DateTime");
						queuerecord.T2 = (System.DateTime) this.GetValueByReaderFieldName(reader, "T2", "DateTime");
						queuerecord.T3 = (System.DateTime) this.GetValueByReaderFieldName(reader, "T3", "DateTime");
						queuerecord.OpenId = (System.String) this.GetValueByReaderFieldName(reader, "OpenId", "string");
						// Rows are added in the order the query returns them, which follows
						// OrderBy only when it passed the pattern check.
						searchModel.Objs.Add(queuerecord);
					}
			    }
			    catch (Exception err)
			    {
				    // Any error while reading is logged and swallowed. The caller gets no
				    // exception and must treat a short or empty Objs as possibly failed.
				    LogHelper.Log.Error(err);
			    }
			    finally
			    {
				    // Closes the reader on both paths; the using block disposes it as well.
				    reader.Close();
			    }
		    }

		    return searchModel;

		}

			#endregion		
			#region queuerecordhis
		    /// <summary>
		    /// 增加队列历史
		    /// </summary>
		    public override int Insertqueuerecordhis(queuerecordhis obj)
		    {
			    // Inserts one row into 41 columns, binding one parameter per column in the same
			    // order. Every '@' placeholder becomes '?' before the command is built on the
			    // shared connection and transaction.
			    MySqlCommand cmd = new MySqlCommand
			    (@"INSERT INTO `queuerecordhis`(
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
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
				, `OpenId`
				) VALUES(
				  @ID
				, @Queue
				, @WinID
				, @WinName
				, @UserID
				, @UserName
				, @TypeID
				, @TypeName
				, @CreateTime
				, @StartTime
				, @EndTime
				, @WaitTime
				, @ProcessTime
				, @CustomID
				, @CustomIDCard
				, @CustomName
				, @CustomPhone
				, @IsProcessed
				, @IsAdd
				, @IsCall
				, @CallTime
				, @IsYY
				, @YYNumber
				, @CheckTime
				, @IsFinish
				, @FinishTime
				, @Evaluation
				, @EvaluationTime
				, @Sorce
				, @QueueLevel
				, @Remark
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				, @OpenId
				)".Replace("@", "?"), this.conn, this.trans);

// Each parameter is named exactly like its placeholder and column, with no prefix, and gets an
// explicit MySqlDbType instead of one inferred from the value. A renamed column needs its
// placeholder and parameter name changed together.
MySqlParameter Param0 = new MySqlParameter("ID", obj.ID);
Param0.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param0);
MySqlParameter Param1 = new MySqlParameter("Queue", obj.Queue);
Param1.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param1);
MySqlParameter Param2 = new MySqlParameter("WinID", obj.WinID);
Param2.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param2);
MySqlParameter Param3 = new MySqlParameter("WinName", obj.WinName);
Param3.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param3);
MySqlParameter Param4 = new MySqlParameter("UserID", obj.UserID);
Param4.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param4);
MySqlParameter Param5 = new MySqlParameter("UserName", obj.UserName);
Param5.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param5);
MySqlParameter Param6 = new MySqlParameter("TypeID", obj.TypeID);
Param6.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param6);
MySqlParameter Param7 = new MySqlParameter("TypeName", obj.TypeName);
Param7.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param7);
MySqlParameter Param8 = new MySqlParameter("CreateTime", obj.CreateTime);
Param8.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(Param8);
MySqlParameter Param9 = new MySqlParameter("StartTime", obj.StartTime);
Param9.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(Param9);
MySqlParameter Param10 = new MySqlParameter("EndTime", obj.EndTime);
Param10.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(Param10);
// WaitTime and ProcessTime are sent as Int32.
MySqlParameter Param11 = new MySqlParameter("WaitTime", obj.WaitTime);
Param11.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(Param11);
MySqlParameter Param12 = new MySqlParameter("ProcessTime", obj.ProcessTime);
Param12.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(Param12);
MySqlParameter Param13 = new MySqlParameter("CustomID", obj.CustomID);
Param13.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param13);
MySqlParameter Param14 = new MySqlParameter("CustomIDCard", obj.CustomIDCard);
Param14.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param14);
MySqlParameter Param15 = new MySqlParameter("CustomName", obj.CustomName);
Param15.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param15);
MySqlParameter Param16 = new MySqlParameter("CustomPhone", obj.CustomPhone);
Param16.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param16);
// IsProcessed, IsAdd, IsCall, IsYY and IsFinish are all sent as Bit.
MySqlParameter Param17 = new MySqlParameter("IsProcessed", obj.IsProcessed);
Param17.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(Param17);
MySqlParameter Param18 = new MySqlParameter("IsAdd", obj.IsAdd);
Param18.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(Param18);
MySqlParameter Param19 = new MySqlParameter("IsCall", obj.IsCall);
Param19.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(Param19);
MySqlParameter Param20 = new MySqlParameter("CallTime", obj.CallTime);
Param20.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(Param20);
MySqlParameter Param21 = new MySqlParameter("IsYY", obj.IsYY);
Param21.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(Param21);
MySqlParameter Param22 = new MySqlParameter("YYNumber", obj.YYNumber);
Param22.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param22);
MySqlParameter Param23 = new MySqlParameter("CheckTime", obj.CheckTime);
Param23.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(Param23);
MySqlParameter Param24 = new MySqlParameter("IsFinish", obj.IsFinish);
Param24.MySqlDbType = MySqlDbType.Bit;
				cmd.Parameters.Add(Param24);
MySqlParameter Param25 = new MySqlParameter("FinishTime", obj.FinishTime);
Param25.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(Param25);
// Evaluation is sent as a string, while EvaluationTime below is a DateTime.
MySqlParameter Param26 = new MySqlParameter("Evaluation", obj.Evaluation);
Param26.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param26);
MySqlParameter Param27 = new MySqlParameter("EvaluationTime", obj.EvaluationTime);
Param27.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(Param27);
// "Sorce" is spelled the same in the column list, the placeholder and the parameter name, and all
// three must keep matching.
MySqlParameter Param28 = new MySqlParameter("Sorce", obj.Sorce);
Param28.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(Param28);
MySqlParameter Param29 = new MySqlParameter("QueueLevel", obj.QueueLevel);
Param29.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(Param29);
MySqlParameter Param30 = new MySqlParameter("Remark", obj.Remark);
Param30.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param30);
MySqlParameter Param31 = new MySqlParameter("C1", obj.C1);
Param31.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param31);
MySqlParameter Param32 = new MySqlParameter("C2", obj.C2);
Param32.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param32);
MySqlParameter Param33 = new MySqlParameter("C3", obj.C3);
Param33.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(Param33);
// N1 to N3 are sent as Decimal, matching how the search reads its own N columns.
MySqlParameter Param34 = new MySqlParameter("N1", obj.N1);
Param34.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(Param34);
MySqlParameter Param35 = new MySqlParameter("N2", obj.N2);
Param35.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(Param35);
MySqlParameter Param36 = new MySqlParameter("N3", obj.N3);
Param36.MySqlDbType = MySqlDbType.Decimal;
				cmd.Parameters.Add(Param36);
MySqlParameter Param37 = new MySqlParameter("T1", obj.T1);
Param37.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(Param37);
MySqlParameter Param38 = new MySqlParameter("T2", obj.T2);
Param38.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(Param38);
MySqlParameter Param39 = new MySqlParameter("T3", obj.T3);
Param39.MySqlDbType = MySqlDbType.DateTime;
				cmd.Parameters.Add(Param39);
MySqlParameter Param40 = new MySqlParameter("OpenId", obj.OpenId);
Param40.MySqlDbType = MySqlDbType.String;
			    cmd.Parameters.Add(Param40);
            // Returns the affected-row count from ExecuteNonQuery, which is 1 when the row is
            // written. This method has no catch, so any database error goes to the caller, and the
            // shared transaction decides whether the row is kept.
            return cmd.ExecuteNonQuery();
		    }	 
			#endregion
		}
		#endregion
	}
}
