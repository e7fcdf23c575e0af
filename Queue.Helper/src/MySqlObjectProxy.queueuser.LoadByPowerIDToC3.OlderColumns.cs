/*
 * Eight lookup methods fetch rows of the queueuser table, each filtering by equality on one
 * column: PowerID, Level, PhotoHash, Photo, Remark, C1, C2 or C3. Every method follows the same
 * path. It builds a SELECT of all twenty columns, rewrites its @ placeholder to ?, and binds one
 * typed parameter. It then runs the command on the proxy's shared this.conn and this.trans, maps
 * each row into a new queueuser through GetValueByReaderFieldName, logs any read-time exception,
 * closes the reader and returns the list. The connection must already be open, and any reader left
 * open on it must be closed, before one of these is called.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	/// <summary>
	/// 資料物件對應資料庫操作物件實作
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		//==============================
		// 以下是系統中訂義基本函數

		/// <summary>
		/// 依照相關索引值欄位取得符合條件資料集
		/// </summary>
		/// <param name="input_PowerID">自動產生</param>
		/// <returns></returns>
		public override List<queueuser> LoadqueueusersByPowerID(string input_PowerID)
		{
			// The column list names all twenty columns of queueuser, and the WHERE clause keeps
			// only rows whose PowerID equals the argument. There is no ORDER BY, so the list comes
			// back in whatever order the server produces.
			string _sql = @"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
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
				FROM `queueuser` WHERE `PowerID`=@PowerID";

			// Replace turns every @ in the text into ?, which the MySQL connector also accepts as
			// a parameter prefix, so @PowerID becomes ?PowerID. Any other @ later added to this
			// SQL would be rewritten as well. Passing this.trans makes the query part of the
			// caller's open transaction, so it sees that transaction's own uncommitted writes.
			MySqlCommand _mySqlCommand = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);

			// The parameter name has no prefix; the connector binds it to ?PowerID. Typing it as
			// String sends the argument as text.
			MySqlParameter _PowerID = new MySqlParameter("PowerID", input_PowerID);
			_PowerID.MySqlDbType = MySqlDbType.String;
			_mySqlCommand.Parameters.Add(_PowerID);
			// The list exists before the query runs, so a query that matches nothing returns an
			// empty list, not null.
			List<queueuser> queueusers = new List<queueuser>();
			// ExecuteReader is outside the try block, so a failure to start the query reaches the
			// caller instead of being logged here. Such failures include a closed connection or a
			// SQL error.
			MySql.Data.MySqlClient.MySqlDataReader _myReader = _mySqlCommand.ExecuteReader();
			try
			{
				// Each Read moves to the next row and returns false after the last one. For
				// example, three matching rows give three passes and three list entries.
				while (_myReader.Read())
				{
					queueuser _queueuser = new queueuser() ;
							// Fields are looked up by column name, so the order of the SELECT list
							// does not matter, but every name read here must be selected. The cast
							// in front unboxes whatever GetValueByReaderFieldName returns, so the
							// type name passed and the cast must change together. A mismatched
							// boxed type throws InvalidCastException.
							_queueuser.UserID = (string)GetValueByReaderFieldName(_myReader, "UserID", "string") ;
							_queueuser.Account = (string)GetValueByReaderFieldName(_myReader, "Account", "string") ;
							_queueuser.Password = (string)GetValueByReaderFieldName(_myReader, "Password", "string") ;
							_queueuser.UserName = (string)GetValueByReaderFieldName(_myReader, "UserName", "string") ;
							_queueuser.Sex = (string)GetValueByReaderFieldName(_myReader, "Sex", "string") ;
							_queueuser.Job = (string)GetValueByReaderFieldName(_myReader, "Job", "string") ;
							_queueuser.PowerID = (string)GetValueByReaderFieldName(_myReader, "PowerID", "string") ;
							// Level is unboxed as int, so the helper must return a boxed int for
							// "int". A boxed long or decimal would fail the cast.
							_queueuser.Level = (int)GetValueByReaderFieldName(_myReader, "Level", "int") ;
							_queueuser.PhotoHash = (string)GetValueByReaderFieldName(_myReader, "PhotoHash", "string") ;
							// Photo receives the blob as a byte array, so each queueuser carries
							// the full image data.
							_queueuser.Photo = (byte[])GetValueByReaderFieldName(_myReader, "Photo", "byte[]") ;
							_queueuser.Remark = (string)GetValueByReaderFieldName(_myReader, "Remark", "string") ;
							_queueuser.C1 = (string)GetValueByReaderFieldName(_myReader, "C1", "string") ;
							_queueuser.C2 = (string)GetValueByReaderFieldName(_myReader, "C2", "string") ;
							_queueuser.C3 = (string)GetValueByReaderFieldName(_myReader, "C3", "string") ;
							// The three N columns are unboxed as decimal, so the helper's
							// "decimal" result must be a boxed decimal, not a double.
							_queueuser.N1 = (decimal)GetValueByReaderFieldName(_myReader, "N1", "decimal") ;
							_queueuser.N2 = (decimal)GetValueByReaderFieldName(_myReader, "N2", "decimal") ;
							_queueuser.N3 = (decimal)GetValueByReaderFieldName(_myReader, "N3", "decimal") ;
							// The three T columns are unboxed as DateTime. DateTime is a value
							// type, so the cast cannot yield null.
							_queueuser.T1 = (DateTime)GetValueByReaderFieldName(_myReader, "T1", "DateTime") ;
							_queueuser.T2 = (DateTime)GetValueByReaderFieldName(_myReader, "T2", "DateTime") ;
							_queueuser.T3 = (DateTime)GetValueByReaderFieldName(_myReader, "T3", "DateTime") ;
					// A row is added only after all twenty fields are set. If a field fails
					// midway, that row is dropped and the catch below ends the loop.
					queueusers.Add(_queueuser);
                }
            }
			catch (Exception ex) 
			{
                // Any exception from Read or from mapping is logged and not rethrown. The method
                // then returns the rows built before the failure, and the caller cannot tell that
                // list from a complete one.
                LogHelper.Log.Error(ex);
			}
			finally
			{
                // The reader is closed on success and on failure alike. The MySQL connector allows
                // only one open reader per connection, so a reader left open here would make the
                // next command on this.conn fail.
                _myReader.Close();
			}
            // On normal completion the list holds one queueuser per matching row, in reader order.
            return queueusers;
        }
		/// <summary>
		/// 依照相關索引值欄位取得符合條件資料集
		/// </summary>
		/// <param name="input_Level">自動產生</param>
		/// <returns></returns>
		public override List<queueuser> LoadqueueusersByLevel(int input_Level)
		{
			// The same twenty columns are selected, but the filter is an equality test on the
			// integer Level column.
			string _sql = @"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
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
				FROM `queueuser` WHERE `Level`=@Level";

			// As in the PowerID lookup, @Level becomes ?Level, and the command runs on the shared
			// connection inside the current transaction.
			MySqlCommand _mySqlCommand = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);

			// Int32 matches the int argument, so a call with 3 sends the number 3 and the server
			// compares numerically, not as text.
			MySqlParameter _Level = new MySqlParameter("Level", input_Level);
			_Level.MySqlDbType = MySqlDbType.Int32;
			_mySqlCommand.Parameters.Add(_Level);
			List<queueuser> queueusers = new List<queueuser>();
			// A failure here, before the try, propagates to the caller unlogged, and no reader
			// exists yet to close.
			MySql.Data.MySqlClient.MySqlDataReader _myReader = _mySqlCommand.ExecuteReader();
			try
			{
				// Zero matching rows skip the loop entirely and return an empty list.
				while (_myReader.Read())
				{
					queueuser _queueuser = new queueuser() ;
							_queueuser.UserID = (string)GetValueByReaderFieldName(_myReader, "UserID", "string") ;
							_queueuser.Account = (string)GetValueByReaderFieldName(_myReader, "Account", "string") ;
							_queueuser.Password = (string)GetValueByReaderFieldName(_myReader, "Password", "string") ;
							_queueuser.UserName = (string)GetValueByReaderFieldName(_myReader, "UserName", "string") ;
							_queueuser.Sex = (string)GetValueByReaderFieldName(_myReader, "Sex", "string") ;
							_queueuser.Job = (string)GetValueByReaderFieldName(_myReader, "Job", "string") ;
							_queueuser.PowerID = (string)GetValueByReaderFieldName(_myReader, "PowerID", "string") ;
							// The Level read back always equals input_Level, because the WHERE
							// clause admits no other value.
							_queueuser.Level = (int)GetValueByReaderFieldName(_myReader, "Level", "int") ;
							_queueuser.PhotoHash = (string)GetValueByReaderFieldName(_myReader, "PhotoHash", "string") ;
							_queueuser.Photo = (byte[])GetValueByReaderFieldName(_myReader, "Photo", "byte[]") ;
							_queueuser.Remark = (string)GetValueByReaderFieldName(_myReader, "Remark", "string") ;
							_queueuser.C1 = (string)GetValueByReaderFieldName(_myReader, "C1", "string") ;
							_queueuser.C2 = (string)GetValueByReaderFieldName(_myReader, "C2", "string") ;
							_queueuser.C3 = (string)GetValueByReaderFieldName(_myReader, "C3", "string") ;
							_queueuser.N1 = (decimal)GetValueByReaderFieldName(_myReader, "N1", "decimal") ;
							_queueuser.N2 = (decimal)GetValueByReaderFieldName(_myReader, "N2", "decimal") ;
							_queueuser.N3 = (decimal)GetValueByReaderFieldName(_myReader, "N3", "decimal") ;
							_queueuser.T1 = (DateTime)GetValueByReaderFieldName(_myReader, "T1", "DateTime") ;
							_queueuser.T2 = (DateTime)GetValueByReaderFieldName(_myReader, "T2", "DateTime") ;
							_queueuser.T3 = (DateTime)GetValueByReaderFieldName(_myReader, "T3", "DateTime") ;
					queueusers.Add(_queueuser);
                }
            }
			catch (Exception ex) 
			{
                // Mapping errors on any row end the loop here. The caller receives only the
                // entries gathered so far.
                LogHelper.Log.Error(ex);
			}
			finally
			{
                // The reader is closed here, after the catch has run when there was an exception.
                _myReader.Close();
			}
            return queueusers;
        }
		/// <summary>
		/// 依照相關索引值欄位取得符合條件資料集
		/// </summary>
		/// <param name="input_PhotoHash">自動產生</param>
		/// <returns></returns>
		public override List<queueuser> LoadqueueusersByPhotoHash(string input_PhotoHash)
		{
			// The filter is equality on PhotoHash, so the match is on the stored text, not on the
			// Photo bytes.
			string _sql = @"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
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
				FROM `queueuser` WHERE `PhotoHash`=@PhotoHash";

			MySqlCommand _mySqlCommand = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);

			// The hash is bound as a String parameter, so it is compared as text against the
			// PhotoHash column.
			MySqlParameter _PhotoHash = new MySqlParameter("PhotoHash", input_PhotoHash);
			_PhotoHash.MySqlDbType = MySqlDbType.String;
			_mySqlCommand.Parameters.Add(_PhotoHash);
			List<queueuser> queueusers = new List<queueuser>();
			MySql.Data.MySqlClient.MySqlDataReader _myReader = _mySqlCommand.ExecuteReader();
			try
			{
				while (_myReader.Read())
				{
					queueuser _queueuser = new queueuser() ;
							_queueuser.UserID = (string)GetValueByReaderFieldName(_myReader, "UserID", "string") ;
							_queueuser.Account = (string)GetValueByReaderFieldName(_myReader, "Account", "string") ;
							_queueuser.Password = (string)GetValueByReaderFieldName(_myReader, "Password", "string") ;
							_queueuser.UserName = (string)GetValueByReaderFieldName(_myReader, "UserName", "string") ;
							_queueuser.Sex = (string)GetValueByReaderFieldName(_myReader, "Sex", "string") ;
							_queueuser.Job = (string)GetValueByReaderFieldName(_myReader, "Job", "string") ;
							_queueuser.PowerID = (string)GetValueByReaderFieldName(_myReader, "PowerID", "string") ;
							_queueuser.Level = (int)GetValueByReaderFieldName(_myReader, "Level", "int") ;
							// PhotoHash is read back from the row, and for this query it always
							// equals the argument that selected the row.
							_queueuser.PhotoHash = (string)GetValueByReaderFieldName(_myReader, "PhotoHash", "string") ;
							_queueuser.Photo = (byte[])GetValueByReaderFieldName(_myReader, "Photo", "byte[]") ;
							_queueuser.Remark = (string)GetValueByReaderFieldName(_myReader, "Remark", "string") ;
							_queueuser.C1 = (string)GetValueByReaderFieldName(_myReader, "C1", "string") ;
							_queueuser.C2 = (string)GetValueByReaderFieldName(_myReader, "C2", "string") ;
							_queueuser.C3 = (string)GetValueByReaderFieldName(_myReader, "C3", "string") ;
							_queueuser.N1 = (decimal)GetValueByReaderFieldName(_myReader, "N1", "decimal") ;
							_queueuser.N2 = (decimal)GetValueByReaderFieldName(_myReader, "N2", "decimal") ;
							_queueuser.N3 = (decimal)GetValueByReaderFieldName(_myReader, "N3", "decimal") ;
							_queueuser.T1 = (DateTime)GetValueByReaderFieldName(_myReader, "T1", "DateTime") ;
							_queueuser.T2 = (DateTime)GetValueByReaderFieldName(_myReader, "T2", "DateTime") ;
							_queueuser.T3 = (DateTime)GetValueByReaderFieldName(_myReader, "T3", "DateTime") ;
					queueusers.Add(_queueuser);
                }
            }
			catch (Exception ex) 
			{
                // Logged exceptions are not rethrown, so a hash lookup that fails partway looks to
                // the caller like a shorter result.
                LogHelper.Log.Error(ex);
			}
			finally
			{
                // Closing the reader frees this.conn for the next command in the same transaction.
                _myReader.Close();
			}
            return queueusers;
        }
		/// <summary>
		/// 依照相關索引值欄位取得符合條件資料集
		/// </summary>
		/// <param name="input_Photo">自動產生</param>
		/// <returns></returns>
		public override List<queueuser> LoadqueueusersByPhoto(byte[] input_Photo)
		{
			// The WHERE clause compares the entire stored Photo blob with the argument byte for
			// byte. A row matches only when both arrays have the same length and contents.
			string _sql = @"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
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
				FROM `queueuser` WHERE `Photo`=@Photo";

			MySqlCommand _mySqlCommand = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);

			// The byte array is handed to the parameter as the value for ?Photo.
			MySqlParameter _Photo = new MySqlParameter("Photo", input_Photo);
			// MediumBlob tells the connector to send the argument as binary data, not text.
			_Photo.MySqlDbType = MySqlDbType.MediumBlob;
			_mySqlCommand.Parameters.Add(_Photo);
			List<queueuser> queueusers = new List<queueuser>();
			MySql.Data.MySqlClient.MySqlDataReader _myReader = _mySqlCommand.ExecuteReader();
			try
			{
				while (_myReader.Read())
				{
					queueuser _queueuser = new queueuser() ;
							_queueuser.UserID = (string)GetValueByReaderFieldName(_myReader, "UserID", "string") ;
							_queueuser.Account = (string)GetValueByReaderFieldName(_myReader, "Account", "string") ;
							_queueuser.Password = (string)GetValueByReaderFieldName(_myReader, "Password", "string") ;
							_queueuser.UserName = (string)GetValueByReaderFieldName(_myReader, "UserName", "string") ;
							_queueuser.Sex = (string)GetValueByReaderFieldName(_myReader, "Sex", "string") ;
							_queueuser.Job = (string)GetValueByReaderFieldName(_myReader, "Job", "string") ;
							_queueuser.PowerID = (string)GetValueByReaderFieldName(_myReader, "PowerID", "string") ;
							_queueuser.Level = (int)GetValueByReaderFieldName(_myReader, "Level", "int") ;
							_queueuser.PhotoHash = (string)GetValueByReaderFieldName(_myReader, "PhotoHash", "string") ;
							// Each matched row's Photo bytes equal the input_Photo array that
							// selected it.
							_queueuser.Photo = (byte[])GetValueByReaderFieldName(_myReader, "Photo", "byte[]") ;
							_queueuser.Remark = (string)GetValueByReaderFieldName(_myReader, "Remark", "string") ;
							_queueuser.C1 = (string)GetValueByReaderFieldName(_myReader, "C1", "string") ;
							_queueuser.C2 = (string)GetValueByReaderFieldName(_myReader, "C2", "string") ;
							_queueuser.C3 = (string)GetValueByReaderFieldName(_myReader, "C3", "string") ;
							_queueuser.N1 = (decimal)GetValueByReaderFieldName(_myReader, "N1", "decimal") ;
							_queueuser.N2 = (decimal)GetValueByReaderFieldName(_myReader, "N2", "decimal") ;
							_queueuser.N3 = (decimal)GetValueByReaderFieldName(_myReader, "N3", "decimal") ;
							_queueuser.T1 = (DateTime)GetValueByReaderFieldName(_myReader, "T1", "DateTime") ;
							_queueuser.T2 = (DateTime)GetValueByReaderFieldName(_myReader, "T2", "DateTime") ;
							_queueuser.T3 = (DateTime)GetValueByReaderFieldName(_myReader, "T3", "DateTime") ;
					queueusers.Add(_queueuser);
                }
            }
			catch (Exception ex) 
			{
                // Errors during reading are caught here, so the caller receives a list even when
                // mapping failed.
                LogHelper.Log.Error(ex);
			}
			finally
			{
                _myReader.Close();
			}
            // The returned list may be empty, partial after a logged error, or complete; its count
            // is the only outcome the caller sees.
            return queueusers;
        }
		/// <summary>
		/// 依照相關索引值欄位取得符合條件資料集
		/// </summary>
		/// <param name="input_Remark">自動產生</param>
		/// <returns></returns>
		public override List<queueuser> LoadqueueusersByRemark(string input_Remark)
		{
			// Remark is matched with plain equality, so only rows whose whole Remark equals the
			// argument are returned. No substring match is done.
			string _sql = @"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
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
				FROM `queueuser` WHERE `Remark`=@Remark";

			MySqlCommand _mySqlCommand = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);

			MySqlParameter _Remark = new MySqlParameter("Remark", input_Remark);
			// The Remark argument is bound as a String.
			_Remark.MySqlDbType = MySqlDbType.String;
			_mySqlCommand.Parameters.Add(_Remark);
			List<queueuser> queueusers = new List<queueuser>();
			MySql.Data.MySqlClient.MySqlDataReader _myReader = _mySqlCommand.ExecuteReader();
			try
			{
				while (_myReader.Read())
				{
					queueuser _queueuser = new queueuser() ;
							_queueuser.UserID = (string)GetValueByReaderFieldName(_myReader, "UserID", "string") ;
							_queueuser.Account = (string)GetValueByReaderFieldName(_myReader, "Account", "string") ;
							_queueuser.Password = (string)GetValueByReaderFieldName(_myReader, "Password", "string") ;
							_queueuser.UserName = (string)GetValueByReaderFieldName(_myReader, "UserName", "string") ;
							_queueuser.Sex = (string)GetValueByReaderFieldName(_myReader, "Sex", "string") ;
							_queueuser.Job = (string)GetValueByReaderFieldName(_myReader, "Job", "string") ;
							_queueuser.PowerID = (string)GetValueByReaderFieldName(_myReader, "PowerID", "string") ;
							_queueuser.Level = (int)GetValueByReaderFieldName(_myReader, "Level", "int") ;
							_queueuser.PhotoHash = (string)GetValueByReaderFieldName(_myReader, "PhotoHash", "string") ;
							_queueuser.Photo = (byte[])GetValueByReaderFieldName(_myReader, "Photo", "byte[]") ;
							// Remark is read back by name, like every other field.
							_queueuser.Remark = (string)GetValueByReaderFieldName(_myReader, "Remark", "string") ;
							_queueuser.C1 = (string)GetValueByReaderFieldName(_myReader, "C1", "string") ;
							_queueuser.C2 = (string)GetValueByReaderFieldName(_myReader, "C2", "string") ;
							_queueuser.C3 = (string)GetValueByReaderFieldName(_myReader, "C3", "string") ;
							_queueuser.N1 = (decimal)GetValueByReaderFieldName(_myReader, "N1", "decimal") ;
							_queueuser.N2 = (decimal)GetValueByReaderFieldName(_myReader, "N2", "decimal") ;
							_queueuser.N3 = (decimal)GetValueByReaderFieldName(_myReader, "N3", "decimal") ;
							_queueuser.T1 = (DateTime)GetValueByReaderFieldName(_myReader, "T1", "DateTime") ;
							_queueuser.T2 = (DateTime)GetValueByReaderFieldName(_myReader, "T2", "DateTime") ;
							_queueuser.T3 = (DateTime)GetValueByReaderFieldName(_myReader, "T3", "DateTime") ;
					queueusers.Add(_queueuser);
                }
            }
			catch (Exception ex) 
			{
                // A failure while reading is logged and swallowed here, in the same way as the
                // other lookups.
                LogHelper.Log.Error(ex);
			}
			finally
			{
                _myReader.Close();
			}
            return queueusers;
        }
		/// <summary>
		/// 依照相關索引值欄位取得符合條件資料集
		/// </summary>
		/// <param name="input_C1">自動產生</param>
		/// <returns></returns>
		public override List<queueuser> LoadqueueusersByC1(string input_C1)
		{
			// The filter is equality on the C1 column; the other nineteen columns are only
			// returned, not tested.
			string _sql = @"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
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
				FROM `queueuser` WHERE `C1`=@C1";

			MySqlCommand _mySqlCommand = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);

			// C1 is sent as a String value bound to ?C1.
			MySqlParameter _C1 = new MySqlParameter("C1", input_C1);
			_C1.MySqlDbType = MySqlDbType.String;
			_mySqlCommand.Parameters.Add(_C1);
			List<queueuser> queueusers = new List<queueuser>();
			MySql.Data.MySqlClient.MySqlDataReader _myReader = _mySqlCommand.ExecuteReader();
			try
			{
				while (_myReader.Read())
				{
					queueuser _queueuser = new queueuser() ;
							_queueuser.UserID = (string)GetValueByReaderFieldName(_myReader, "UserID", "string") ;
							_queueuser.Account = (string)GetValueByReaderFieldName(_myReader, "Account", "string") ;
							_queueuser.Password = (string)GetValueByReaderFieldName(_myReader, "Password", "string") ;
							_queueuser.UserName = (string)GetValueByReaderFieldName(_myReader, "UserName", "string") ;
							_queueuser.Sex = (string)GetValueByReaderFieldName(_myReader, "Sex", "string") ;
							_queueuser.Job = (string)GetValueByReaderFieldName(_myReader, "Job", "string") ;
							_queueuser.PowerID = (string)GetValueByReaderFieldName(_myReader, "PowerID", "string") ;
							_queueuser.Level = (int)GetValueByReaderFieldName(_myReader, "Level", "int") ;
							_queueuser.PhotoHash = (string)GetValueByReaderFieldName(_myReader, "PhotoHash", "string") ;
							_queueuser.Photo = (byte[])GetValueByReaderFieldName(_myReader, "Photo", "byte[]") ;
							_queueuser.Remark = (string)GetValueByReaderFieldName(_myReader, "Remark", "string") ;
							_queueuser.C1 = (string)GetValueByReaderFieldName(_myReader, "C1", "string") ;
							_queueuser.C2 = (string)GetValueByReaderFieldName(_myReader, "C2", "string") ;
							_queueuser.C3 = (string)GetValueByReaderFieldName(_myReader, "C3", "string") ;
							_queueuser.N1 = (decimal)GetValueByReaderFieldName(_myReader, "N1", "decimal") ;
							_queueuser.N2 = (decimal)GetValueByReaderFieldName(_myReader, "N2", "decimal") ;
							_queueuser.N3 = (decimal)GetValueByReaderFieldName(_myReader, "N3", "decimal") ;
							_queueuser.T1 = (DateTime)GetValueByReaderFieldName(_myReader, "T1", "DateTime") ;
							_queueuser.T2 = (DateTime)GetValueByReaderFieldName(_myReader, "T2", "DateTime") ;
							_queueuser.T3 = (DateTime)GetValueByReaderFieldName(_myReader, "T3", "DateTime") ;
					// Rows are appended in the order the reader produces them.
					queueusers.Add(_queueuser);
                }
            }
			catch (Exception ex) 
			{
                // Only exceptions thrown inside the loop reach this handler; ExecuteReader
                // failures have already left the method.
                LogHelper.Log.Error(ex);
			}
			finally
			{
                _myReader.Close();
			}
            return queueusers;
        }
		/// <summary>
		/// 依照相關索引值欄位取得符合條件資料集
		/// </summary>
		/// <param name="input_C2">自動產生</param>
		/// <returns></returns>
		public override List<queueuser> LoadqueueusersByC2(string input_C2)
		{
			// The filter is equality on the C2 column, and the selected columns match the other
			// lookups exactly.
			string _sql = @"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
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
				FROM `queueuser` WHERE `C2`=@C2";

			MySqlCommand _mySqlCommand = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);

			// C2 is bound as a String and compared as text against the C2 column.
			MySqlParameter _C2 = new MySqlParameter("C2", input_C2);
			_C2.MySqlDbType = MySqlDbType.String;
			_mySqlCommand.Parameters.Add(_C2);
			List<queueuser> queueusers = new List<queueuser>();
			MySql.Data.MySqlClient.MySqlDataReader _myReader = _mySqlCommand.ExecuteReader();
			try
			{
				while (_myReader.Read())
				{
					queueuser _queueuser = new queueuser() ;
							_queueuser.UserID = (string)GetValueByReaderFieldName(_myReader, "UserID", "string") ;
							_queueuser.Account = (string)GetValueByReaderFieldName(_myReader, "Account", "string") ;
							_queueuser.Password = (string)GetValueByReaderFieldName(_myReader, "Password", "string") ;
							_queueuser.UserName = (string)GetValueByReaderFieldName(_myReader, "UserName", "string") ;
							_queueuser.Sex = (string)GetValueByReaderFieldName(_myReader, "Sex", "string") ;
							_queueuser.Job = (string)GetValueByReaderFieldName(_myReader, "Job", "string") ;
							_queueuser.PowerID = (string)GetValueByReaderFieldName(_myReader, "PowerID", "string") ;
							_queueuser.Level = (int)GetValueByReaderFieldName(_myReader, "Level", "int") ;
							_queueuser.PhotoHash = (string)GetValueByReaderFieldName(_myReader, "PhotoHash", "string") ;
							_queueuser.Photo = (byte[])GetValueByReaderFieldName(_myReader, "Photo", "byte[]") ;
							_queueuser.Remark = (string)GetValueByReaderFieldName(_myReader, "Remark", "string") ;
							_queueuser.C1 = (string)GetValueByReaderFieldName(_myReader, "C1", "string") ;
							_queueuser.C2 = (string)GetValueByReaderFieldName(_myReader, "C2", "string") ;
							_queueuser.C3 = (string)GetValueByReaderFieldName(_myReader, "C3", "string") ;
							_queueuser.N1 = (decimal)GetValueByReaderFieldName(_myReader, "N1", "decimal") ;
							_queueuser.N2 = (decimal)GetValueByReaderFieldName(_myReader, "N2", "decimal") ;
							_queueuser.N3 = (decimal)GetValueByReaderFieldName(_myReader, "N3", "decimal") ;
							_queueuser.T1 = (DateTime)GetValueByReaderFieldName(_myReader, "T1", "DateTime") ;
							_queueuser.T2 = (DateTime)GetValueByReaderFieldName(_myReader, "T2", "DateTime") ;
							_queueuser.T3 = (DateTime)GetValueByReaderFieldName(_myReader, "T3", "DateTime") ;
					queueusers.Add(_queueuser);
                }
            }
			catch (Exception ex) 
			{
                LogHelper.Log.Error(ex);
			}
			finally
			{
                // The reader is closed before the list is returned, so no open reader remains on
                // the connection.
                _myReader.Close();
			}
            return queueusers;
        }
		/// <summary>
		/// 依照相關索引值欄位取得符合條件資料集
		/// </summary>
		/// <param name="input_C3">自動產生</param>
		/// <returns></returns>
		public override List<queueuser> LoadqueueusersByC3(string input_C3)
		{
			// The filter is equality on the C3 column; apart from the filter, the query text is
			// identical to the C2 lookup.
			string _sql = @"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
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
				FROM `queueuser` WHERE `C3`=@C3";

			MySqlCommand _mySqlCommand = new MySqlCommand(_sql.Replace("@", "?"), this.conn, this.trans);

			// C3 is typed as String, so it is sent as text to match the C3 column.
			MySqlParameter _C3 = new MySqlParameter("C3", input_C3);
			_C3.MySqlDbType = MySqlDbType.String;
			_mySqlCommand.Parameters.Add(_C3);
			List<queueuser> queueusers = new List<queueuser>();
			MySql.Data.MySqlClient.MySqlDataReader _myReader = _mySqlCommand.ExecuteReader();
			try
			{
				while (_myReader.Read())
				{
					queueuser _queueuser = new queueuser() ;
							_queueuser.UserID = (string)GetValueByReaderFieldName(_myReader, "UserID", "string") ;
							_queueuser.Account = (string)GetValueByReaderFieldName(_myReader, "Account", "string") ;
							_queueuser.Password = (string)GetValueByReaderFieldName(_myReader, "Password", "string") ;
							_queueuser.UserName = (string)GetValueByReaderFieldName(_myReader, "UserName", "string") ;
							_queueuser.Sex = (string)GetValueByReaderFieldName(_myReader, "Sex", "string") ;
							_queueuser.Job = (string)GetValueByReaderFieldName(_myReader, "Job", "string") ;
							_queueuser.PowerID = (string)GetValueByReaderFieldName(_myReader, "PowerID", "string") ;
							_queueuser.Level = (int)GetValueByReaderFieldName(_myReader, "Level", "int") ;
							_queueuser.PhotoHash = (string)GetValueByReaderFieldName(_myReader, "PhotoHash", "string") ;
							_queueuser.Photo = (byte[])GetValueByReaderFieldName(_myReader, "Photo", "byte[]") ;
							_queueuser.Remark = (string)GetValueByReaderFieldName(_myReader, "Remark", "string") ;
							_queueuser.C1 = (string)GetValueByReaderFieldName(_myReader, "C1", "string") ;
							_queueuser.C2 = (string)GetValueByReaderFieldName(_myReader, "C2", "string") ;
							_queueuser.C3 = (string)GetValueByReaderFieldName(_myReader, "C3", "string") ;
							_queueuser.N1 = (decimal)GetValueByReaderFieldName(_myReader, "N1", "decimal") ;
							_queueuser.N2 = (decimal)GetValueByReaderFieldName(_myReader, "N2", "decimal") ;
							_queueuser.N3 = (decimal)GetValueByReaderFieldName(_myReader, "N3", "decimal") ;
							_queueuser.T1 = (DateTime)GetValueByReaderFieldName(_myReader, "T1", "DateTime") ;
							_queueuser.T2 = (DateTime)GetValueByReaderFieldName(_myReader, "T2", "DateTime") ;
							// T3 is the last of the twenty fields; once it is set, the row is
							// complete and can be added.
							_queueuser.T3 = (DateTime)GetValueByReaderFieldName(_myReader, "T3", "DateTime") ;
					queueusers.Add(_queueuser);
                }
            }
			catch (Exception ex) 
			{
                // A failing row here is logged, and the entries built before it are still
                // returned.
                LogHelper.Log.Error(ex);
			}
			finally
			{
                _myReader.Close();
			}
            // The caller receives the list built from every row read before the loop ended.
            return queueusers;
        }
	}
}
