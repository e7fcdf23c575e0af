/*
 * Looks up rows of the queueuser table by an exact match on one column: the photo blob, the
 * remark, the text columns C1 to C3, or the numeric columns N1 and N2. Each method builds the same
 * twenty-one-column SELECT on the proxy's shared connection and transaction, binds one typed
 * parameter, and walks the reader, turning each row into a new queueuser through
 * GetValueByReaderFieldName. Rows come back in server order, since no ORDER BY is given. Because
 * every command joins this.trans, a caller inside a transaction sees its own uncommitted rows. The
 * connection must already be open before any of these methods runs.
 */
using System;
using System.Collections.Generic;

using NLog;

namespace Queue.Helper
{
    /// <summary>
    /// MySQL数据库驱动
    /// 由配置文件指定
    /// 此类的方法为一对一封装，无特殊逻辑
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region queueuser

        #region  Load

        /// <summary>
        /// 取得queueuser数据表信息
        /// </summary>
        /// <param name="input_Photo">照片</param>
        /// <returns>queueuser</returns>
        public override List<queueuser> LoadqueueusersByPhoto(byte[] input_Photo)
        {
            // The list is created before the query so that the same instance is filled row by row
            // and handed back once the reader is closed.
            List<queueuser> queueusers = new List<queueuser>();

            // The SQL is written with @Photo, and then every '@' in the text is turned into '?',
            // giving ?Photo, the marker form that MySQL Connector/NET binds. The statement has no
            // other '@', so only the marker changes. Each column read by name further down appears
            // in this list, so a new queueuser property needs adding both here and in the mapping
            // block.
            MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand
            (@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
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
				FROM `queueuser` WHERE `Photo`=@Photo".Replace("@", "?"), this.conn, this.trans);
			
			// The parameter is named without a prefix and binds to ?Photo by name. With the
			// MediumBlob type the bytes go to the server as binary, so the WHERE compares the
			// whole stored blob byte for byte with input_Photo. A photo that differs in a single
			// byte, or has one extra trailing byte, does not match.
			MySql.Data.MySqlClient.MySqlParameter paramPhoto = new MySql.Data.MySqlClient.MySqlParameter("Photo", input_Photo);
			paramPhoto.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.MediumBlob;
			command.Parameters.Add(paramPhoto);
			

            // ExecuteReader runs before the try block. An error raised while sending or parsing
            // the query therefore reaches the caller without the log call below, and there is no
            // reader yet to close.
            MySql.Data.MySqlClient.MySqlDataReader reader = command.ExecuteReader();
            
            try
            {
                // Each Read call advances one row and returns false after the last one. With no
                // matching row the body never runs.
                while (reader.Read())
                {
                    // A fresh object is built for each row, so entries in the list never share
                    // field values.
                    queueuser queueuser = new queueuser();
                    
                    // Each column is fetched by name through the inherited helper and cast to the
                    // property's type. The casts on Level, N1 to N3 and T1 to T3 are unboxing
                    // conversions, so the helper must return exactly a boxed int, decimal or
                    // DateTime there. A null or another boxed type would throw, and the throw ends
                    // the whole call through the catch block.
                    queueuser.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
					queueuser.Account = (string)this.GetValueByReaderFieldName(reader, "Account", "string");
					queueuser.Password = (string)this.GetValueByReaderFieldName(reader, "Password", "string");
					queueuser.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
					queueuser.Sex = (string)this.GetValueByReaderFieldName(reader, "Sex", "string");
					queueuser.GroupID = (string)this.GetValueByReaderFieldName(reader, "GroupID", "string");
					queueuser.Job = (string)this.GetValueByReaderFieldName(reader, "Job", "string");
					queueuser.PowerID = (string)this.GetValueByReaderFieldName(reader, "PowerID", "string");
					queueuser.Level = (int)this.GetValueByReaderFieldName(reader, "Level", "int");
					queueuser.PhotoHash = (string)this.GetValueByReaderFieldName(reader, "PhotoHash", "string");
					// The Photo column is selected and mapped here too. Each returned row
					// therefore carries the blob in memory alongside the other fields, and for
					// large photos this adds to the size of the result.
					queueuser.Photo = (byte[])this.GetValueByReaderFieldName(reader, "Photo", "byte[]");
					queueuser.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					queueuser.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					queueuser.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					queueuser.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					queueuser.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					queueuser.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					queueuser.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					queueuser.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					queueuser.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					queueuser.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
          
                    // The row is added only after all twenty-one properties are set. A row whose
                    // mapping throws never reaches the list.
                    queueusers.Add(queueuser);
                   
                }

            }
            catch (Exception ex)
            {
                // Any failure while reading or mapping a row is logged and then passed on to the
                // caller, so a partial list is never returned as if it were complete, and an
                // empty list always means no match.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
               // Closing the reader in finally runs both after the loop ends normally and after
               // the rethrow. MySQL Connector/NET allows one open reader per connection, so the
               // shared connection can take its next command only once this reader is closed.
               reader.Close();
            }

            // This is reached only after the reader is closed, so the caller can run another
            // command on the same connection and transaction right away.
            return queueusers;
        }
        #endregion

        #region  Load

        /// <summary>
        /// 取得queueuser数据表信息
        /// </summary>
        /// <param name="input_Remark">备注</param>
        /// <returns>queueuser</returns>
        public override List<queueuser> LoadqueueusersByRemark(String input_Remark)
        {
            // This follows the same flow as the photo lookup. No match gives an empty list, each
            // matching row gives one entry, and a read error is logged and rethrown.
            List<queueuser> queueusers = new List<queueuser>();

            // The column list is the same as in the photo query and only the WHERE column differs.
            // A change to the selected columns must be repeated in every method here.
            MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand
            (@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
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
				FROM `queueuser` WHERE `Remark`=@Remark".Replace("@", "?"), this.conn, this.trans);
			
			// The String type sends input_Remark as text. The = comparison follows the Remark
			// column's collation, so whether 'abc' matches 'ABC', or whether trailing spaces
			// count, is decided by the table definition and not by this code.
			MySql.Data.MySqlClient.MySqlParameter paramRemark = new MySql.Data.MySqlClient.MySqlParameter("Remark", input_Remark);
			paramRemark.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			command.Parameters.Add(paramRemark);
			

            // Any exception from sending the query comes straight out of this call, unlogged by
            // this method.
            MySql.Data.MySqlClient.MySqlDataReader reader = command.ExecuteReader();
            
            try
            {
                // The rows are read forward only, one at a time. Each mapped object keeps its
                // values after the reader moves on.
                while (reader.Read())
                {
                    queueuser queueuser = new queueuser();
                    
                    queueuser.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
					queueuser.Account = (string)this.GetValueByReaderFieldName(reader, "Account", "string");
					queueuser.Password = (string)this.GetValueByReaderFieldName(reader, "Password", "string");
					queueuser.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
					queueuser.Sex = (string)this.GetValueByReaderFieldName(reader, "Sex", "string");
					queueuser.GroupID = (string)this.GetValueByReaderFieldName(reader, "GroupID", "string");
					queueuser.Job = (string)this.GetValueByReaderFieldName(reader, "Job", "string");
					queueuser.PowerID = (string)this.GetValueByReaderFieldName(reader, "PowerID", "string");
					queueuser.Level = (int)this.GetValueByReaderFieldName(reader, "Level", "int");
					queueuser.PhotoHash = (string)this.GetValueByReaderFieldName(reader, "PhotoHash", "string");
					queueuser.Photo = (byte[])this.GetValueByReaderFieldName(reader, "Photo", "byte[]");
					queueuser.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					queueuser.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					queueuser.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					queueuser.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					queueuser.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					queueuser.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					queueuser.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					queueuser.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					queueuser.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					queueuser.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
          
                    queueusers.Add(queueuser);
                   
                }

            }
            catch (Exception ex)
            {
                // The exception logged here is the one thrown while reading or mapping. The bare
                // throw that follows keeps its original stack trace for the caller.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
               // The reader is released before the exception or the list leaves the method, so a
               // failure here does not leave the shared connection busy.
               reader.Close();
            }

            return queueusers;
        }
        #endregion

        #region  Load

        /// <summary>
        /// 取得queueuser数据表信息
        /// </summary>
        /// <param name="input_C1">C1</param>
        /// <returns>queueuser</returns>
        public override List<queueuser> LoadqueueusersByC1(String input_C1)
        {
            List<queueuser> queueusers = new List<queueuser>();

            // This returns every row whose C1 equals input_C1. Nothing limits the count, so
            // several users sharing one C1 value all come back, in whatever order the server
            // produces.
            MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand
            (@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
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
				FROM `queueuser` WHERE `C1`=@C1".Replace("@", "?"), this.conn, this.trans);
			
			// The name C1 must match the ?C1 marker produced by the Replace above. If one is
			// renamed without the other, the marker stays unbound and the command fails at
			// ExecuteReader.
			MySql.Data.MySqlClient.MySqlParameter paramC1 = new MySql.Data.MySqlClient.MySqlParameter("C1", input_C1);
			paramC1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			command.Parameters.Add(paramC1);
			

            // The command is tied to this.conn and this.trans, so the query sees the state of the
            // caller's open transaction.
            MySql.Data.MySqlClient.MySqlDataReader reader = command.ExecuteReader();
            
            try
            {
                while (reader.Read())
                {
                    // Properties are set in the same order as the SELECT list, but each value is
                    // read by name, so the column order in the SQL does not affect the mapping.
                    queueuser queueuser = new queueuser();
                    
                    queueuser.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
					queueuser.Account = (string)this.GetValueByReaderFieldName(reader, "Account", "string");
					queueuser.Password = (string)this.GetValueByReaderFieldName(reader, "Password", "string");
					queueuser.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
					queueuser.Sex = (string)this.GetValueByReaderFieldName(reader, "Sex", "string");
					queueuser.GroupID = (string)this.GetValueByReaderFieldName(reader, "GroupID", "string");
					queueuser.Job = (string)this.GetValueByReaderFieldName(reader, "Job", "string");
					queueuser.PowerID = (string)this.GetValueByReaderFieldName(reader, "PowerID", "string");
					queueuser.Level = (int)this.GetValueByReaderFieldName(reader, "Level", "int");
					queueuser.PhotoHash = (string)this.GetValueByReaderFieldName(reader, "PhotoHash", "string");
					queueuser.Photo = (byte[])this.GetValueByReaderFieldName(reader, "Photo", "byte[]");
					queueuser.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					queueuser.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					queueuser.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					queueuser.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					queueuser.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					queueuser.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					queueuser.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					queueuser.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					queueuser.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					queueuser.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
          
                    // A queueuser joins the list only after every one of its fields has mapped
                    // without error.
                    queueusers.Add(queueuser);
                   
                }

            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
               // The reader is closed in every case, so the connection can take the next command.
               reader.Close();
            }

            // The list may hold any number of rows, and the caller owns it from here.
            return queueusers;
        }
        #endregion

        #region  Load

        /// <summary>
        /// 取得queueuser数据表信息
        /// </summary>
        /// <param name="input_C2">C2</param>
        /// <returns>queueuser</returns>
        public override List<queueuser> LoadqueueusersByC2(String input_C2)
        {
            List<queueuser> queueusers = new List<queueuser>();

            // The C2 lookup keeps the same shape: an equality filter on one column, all columns
            // selected, and no ordering.
            MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand
            (@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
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
				FROM `queueuser` WHERE `C2`=@C2".Replace("@", "?"), this.conn, this.trans);
			
			// The String type binds input_C2 as text. The match follows the C2 column's collation,
			// in the same way as the remark lookup.
			MySql.Data.MySqlClient.MySqlParameter paramC2 = new MySql.Data.MySqlClient.MySqlParameter("C2", input_C2);
			paramC2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			command.Parameters.Add(paramC2);
			

            // The query runs on the shared connection before the try block, so a failure here is
            // not logged by this method.
            MySql.Data.MySqlClient.MySqlDataReader reader = command.ExecuteReader();
            
            try
            {
                while (reader.Read())
                {
                    // Each loop pass builds one object from the current row only.
                    queueuser queueuser = new queueuser();
                    
                    queueuser.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
					queueuser.Account = (string)this.GetValueByReaderFieldName(reader, "Account", "string");
					queueuser.Password = (string)this.GetValueByReaderFieldName(reader, "Password", "string");
					queueuser.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
					queueuser.Sex = (string)this.GetValueByReaderFieldName(reader, "Sex", "string");
					queueuser.GroupID = (string)this.GetValueByReaderFieldName(reader, "GroupID", "string");
					queueuser.Job = (string)this.GetValueByReaderFieldName(reader, "Job", "string");
					queueuser.PowerID = (string)this.GetValueByReaderFieldName(reader, "PowerID", "string");
					queueuser.Level = (int)this.GetValueByReaderFieldName(reader, "Level", "int");
					queueuser.PhotoHash = (string)this.GetValueByReaderFieldName(reader, "PhotoHash", "string");
					queueuser.Photo = (byte[])this.GetValueByReaderFieldName(reader, "Photo", "byte[]");
					queueuser.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					queueuser.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					queueuser.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					queueuser.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					queueuser.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					queueuser.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					queueuser.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					queueuser.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					queueuser.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					queueuser.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
          
                    // The object is added only after every field is filled, so a failure on a
                    // later column does not leave a half-built entry.
                    queueusers.Add(queueuser);
                   
                }

            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
               // Releasing the reader here keeps the connection usable after both success and
               // failure.
               reader.Close();
            }

            return queueusers;
        }
        #endregion

        #region  Load

        /// <summary>
        /// 取得queueuser数据表信息
        /// </summary>
        /// <param name="input_C3">C3</param>
        /// <returns>queueuser</returns>
        public override List<queueuser> LoadqueueusersByC3(String input_C3)
        {
            List<queueuser> queueusers = new List<queueuser>();

            // C3 follows the same pattern. The filter is an exact equality on C3, with no ordering
            // and no limit.
            MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand
            (@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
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
				FROM `queueuser` WHERE `C3`=@C3".Replace("@", "?"), this.conn, this.trans);
			
			// The name C3 pairs with the ?C3 marker. The String type sends the value as text,
			// compared under the column's collation.
			MySql.Data.MySqlClient.MySqlParameter paramC3 = new MySql.Data.MySqlClient.MySqlParameter("C3", input_C3);
			paramC3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			command.Parameters.Add(paramC3);
			

            // Because execution happens outside the try block, the catch below covers only row
            // reading and field mapping.
            MySql.Data.MySqlClient.MySqlDataReader reader = command.ExecuteReader();
            
            try
            {
                while (reader.Read())
                {
                    // The object starts empty, and all twenty-one properties are assigned before
                    // it is added.
                    queueuser queueuser = new queueuser();
                    
                    queueuser.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
					queueuser.Account = (string)this.GetValueByReaderFieldName(reader, "Account", "string");
					queueuser.Password = (string)this.GetValueByReaderFieldName(reader, "Password", "string");
					queueuser.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
					queueuser.Sex = (string)this.GetValueByReaderFieldName(reader, "Sex", "string");
					queueuser.GroupID = (string)this.GetValueByReaderFieldName(reader, "GroupID", "string");
					queueuser.Job = (string)this.GetValueByReaderFieldName(reader, "Job", "string");
					queueuser.PowerID = (string)this.GetValueByReaderFieldName(reader, "PowerID", "string");
					queueuser.Level = (int)this.GetValueByReaderFieldName(reader, "Level", "int");
					queueuser.PhotoHash = (string)this.GetValueByReaderFieldName(reader, "PhotoHash", "string");
					queueuser.Photo = (byte[])this.GetValueByReaderFieldName(reader, "Photo", "byte[]");
					queueuser.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					queueuser.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					queueuser.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					queueuser.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					queueuser.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					queueuser.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					queueuser.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					queueuser.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					queueuser.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					queueuser.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
          
                    // Rows are appended in the order the reader yields them.
                    queueusers.Add(queueuser);
                   
                }

            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
               // The reader is closed even when mapping throws, so the shared connection is not
               // left with an open result set.
               reader.Close();
            }

            return queueusers;
        }
        #endregion

        #region  Load

        /// <summary>
        /// 取得queueuser数据表信息
        /// </summary>
        /// <param name="input_N1">N1</param>
        /// <returns>queueuser</returns>
        public override List<queueuser> LoadqueueusersByN1(Decimal input_N1)
        {
            List<queueuser> queueusers = new List<queueuser>();

            // The N1 lookup selects the same columns, filtered by numeric equality on N1.
            MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand
            (@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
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
				FROM `queueuser` WHERE `N1`=@N1".Replace("@", "?"), this.conn, this.trans);
			
			// The Decimal type makes the server compare the values as numbers rather than text.
			// For example, an input of 1.5 matches a stored 1.50, and 2 matches 2.00.
			MySql.Data.MySqlClient.MySqlParameter paramN1 = new MySql.Data.MySqlClient.MySqlParameter("N1", input_N1);
			paramN1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			command.Parameters.Add(paramN1);
			

            // The query is executed on the shared connection and transaction, before the try
            // block.
            MySql.Data.MySqlClient.MySqlDataReader reader = command.ExecuteReader();
            
            try
            {
                while (reader.Read())
                {
                    // Each row yields its own object, and its N1 holds the stored value read back
                    // from the column.
                    queueuser queueuser = new queueuser();
                    
                    queueuser.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
					queueuser.Account = (string)this.GetValueByReaderFieldName(reader, "Account", "string");
					queueuser.Password = (string)this.GetValueByReaderFieldName(reader, "Password", "string");
					queueuser.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
					queueuser.Sex = (string)this.GetValueByReaderFieldName(reader, "Sex", "string");
					queueuser.GroupID = (string)this.GetValueByReaderFieldName(reader, "GroupID", "string");
					queueuser.Job = (string)this.GetValueByReaderFieldName(reader, "Job", "string");
					queueuser.PowerID = (string)this.GetValueByReaderFieldName(reader, "PowerID", "string");
					queueuser.Level = (int)this.GetValueByReaderFieldName(reader, "Level", "int");
					queueuser.PhotoHash = (string)this.GetValueByReaderFieldName(reader, "PhotoHash", "string");
					queueuser.Photo = (byte[])this.GetValueByReaderFieldName(reader, "Photo", "byte[]");
					queueuser.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					queueuser.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					queueuser.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					queueuser.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					queueuser.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					queueuser.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					queueuser.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					queueuser.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					queueuser.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					queueuser.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
          
                    // The object is added after its last field is mapped.
                    queueusers.Add(queueuser);
                   
                }

            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
               // Closing in finally lets the next command use the connection whether the loop
               // succeeded or failed.
               reader.Close();
            }

            return queueusers;
        }
        #endregion

        #region  Load

        /// <summary>
        /// 取得queueuser数据表信息
        /// </summary>
        /// <param name="input_N2">N2</param>
        /// <returns>queueuser</returns>
        public override List<queueuser> LoadqueueusersByN2(Decimal input_N2)
        {
            List<queueuser> queueusers = new List<queueuser>();

            // The N2 lookup is the last in this set. It uses the same SELECT with an equality
            // filter on N2.
            MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand
            (@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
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
				FROM `queueuser` WHERE `N2`=@N2".Replace("@", "?"), this.conn, this.trans);
			
			// The Decimal binding compares N2 numerically, so 0 matches a stored 0.00. The name N2
			// pairs with the ?N2 marker produced by the Replace.
			MySql.Data.MySqlClient.MySqlParameter paramN2 = new MySql.Data.MySqlClient.MySqlParameter("N2", input_N2);
			paramN2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			command.Parameters.Add(paramN2);
			

            // A failure while sending the query leaves this method before the try block, so the
            // catch below does not log it.
            MySql.Data.MySqlClient.MySqlDataReader reader = command.ExecuteReader();
            
            try
            {
                // The loop runs once per matching row and stops when Read returns false.
                while (reader.Read())
                {
                    queueuser queueuser = new queueuser();
                    
                    queueuser.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
					queueuser.Account = (string)this.GetValueByReaderFieldName(reader, "Account", "string");
					queueuser.Password = (string)this.GetValueByReaderFieldName(reader, "Password", "string");
					queueuser.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
					queueuser.Sex = (string)this.GetValueByReaderFieldName(reader, "Sex", "string");
					queueuser.GroupID = (string)this.GetValueByReaderFieldName(reader, "GroupID", "string");
					queueuser.Job = (string)this.GetValueByReaderFieldName(reader, "Job", "string");
					queueuser.PowerID = (string)this.GetValueByReaderFieldName(reader, "PowerID", "string");
					queueuser.Level = (int)this.GetValueByReaderFieldName(reader, "Level", "int");
					queueuser.PhotoHash = (string)this.GetValueByReaderFieldName(reader, "PhotoHash", "string");
					queueuser.Photo = (byte[])this.GetValueByReaderFieldName(reader, "Photo", "byte[]");
					queueuser.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					queueuser.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					queueuser.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					queueuser.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					queueuser.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					queueuser.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					queueuser.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					queueuser.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					queueuser.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					queueuser.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
          
                    // Every fully mapped row is added in server order.
                    queueusers.Add(queueuser);
                   
                }

            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
               // The reader is released here before the method returns or the exception continues
               // to the caller.
               reader.Close();
            }

            // This is reached only when every row has mapped, and only after the reader is closed.
            return queueusers;
        }
        #endregion
        #endregion
    }
}
