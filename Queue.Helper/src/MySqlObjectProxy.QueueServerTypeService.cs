/*
 * Reads service-type rows from MySQL into queueservertype objects in three ways: by window through
 * the link table, by a filtered and paged search, and by a player ID kept in a comma-separated
 * column. Each method writes its SQL with @ placeholders, swaps them for ?, binds values as
 * MySqlParameter objects, and runs the command on the class's shared conn and trans, so the caller
 * decides the transaction through those fields. Rows are copied field by field through
 * GetValueByReaderFieldName. Each reader is closed in finally before the connection runs another
 * command. The search sends a COUNT query and the page query as one batch and reads the two result
 * sets in that order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns the service types linked to a window through queuewin2servertype. There is one
		/// entry per link row, so duplicate links give duplicate entries, and a window with no
		/// links gives an empty list.
		/// </summary>
		public override System.Collections.Generic.List<queueservertype> QueueServerTypeService_GetByWinID(string winID)
		{
			StringBuilder sbSql = new StringBuilder();
			// This is an inner join, so only types with a link row for the window come back. A
			// link row whose TypeID has no matching service type adds nothing.
			sbSql.Append("SELECT a.* FROM queueservertype AS a JOIN queuewin2servertype AS b ON a.TypeID =b.TypeID WHERE b.WinID=@winID");
			// Every "@" in the SQL text becomes "?", the parameter marker this connector reads, so
			// the statement must contain no other "@" character.
			MySqlCommand cmd = new MySqlCommand(sbSql.ToString().Replace("@","?"), conn, trans);

			//参数

			MySqlParameter wWinID = new MySqlParameter("winID",winID);
			// The name has no marker. It is bound to ?winID in the rewritten text, so the two
			// spellings must stay the same apart from the marker.
			wWinID.MySqlDbType = MySqlDbType.String;

			cmd.Parameters.Add(wWinID);

			// obj is declared outside the loop but replaced on every row, so each list entry is
			// its own object.
			queueservertype obj = null;
			List<queueservertype> list = new List<queueservertype>();
			// The reader is opened before the try block, so if execution fails there is nothing to
			// close.
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				// The statement has no ORDER BY, so rows arrive in whatever order the server
				// returns them.
				while (dr.Read())
				{
					obj = new queueservertype();
					// Each read names its column as it appears in the result set and passes a type
					// tag that matches the cast in front of it, for example "int" with (int).
					// Renaming a column means changing both the SQL and this name.
					obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(dr, "GroupID", "string");
					// Here GroupName comes from a.* alone, so it is whatever queueservertype
					// itself holds, not the name in the group table.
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
					// Each cast unboxes the helper's return value, so the object it returns must
					// be exactly the named type or the cast throws.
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
					// N1 to N3 are read as decimal and T1 to T3 as DateTime in all three readers,
					// so a change to one column's type has to be repeated in each.
					obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					// TypeCode is mapped only in this lookup; the other two readers leave it at
					// its default.
					obj.TypeCode = (string)GetValueByReaderFieldName(dr, "TypeCode", "string");
					obj.YYDay = (int)GetValueByReaderFieldName(dr, "YYDay", "int");
					obj.IsbwUser = (byte)GetValueByReaderFieldName(dr, "IsbwUser", "byte");
					obj.AutoYYCount = (int)GetValueByReaderFieldName(dr, "AutoYYCount", "int");
					list.Add(obj);
				}
			}
			finally
			{
				// Closing the reader in finally frees the shared connection for the next command,
				// even when a field read throws partway through.
				dr.Close();
			}
			return list;
		}
		/// <summary>
		/// Paged search over service types. Total counts every matching row, while Objs holds only
		/// the requested page.
		/// </summary>
		public override SearchModel<queueservertype> QueueServerTypeService_SearchByGroupIDs(Search_queueservertype args, System.Collections.Generic.List<string> groupIDs)
		{
			// Objs is only added to below and never created here, so the SearchModel constructor
			// must supply the list.
			SearchModel<queueservertype> result = new SearchModel<queueservertype>();
			// Every field the loop below reads by name must appear in this select list, or the
			// read has no column to find.
			StringBuilder sbSql = new StringBuilder();
			// This column list omits TypeCode, YYDay, IsbwUser and AutoYYCount.
			// GroupName here is the group table's name, joined on a.GroupID = b.ID. WHERE 1=1 lets
			// each filter below be appended as another condition without checking whether it is
			// the first.
			sbSql.Append(@"SELECT 
				  a.`TypeID`
				, a.`GroupID`
				, b.`GroupName`
				, a.`TypeName`
				, a.`CallPrev`
				, a.`CallNumS`
				, a.`CallNumE`
				, a.`YYType`
				, a.`YYPrev`
				, a.`YYNumS`
				, a.`YYNumE`
				, a.`PlayerID`
				, a.`ProcessTimeout`
				, a.`NextTypeID`
				, a.`TypeLevel`
				, a.`TakeTicketTime`
				, a.`MonMorningCount`
				, a.`MonAfternoonCount`
				, a.`TueMorningCount`
				, a.`TueAfternoonCount`
				, a.`WedMorningCount`
				, a.`WedAfternoonCount`
				, a.`ThuMorningCount`
				, a.`ThuAfternoonCount`
				, a.`FriMorningCount`
				, a.`FriAfternoonCount`
				, a.`SatMorningCount`
				, a.`SatAfternoonCount`
				, a.`SunMorningCount`
				, a.`SunAfternoonCount`
				, a.`IsPassword`
				, a.`IsID`
				, a.`IsIC`
				, a.`IsCard`
				, a.`AllowCallCount`
				, a.`RecallCount`
				, a.`Remark`
				, a.`C1`
				, a.`C2`
				, a.`C3`
				, a.`N1`
				, a.`N2`
				, a.`N3`
				, a.`T1`
				, a.`T2`
				, a.`T3`,b.GroupName as 'GroupName1' FROM queueservertype AS a JOIN queueservergroup AS b ON a.GroupID =b.ID WHERE 1=1");//请注意参数定义方式：((@))

			// The command text stays empty until every filter has added its parameters; it is set
			// further down.
			MySqlCommand cmd = new MySqlCommand();

			//生成参数的In数组查询
			if (groupIDs != null && groupIDs.Count > 0)
			{
				// A null or empty list adds no group restriction, so every group is searched.
				SetParameters_In(sbSql, cmd, "GroupID", "as_GroupID", groupIDs);
			}
			// Every filter call gets both the SQL builder and the command, so the conditions it
			// adds and the parameters it binds stay together. The count query is copied from sbSql
			// only after all of them have run.
			SetParameters_Equals(sbSql, cmd, "TypeID", "as_TypeID", args.@TypeID);
			SetParameters_Equals(sbSql, cmd, "GroupID", "as_GroupID", args.@GroupID);
			// The name carries the b table prefix, so the condition refers to the joined group
			// table's name and not the type table's own GroupName.
			SetParameters_Equals(sbSql, cmd, "b`.`GroupName", "as_GroupName", args.@GroupName);
			SetParameters_Equals(sbSql, cmd, "TypeName", "as_TypeName", args.@TypeName);
			SetParameters_Equals(sbSql, cmd, "CallPrev", "as_CallPrev", args.@CallPrev);
			SetParameters_Equals(sbSql, cmd, "CallNumS", "as_CallNumS", args.@CallNumS);
			SetParameters_Equals(sbSql, cmd, "CallNumE", "as_CallNumE", args.@CallNumE);
			SetParameters_Equals(sbSql, cmd, "YYType", "as_YYType", args.@YYType);
			SetParameters_Equals(sbSql, cmd, "YYPrev", "as_YYPrev", args.@YYPrev);
			SetParameters_Equals(sbSql, cmd, "YYNumS", "as_YYNumS", args.@YYNumS);
			SetParameters_Equals(sbSql, cmd, "YYNumE", "as_YYNumE", args.@YYNumE);
			SetParameters_Equals(sbSql, cmd, "PlayerID", "as_PlayerID", args.@PlayerID);
			SetParameters_Between(sbSql, cmd, "ProcessTimeout", "as_ProcessTimeout", args.@ProcessTimeoutFrom, args.@ProcessTimeoutTo);
			SetParameters_Equals(sbSql, cmd, "NextTypeID", "as_NextTypeID", args.@NextTypeID);
			SetParameters_Between(sbSql, cmd, "TypeLevel", "as_TypeLevel", args.@TypeLevelFrom, args.@TypeLevelTo);
			SetParameters_Equals(sbSql, cmd, "TakeTicketTime", "as_TakeTicketTime", args.@TakeTicketTime);
			SetParameters_Between(sbSql, cmd, "MonMorningCount", "as_MonMorningCount", args.@MonMorningCountFrom, args.@MonMorningCountTo);
			SetParameters_Between(sbSql, cmd, "MonAfternoonCount", "as_MonAfternoonCount", args.@MonAfternoonCountFrom, args.@MonAfternoonCountTo);
			SetParameters_Between(sbSql, cmd, "TueMorningCount", "as_TueMorningCount", args.@TueMorningCountFrom, args.@TueMorningCountTo);
			SetParameters_Between(sbSql, cmd, "TueAfternoonCount", "as_TueAfternoonCount", args.@TueAfternoonCountFrom, args.@TueAfternoonCountTo);
			SetParameters_Between(sbSql, cmd, "WedMorningCount", "as_WedMorningCount", args.@WedMorningCountFrom, args.@WedMorningCountTo);
			SetParameters_Between(sbSql, cmd, "WedAfternoonCount", "as_WedAfternoonCount", args.@WedAfternoonCountFrom, args.@WedAfternoonCountTo);
			SetParameters_Between(sbSql, cmd, "ThuMorningCount", "as_ThuMorningCount", args.@ThuMorningCountFrom, args.@ThuMorningCountTo);
			SetParameters_Between(sbSql, cmd, "ThuAfternoonCount", "as_ThuAfternoonCount", args.@ThuAfternoonCountFrom, args.@ThuAfternoonCountTo);
			SetParameters_Between(sbSql, cmd, "FriMorningCount", "as_FriMorningCount", args.@FriMorningCountFrom, args.@FriMorningCountTo);
			SetParameters_Between(sbSql, cmd, "FriAfternoonCount", "as_FriAfternoonCount", args.@FriAfternoonCountFrom, args.@FriAfternoonCountTo);
			SetParameters_Between(sbSql, cmd, "SatMorningCount", "as_SatMorningCount", args.@SatMorningCountFrom, args.@SatMorningCountTo);
			SetParameters_Between(sbSql, cmd, "SatAfternoonCount", "as_SatAfternoonCount", args.@SatAfternoonCountFrom, args.@SatAfternoonCountTo);
			SetParameters_Between(sbSql, cmd, "SunMorningCount", "as_SunMorningCount", args.@SunMorningCountFrom, args.@SunMorningCountTo);
			SetParameters_Between(sbSql, cmd, "SunAfternoonCount", "as_SunAfternoonCount", args.@SunAfternoonCountFrom, args.@SunAfternoonCountTo);
			// The byte? bounds are widened to int? for the Between call. A null bound stays null
			// rather than becoming zero.
			SetParameters_Between(sbSql, cmd, "IsPassword", "as_IsPassword", args.@IsPasswordFrom==null?null:(int?)args.@IsPasswordFrom, args.@IsPasswordTo == null ? null : (int?)args.@IsPasswordTo);
			SetParameters_Between(sbSql, cmd, "IsID", "as_IsID", args.@IsIDFrom == null ? null : (int?)args.@IsIDFrom, args.@IsIDTo == null ? null : (int?)args.@IsIDTo);
			SetParameters_Between(sbSql, cmd, "IsIC", "as_IsIC", args.@IsICFrom == null ? null : (int?)args.@IsICFrom, args.@IsICTo == null ? null : (int?)args.@IsICTo);
			SetParameters_Between(sbSql, cmd, "IsCard", "as_IsCard", args.@IsCardFrom == null ? null : (int?)args.@IsCardFrom, args.@IsCardTo == null ? null : (int?)args.@IsCardTo);
			SetParameters_Between(sbSql, cmd, "AllowCallCount", "as_AllowCallCount", args.@AllowCallCountFrom, args.@AllowCallCountTo);
			SetParameters_Between(sbSql, cmd, "RecallCount", "as_RecallCount", args.@RecallCountFrom, args.@RecallCountTo);
			// Qualified with a, so this filter applies to the service type's own Remark column.
			SetParameters_Equals(sbSql, cmd, "a`.`Remark", "as_Remark", args.@Remark);
			SetParameters_Equals(sbSql, cmd, "C1", "as_C1", args.@C1);
			SetParameters_Equals(sbSql, cmd, "C2", "as_C2", args.@C2);
			SetParameters_Equals(sbSql, cmd, "C3", "as_C3", args.@C3);
			SetParameters_Between(sbSql, cmd, "N1", "as_N1", args.@N1From, args.@N1To);
			SetParameters_Between(sbSql, cmd, "N2", "as_N2", args.@N2From, args.@N2To);
			SetParameters_Between(sbSql, cmd, "N3", "as_N3", args.@N3From, args.@N3To);
			SetParameters_Between(sbSql, cmd, "T1", "as_T1", args.@T1From, args.@T1To);
			SetParameters_Between(sbSql, cmd, "T2", "as_T2", args.@T2From, args.@T2To);
			SetParameters_Between(sbSql, cmd, "T3", "as_T3", args.@T3From, args.@T3To);
			//总数
			string tSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sbSql.ToString());
			//数据
			if (!string.IsNullOrEmpty(args.Info.OrderBy) && System.Text.RegularExpressions.Regex.IsMatch(args.Info.OrderBy, @"^[\w`.,\s]+$"))
			{
				// The ORDER BY and LIMIT are added only after tSql has been taken from sbSql, so
				// the count stays unordered and unpaged. OrderBy is used as typed only when it
				// holds nothing but word characters, backticks, dots, commas and whitespace. Any
				// other value, or an empty one, leaves the page unsorted and raises no error.
				sbSql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			// LIMIT takes offset then count. For example, Start 20 and PageSize 10 return the 21st
			// to 30th matching rows.
			sbSql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
			// Both statements go in one command, separated by ";". They share the same parameter
			// collection because both texts hold the same ?names.
			cmd.CommandText = tSql.Replace("@","?") + ";" + sbSql.ToString().Replace("@","?");
			// The command was created empty, so it gets conn and trans only now, after its text is
			// complete and before ExecuteReader.
			cmd.Connection = conn;
			cmd.Transaction = trans;

			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				// COUNT(*) always yields exactly one row, so this Read needs no check.
				dr.Read();
				// Total counts every match, while the page comes from LIMIT. For example, with 45
				// matches, Start 40 and PageSize 10, Total is 45 and Objs holds the last 5 rows.
				result.Total = dr.GetDecimal(0);
				// Moves from the count result to the page rows; the order of the two statements
				// must match this.
				dr.NextResult();
				// This second result set is already cut by LIMIT, so the loop builds at most
				// PageSize objects.
				while (dr.Read()){
				queueservertype obj = new queueservertype();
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
					// TakeTicketTime is copied only when the result set has a column of that name;
					// otherwise the property keeps its default. This read uses the generic
					// overload, not the string-tagged one.
					if (ColumnExist(dr, "TakeTicketTime"))
                    {
						obj.TakeTicketTime = (string)GetValueByReaderFieldName<string>(dr, "TakeTicketTime");
                    }
					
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
					obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					// TypeCode, YYDay, IsbwUser and AutoYYCount are never read here, so objects
					// from the search keep their default values for those properties.
					result.Objs.Add(obj);
				}
			}
			finally
			{
				dr.Close();
			}
			// When nothing matches, COUNT(*) still yields 0, so the result has Total 0 and an
			// empty Objs.
			return result;
		}
		/// <summary>
		/// Returns every service type whose comma-separated PlayerID list contains playerID. It
		/// reads with SELECT *, so every column except TypeCode is mapped.
		/// </summary>
		public override System.Collections.Generic.List<queueservertype> QueueServerTypeService_GetByPlayerID(string playerID)
		{
			StringBuilder sbSql = new StringBuilder();
			// PlayerID holds a comma-separated list, and FIND_IN_SET matches whole elements only.
			// For example, "3,12" matches "12" but not "1". A NULL on either side yields NULL,
			// which excludes the row. The searched value must not itself contain a comma.
			sbSql.Append("SELECT * FROM queueservertype WHERE FIND_IN_SET(@playerID,PlayerID) > 0");
			MySqlCommand cmd = new MySqlCommand(sbSql.ToString().Replace("@","?"), conn, trans);

			//参数

			MySqlParameter wPlayerID = new MySqlParameter("playerID",playerID);
			wPlayerID.MySqlDbType = MySqlDbType.String;

			cmd.Parameters.Add(wPlayerID);

			queueservertype obj = null;
			List<queueservertype> list = new List<queueservertype>();
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					obj = new queueservertype();
					obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(dr, "GroupID", "string");
					// SELECT * reads queueservertype alone, so GroupName is that table's own
					// column.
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
					// Unlike the search, this query returns every column, so TakeTicketTime is
					// read without a guard.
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
					obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					obj.YYDay = (int)GetValueByReaderFieldName(dr, "YYDay", "int");
					obj.IsbwUser = (byte)GetValueByReaderFieldName(dr, "IsbwUser", "byte");
					obj.AutoYYCount = (int)GetValueByReaderFieldName(dr, "AutoYYCount", "int");
					list.Add(obj);
				}
			}
			finally
			{
				dr.Close();
			}
			// Never null; an unmatched player gives an empty list.
			return list;
		}
	}
}
