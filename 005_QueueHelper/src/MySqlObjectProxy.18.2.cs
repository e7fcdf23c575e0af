using LogHelper;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{	
		public override decimal CountqueuecustomergroupsByParentId(string input_ParentId)
		{
			string commandText = 
			@"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `ParentId`=@ParentId";
			 // Every '@' in the SQL text becomes '?', the parameter marker MySql.Data accepts. The
			 // parameter is then added by its bare name, with no prefix. Any literal '@' placed in
			 // this SQL later would be rewritten too.
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			// A null argument makes the test `ParentId`=NULL, which SQL never treats as true. The
			// count is then 0, not the number of rows whose ParentId is NULL.
			MySqlParameter para_ParentId = new MySqlParameter("ParentId", input_ParentId);
			para_ParentId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ParentId);
			object val = cmd.ExecuteScalar();
			// COUNT(*) always yields one row, so null or DBNull is not expected here. The check
			// still maps that case to 0 rather than letting Convert throw.
			if (val == null || Convert.IsDBNull(val))
			{
				return 0;
			}
			// COUNT(*) comes back as a 64-bit integer. decimal holds every such value without
			// loss, so a count of 3 returns 3m.
			return Convert.ToDecimal(val);
		}
		
		/// <summary>
		/// Counts the rows whose Remark equals the argument. Whether case and trailing spaces
		/// matter follows the column's collation, not this code.
		/// </summary>
		public override decimal CountqueuecustomergroupsByRemark(string input_Remark)
		{
			string commandText = 
			@"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `Remark`=@Remark";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_Remark = new MySqlParameter("Remark", input_Remark);
			para_Remark.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_Remark);
			object val = cmd.ExecuteScalar();
			if (val == null || Convert.IsDBNull(val))
			{
				return 0;
			}
			return Convert.ToDecimal(val);
		}
		
		/// <summary>
		/// The match is exact equality, so a DateTime that differs from the stored value in any
		/// stored fraction counts nothing. For example, 10:00:00 does not match a row stored at
		/// 10:00:01.
		/// </summary>
		public override decimal CountqueuecustomergroupsByCreateTime(DateTime input_CreateTime)
		{
			string commandText = 
			@"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `CreateTime`=@CreateTime";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_CreateTime = new MySqlParameter("CreateTime", input_CreateTime);
			// Setting the type to Datetime sends the value as a date and time rather than as text.
			// The comparison then does not depend on culture-specific string formatting.
			para_CreateTime.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(para_CreateTime);
			object val = cmd.ExecuteScalar();
			if (val == null || Convert.IsDBNull(val))
			{
				return 0;
			}
			return Convert.ToDecimal(val);
		}
		
		/// <summary>
		/// Counts the rows whose CreateUserId equals the argument. A null argument gives 0.
		/// </summary>
		public override decimal CountqueuecustomergroupsByCreateUserId(string input_CreateUserId)
		{
			string commandText = 
			@"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `CreateUserId`=@CreateUserId";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_CreateUserId = new MySqlParameter("CreateUserId", input_CreateUserId);
			para_CreateUserId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_CreateUserId);
			object val = cmd.ExecuteScalar();
			if (val == null || Convert.IsDBNull(val))
			{
				return 0;
			}
			return Convert.ToDecimal(val);
		}
		
		/// <summary>
		/// Counts the rows with exactly this ModifyTime. There is no range or rounding, so only a
		/// value that matches the stored time is counted.
		/// </summary>
		public override decimal CountqueuecustomergroupsByModifyTime(DateTime input_ModifyTime)
		{
			string commandText = 
			@"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `ModifyTime`=@ModifyTime";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_ModifyTime = new MySqlParameter("ModifyTime", input_ModifyTime);
			para_ModifyTime.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(para_ModifyTime);
			object val = cmd.ExecuteScalar();
			if (val == null || Convert.IsDBNull(val))
			{
				return 0;
			}
			return Convert.ToDecimal(val);
		}
		
		/// <summary>
		/// Counts the rows whose ModifyUserId equals the argument. A null argument gives 0.
		/// </summary>
		public override decimal CountqueuecustomergroupsByModifyUserId(string input_ModifyUserId)
		{
			string commandText = 
			@"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `ModifyUserId`=@ModifyUserId";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_ModifyUserId = new MySqlParameter("ModifyUserId", input_ModifyUserId);
			para_ModifyUserId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ModifyUserId);
			object val = cmd.ExecuteScalar();
			if (val == null || Convert.IsDBNull(val))
			{
				return 0;
			}
			return Convert.ToDecimal(val);
		}
		
		/// <summary>
		/// Deletes every row in the table because there is no WHERE clause. The return value is the
		/// number of rows removed, and it is 0 on an empty table.
		/// </summary>
		public override int Deletequeuecustomergroups()
		{
			string commandText = 
			@"DELETE FROM `queuecustomergroup`";
			 // The command is created on conn inside trans. Its effect commits or rolls back
			 // together with whatever else the caller runs in that transaction.
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			return cmd.ExecuteNonQuery();
		}

		public override int DeletequeuecustomergroupsByName(string input_Name)
		{
			string commandText = 
			@"DELETE FROM `queuecustomergroup` WHERE `Name`=@Name";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			// A null Name deletes nothing, because `Name`=NULL matches no row.
			MySqlParameter para_Name = new MySqlParameter("Name", input_Name);
			para_Name.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_Name);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Removes only the rows that point at this ParentId. Rows below them that point at the
		/// removed rows' ids are left untouched by this statement.
		/// </summary>
		public override int DeletequeuecustomergroupsByParentId(string input_ParentId)
		{
			string commandText = 
			@"DELETE FROM `queuecustomergroup` WHERE `ParentId`=@ParentId";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_ParentId = new MySqlParameter("ParentId", input_ParentId);
			para_ParentId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ParentId);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Removes the rows whose Remark equals the argument. The returned count tells the caller
		/// how many matched.
		/// </summary>
		public override int DeletequeuecustomergroupsByRemark(string input_Remark)
		{
			string commandText = 
			@"DELETE FROM `queuecustomergroup` WHERE `Remark`=@Remark";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_Remark = new MySqlParameter("Remark", input_Remark);
			para_Remark.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_Remark);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// The delete applies only to rows whose CreateTime equals the argument exactly. A value
		/// that is off by a second removes nothing and returns 0.
		/// </summary>
		public override int DeletequeuecustomergroupsByCreateTime(DateTime input_CreateTime)
		{
			string commandText = 
			@"DELETE FROM `queuecustomergroup` WHERE `CreateTime`=@CreateTime";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_CreateTime = new MySqlParameter("CreateTime", input_CreateTime);
			para_CreateTime.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(para_CreateTime);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Removes the rows created by this user id. The count of removed rows is returned.
		/// </summary>
		public override int DeletequeuecustomergroupsByCreateUserId(string input_CreateUserId)
		{
			string commandText = 
			@"DELETE FROM `queuecustomergroup` WHERE `CreateUserId`=@CreateUserId";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_CreateUserId = new MySqlParameter("CreateUserId", input_CreateUserId);
			para_CreateUserId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_CreateUserId);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Removes the rows with exactly this ModifyTime.
		/// </summary>
		public override int DeletequeuecustomergroupsByModifyTime(DateTime input_ModifyTime)
		{
			string commandText = 
			@"DELETE FROM `queuecustomergroup` WHERE `ModifyTime`=@ModifyTime";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_ModifyTime = new MySqlParameter("ModifyTime", input_ModifyTime);
			para_ModifyTime.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(para_ModifyTime);
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Removes the rows last modified by this user id. A null id removes nothing and returns 0.
		/// </summary>
		public override int DeletequeuecustomergroupsByModifyUserId(string input_ModifyUserId)
		{
			string commandText = 
			@"DELETE FROM `queuecustomergroup` WHERE `ModifyUserId`=@ModifyUserId";
			 MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_ModifyUserId = new MySqlParameter("ModifyUserId", input_ModifyUserId);
			para_ModifyUserId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ModifyUserId);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns every row in the table. If reading fails partway, the error is logged and the
		/// rows already read are returned, so callers cannot tell a partial list from a complete
		/// one.
		/// </summary>
		public override List<queuecustomergroup> Loadqueuecustomergroups()
		{
			string commandText = 
			@"SELECT 
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
				FROM `queuecustomergroup`";
			MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			List<queuecustomergroup> tmpret = new List<queuecustomergroup>();
			// ExecuteReader sits outside the try block. A failure to run the query therefore
			// propagates to the caller instead of being logged and swallowed, and no reader is
			// left open to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					
					// A new item is added to the list only after all eight fields are assigned. An
					// exception during mapping therefore never leaves a half-filled item in the
					// result.
					queuecustomergroup item = new queuecustomergroup();
					item.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					item.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					// This is an unboxing cast to DateTime. If the helper returns a value that is
					// not a DateTime, the cast throws, and the catch below ends the loop at this
					// row.
					item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					item.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
					item.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
					item.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");
					tmpret.Add(item);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
			finally
			{
				// The reader is closed on both success and failure. MySql.Data allows only one
				// open reader per connection, so leaving it open would make the next command on
				// conn fail.
				reader.Close();
			}
			// An empty table, or an error on the first row, both yield an empty list, never null.
			return tmpret;
		}
		
		/// <summary>
		/// Loads the rows whose Name equals the argument, with the same partial-list behavior on
		/// error as the unfiltered load. Passing null returns an empty list.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByName(string input_Name)
		{
			string commandText = 
			@"SELECT 
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
				FROM `queuecustomergroup` WHERE `Name`=@Name";
			MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			// The parameter name has no prefix, to match the '?Name' marker produced by the
			// Replace above.
			MySqlParameter para_Name = new MySqlParameter("Name", input_Name);
			para_Name.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_Name);
			List<queuecustomergroup> tmpret = new List<queuecustomergroup>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					
					queuecustomergroup item = new queuecustomergroup();
					item.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					item.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					item.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
					item.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
					item.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");
					tmpret.Add(item);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
			finally
			{
				reader.Close();
			}
			return tmpret;
		}
		
		/// <summary>
		/// Loads the children of one parent by matching ParentId. Rows with a NULL ParentId cannot
		/// be loaded this way, because a null argument matches nothing.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByParentId(string input_ParentId)
		{
			string commandText = 
			@"SELECT 
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
				FROM `queuecustomergroup` WHERE `ParentId`=@ParentId";
			MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_ParentId = new MySqlParameter("ParentId", input_ParentId);
			para_ParentId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ParentId);
			List<queuecustomergroup> tmpret = new List<queuecustomergroup>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					
					queuecustomergroup item = new queuecustomergroup();
					item.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					item.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					item.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
					item.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
					item.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");
					tmpret.Add(item);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
			finally
			{
				reader.Close();
			}
			return tmpret;
		}
		
		/// <summary>
		/// Loads the rows whose Remark equals the argument. Case handling follows the column's
		/// collation.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByRemark(string input_Remark)
		{
			string commandText = 
			@"SELECT 
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
				FROM `queuecustomergroup` WHERE `Remark`=@Remark";
			MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_Remark = new MySqlParameter("Remark", input_Remark);
			para_Remark.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_Remark);
			List<queuecustomergroup> tmpret = new List<queuecustomergroup>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					
					queuecustomergroup item = new queuecustomergroup();
					item.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					item.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					item.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
					item.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
					item.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");
					tmpret.Add(item);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
			finally
			{
				reader.Close();
			}
			return tmpret;
		}
		
		/// <summary>
		/// Loads the rows with exactly this CreateTime. It is not a range query, so use it only
		/// with a value read back from the table.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByCreateTime(DateTime input_CreateTime)
		{
			string commandText = 
			@"SELECT 
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
				FROM `queuecustomergroup` WHERE `CreateTime`=@CreateTime";
			MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_CreateTime = new MySqlParameter("CreateTime", input_CreateTime);
			// The value is sent as Datetime, so its time part takes part in the equality.
			para_CreateTime.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(para_CreateTime);
			List<queuecustomergroup> tmpret = new List<queuecustomergroup>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					
					queuecustomergroup item = new queuecustomergroup();
					item.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					item.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					item.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
					item.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
					item.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");
					tmpret.Add(item);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
			finally
			{
				reader.Close();
			}
			return tmpret;
		}
		
		/// <summary>
		/// Loads the rows created by the given user id. A null id returns an empty list.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByCreateUserId(string input_CreateUserId)
		{
			string commandText = 
			@"SELECT 
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
				FROM `queuecustomergroup` WHERE `CreateUserId`=@CreateUserId";
			MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_CreateUserId = new MySqlParameter("CreateUserId", input_CreateUserId);
			para_CreateUserId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_CreateUserId);
			List<queuecustomergroup> tmpret = new List<queuecustomergroup>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					
					queuecustomergroup item = new queuecustomergroup();
					item.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					item.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					item.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
					item.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
					item.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");
					tmpret.Add(item);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
			finally
			{
				reader.Close();
			}
			return tmpret;
		}
		
		/// <summary>
		/// Loads the rows with exactly this ModifyTime. As with CreateTime, any difference in the
		/// stored time part excludes a row.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByModifyTime(DateTime input_ModifyTime)
		{
			string commandText = 
			@"SELECT 
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
				FROM `queuecustomergroup` WHERE `ModifyTime`=@ModifyTime";
			MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_ModifyTime = new MySqlParameter("ModifyTime", input_ModifyTime);
			para_ModifyTime.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(para_ModifyTime);
			List<queuecustomergroup> tmpret = new List<queuecustomergroup>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					
					queuecustomergroup item = new queuecustomergroup();
					item.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					item.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					item.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
					item.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
					item.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");
					tmpret.Add(item);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
			finally
			{
				reader.Close();
			}
			return tmpret;
		}
		
		/// <summary>
		/// Loads the rows last modified by the given user id. A null id returns an empty list.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByModifyUserId(string input_ModifyUserId)
		{
			string commandText = 
			@"SELECT 
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
				FROM `queuecustomergroup` WHERE `ModifyUserId`=@ModifyUserId";
			MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_ModifyUserId = new MySqlParameter("ModifyUserId", input_ModifyUserId);
			para_ModifyUserId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_ModifyUserId);
			List<queuecustomergroup> tmpret = new List<queuecustomergroup>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					
					queuecustomergroup item = new queuecustomergroup();
					item.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					item.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					item.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
					item.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
					item.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");
					tmpret.Add(item);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
			finally
			{
				reader.Close();
			}
			return tmpret;
		}

	}
}
