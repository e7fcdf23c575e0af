/*
 * Maps the queueyyinfo MySQL table to queueyyinfo objects. It can rewrite a whole row by YYID,
 * delete or read one by YYID, or change one column from an old value to a new one across all rows.
 * Every command runs on this.conn inside this.trans, so a caller that opens a transaction gets all
 * these statements in it. SQL is written with @ markers that are turned into ? before it reaches
 * MySqlCommand. LoadqueueyyinfoByYYID reuses TryLoadqueueyyinfoByYYID and only adds the not-found
 * exception.
 */
namespace Queue.Helper
{
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    
    /// <summary>
    /// 业务对象的数据访问封装。
    /// </summary>
    /// <remarks>
    /// 大家请不要直接更改此类的代码，而应该在其代码中相应的调用完成此功能的地方(文件名与类名相同)，更改或重载相应方法以实现定制化的要求。
    /// </remarks>
    public partial class MySqlObjectProxy : ObjectProxy
    { 
        /// <summary>
        /// 根据所提供的业务对象的当前内容，更新数据库中的queueyyinfo表。
        /// <br />ps:此函数中的null表示不更新该字段的值。
        /// </summary>
        /// <param name="obj">欲更新的业务对象。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int UpdatequeueyyinfoByYYID(queueyyinfo obj)
        { 
            // The SET list writes every column except YYID from obj, so each property must hold
            // the value wanted in the row, not just the changed ones; YYID appears only in the
            // WHERE, so this method cannot change a record's key. The Replace swaps every @ in the
            // text for ?, so a literal @ added to this SQL would also be turned into a marker.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET 
				  `YYNumber`=@YYNumber
				, `CreateTime`=@CreateTime
				, `TypeID`=@TypeID
				, `TimeID`=@TimeID
				, `YYStartTime`=@YYStartTime
				, `YYEndTime`=@YYEndTime
				, `IdCardNo`=@IdCardNo
				, `Phone`=@Phone
				, `Name`=@Name
				, `OpenID`=@OpenID
				, `UserId`=@UserId
				, `PushState`=@PushState
				, `Record`=@Record
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
				, `TypeName`=@TypeName
 				WHERE `YYID`=@YYID".Replace("@","?"), this.conn, this.trans);
		
			// Parameters are matched to the ?name markers by name, so YYID can be added first even
			// though it sits last in the SQL; each name here must equal its marker without the
			// prefix.
			MySqlParameter objPram_YYID = new MySqlParameter("YYID", obj.YYID);
			objPram_YYID.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_YYID);
		
			MySqlParameter objPram_YYNumber = new MySqlParameter("YYNumber", obj.YYNumber);
			objPram_YYNumber.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_YYNumber);
		
			// CreateTime is bound as DateTime; the same type is used for YYStartTime, YYEndTime
			// and T1 to T3 below.
			MySqlParameter objPram_CreateTime = new MySqlParameter("CreateTime", obj.CreateTime);
			objPram_CreateTime.MySqlDbType = MySqlDbType.DateTime;
			objCmd.Parameters.Add(objPram_CreateTime);
		
			MySqlParameter objPram_TypeID = new MySqlParameter("TypeID", obj.TypeID);
			objPram_TypeID.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_TypeID);
		
			MySqlParameter objPram_TimeID = new MySqlParameter("TimeID", obj.TimeID);
			objPram_TimeID.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_TimeID);
		
			MySqlParameter objPram_YYStartTime = new MySqlParameter("YYStartTime", obj.YYStartTime);
			objPram_YYStartTime.MySqlDbType = MySqlDbType.DateTime;
			objCmd.Parameters.Add(objPram_YYStartTime);
		
			MySqlParameter objPram_YYEndTime = new MySqlParameter("YYEndTime", obj.YYEndTime);
			objPram_YYEndTime.MySqlDbType = MySqlDbType.DateTime;
			objCmd.Parameters.Add(objPram_YYEndTime);
		
			MySqlParameter objPram_IdCardNo = new MySqlParameter("IdCardNo", obj.IdCardNo);
			objPram_IdCardNo.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_IdCardNo);
		
			MySqlParameter objPram_Phone = new MySqlParameter("Phone", obj.Phone);
			objPram_Phone.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_Phone);
		
			MySqlParameter objPram_Name = new MySqlParameter("Name", obj.Name);
			objPram_Name.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_Name);
		
			MySqlParameter objPram_OpenID = new MySqlParameter("OpenID", obj.OpenID);
			objPram_OpenID.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_OpenID);
		
			MySqlParameter objPram_UserId = new MySqlParameter("UserId", obj.UserId);
			objPram_UserId.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_UserId);
		
			// PushState holds a byte in the object but is sent with the Bit type; Record below is
			// handled the same way, and the read path casts both back to byte.
			MySqlParameter objPram_PushState = new MySqlParameter("PushState", obj.PushState);
			objPram_PushState.MySqlDbType = MySqlDbType.Bit;
			objCmd.Parameters.Add(objPram_PushState);
		
			MySqlParameter objPram_Record = new MySqlParameter("Record", obj.Record);
			objPram_Record.MySqlDbType = MySqlDbType.Bit;
			objCmd.Parameters.Add(objPram_Record);
		
			MySqlParameter objPram_C1 = new MySqlParameter("C1", obj.C1);
			objPram_C1.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_C1);
		
			MySqlParameter objPram_C2 = new MySqlParameter("C2", obj.C2);
			objPram_C2.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_C2);
		
			MySqlParameter objPram_C3 = new MySqlParameter("C3", obj.C3);
			objPram_C3.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_C3);
		
			// N1 to N3 are decimals sent as Decimal, so their values keep the scale the caller's
			// decimal carries.
			MySqlParameter objPram_N1 = new MySqlParameter("N1", obj.N1);
			objPram_N1.MySqlDbType = MySqlDbType.Decimal;
			objCmd.Parameters.Add(objPram_N1);
		
			MySqlParameter objPram_N2 = new MySqlParameter("N2", obj.N2);
			objPram_N2.MySqlDbType = MySqlDbType.Decimal;
			objCmd.Parameters.Add(objPram_N2);
		
			MySqlParameter objPram_N3 = new MySqlParameter("N3", obj.N3);
			objPram_N3.MySqlDbType = MySqlDbType.Decimal;
			objCmd.Parameters.Add(objPram_N3);
		
			MySqlParameter objPram_T1 = new MySqlParameter("T1", obj.T1);
			objPram_T1.MySqlDbType = MySqlDbType.DateTime;
			objCmd.Parameters.Add(objPram_T1);
		
			MySqlParameter objPram_T2 = new MySqlParameter("T2", obj.T2);
			objPram_T2.MySqlDbType = MySqlDbType.DateTime;
			objCmd.Parameters.Add(objPram_T2);
		
			MySqlParameter objPram_T3 = new MySqlParameter("T3", obj.T3);
			objPram_T3.MySqlDbType = MySqlDbType.DateTime;
			objCmd.Parameters.Add(objPram_T3);
		
			MySqlParameter objPram_TypeName = new MySqlParameter("TypeName", obj.TypeName);
			objPram_TypeName.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_TypeName);
		
			// The result is the affected-row count from MySQL; when no row has obj.YYID the
			// statement still succeeds and returns 0, so a caller needing the record to exist must
			// check this number itself.
			return objCmd.ExecuteNonQuery();

        }

        /// <summary>
        /// 根据所提供的主键从数据库中删除一条queueyyinfo记录。
        /// </summary>
        /// <param name="input_YYID">需要删除对象的YYID。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int DeletequeueyyinfoByYYID(string input_YYID)
        { 
            // Deletes by YYID with the same @ to ? rewrite, inside the shared transaction, so a
            // rollback of this.trans undoes it.
            MySqlCommand objCmd = new MySqlCommand(@"DELETE FROM `queueyyinfo` WHERE `YYID`=@YYID".Replace("@","?"), this.conn, this.trans);

            MySqlParameter objPram_YYID = new MySqlParameter("YYID", input_YYID);
			objPram_YYID.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_YYID);

            // A YYID that matches nothing gives 0 rather than an exception.
            return objCmd.ExecuteNonQuery();
        }
        
        /// <summary>
        /// 根据所提供的主键从数据库中获取某一queueyyinfo记录。
        /// </summary>
        /// <param name="input_YYID">需要获取的记录的YYID。</param>
        /// <returns>根据所提供的主键从数据库中获得的queueyyinfo对象。</returns>
        public override queueyyinfo TryLoadqueueyyinfoByYYID(string input_YYID)
        { 
            // The column list names each field explicitly and the reader below looks them up by
            // the same names, so a column added to the table needs an entry here and a matching
            // assignment in the loop.
            MySqlCommand objCmd = new MySqlCommand(@"SELECT 
				  `YYID`
				, `YYNumber`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `YYStartTime`
				, `YYEndTime`
				, `IdCardNo`
				, `Phone`
				, `Name`
				, `OpenID`
				, `UserId`
				, `PushState`
				, `Record`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `TypeName`
 				FROM `queueyyinfo` WHERE `YYID`=@YYID".Replace("@","?"), this.conn, this.trans);

            MySqlParameter objPram_YYID = new MySqlParameter("YYID", input_YYID);
			objPram_YYID.MySqlDbType = MySqlDbType.String;
			objCmd.Parameters.Add(objPram_YYID);
            
            // The reader holds the shared connection until closed; MySQL Connector/NET allows only
            // one open reader per connection, so no other command on this.conn can run before the
            // finally block closes it.
            MySqlDataReader reader = objCmd.ExecuteReader();
            queueyyinfo info = null;
            
            try
            {
                // Each matched row creates a fresh object and overwrites info, so if several rows
                // shared the YYID the last one read is returned; with no rows the loop never runs
                // and info keeps its null.
                while (reader.Read())
                {
                    info = new queueyyinfo();
					// Each value is fetched by column name with a type tag and then cast to the
					// property's type, so if a column's type changes the tag and the cast must
					// change with it, or the cast throws and lands in the catch below.
					info.YYID = (string)this.GetValueByReaderFieldName(reader, "YYID", "string");
					info.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
					info.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					info.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
					info.TimeID = (string)this.GetValueByReaderFieldName(reader, "TimeID", "string");
					info.YYStartTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
					info.YYEndTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
					info.IdCardNo = (string)this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
					info.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone", "string");
					info.Name = (string)this.GetValueByReaderFieldName(reader, "Name", "string");
					info.OpenID = (string)this.GetValueByReaderFieldName(reader, "OpenID", "string");
					info.UserId = (string)this.GetValueByReaderFieldName(reader, "UserId", "string");
					// PushState and Record come back under the "byte" tag and are cast to byte,
					// matching the byte values the update methods send as Bit.
					info.PushState = (byte)this.GetValueByReaderFieldName(reader, "PushState", "byte");
					info.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
					info.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					info.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					info.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					// N1 to N3 are read with the "decimal" tag and cast to decimal, mirroring the
					// Decimal parameters used when writing.
					info.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					info.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					info.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					info.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					info.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					info.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					info.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                }
            }
            catch (Exception err) 
            {
                // A failure while reading or converting a column is logged and rethrown, so the
                // caller never gets a null or partly filled info for it.
                LogHelper.Log.Error(err);                
                throw;
            }
            finally
            {
                // Runs on both the normal path and the rethrow, so the connection is released for
                // the next command in the same transaction either way.
                reader.Close();
            }

            // The caller gets null only when no row matched.
            return info;
        }
        
        /// <summary>
        /// 根据所提供的主键从数据库中一条queueyyinfo记录，若对象不存在则抛出异常。
        /// </summary>
        /// <param name="input_YYID">需要获取的对象的YYID。</param>
        /// <returns>根据所提供的业务主键从数据库中一条queueyyinfo记录，若对象不存在则抛出异常。</returns>
        public override queueyyinfo LoadqueueyyinfoByYYID(string input_YYID)
        { 
             // This uses the same lookup as TryLoadqueueyyinfoByYYID but turns a missing record
             // into ExSys, so callers need no null check. A read failure in
             // TryLoadqueueyyinfoByYYID is rethrown, so it never ends in the "does not exist" ExSys.
             queueyyinfo obj = TryLoadqueueyyinfoByYYID(input_YYID);
             
             if (obj == null)
             {
                 // The message carries the requested YYID so the failing lookup can be traced from
                 // the log or the caught ExSys.
                 throw new ExSys("The queueyyinfo does not exist!\r\nYYID: " + input_YYID.ToString());
             }

             return obj;
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的YYNumber从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的YYNumber。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_YYNumber(string ooo_obj, string new_obj)
        { 
            // This updates every row whose YYNumber equals ooo_obj, not a single record: if three
            // rows hold YYNumber "A", calling with ("A", "B") changes all three and returns 3.
            // Rows whose YYNumber is NULL are never matched, since = never holds against NULL in
            // SQL.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `YYNumber`=@new_obj WHERE `YYNumber`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			// The old and new values use the marker names ooo_obj and new_obj, which the Replace
			// above turns into ?ooo_obj and ?new_obj.
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_new_obj);

            // The count covers the whole table, so 0 means no row held the old value, and a large
            // number means many records changed at once.
            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的CreateTime从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的CreateTime。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_CreateTime(DateTime ooo_obj, DateTime new_obj)
        { 
            // Rows are matched on exact equality with the stored CreateTime, so a value that
            // differs from the stored one by even a second selects nothing and the method returns
            // 0.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.DateTime;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.DateTime;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的TypeID从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的TypeID。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_TypeID(string ooo_obj, string new_obj)
        { 
            // All rows sharing the old TypeID move to the new one in one statement; for rows "T1",
            // "T1", "T2", calling with ("T1", "T9") leaves two rows at "T9" and returns 2.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `TypeID`=@new_obj WHERE `TypeID`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的TimeID从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的TimeID。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_TimeID(string ooo_obj, string new_obj)
        { 
            // Same pattern for TimeID: every row holding the old value is rewritten, within
            // this.trans, so rolling back the transaction restores them all.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `TimeID`=@new_obj WHERE `TimeID`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的YYStartTime从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的YYStartTime。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_YYStartTime(DateTime ooo_obj, DateTime new_obj)
        { 
            // Matches YYStartTime exactly as stored, so the DateTime passed in must equal the
            // stored value for any row to change.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `YYStartTime`=@new_obj WHERE `YYStartTime`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.DateTime;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.DateTime;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的YYEndTime从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的YYEndTime。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_YYEndTime(DateTime ooo_obj, DateTime new_obj)
        { 
            // Like the start-time variant, every row whose YYEndTime equals ooo_obj gets new_obj,
            // which can span many records with the same end time.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `YYEndTime`=@new_obj WHERE `YYEndTime`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.DateTime;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.DateTime;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的IdCardNo从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的IdCardNo。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_IdCardNo(string ooo_obj, string new_obj)
        { 
            // Rewrites IdCardNo on all rows holding the old value; whether a difference in letter
            // case still matches depends on the column's collation in MySQL, not on this code.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `IdCardNo`=@new_obj WHERE `IdCardNo`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的Phone从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的Phone。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_Phone(string ooo_obj, string new_obj)
        { 
            // Every row with the old Phone gets the new one, so records with the same number all
            // change together.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `Phone`=@new_obj WHERE `Phone`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的Name从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的Name。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_Name(string ooo_obj, string new_obj)
        { 
            // Name is matched by equality across the table, so all rows with that exact name are
            // renamed, not one person's record.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `Name`=@new_obj WHERE `Name`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的OpenID从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的OpenID。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_OpenID(string ooo_obj, string new_obj)
        { 
            // All rows holding the old OpenID take the new one in a single statement, so every
            // record linked to that value follows the change.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `OpenID`=@new_obj WHERE `OpenID`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的UserId从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的UserId。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_UserId(string ooo_obj, string new_obj)
        { 
            // Moves every row from one UserId to another; the returned count tells how many
            // records were reassigned.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `UserId`=@new_obj WHERE `UserId`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的PushState从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的PushState。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_PushState(byte ooo_obj, byte new_obj)
        { 
            // Both values are bytes sent as Bit; calling with (0, 1) switches every row whose
            // PushState is 0 to 1 in one statement, which can touch the whole table.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `PushState`=@new_obj WHERE `PushState`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.Bit;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.Bit;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的Record从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的Record。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_Record(byte ooo_obj, byte new_obj)
        { 
            // Like PushState, this switches Record for every row holding the old byte value, not
            // for one record.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `Record`=@new_obj WHERE `Record`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.Bit;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.Bit;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的C1从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的C1。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_C1(string ooo_obj, string new_obj)
        { 
            // Replaces C1 across all rows whose C1 equals the old string; rows where C1 is NULL
            // stay untouched.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的C2从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的C2。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_C2(string ooo_obj, string new_obj)
        { 
            // Same whole-table rewrite for C2, keyed on equality with ooo_obj.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的C3从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的C3。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_C3(string ooo_obj, string new_obj)
        { 
            // Same whole-table rewrite for C3; the number returned is how many rows had the old
            // value.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.String;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的N1从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的N1。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_N1(decimal ooo_obj, decimal new_obj)
        { 
            // Matching is numeric, so a stored 2.50 is selected by 2.5m; every row with that N1
            // value is set to new_obj.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.Decimal;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.Decimal;;
			objCmd.Parameters.Add(obj_new_obj);

            return objCmd.ExecuteNonQuery();
        }
        
        	/// <summary>
        /// 根据所提供的被更新queueyyinfo的N2从数据库中更新对应的queueyyinfo表。
        /// </summary>
        /// <param name="ooo_obj">被更新queueyyinfo的N2。</param>
        /// <param name="new_obj">欲更新的值。</param>
        /// <returns>受影响的记录数量。</returns>
        public override int Updatequeueyyinfo_N2(decimal ooo_obj, decimal new_obj)
        { 
            // Same numeric equality match for N2, changing all rows that hold the old amount.
            MySqlCommand objCmd = new MySqlCommand(@"UPDATE `queueyyinfo` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@","?"), this.conn, this.trans);
		
			MySqlParameter obj_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			obj_ooo_obj.MySqlDbType = MySqlDbType.Decimal;;
			objCmd.Parameters.Add(obj_ooo_obj);

			MySqlParameter obj_new_obj = new MySqlParameter("new_obj", new_obj);
			obj_new_obj.MySqlDbType = MySqlDbType.Decimal;;
			objCmd.Parameters.Add(obj_new_obj);

            // Returns the number of rows whose N2 was rewritten, which is 0 when no row held
            // ooo_obj.
            return objCmd.ExecuteNonQuery();
        }
        
        
    }
}
