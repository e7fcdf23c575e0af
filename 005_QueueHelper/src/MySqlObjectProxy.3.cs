using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		public override SearchModel<queueservertype> QueueServerTypeService_SearchCombo(Search_queueservertype args)
		{
			SearchModel<queueservertype> model = new SearchModel<queueservertype>();

			StringBuilder sb = new StringBuilder();

            sb.Append(@"SELECT 
				  `TypeID`
				, `TypeName` FROM queueservertype WHERE 1=1");

			MySqlCommand cmd = new MySqlCommand();

			SetParameters_Equals(sb, cmd, "TypeID", "as_TypeID", args.TypeID);
			SetParameters_Equals(sb, cmd, "GroupID", "as_GroupID", args.GroupID);
			SetParameters_Equals(sb, cmd, "GroupName", "as_GroupName", args.GroupName);
			SetParameters_Equals(sb, cmd, "TypeName", "as_TypeName", args.TypeName);
			SetParameters_Equals(sb, cmd, "CallPrev", "as_CallPrev", args.CallPrev);
			SetParameters_Equals(sb, cmd, "CallNumS", "as_CallNumS", args.CallNumS);
			SetParameters_Equals(sb, cmd, "CallNumE", "as_CallNumE", args.CallNumE);
			SetParameters_Equals(sb, cmd, "YYType", "as_YYType", args.YYType);
			SetParameters_Equals(sb, cmd, "YYPrev", "as_YYPrev", args.YYPrev);
			SetParameters_Equals(sb, cmd, "YYNumS", "as_YYNumS", args.YYNumS);
			SetParameters_Equals(sb, cmd, "YYNumE", "as_YYNumE", args.YYNumE);
			SetParameters_Equals(sb, cmd, "PlayerID", "as_PlayerID", args.PlayerID);
            
			SetParameters_Between(sb, cmd, "ProcessTimeout", "as_ProcessTimeout", args.ProcessTimeoutFrom, args.ProcessTimeoutTo);
			SetParameters_Equals(sb, cmd, "NextTypeID", "as_NextTypeID", args.NextTypeID);

            SetParameters_Between(sb, cmd, "TypeLevel", "as_TypeLevel", args.TypeLevelFrom, args.TypeLevelTo);

			SetParameters_Equals(sb, cmd, "TakeTicketTime", "as_TakeTicketTime", args.TakeTicketTime);
			SetParameters_Between(sb, cmd, "MonMorningCount", "as_MonMorningCount", args.MonMorningCountFrom, args.MonMorningCountTo);
			SetParameters_Between(sb, cmd, "MonAfternoonCount", "as_MonAfternoonCount", args.MonAfternoonCountFrom, args.MonAfternoonCountTo);
			SetParameters_Between(sb, cmd, "TueMorningCount", "as_TueMorningCount", args.TueMorningCountFrom, args.TueMorningCountTo);
			SetParameters_Between(sb, cmd, "TueAfternoonCount", "as_TueAfternoonCount", args.TueAfternoonCountFrom, args.TueAfternoonCountTo);
			SetParameters_Between(sb, cmd, "WedMorningCount", "as_WedMorningCount", args.WedMorningCountFrom, args.WedMorningCountTo);
			SetParameters_Between(sb, cmd, "WedAfternoonCount", "as_WedAfternoonCount", args.WedAfternoonCountFrom, args.WedAfternoonCountTo);
			SetParameters_Between(sb, cmd, "ThuMorningCount", "as_ThuMorningCount", args.ThuMorningCountFrom, args.ThuMorningCountTo);
			SetParameters_Between(sb, cmd, "ThuAfternoonCount", "as_ThuAfternoonCount", args.ThuAfternoonCountFrom, args.ThuAfternoonCountTo);
			SetParameters_Between(sb, cmd, "FriMorningCount", "as_FriMorningCount", args.FriMorningCountFrom, args.FriMorningCountTo);
			SetParameters_Between(sb, cmd, "FriAfternoonCount", "as_FriAfternoonCount", args.FriAfternoonCountFrom, args.FriAfternoonCountTo);
			SetParameters_Between(sb, cmd, "SatMorningCount", "as_SatMorningCount", args.SatMorningCountFrom, args.SatMorningCountTo);
			SetParameters_Between(sb, cmd, "SatAfternoonCount", "as_SatAfternoonCount", args.SatAfternoonCountFrom, args.SatAfternoonCountTo);
			SetParameters_Between(sb, cmd, "SunMorningCount", "as_SunMorningCount", args.SunMorningCountFrom, args.SunMorningCountTo);
			SetParameters_Between(sb, cmd, "SunAfternoonCount", "as_SunAfternoonCount", args.SunAfternoonCountFrom, args.SunAfternoonCountTo);
			SetParameters_Between(sb, cmd, "IsPassword", "as_IsPassword", args.IsPasswordFrom == null ? (int?)null : args.IsPasswordFrom, args.IsPasswordTo == null ? (int?)null : args.IsPasswordTo);
			SetParameters_Between(sb, cmd, "IsID", "as_IsID", args.IsIDFrom == null ? (int?)null : args.IsIDFrom, args.IsIDTo == null ? (int?)null : args.IsIDTo);
			SetParameters_Between(sb, cmd, "IsIC", "as_IsIC", args.IsICFrom == null ? (int?)null : args.IsICFrom, args.IsICTo == null ? (int?)null : args.IsICTo);
			SetParameters_Between(sb, cmd, "IsCard", "as_IsCard", args.IsCardFrom == null ? (int?)null : args.IsCardFrom, args.IsCardTo == null ? (int?)null : args.IsCardTo);
			SetParameters_Between(sb, cmd, "AllowCallCount", "as_AllowCallCount", args.AllowCallCountFrom, args.AllowCallCountTo);
			SetParameters_Between(sb, cmd, "RecallCount", "as_RecallCount", args.RecallCountFrom, args.RecallCountTo);
			SetParameters_Equals(sb, cmd, "Remark", "as_Remark", args.Remark);
			SetParameters_Equals(sb, cmd, "C1", "as_C1", args.C1);
			SetParameters_Equals(sb, cmd, "C2", "as_C2", args.C2);
			SetParameters_Equals(sb, cmd, "C3", "as_C3", args.C3);
			SetParameters_Between(sb, cmd, "N1", "as_N1", args.N1From, args.N1To);
			SetParameters_Between(sb, cmd, "N2", "as_N2", args.N2From, args.N2To);
			SetParameters_Between(sb, cmd, "N3", "as_N3", args.N3From, args.N3To);
			SetParameters_Between(sb, cmd, "T1", "as_T1", args.T1From, args.T1To);
			SetParameters_Between(sb, cmd, "T2", "as_T2", args.T2From, args.T2To);
			SetParameters_Between(sb, cmd, "T3", "as_T3", args.T3From, args.T3To);


			string countSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sb.ToString());
			if (!string.IsNullOrEmpty(args.Info.OrderBy))
			{
				sb.Append(string.Format(" ORDER BY {0}", FormatOrderByClause(args.Info.OrderBy)));
			}
			sb.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));


			cmd.CommandText = countSql.Replace("@", "?") + ";" + sb.ToString().Replace("@", "?");
			cmd.Connection = conn;
			cmd.Transaction = trans;

            List<Queue.Helper.queueservertype> objs = new List<queueservertype>();

			MySqlDataReader reader = cmd.ExecuteReader();

			try
			{
				reader.Read();
				model.Total = reader.GetDecimal(0);

				reader.NextResult();
				while (reader.Read())
				{
                    Queue.Helper.queueservertype obj = new Queue.Helper.queueservertype();

					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");

					model.Objs.Add(obj);
				}
			}
			finally
			{
				reader.Close();
			}

			return model;
		}
        public override List<queueuser> QueueUserService_GetAllQueueUser()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(@"select a.*,w.WinNumber from queueuser as a JOIN queuewin2user AS b ON a.UserID =b.UserID join queuewin as w ON b.WinID=w.WinID");

            MySqlCommand cmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);


            List<Queue.Helper.queueuser> objs = new List<queueuser>();
            Queue.Helper.queueuser obj = null;

            MySqlDataReader reader = cmd.ExecuteReader();

            try
            {
                while (reader.Read())
                {
                    obj = new Queue.Helper.queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
                    obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
                    obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
                    obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    objs.Add(obj);
                }
            }
            finally
            {
                reader.Close();
            }

            return objs;
        }

        public override List<queueuser> QueueUserService_GetByWinID(string winID)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"select a.* from queueuser as a JOIN queuewin2user AS b ON a.UserID =b.UserID where b.WinID=@winID");

            MySqlCommand cmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            MySqlParameter winID_Param = new MySqlParameter("winID", winID);
            winID_Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(winID_Param);


            List<Queue.Helper.queueuser> objs = new List<queueuser>();
            Queue.Helper.queueuser obj = null;

            MySqlDataReader reader = cmd.ExecuteReader();

            try
            {
                while (reader.Read())
                {
                    obj = new Queue.Helper.queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
                    obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
                    obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
                    obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    objs.Add(obj);
                }
            }
            finally
            {
                reader.Close();
            }

            return objs;
        }
        public override List<queueuser> QueueUserService_GetByGroupID(string GroupId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"select * from queueuser where GroupID=@GroupID");

            MySqlCommand cmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            MySqlParameter GroupID_Param = new MySqlParameter("GroupID", GroupId);
            GroupID_Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(GroupID_Param);

            List<Queue.Helper.queueuser> objs = new List<queueuser>();
            Queue.Helper.queueuser obj = null;

            MySqlDataReader reader = cmd.ExecuteReader();

            try
            {
                while (reader.Read())
                {
                    obj = new Queue.Helper.queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
                    obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
                    obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
                    obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    objs.Add(obj);
                }
            }
            finally
            {
                reader.Close();
            }

            return objs;
        }
        public override bool QueueUserService_CheckUserLogin(string winID, string account, string password)
        {
            string countSql = @"SELECT count(queueuser.UserID) FROM queueuser JOIN queuewin2user ON queueuser.UserID=queuewin2user.UserID WHERE queuewin2user.WinID=@winID AND queueuser.Account=@account AND queueuser.`Password`=@password";


            MySqlCommand cmd = new MySqlCommand(countSql.Replace("@", "?"), conn, trans);

            MySqlParameter winID_Param = new MySqlParameter("winID", winID);
            winID_Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(winID_Param);
            MySqlParameter account_Param = new MySqlParameter("account", account);
            account_Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(account_Param);
            MySqlParameter password_Param = new MySqlParameter("password", password);
            password_Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(password_Param);



            int count = Convert.ToInt32(cmd.ExecuteScalar());

            return count > 0;

        }
        public override SearchModel<queueuser> QueueUserService_SearchSimple(Search_queueuser args)
        {
            SearchModel<queueuser> model = new SearchModel<queueuser>();

            StringBuilder sb = new StringBuilder(@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `PowerID`
				, `Level`
				, `Photo`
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
				FROM `queueuser` WHERE 1=1");

            MySqlCommand cmd = new MySqlCommand();

            SetParameters_Equals(sb, cmd, "UserID", "as_UserID", args.UserID);
            SetParameters_Equals(sb, cmd, "Account", "as_Account", args.Account);
            SetParameters_Equals(sb, cmd, "Password", "as_Password", args.Password);
            SetParameters_Equals(sb, cmd, "UserName", "as_UserName", args.UserName);
            SetParameters_Equals(sb, cmd, "PowerID", "as_PowerID", args.PowerID);
            SetParameters_Between(sb, cmd, "Level", "as_Level", args.LevelFrom, args.LevelTo);
            SetParameters_Equals(sb, cmd, "Remark", "as_Remark", args.Remark);
            SetParameters_Equals(sb, cmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(sb, cmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(sb, cmd, "C3", "as_C3", args.C3);
            SetParameters_Between(sb, cmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(sb, cmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(sb, cmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(sb, cmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(sb, cmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(sb, cmd, "T3", "as_T3", args.T3From, args.T3To);


            string countSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sb.ToString());
            if (!string.IsNullOrEmpty(args.Info.OrderBy))
            {
                sb.Append(string.Format(" ORDER BY {0}", FormatOrderByClause(args.Info.OrderBy)));
            }
            sb.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));


            cmd.CommandText = countSql.Replace("@", "?") + ";" + sb.ToString().Replace("@", "?");
            cmd.Connection = conn;
            cmd.Transaction = trans;

            List<queueuser> objs = new List<queueuser>();

            MySqlDataReader reader = cmd.ExecuteReader();

            try
            {
                reader.Read();
                model.Total = reader.GetDecimal(0);

                reader.NextResult();
                while (reader.Read())
                {
                    queueuser obj = new queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
                    obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
                    obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    model.Objs.Add(obj);
                }
            }
            finally
            {
                reader.Close();
            }

            return model;
        }
        public override SearchModel<queueuser> QueueUserService_SearchSimple_byname(Search_queueuser args)
        {
            SearchModel<queueuser> model = new SearchModel<queueuser>();

            StringBuilder sb = new StringBuilder();

            string strSql = "SELECT `UserID`,`Account`, `Password`, `UserName`, `PowerID`, `Level`, `Photo`, `Remark`, `C1`, `C2`, `C3`, `N1`, `N2`, `N3`, `T1`, `T2`, `T3` FROM `queueuser` WHERE 1=1 AND UserName LIKE CONCAT('%', @as_UserName, '%')";

            sb.Append(strSql);



            MySqlCommand cmd = new MySqlCommand();

            MySqlParameter userName_Param = new MySqlParameter("as_UserName", args.UserName ?? string.Empty);
            userName_Param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(userName_Param);


            string countSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sb.ToString());
            if (!string.IsNullOrEmpty(args.Info.OrderBy))
            {
                sb.Append(string.Format(" ORDER BY {0}", FormatOrderByClause(args.Info.OrderBy)));
            }
            sb.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));


            cmd.CommandText = countSql.Replace("@", "?") + ";" + sb.ToString().Replace("@", "?");
            cmd.Connection = conn;
            cmd.Transaction = trans;

            List<queueuser> objs = new List<queueuser>();

            MySqlDataReader reader = cmd.ExecuteReader();

            try
            {
                reader.Read();
                model.Total = reader.GetDecimal(0);

                reader.NextResult();
                while (reader.Read())
                {
                    queueuser obj = new queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
                    obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
                    obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    model.Objs.Add(obj);
                }
            }
            finally
            {
                reader.Close();
            }

            return model;
        }
		public override SearchModel<queueuser> QueueUserService_SearchCombo(Search_queueuser args)
		{
			SearchModel<queueuser> model = new SearchModel<queueuser>();

			StringBuilder sb = new StringBuilder(@"SELECT 
				  `UserID`
				, `Account`
				, `UserName`
				FROM `queueuser` WHERE 1=1");

			MySqlCommand cmd = new MySqlCommand();

			SetParameters_Equals(sb, cmd, "UserID", "as_UserID", args.UserID);
			SetParameters_Equals(sb, cmd, "Account", "as_Account", args.Account);
			SetParameters_Equals(sb, cmd, "Password", "as_Password", args.Password);
			SetParameters_Equals(sb, cmd, "UserName", "as_UserName", args.UserName);
			SetParameters_Equals(sb, cmd, "PowerID", "as_PowerID", args.PowerID);
			SetParameters_Between(sb, cmd, "Level", "as_Level", args.LevelFrom, args.LevelTo);
			SetParameters_Equals(sb, cmd, "Remark", "as_Remark", args.Remark);
			SetParameters_Equals(sb, cmd, "C1", "as_C1", args.C1);
			SetParameters_Equals(sb, cmd, "C2", "as_C2", args.C2);
			SetParameters_Equals(sb, cmd, "C3", "as_C3", args.C3);
			SetParameters_Between(sb, cmd, "N1", "as_N1", args.N1From, args.N1To);
			SetParameters_Between(sb, cmd, "N2", "as_N2", args.N2From, args.N2To);
			SetParameters_Between(sb, cmd, "N3", "as_N3", args.N3From, args.N3To);
			SetParameters_Between(sb, cmd, "T1", "as_T1", args.T1From, args.T1To);
			SetParameters_Between(sb, cmd, "T2", "as_T2", args.T2From, args.T2To);
			SetParameters_Between(sb, cmd, "T3", "as_T3", args.T3From, args.T3To);


			string countSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sb.ToString());
			if (!string.IsNullOrEmpty(args.Info.OrderBy))
			{
				sb.Append(string.Format(" ORDER BY {0}", FormatOrderByClause(args.Info.OrderBy)));
			}
			sb.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));


			cmd.CommandText = countSql.Replace("@", "?") + ";" + sb.ToString().Replace("@", "?");
			cmd.Connection = conn;
			cmd.Transaction = trans;

			List<queueuser> objs = new List<queueuser>();

			MySqlDataReader reader = cmd.ExecuteReader();

			try
			{
				reader.Read();
				model.Total = reader.GetDecimal(0);

				reader.NextResult();
				while (reader.Read())
				{
					queueuser obj = new queueuser();

					obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
					obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");

					model.Objs.Add(obj);
				}
			}
			finally
			{
				reader.Close();
			}

			return model;
		}

		private static string FormatOrderByClause(string orderBy)
		{
			List<string> items = new List<string>();
			foreach (string part in orderBy.Split(','))
			{
				string[] tokens = part.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				if (tokens.Length < 1 || tokens.Length > 2)
					throw new ArgumentException("Invalid order by clause.", "orderBy");

				string direction = string.Empty;
				if (tokens.Length == 2)
				{
					direction = tokens[1].ToUpperInvariant();
					if (direction != "ASC" && direction != "DESC")
						throw new ArgumentException("Invalid order by clause.", "orderBy");
					direction = " " + direction;
				}

				List<string> names = new List<string>();
				foreach (string name in tokens[0].Split('.'))
				{
					string n = name.Trim('`');
					if (n.Length == 0 || !n.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '$'))
						throw new ArgumentException("Invalid order by clause.", "orderBy");
					names.Add("`" + n + "`");
				}
				items.Add(string.Join(".", names.ToArray()) + direction);
			}
			return string.Join(", ", items.ToArray());
		}
	}
}
