/*
 * Loads history rows from the MySQL table `queuerecordhis` by exact equality on one column:
 * TypeID, TypeName, CreateTime or StartTime. Each method overrides ObjectProxy and builds the same
 * forty-column SELECT, rewrites its @ placeholder to ?, binds one typed parameter and runs the
 * command on the proxy's shared conn and trans. Each row is copied field by field into a new
 * queuerecordhis through GetValueByReaderFieldName. Errors from starting the query reach the
 * caller, while errors during reading are logged and the rows finished so far are returned. Once
 * opened, the reader is always closed before the method returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LogHelper;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every history row whose TypeID equals input_TypeID, as a new list that is empty,
		/// not null, when nothing matches. The query runs on this.conn inside this.trans, so the
		/// caller must have the connection open before calling, and the rows seen are those visible
		/// to that transaction.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByTypeID(string input_TypeID)
		{
			// The column list is written out in full rather than using SELECT *, but rows are read
			// by column name below, not by position. Adding a column therefore needs an entry here
			// and a matching assignment in the loop; reordering the list changes nothing.
			string strSQL="SELECT \r\n"+
				"\t\t\t\t  `ID`,\r\n"+
				"\t\t\t\t  `Queue`,\r\n"+
				"\t\t\t\t  `WinID`,\r\n"+
				"\t\t\t\t  `WinName`,\r\n"+
				"\t\t\t\t  `UserID`,\r\n"+
				"\t\t\t\t  `UserName`,\r\n"+
				"\t\t\t\t  `TypeID`,\r\n"+
				"\t\t\t\t  `TypeName`,\r\n"+
				"\t\t\t\t  `CreateTime`,\r\n"+
				"\t\t\t\t  `StartTime`,\r\n"+
				"\t\t\t\t  `EndTime`,\r\n"+
				"\t\t\t\t  `WaitTime`,\r\n"+
				"\t\t\t\t  `ProcessTime`,\r\n"+
				"\t\t\t\t  `CustomID`,\r\n"+
				"\t\t\t\t  `CustomIDCard`,\r\n"+
				"\t\t\t\t  `CustomName`,\r\n"+
				"\t\t\t\t  `CustomPhone`,\r\n"+
				"\t\t\t\t  `IsProcessed`,\r\n"+
				"\t\t\t\t  `IsAdd`,\r\n"+
				"\t\t\t\t  `IsCall`,\r\n"+
				"\t\t\t\t  `CallTime`,\r\n"+
				"\t\t\t\t  `IsYY`,\r\n"+
				"\t\t\t\t  `YYNumber`,\r\n"+
				"\t\t\t\t  `CheckTime`,\r\n"+
				"\t\t\t\t  `IsFinish`,\r\n"+
				"\t\t\t\t  `FinishTime`,\r\n"+
				"\t\t\t\t  `Evaluation`,\r\n"+
				"\t\t\t\t  `EvaluationTime`,\r\n"+
				"\t\t\t\t  `Sorce`,\r\n"+
				"\t\t\t\t  `QueueLevel`,\r\n"+
				"\t\t\t\t  `Remark`,\r\n"+
				"\t\t\t\t  `C1`,\r\n"+
				"\t\t\t\t  `C2`,\r\n"+
				"\t\t\t\t  `C3`,\r\n"+
				"\t\t\t\t  `N1`,\r\n"+
				"\t\t\t\t  `N2`,\r\n"+
				"\t\t\t\t  `N3`,\r\n"+
				"\t\t\t\t  `T1`,\r\n"+
				"\t\t\t\t  `T2`,\r\n"+
				"\t\t\t\t  `T3`\r\n"+
				"\t\t\t\tFROM `queuerecordhis` WHERE `TypeID`=@TypeID";
			// Every @ in the text becomes ?, the placeholder prefix Connector/NET uses, so
			// "`TypeID`=@TypeID" is sent as "`TypeID`=?TypeID". Because the replace is global, a
			// literal @ added anywhere else in this SQL would be rewritten too.
			MySqlCommand cmd=new MySqlCommand(strSQL.Replace("@","?"),this.conn,this.trans);
			MySqlParameter mp;
			// The parameter is registered under the bare name TypeID, which lines up with the
			// ?TypeID placeholder after the rewrite. The value travels as a bound parameter, never
			// spliced into the SQL text.
			mp=new MySqlParameter("TypeID",input_TypeID);
			mp.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(mp);

			// The list is created before the reader opens, so a failure partway through the rows
			// still leaves a valid list to return.
			List<queuerecordhis> objs=new List<queuerecordhis>();
			// ExecuteReader sits outside the try block: a SQL error, a lost connection or a bad
			// transaction throws straight to the caller instead of being logged. Only failures
			// that happen while rows are being read are handled below.
			MySqlDataReader dr=cmd.ExecuteReader();
			try
			{
				// Read advances one row at a time; with no matching rows the loop body never runs
				// and the empty list is returned.
				while(dr.Read())
				{
				    // A fresh object per row keeps the entries in the list independent of each
				    // other.
				    queuerecordhis obj=new queuerecordhis();
				    // GetValueByReaderFieldName looks each value up by column name and a type tag
				    // string; the cast in front of it must agree with that tag, or the assignment
				    // throws.
				    obj.ID=(string)GetValueByReaderFieldName(dr,"ID","string");
				    obj.Queue=(string)GetValueByReaderFieldName(dr,"Queue","string");
				    obj.WinID=(string)GetValueByReaderFieldName(dr,"WinID","string");
				    obj.WinName=(string)GetValueByReaderFieldName(dr,"WinName","string");
				    obj.UserID=(string)GetValueByReaderFieldName(dr,"UserID","string");
				    obj.UserName=(string)GetValueByReaderFieldName(dr,"UserName","string");
				    obj.TypeID=(string)GetValueByReaderFieldName(dr,"TypeID","string");
				    obj.TypeName=(string)GetValueByReaderFieldName(dr,"TypeName","string");
				    // Casting to System.DateTime unboxes, so it succeeds only if the helper
				    // returns a boxed DateTime; a null or any other type throws here and ends
				    // reading for this and all later rows.
				    obj.CreateTime=(System.DateTime)GetValueByReaderFieldName(dr,"CreateTime","DateTime");
				    obj.StartTime=(System.DateTime)GetValueByReaderFieldName(dr,"StartTime","DateTime");
				    obj.EndTime=(System.DateTime)GetValueByReaderFieldName(dr,"EndTime","DateTime");
				    // Unboxing to System.Int32 needs an exact boxed int; a boxed long or decimal
				    // would not convert implicitly and would throw.
				    obj.WaitTime=(System.Int32)GetValueByReaderFieldName(dr,"WaitTime","int");
				    obj.ProcessTime=(System.Int32)GetValueByReaderFieldName(dr,"ProcessTime","int");
				    obj.CustomID=(string)GetValueByReaderFieldName(dr,"CustomID","string");
				    obj.CustomIDCard=(string)GetValueByReaderFieldName(dr,"CustomIDCard","string");
				    obj.CustomName=(string)GetValueByReaderFieldName(dr,"CustomName","string");
				    obj.CustomPhone=(string)GetValueByReaderFieldName(dr,"CustomPhone","string");
				    // The flag columns are read with the "byte" tag and unboxed to System.Byte; C#
				    // unboxing is type-exact, so a boxed int of 1 would fail here even though the
				    // value fits.
				    obj.IsProcessed=(System.Byte)GetValueByReaderFieldName(dr,"IsProcessed","byte");
				    obj.IsAdd=(System.Byte)GetValueByReaderFieldName(dr,"IsAdd","byte");
				    obj.IsCall=(System.Byte)GetValueByReaderFieldName(dr,"IsCall","byte");
				    obj.CallTime=(System.DateTime)GetValueByReaderFieldName(dr,"CallTime","DateTime");
				    obj.IsYY=(System.Byte)GetValueByReaderFieldName(dr,"IsYY","byte");
				    obj.YYNumber=(string)GetValueByReaderFieldName(dr,"YYNumber","string");
				    obj.CheckTime=(System.DateTime)GetValueByReaderFieldName(dr,"CheckTime","DateTime");
				    obj.IsFinish=(System.Byte)GetValueByReaderFieldName(dr,"IsFinish","byte");
				    obj.FinishTime=(System.DateTime)GetValueByReaderFieldName(dr,"FinishTime","DateTime");
				    obj.Evaluation=(string)GetValueByReaderFieldName(dr,"Evaluation","string");
				    obj.EvaluationTime=(System.DateTime)GetValueByReaderFieldName(dr,"EvaluationTime","DateTime");
				    obj.Sorce=(System.Int32)GetValueByReaderFieldName(dr,"Sorce","int");
				    obj.QueueLevel=(System.Int32)GetValueByReaderFieldName(dr,"QueueLevel","int");
				    obj.Remark=(string)GetValueByReaderFieldName(dr,"Remark","string");
				    obj.C1=(string)GetValueByReaderFieldName(dr,"C1","string");
				    obj.C2=(string)GetValueByReaderFieldName(dr,"C2","string");
				    obj.C3=(string)GetValueByReaderFieldName(dr,"C3","string");
				    // N1 to N3 are unboxed to System.Decimal and must come back boxed as decimal,
				    // not double.
				    obj.N1=(System.Decimal)GetValueByReaderFieldName(dr,"N1","decimal");
				    obj.N2=(System.Decimal)GetValueByReaderFieldName(dr,"N2","decimal");
				    obj.N3=(System.Decimal)GetValueByReaderFieldName(dr,"N3","decimal");
				    obj.T1=(System.DateTime)GetValueByReaderFieldName(dr,"T1","DateTime");
				    obj.T2=(System.DateTime)GetValueByReaderFieldName(dr,"T2","DateTime");
				    obj.T3=(System.DateTime)GetValueByReaderFieldName(dr,"T3","DateTime");
					// The object joins the list only after all forty fields are set, so a row that
					// fails midway is left out entirely rather than added half-filled.
					objs.Add(obj);
				}
			}
            catch (Exception exc)
            {
                // The exception is logged and swallowed: the caller receives the rows read before
                // the failure with no sign that reading stopped early. For example, if the third
                // of five rows throws, two objects are returned.
                Log.Error(exc);
            }
			finally
			{
				// Closing in finally releases the reader even after an error; Connector/NET allows
				// one open reader per connection, so leaving it open would block the next command
				// on this.conn.
				dr.Close();
			}
			// Reached both after a full read and after a logged reading failure.
			return objs;
		}
		
		/// <summary>
		/// Same flow as the TypeID lookup but filtered on TypeName, returning every history row
		/// whose TypeName equals input_TypeName. Whether letter case matters is decided by the
		/// column's collation on the server, not by this code.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByTypeName(string input_TypeName)
		{
			// Identical column list to the other lookups; only the WHERE clause differs, so a
			// column change must be repeated in each method of this file.
			string strSQL="SELECT \r\n"+
				"\t\t\t\t  `ID`,\r\n"+
				"\t\t\t\t  `Queue`,\r\n"+
				"\t\t\t\t  `WinID`,\r\n"+
				"\t\t\t\t  `WinName`,\r\n"+
				"\t\t\t\t  `UserID`,\r\n"+
				"\t\t\t\t  `UserName`,\r\n"+
				"\t\t\t\t  `TypeID`,\r\n"+
				"\t\t\t\t  `TypeName`,\r\n"+
				"\t\t\t\t  `CreateTime`,\r\n"+
				"\t\t\t\t  `StartTime`,\r\n"+
				"\t\t\t\t  `EndTime`,\r\n"+
				"\t\t\t\t  `WaitTime`,\r\n"+
				"\t\t\t\t  `ProcessTime`,\r\n"+
				"\t\t\t\t  `CustomID`,\r\n"+
				"\t\t\t\t  `CustomIDCard`,\r\n"+
				"\t\t\t\t  `CustomName`,\r\n"+
				"\t\t\t\t  `CustomPhone`,\r\n"+
				"\t\t\t\t  `IsProcessed`,\r\n"+
				"\t\t\t\t  `IsAdd`,\r\n"+
				"\t\t\t\t  `IsCall`,\r\n"+
				"\t\t\t\t  `CallTime`,\r\n"+
				"\t\t\t\t  `IsYY`,\r\n"+
				"\t\t\t\t  `YYNumber`,\r\n"+
				"\t\t\t\t  `CheckTime`,\r\n"+
				"\t\t\t\t  `IsFinish`,\r\n"+
				"\t\t\t\t  `FinishTime`,\r\n"+
				"\t\t\t\t  `Evaluation`,\r\n"+
				"\t\t\t\t  `EvaluationTime`,\r\n"+
				"\t\t\t\t  `Sorce`,\r\n"+
				"\t\t\t\t  `QueueLevel`,\r\n"+
				"\t\t\t\t  `Remark`,\r\n"+
				"\t\t\t\t  `C1`,\r\n"+
				"\t\t\t\t  `C2`,\r\n"+
				"\t\t\t\t  `C3`,\r\n"+
				"\t\t\t\t  `N1`,\r\n"+
				"\t\t\t\t  `N2`,\r\n"+
				"\t\t\t\t  `N3`,\r\n"+
				"\t\t\t\t  `T1`,\r\n"+
				"\t\t\t\t  `T2`,\r\n"+
				"\t\t\t\t  `T3`\r\n"+
				"\t\t\t\tFROM `queuerecordhis` WHERE `TypeName`=@TypeName";
			// The @TypeName placeholder becomes ?TypeName before the command is built, and the
			// command joins this.trans like the other lookups.
			MySqlCommand cmd=new MySqlCommand(strSQL.Replace("@","?"),this.conn,this.trans);
			MySqlParameter mp;
			// Bound as a string parameter named TypeName to match the rewritten placeholder.
			mp=new MySqlParameter("TypeName",input_TypeName);
			mp.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(mp);

			List<queuerecordhis> objs=new List<queuerecordhis>();
			// As in the other lookups, a failure to start the query propagates rather than being
			// logged.
			MySqlDataReader dr=cmd.ExecuteReader();
			try
			{
				while(dr.Read())
				{
				    // Each matching row produces one object; duplicate rows in the table produce
				    // duplicate entries in the list.
				    queuerecordhis obj=new queuerecordhis();
				    obj.ID=(string)GetValueByReaderFieldName(dr,"ID","string");
				    obj.Queue=(string)GetValueByReaderFieldName(dr,"Queue","string");
				    obj.WinID=(string)GetValueByReaderFieldName(dr,"WinID","string");
				    obj.WinName=(string)GetValueByReaderFieldName(dr,"WinName","string");
				    obj.UserID=(string)GetValueByReaderFieldName(dr,"UserID","string");
				    obj.UserName=(string)GetValueByReaderFieldName(dr,"UserName","string");
				    obj.TypeID=(string)GetValueByReaderFieldName(dr,"TypeID","string");
				    obj.TypeName=(string)GetValueByReaderFieldName(dr,"TypeName","string");
				    // Time fields are unboxed directly to DateTime, so a row where the helper
				    // yields null for a time throws here, and the catch below stops the loop.
				    obj.CreateTime=(System.DateTime)GetValueByReaderFieldName(dr,"CreateTime","DateTime");
				    obj.StartTime=(System.DateTime)GetValueByReaderFieldName(dr,"StartTime","DateTime");
				    obj.EndTime=(System.DateTime)GetValueByReaderFieldName(dr,"EndTime","DateTime");
				    obj.WaitTime=(System.Int32)GetValueByReaderFieldName(dr,"WaitTime","int");
				    obj.ProcessTime=(System.Int32)GetValueByReaderFieldName(dr,"ProcessTime","int");
				    obj.CustomID=(string)GetValueByReaderFieldName(dr,"CustomID","string");
				    obj.CustomIDCard=(string)GetValueByReaderFieldName(dr,"CustomIDCard","string");
				    obj.CustomName=(string)GetValueByReaderFieldName(dr,"CustomName","string");
				    obj.CustomPhone=(string)GetValueByReaderFieldName(dr,"CustomPhone","string");
				    // The byte flags must unbox to System.Byte exactly, the same as in the other
				    // lookups.
				    obj.IsProcessed=(System.Byte)GetValueByReaderFieldName(dr,"IsProcessed","byte");
				    obj.IsAdd=(System.Byte)GetValueByReaderFieldName(dr,"IsAdd","byte");
				    obj.IsCall=(System.Byte)GetValueByReaderFieldName(dr,"IsCall","byte");
				    obj.CallTime=(System.DateTime)GetValueByReaderFieldName(dr,"CallTime","DateTime");
				    obj.IsYY=(System.Byte)GetValueByReaderFieldName(dr,"IsYY","byte");
				    obj.YYNumber=(string)GetValueByReaderFieldName(dr,"YYNumber","string");
				    obj.CheckTime=(System.DateTime)GetValueByReaderFieldName(dr,"CheckTime","DateTime");
				    obj.IsFinish=(System.Byte)GetValueByReaderFieldName(dr,"IsFinish","byte");
				    obj.FinishTime=(System.DateTime)GetValueByReaderFieldName(dr,"FinishTime","DateTime");
				    obj.Evaluation=(string)GetValueByReaderFieldName(dr,"Evaluation","string");
				    obj.EvaluationTime=(System.DateTime)GetValueByReaderFieldName(dr,"EvaluationTime","DateTime");
				    obj.Sorce=(System.Int32)GetValueByReaderFieldName(dr,"Sorce","int");
				    obj.QueueLevel=(System.Int32)GetValueByReaderFieldName(dr,"QueueLevel","int");
				    obj.Remark=(string)GetValueByReaderFieldName(dr,"Remark","string");
				    obj.C1=(string)GetValueByReaderFieldName(dr,"C1","string");
				    obj.C2=(string)GetValueByReaderFieldName(dr,"C2","string");
				    obj.C3=(string)GetValueByReaderFieldName(dr,"C3","string");
				    obj.N1=(System.Decimal)GetValueByReaderFieldName(dr,"N1","decimal");
				    obj.N2=(System.Decimal)GetValueByReaderFieldName(dr,"N2","decimal");
				    obj.N3=(System.Decimal)GetValueByReaderFieldName(dr,"N3","decimal");
				    obj.T1=(System.DateTime)GetValueByReaderFieldName(dr,"T1","DateTime");
				    obj.T2=(System.DateTime)GetValueByReaderFieldName(dr,"T2","DateTime");
				    obj.T3=(System.DateTime)GetValueByReaderFieldName(dr,"T3","DateTime");
					// Appended only once every field has been assigned.
					objs.Add(obj);
				}
			}
            catch (Exception exc)
            {
                // Any read or cast failure ends the loop; the partially built object is dropped
                // and earlier rows are kept.
                Log.Error(exc);
            }
			finally
			{
				// Frees the connection for the next command whether or not reading failed.
				dr.Close();
			}
			return objs;
		}
		
		/// <summary>
		/// Returns history rows whose CreateTime is exactly equal to input_CreateTime. This is an
		/// equality test, not a range: times that differ by even one second do not match.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByCreateTime(System.DateTime input_CreateTime)
		{
			string strSQL="SELECT \r\n"+
				"\t\t\t\t  `ID`,\r\n"+
				"\t\t\t\t  `Queue`,\r\n"+
				"\t\t\t\t  `WinID`,\r\n"+
				"\t\t\t\t  `WinName`,\r\n"+
				"\t\t\t\t  `UserID`,\r\n"+
				"\t\t\t\t  `UserName`,\r\n"+
				"\t\t\t\t  `TypeID`,\r\n"+
				"\t\t\t\t  `TypeName`,\r\n"+
				"\t\t\t\t  `CreateTime`,\r\n"+
				"\t\t\t\t  `StartTime`,\r\n"+
				"\t\t\t\t  `EndTime`,\r\n"+
				"\t\t\t\t  `WaitTime`,\r\n"+
				"\t\t\t\t  `ProcessTime`,\r\n"+
				"\t\t\t\t  `CustomID`,\r\n"+
				"\t\t\t\t  `CustomIDCard`,\r\n"+
				"\t\t\t\t  `CustomName`,\r\n"+
				"\t\t\t\t  `CustomPhone`,\r\n"+
				"\t\t\t\t  `IsProcessed`,\r\n"+
				"\t\t\t\t  `IsAdd`,\r\n"+
				"\t\t\t\t  `IsCall`,\r\n"+
				"\t\t\t\t  `CallTime`,\r\n"+
				"\t\t\t\t  `IsYY`,\r\n"+
				"\t\t\t\t  `YYNumber`,\r\n"+
				"\t\t\t\t  `CheckTime`,\r\n"+
				"\t\t\t\t  `IsFinish`,\r\n"+
				"\t\t\t\t  `FinishTime`,\r\n"+
				"\t\t\t\t  `Evaluation`,\r\n"+
				"\t\t\t\t  `EvaluationTime`,\r\n"+
				"\t\t\t\t  `Sorce`,\r\n"+
				"\t\t\t\t  `QueueLevel`,\r\n"+
				"\t\t\t\t  `Remark`,\r\n"+
				"\t\t\t\t  `C1`,\r\n"+
				"\t\t\t\t  `C2`,\r\n"+
				"\t\t\t\t  `C3`,\r\n"+
				"\t\t\t\t  `N1`,\r\n"+
				"\t\t\t\t  `N2`,\r\n"+
				"\t\t\t\t  `N3`,\r\n"+
				"\t\t\t\t  `T1`,\r\n"+
				"\t\t\t\t  `T2`,\r\n"+
				"\t\t\t\t  `T3`\r\n"+
				"\t\t\t\tFROM `queuerecordhis` WHERE `CreateTime`=@CreateTime";
			// The @CreateTime placeholder becomes ?CreateTime, the form Connector/NET binds.
			MySqlCommand cmd=new MySqlCommand(strSQL.Replace("@","?"),this.conn,this.trans);
			MySqlParameter mp;
			mp=new MySqlParameter("CreateTime",input_CreateTime);
			// The parameter is declared as MySqlDbType.DateTime so the value is sent as a
			// date-time and compared with the column as one, not as text.
			mp.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(mp);

			List<queuerecordhis> objs=new List<queuerecordhis>();
			// Errors raised while the command executes go to the caller; only reading errors are
			// caught below.
			MySqlDataReader dr=cmd.ExecuteReader();
			try
			{
				while(dr.Read())
				{
				    queuerecordhis obj=new queuerecordhis();
				    obj.ID=(string)GetValueByReaderFieldName(dr,"ID","string");
				    obj.Queue=(string)GetValueByReaderFieldName(dr,"Queue","string");
				    obj.WinID=(string)GetValueByReaderFieldName(dr,"WinID","string");
				    obj.WinName=(string)GetValueByReaderFieldName(dr,"WinName","string");
				    obj.UserID=(string)GetValueByReaderFieldName(dr,"UserID","string");
				    obj.UserName=(string)GetValueByReaderFieldName(dr,"UserName","string");
				    obj.TypeID=(string)GetValueByReaderFieldName(dr,"TypeID","string");
				    obj.TypeName=(string)GetValueByReaderFieldName(dr,"TypeName","string");
				    // CreateTime read back here equals input_CreateTime for every row this query
				    // returns.
				    obj.CreateTime=(System.DateTime)GetValueByReaderFieldName(dr,"CreateTime","DateTime");
				    obj.StartTime=(System.DateTime)GetValueByReaderFieldName(dr,"StartTime","DateTime");
				    obj.EndTime=(System.DateTime)GetValueByReaderFieldName(dr,"EndTime","DateTime");
				    obj.WaitTime=(System.Int32)GetValueByReaderFieldName(dr,"WaitTime","int");
				    obj.ProcessTime=(System.Int32)GetValueByReaderFieldName(dr,"ProcessTime","int");
				    obj.CustomID=(string)GetValueByReaderFieldName(dr,"CustomID","string");
				    obj.CustomIDCard=(string)GetValueByReaderFieldName(dr,"CustomIDCard","string");
				    obj.CustomName=(string)GetValueByReaderFieldName(dr,"CustomName","string");
				    obj.CustomPhone=(string)GetValueByReaderFieldName(dr,"CustomPhone","string");
				    obj.IsProcessed=(System.Byte)GetValueByReaderFieldName(dr,"IsProcessed","byte");
				    obj.IsAdd=(System.Byte)GetValueByReaderFieldName(dr,"IsAdd","byte");
				    obj.IsCall=(System.Byte)GetValueByReaderFieldName(dr,"IsCall","byte");
				    obj.CallTime=(System.DateTime)GetValueByReaderFieldName(dr,"CallTime","DateTime");
				    obj.IsYY=(System.Byte)GetValueByReaderFieldName(dr,"IsYY","byte");
				    obj.YYNumber=(string)GetValueByReaderFieldName(dr,"YYNumber","string");
				    obj.CheckTime=(System.DateTime)GetValueByReaderFieldName(dr,"CheckTime","DateTime");
				    obj.IsFinish=(System.Byte)GetValueByReaderFieldName(dr,"IsFinish","byte");
				    obj.FinishTime=(System.DateTime)GetValueByReaderFieldName(dr,"FinishTime","DateTime");
				    obj.Evaluation=(string)GetValueByReaderFieldName(dr,"Evaluation","string");
				    obj.EvaluationTime=(System.DateTime)GetValueByReaderFieldName(dr,"EvaluationTime","DateTime");
				    obj.Sorce=(System.Int32)GetValueByReaderFieldName(dr,"Sorce","int");
				    obj.QueueLevel=(System.Int32)GetValueByReaderFieldName(dr,"QueueLevel","int");
				    obj.Remark=(string)GetValueByReaderFieldName(dr,"Remark","string");
				    obj.C1=(string)GetValueByReaderFieldName(dr,"C1","string");
				    obj.C2=(string)GetValueByReaderFieldName(dr,"C2","string");
				    obj.C3=(string)GetValueByReaderFieldName(dr,"C3","string");
				    obj.N1=(System.Decimal)GetValueByReaderFieldName(dr,"N1","decimal");
				    obj.N2=(System.Decimal)GetValueByReaderFieldName(dr,"N2","decimal");
				    obj.N3=(System.Decimal)GetValueByReaderFieldName(dr,"N3","decimal");
				    obj.T1=(System.DateTime)GetValueByReaderFieldName(dr,"T1","DateTime");
				    obj.T2=(System.DateTime)GetValueByReaderFieldName(dr,"T2","DateTime");
				    obj.T3=(System.DateTime)GetValueByReaderFieldName(dr,"T3","DateTime");
					// Rows are added in the order the server returns them; no ORDER BY is given,
					// so that order is not fixed.
					objs.Add(obj);
				}
			}
            catch (Exception exc)
            {
                // Logging here hides the failure from the caller, who gets a list that may be
                // shorter than the number of matching rows.
                Log.Error(exc);
            }
			finally
			{
				// Ensures the single reader on this.conn is released before the list is returned.
				dr.Close();
			}
			return objs;
		}
		
		/// <summary>
		/// Returns history rows whose StartTime is exactly equal to input_StartTime, using the same
		/// equality-only date-time matching as the CreateTime lookup.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByStartTime(System.DateTime input_StartTime)
		{
			string strSQL="SELECT \r\n"+
				"\t\t\t\t  `ID`,\r\n"+
				"\t\t\t\t  `Queue`,\r\n"+
				"\t\t\t\t  `WinID`,\r\n"+
				"\t\t\t\t  `WinName`,\r\n"+
				"\t\t\t\t  `UserID`,\r\n"+
				"\t\t\t\t  `UserName`,\r\n"+
				"\t\t\t\t  `TypeID`,\r\n"+
				"\t\t\t\t  `TypeName`,\r\n"+
				"\t\t\t\t  `CreateTime`,\r\n"+
				"\t\t\t\t  `StartTime`,\r\n"+
				"\t\t\t\t  `EndTime`,\r\n"+
				"\t\t\t\t  `WaitTime`,\r\n"+
				"\t\t\t\t  `ProcessTime`,\r\n"+
				"\t\t\t\t  `CustomID`,\r\n"+
				"\t\t\t\t  `CustomIDCard`,\r\n"+
				"\t\t\t\t  `CustomName`,\r\n"+
				"\t\t\t\t  `CustomPhone`,\r\n"+
				"\t\t\t\t  `IsProcessed`,\r\n"+
				"\t\t\t\t  `IsAdd`,\r\n"+
				"\t\t\t\t  `IsCall`,\r\n"+
				"\t\t\t\t  `CallTime`,\r\n"+
				"\t\t\t\t  `IsYY`,\r\n"+
				"\t\t\t\t  `YYNumber`,\r\n"+
				"\t\t\t\t  `CheckTime`,\r\n"+
				"\t\t\t\t  `IsFinish`,\r\n"+
				"\t\t\t\t  `FinishTime`,\r\n"+
				"\t\t\t\t  `Evaluation`,\r\n"+
				"\t\t\t\t  `EvaluationTime`,\r\n"+
				"\t\t\t\t  `Sorce`,\r\n"+
				"\t\t\t\t  `QueueLevel`,\r\n"+
				"\t\t\t\t  `Remark`,\r\n"+
				"\t\t\t\t  `C1`,\r\n"+
				"\t\t\t\t  `C2`,\r\n"+
				"\t\t\t\t  `C3`,\r\n"+
				"\t\t\t\t  `N1`,\r\n"+
				"\t\t\t\t  `N2`,\r\n"+
				"\t\t\t\t  `N3`,\r\n"+
				"\t\t\t\t  `T1`,\r\n"+
				"\t\t\t\t  `T2`,\r\n"+
				"\t\t\t\t  `T3`\r\n"+
				"\t\t\t\tFROM `queuerecordhis` WHERE `StartTime`=@StartTime";
			// @StartTime is rewritten to ?StartTime before the command is created on the shared
			// connection and transaction.
			MySqlCommand cmd=new MySqlCommand(strSQL.Replace("@","?"),this.conn,this.trans);
			MySqlParameter mp;
			mp=new MySqlParameter("StartTime",input_StartTime);
			// Typed as DateTime so the comparison with StartTime is done as a date-time.
			mp.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(mp);

			List<queuerecordhis> objs=new List<queuerecordhis>();
			// As elsewhere in this file, ExecuteReader errors are not caught here.
			MySqlDataReader dr=cmd.ExecuteReader();
			try
			{
				while(dr.Read())
				{
				    queuerecordhis obj=new queuerecordhis();
				    obj.ID=(string)GetValueByReaderFieldName(dr,"ID","string");
				    obj.Queue=(string)GetValueByReaderFieldName(dr,"Queue","string");
				    obj.WinID=(string)GetValueByReaderFieldName(dr,"WinID","string");
				    obj.WinName=(string)GetValueByReaderFieldName(dr,"WinName","string");
				    obj.UserID=(string)GetValueByReaderFieldName(dr,"UserID","string");
				    obj.UserName=(string)GetValueByReaderFieldName(dr,"UserName","string");
				    obj.TypeID=(string)GetValueByReaderFieldName(dr,"TypeID","string");
				    obj.TypeName=(string)GetValueByReaderFieldName(dr,"TypeName","string");
				    obj.CreateTime=(System.DateTime)GetValueByReaderFieldName(dr,"CreateTime","DateTime");
				    // StartTime for every returned row equals input_StartTime.
				    obj.StartTime=(System.DateTime)GetValueByReaderFieldName(dr,"StartTime","DateTime");
				    obj.EndTime=(System.DateTime)GetValueByReaderFieldName(dr,"EndTime","DateTime");
				    obj.WaitTime=(System.Int32)GetValueByReaderFieldName(dr,"WaitTime","int");
				    obj.ProcessTime=(System.Int32)GetValueByReaderFieldName(dr,"ProcessTime","int");
				    obj.CustomID=(string)GetValueByReaderFieldName(dr,"CustomID","string");
				    obj.CustomIDCard=(string)GetValueByReaderFieldName(dr,"CustomIDCard","string");
				    obj.CustomName=(string)GetValueByReaderFieldName(dr,"CustomName","string");
				    obj.CustomPhone=(string)GetValueByReaderFieldName(dr,"CustomPhone","string");
				    obj.IsProcessed=(System.Byte)GetValueByReaderFieldName(dr,"IsProcessed","byte");
				    obj.IsAdd=(System.Byte)GetValueByReaderFieldName(dr,"IsAdd","byte");
				    obj.IsCall=(System.Byte)GetValueByReaderFieldName(dr,"IsCall","byte");
				    obj.CallTime=(System.DateTime)GetValueByReaderFieldName(dr,"CallTime","DateTime");
				    obj.IsYY=(System.Byte)GetValueByReaderFieldName(dr,"IsYY","byte");
				    obj.YYNumber=(string)GetValueByReaderFieldName(dr,"YYNumber","string");
				    obj.CheckTime=(System.DateTime)GetValueByReaderFieldName(dr,"CheckTime","DateTime");
				    obj.IsFinish=(System.Byte)GetValueByReaderFieldName(dr,"IsFinish","byte");
				    obj.FinishTime=(System.DateTime)GetValueByReaderFieldName(dr,"FinishTime","DateTime");
				    obj.Evaluation=(string)GetValueByReaderFieldName(dr,"Evaluation","string");
				    obj.EvaluationTime=(System.DateTime)GetValueByReaderFieldName(dr,"EvaluationTime","DateTime");
				    obj.Sorce=(System.Int32)GetValueByReaderFieldName(dr,"Sorce","int");
				    obj.QueueLevel=(System.Int32)GetValueByReaderFieldName(dr,"QueueLevel","int");
				    obj.Remark=(string)GetValueByReaderFieldName(dr,"Remark","string");
				    obj.C1=(string)GetValueByReaderFieldName(dr,"C1","string");
				    obj.C2=(string)GetValueByReaderFieldName(dr,"C2","string");
				    obj.C3=(string)GetValueByReaderFieldName(dr,"C3","string");
				    obj.N1=(System.Decimal)GetValueByReaderFieldName(dr,"N1","decimal");
				    obj.N2=(System.Decimal)GetValueByReaderFieldName(dr,"N2","decimal");
				    obj.N3=(System.Decimal)GetValueByReaderFieldName(dr,"N3","decimal");
				    obj.T1=(System.DateTime)GetValueByReaderFieldName(dr,"T1","DateTime");
				    obj.T2=(System.DateTime)GetValueByReaderFieldName(dr,"T2","DateTime");
				    obj.T3=(System.DateTime)GetValueByReaderFieldName(dr,"T3","DateTime");
					// Only complete objects reach the list.
					objs.Add(obj);
				}
			}
            catch (Exception exc)
            {
                // Reading stops at the first failing row; rows before it are still returned.
                Log.Error(exc);
            }
			finally
			{
				// Closed in finally so the connection can run the next command even after a logged
				// error.
				dr.Close();
			}
			// An empty list means either no row matched or the first row failed to read; the
			// return value alone does not tell these apart.
			return objs;
		}
		
	}
}
