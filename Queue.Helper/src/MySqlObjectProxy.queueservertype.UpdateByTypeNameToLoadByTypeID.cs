/*
 * Reads, rewrites and deletes rows of the `queueservertype` table through MySQL, mapping each of
 * its columns to the matching property of a queueservertype object. Every command is built on the
 * proxy's shared conn and trans fields, so it runs inside whatever connection and transaction the
 * proxy holds at that moment, and that connection must already be open when a command executes.
 * SQL is written with @ placeholders and rewritten to ? before use, and values are bound as typed
 * parameters rather than pasted into the text. The strict load calls the tolerant load and turns
 * its null result into an ExSys exception.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    //-----------------------------
    // 数据访问：MySQL专用
    //-----------------------------
    public partial class MySqlObjectProxy : ObjectProxy
    {

        /// <summary>
        /// Finds rows by TypeName and overwrites every other column with the object's values, so
        /// all properties of obj must be filled in, not only the changed ones. The result is the
        /// integer ExecuteNonQuery reports. Zero means no row carried that TypeName, and a value
        /// above one means several rows shared the name and all got the same values.
        /// </summary>
        public override int UpdatequeueservertypeByTypeName(queueservertype obj)
        {
            // The Replace turns every @ in the SQL text into ?, the parameter marker MySQL
            // Connector accepts. The parameters below are therefore named without any prefix. Any
            // literal @ added to this SQL later would be rewritten too.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueservertype` SET 
				  `TypeID`=@TypeID
				, `GroupID`=@GroupID
				, `GroupName`=@GroupName
				, `TypeCode`=@TypeCode
				, `CallPrev`=@CallPrev
				, `CallNumS`=@CallNumS
				, `CallNumE`=@CallNumE
				, `YYType`=@YYType
				, `YYPrev`=@YYPrev
				, `YYNumS`=@YYNumS
				, `YYNumE`=@YYNumE
				, `PlayerID`=@PlayerID
				, `ProcessTimeout`=@ProcessTimeout
				, `NextTypeID`=@NextTypeID
				, `TypeLevel`=@TypeLevel
				, `TakeTicketTime`=@TakeTicketTime
				, `MonMorningCount`=@MonMorningCount
				, `MonAfternoonCount`=@MonAfternoonCount
				, `TueMorningCount`=@TueMorningCount
				, `TueAfternoonCount`=@TueAfternoonCount
				, `WedMorningCount`=@WedMorningCount
				, `WedAfternoonCount`=@WedAfternoonCount
				, `ThuMorningCount`=@ThuMorningCount
				, `ThuAfternoonCount`=@ThuAfternoonCount
				, `FriMorningCount`=@FriMorningCount
				, `FriAfternoonCount`=@FriAfternoonCount
				, `SatMorningCount`=@SatMorningCount
				, `SatAfternoonCount`=@SatAfternoonCount
				, `SunMorningCount`=@SunMorningCount
				, `SunAfternoonCount`=@SunAfternoonCount
				, `IsPassword`=@IsPassword
				, `IsID`=@IsID
				, `IsIC`=@IsIC
				, `IsCard`=@IsCard
				, `IsTerminated`=@IsTerminated
				, `AllowCallCount`=@AllowCallCount
				, `RecallCount`=@RecallCount
				, `Remark`=@Remark
				, `PrintConfigId`=@PrintConfigId
				, `VoiceConfiguration`=@VoiceConfiguration
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
				, `IsAutoYY`=@IsAutoYY
				, `YYDay`=@YYDay
				, `IsbwUser`=@IsbwUser
				, `AutoYYCount`=@AutoYYCount
 				WHERE `TypeName`=@TypeName".Replace("@", "?"),
            conn, trans);

			{
				// TypeID is in the SET list, so a row located by its name can be given a different
				// TypeID here. TypeID is the key that TryLoadqueueservertypeByTypeID and
				// DeletequeueservertypeByTypeID use, so after this update the row is only
				// reachable under its new ID.
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("TypeID", obj.TypeID);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("GroupID", obj.GroupID);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("GroupName", obj.GroupName);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("TypeCode", obj.TypeCode);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				// TypeName is not in the SET list. This parameter only feeds the WHERE clause, so
				// this method can never rename a row. Parameters are matched by name, so their
				// order in the collection does not have to follow their order in the SQL.
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("TypeName", obj.TypeName);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("CallPrev", obj.CallPrev);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("CallNumS", obj.CallNumS);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("CallNumE", obj.CallNumE);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("YYType", obj.YYType);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("YYPrev", obj.YYPrev);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("YYNumS", obj.YYNumS);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("YYNumE", obj.YYNumE);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("PlayerID", obj.PlayerID);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				// Setting MySqlDbType explicitly fixes how each value is sent instead of letting
				// the connector infer it from the .NET type. Numeric columns such as
				// ProcessTimeout are bound as Int32.
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("ProcessTimeout", obj.ProcessTimeout);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("NextTypeID", obj.NextTypeID);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("TypeLevel", obj.TypeLevel);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("TakeTicketTime", obj.TakeTicketTime);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("MonMorningCount", obj.MonMorningCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("MonAfternoonCount", obj.MonAfternoonCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("TueMorningCount", obj.TueMorningCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("TueAfternoonCount", obj.TueAfternoonCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("WedMorningCount", obj.WedMorningCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("WedAfternoonCount", obj.WedAfternoonCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("ThuMorningCount", obj.ThuMorningCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("ThuAfternoonCount", obj.ThuAfternoonCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("FriMorningCount", obj.FriMorningCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("FriAfternoonCount", obj.FriAfternoonCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("SatMorningCount", obj.SatMorningCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("SatAfternoonCount", obj.SatAfternoonCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("SunMorningCount", obj.SunMorningCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("SunAfternoonCount", obj.SunAfternoonCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				// The flag columns are sent as Bit, while the loader reads the same columns back
				// as byte values. A value written here is therefore expected to come back as a
				// byte such as 0 or 1.
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("IsPassword", obj.IsPassword);
				p.MySqlDbType = MySqlDbType.Bit;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("IsID", obj.IsID);
				p.MySqlDbType = MySqlDbType.Bit;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("IsIC", obj.IsIC);
				p.MySqlDbType = MySqlDbType.Bit;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("IsCard", obj.IsCard);
				p.MySqlDbType = MySqlDbType.Bit;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("IsTerminated", obj.IsTerminated);
				p.MySqlDbType = MySqlDbType.Bit;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("AllowCallCount", obj.AllowCallCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("RecallCount", obj.RecallCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("Remark", obj.Remark);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("PrintConfigId", obj.PrintConfigId);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("VoiceConfiguration", obj.VoiceConfiguration);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("C1", obj.C1);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("C2", obj.C2);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("C3", obj.C3);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
			{
				// N1 to N3 are bound as Decimal, which keeps their exact decimal digits; a
				// floating-point type would round them.
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("N1", obj.N1);
				p.MySqlDbType = MySqlDbType.Decimal;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("N2", obj.N2);
				p.MySqlDbType = MySqlDbType.Decimal;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("N3", obj.N3);
				p.MySqlDbType = MySqlDbType.Decimal;	
				cmd.Parameters.Add(p);
			}
			{
				// T1 to T3 are bound as DateTime. The loader casts these columns straight to
				// DateTime, so a stored NULL would not fit that cast on the way back.
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("T1", obj.T1);
				p.MySqlDbType = MySqlDbType.DateTime;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("T2", obj.T2);
				p.MySqlDbType = MySqlDbType.DateTime;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("T3", obj.T3);
				p.MySqlDbType = MySqlDbType.DateTime;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("IsAutoYY", obj.IsAutoYY);
				p.MySqlDbType = MySqlDbType.Bit;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("YYDay", obj.YYDay);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("IsbwUser", obj.IsbwUser);
				p.MySqlDbType = MySqlDbType.Bit;	
				cmd.Parameters.Add(p);
			}
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("AutoYYCount", obj.AutoYYCount);
				p.MySqlDbType = MySqlDbType.Int32;	
				cmd.Parameters.Add(p);
			}
	
            // ExecuteNonQuery runs the UPDATE inside the proxy's current transaction. Whether the
            // change persists therefore depends on how trans is later committed or rolled back.
            return cmd.ExecuteNonQuery();
        }
		
        /// <summary>
        /// Removes every row whose TypeID equals the argument and returns the number of rows
        /// deleted. It returns 0 when nothing matches; it does not throw in that case, so callers
        /// that need the row to exist must check the count themselves.
        /// </summary>
        public override int DeletequeueservertypeByTypeID(string input_TypeID)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"DELETE FROM `queueservertype` WHERE `TypeID`=@TypeID".Replace("@", "?")
            , conn, trans);

			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("TypeID", input_TypeID);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
            return cmd.ExecuteNonQuery();
        }
		
        /// <summary>
        /// Deletes by TypeCode. Nothing in this method limits the match to one row, so if several
        /// rows share a TypeCode all of them are removed, and the returned count shows how many.
        /// </summary>
        public override int DeletequeueservertypeByTypeCode(string input_TypeCode)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"DELETE FROM `queueservertype` WHERE `TypeCode`=@TypeCode".Replace("@", "?")
            , conn, trans);

			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("TypeCode", input_TypeCode);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
            return cmd.ExecuteNonQuery();
        }
		
        /// <summary>
        /// Deletes by TypeName, the same key the update above uses to find its rows. Here too every
        /// matching row goes, and the count of deleted rows is returned.
        /// </summary>
        public override int DeletequeueservertypeByTypeName(string input_TypeName)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"DELETE FROM `queueservertype` WHERE `TypeName`=@TypeName".Replace("@", "?")
            , conn, trans);

			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("TypeName", input_TypeName);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
            return cmd.ExecuteNonQuery();
        }
        
		
        /// <summary>
        /// Selects the full column set for one TypeID and returns a populated object, or null when
        /// no row matches. This is the tolerant form: callers that treat a missing row as an error
        /// use LoadqueueservertypeByTypeID instead.
        /// </summary>
        public override queueservertype TryLoadqueueservertypeByTypeID(string input_TypeID)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
 				FROM `queueservertype` WHERE `TypeID`=@TypeID".Replace("@", "?"),
            conn, trans);
			
			{
				MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter("TypeID", input_TypeID);
				p.MySqlDbType = MySqlDbType.String;	
				cmd.Parameters.Add(p);
			}
            // Starts as null and is only assigned inside the read loop. An empty result set
            // therefore returns null instead of an empty object.
            queueservertype obj = null;
            // ExecuteReader is called outside the try block. If executing the query fails, no
            // reader exists to close, and the catch block's logging is not reached.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each row read replaces obj with a fresh instance. If several rows shared one
                // TypeID, the object returned would hold the last row read, not the first.
                while (reader.Read())
                {
                    // A new instance per row means no value left over from an earlier row can
                    // survive into the result.
                    obj = new queueservertype();

					// Each value comes from GetValueByReaderFieldName, using the column name and a
					// type name, and is then cast to the property's type. For value types the cast
					// is an unboxing conversion, so the helper must return exactly a boxed int,
					// byte, decimal or DateTime, or the cast throws InvalidCastException.
					obj.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.GroupID = (string)this.GetValueByReaderFieldName(reader, "GroupID", "string");
					obj.GroupName = (string)this.GetValueByReaderFieldName(reader, "GroupName", "string");
					obj.TypeCode = (string)this.GetValueByReaderFieldName(reader, "TypeCode", "string");
					obj.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
					obj.CallPrev = (string)this.GetValueByReaderFieldName(reader, "CallPrev", "string");
					obj.CallNumS = (string)this.GetValueByReaderFieldName(reader, "CallNumS", "string");
					obj.CallNumE = (string)this.GetValueByReaderFieldName(reader, "CallNumE", "string");
					obj.YYType = (string)this.GetValueByReaderFieldName(reader, "YYType", "string");
					obj.YYPrev = (string)this.GetValueByReaderFieldName(reader, "YYPrev", "string");
					obj.YYNumS = (string)this.GetValueByReaderFieldName(reader, "YYNumS", "string");
					obj.YYNumE = (string)this.GetValueByReaderFieldName(reader, "YYNumE", "string");
					obj.PlayerID = (string)this.GetValueByReaderFieldName(reader, "PlayerID", "string");
					// ProcessTimeout and the other int properties are cast with (int). A NULL in
					// one of these columns can only get through if the helper replaces it with a
					// boxed int.
					obj.ProcessTimeout = (int)this.GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					obj.NextTypeID = (string)this.GetValueByReaderFieldName(reader, "NextTypeID", "string");
					obj.TypeLevel = (int)this.GetValueByReaderFieldName(reader, "TypeLevel", "int");
					obj.TakeTicketTime = (string)this.GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					obj.MonMorningCount = (int)this.GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					obj.MonAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					obj.TueMorningCount = (int)this.GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					obj.TueAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					obj.WedMorningCount = (int)this.GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					obj.WedAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					obj.ThuMorningCount = (int)this.GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					obj.ThuAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					obj.FriMorningCount = (int)this.GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					obj.FriAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					obj.SatMorningCount = (int)this.GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					obj.SatAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					obj.SunMorningCount = (int)this.GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					obj.SunAfternoonCount = (int)this.GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					// Flags written as Bit by the update are read back here as byte. The string
					// "byte" tells the helper which type to produce, and the (byte) cast must
					// match it.
					obj.IsPassword = (byte)this.GetValueByReaderFieldName(reader, "IsPassword", "byte");
					obj.IsID = (byte)this.GetValueByReaderFieldName(reader, "IsID", "byte");
					obj.IsIC = (byte)this.GetValueByReaderFieldName(reader, "IsIC", "byte");
					obj.IsCard = (byte)this.GetValueByReaderFieldName(reader, "IsCard", "byte");
					obj.IsTerminated = (byte)this.GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					obj.AllowCallCount = (int)this.GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					obj.RecallCount = (int)this.GetValueByReaderFieldName(reader, "RecallCount", "int");
					obj.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					obj.PrintConfigId = (string)this.GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					obj.VoiceConfiguration = (string)this.GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					obj.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					// Decimal columns are unboxed to decimal, so the helper must return a boxed
					// decimal for the "decimal" type name; a double or string would make this cast
					// throw.
					obj.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					// The T columns are unboxed to DateTime. A NULL in one of them can only get
					// through if the helper returns some DateTime value in its place.
					obj.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					obj.IsAutoYY = (byte)this.GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					obj.YYDay = (int)this.GetValueByReaderFieldName(reader, "YYDay", "int");
					obj.IsbwUser = (byte)this.GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					obj.AutoYYCount = (int)this.GetValueByReaderFieldName(reader, "AutoYYCount", "int");

                }
            }
            catch (Exception ex)
            {
                // Errors while reading are logged and rethrown.
                LogHelper.Log.Error(ex);
                // throw with no operand rethrows the same exception with its stack trace intact,
                // after it has been logged.
                throw;
            }
            finally
            {
                // Closing the reader in finally frees the connection for the next command. MySQL
                // Connector allows only one open reader per connection, so a reader left open
                // would make later commands on conn fail.
                reader.Close();
            }
            // The object is returned only after the reader is closed, so callers never hold an
            // open reader.
            return obj;
        }
		
		
		
        /// <summary>
        /// Strict variant: calls TryLoadqueueservertypeByTypeID and throws when no row exists, so a
        /// non-null object is returned whenever the call completes.
        /// </summary>
        public override queueservertype LoadqueueservertypeByTypeID(string input_TypeID)
        {
            queueservertype obj = TryLoadqueueservertypeByTypeID(input_TypeID);
            // The ExSys message puts the requested TypeID on its own line after the error text.
            // For example, an ID of 7 gives "The queueservertype does not exist!" followed by a
            // line break and "TypeID: 7".
            if (obj == null) throw new ExSys("The queueservertype does not exist!\r\nTypeID: " + input_TypeID.ToString());
            // obj is non-null here because the null case threw on the line above.
            return obj;
        }
		

     }
}
