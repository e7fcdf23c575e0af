/*
 * Reads `queuecustomergroup` rows that match one column (CreateTime, CreateUserId, ModifyTime or
 * ModifyUserId) and turns each row into a `queuecustomergroup` object. All four methods take the
 * same path: they build a fixed SELECT with one equality filter, bind the argument as a typed
 * parameter and run it on the shared `conn` within the shared `trans`. Each then copies the eight
 * columns through `GetValueByReaderFieldName` into a new list. Errors while reading rows are
 * logged, not rethrown, so callers get whatever rows were built before the failure.
 */
using LogHelper;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{	
		
		/// <summary>
		/// Loads the rows with exactly this CreateTime. It is not a range query, so use it only
		/// with a value read back from the table.
		/// </summary>
		public override List<queuecustomergroup> LoadqueuecustomergroupsByCreateTime(DateTime input_CreateTime)
		{
			// The mapping below reads fields by these column names, so adding or renaming a column
			// means changing both this list and the assignments.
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
			// The @ markers become ? because the parameter is added under a bare name and the
			// MySQL connector accepts ? as a marker. Any other @ later put into this text would be
			// rewritten too. Passing `trans` lets the query see uncommitted changes made in the
			// same transaction.
			MySqlCommand cmd = new MySqlCommand(commandText.Replace("@","?"),conn,trans);
			MySqlParameter para_CreateTime = new MySqlParameter("CreateTime", input_CreateTime);
			// The value is sent as Datetime, so its time part takes part in the equality.
			para_CreateTime.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(para_CreateTime);
			List<queuecustomergroup> tmpret = new List<queuecustomergroup>();
			// `ExecuteReader` is outside the try, so a failing query (SQL error, closed
			// connection) reaches the caller instead of being logged.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					
					queuecustomergroup item = new queuecustomergroup();
					// Each value goes through `GetValueByReaderFieldName` with a type name, and
					// the cast applies to whatever it returns. An exception on any field ends the
					// loop, and the half-built item is never added, because `Add` comes last.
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
				// The method still returns normally after this. For example, if the third row
				// fails, the caller gets the first two rows and no sign of the error apart from
				// the log.
				Log.Error(e);
			}
			finally
			{
				// Closing in finally releases the reader even after an error. The connection
				// allows only one open reader, so the next command on `conn` depends on this.
				reader.Close();
			}
			// When nothing matches, the result is an empty list, never null.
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
			// The type is set explicitly so the id is sent as text rather than having its type
			// inferred from the value.
			para_CreateUserId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_CreateUserId);
			List<queuecustomergroup> tmpret = new List<queuecustomergroup>();
			// The execute, read, log and close sequence is the same as in the CreateTime query,
			// with the same partial-result behaviour.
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
			// For example, an argument whose time part is 10:15:30 does not match a row stored at
			// 10:15:00 on the same day.
			para_ModifyTime.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(para_ModifyTime);
			List<queuecustomergroup> tmpret = new List<queuecustomergroup>();
			// A query failure here propagates, while a failure during row mapping is only logged.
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
				// Without this close, a later command on the same connection would find a reader
				// still open.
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
			// As with CreateUserId, the parameter is bound as a string, so the id is compared as
			// text.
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
				// Only rows read before the exception are in the returned list.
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
