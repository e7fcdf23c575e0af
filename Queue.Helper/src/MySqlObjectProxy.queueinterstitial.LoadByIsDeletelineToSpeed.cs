/*
 * Loads queueinterstitial rows filtered on one column and returns them as entity lists; there are
 * seven such queries, for IsDeleteline, IsTransparent, FontColor, BackColor, FontSize, Direction
 * and Speed. Each method builds the same SELECT of 19 columns, binds the argument as the single
 * parameter, and runs it on the instance's conn and trans. It then reads every row through
 * GetValueByReaderFieldName into a new entity and closes the reader before returning the list. The
 * methods share only conn and trans, and each leaves no reader open, so they can be called one
 * after another on the same connection.
 */
namespace Queue.Helper
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using MySql.Data.MySqlClient;

	/// <summary>
	/// 数据库操作（外部已经打开链接情况下使用）。
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// 通过索引字段载入多个queueinterstitial实体对象
		/// 这些索引名为：
		/// -- Non unique index(es): IsDeleteline
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByIsDeleteline(byte input_IsDeleteline)
		{
			  // The SQL is written with @ markers and every @ is then turned into ?, so the text
			  // sent to MySQL is WHERE `IsDeleteline`=?IsDeleteline. The tabs and CRLFs are only
			  // whitespace to the server. The literal holds no other @, so the Replace changes
			  // nothing but the marker. The command joins the current transaction through trans,
			  // so rows written earlier in that transaction are visible to this read.
			  MySqlCommand sqlCommand = new MySqlCommand((
			   "SELECT \r\n" +
			   "\t\t\t\t  `ID`\r\n" +
			   "\t\t\t\t, `DeviceId`\r\n" +
			   "\t\t\t\t, `DeviceName`\r\n" +
			   "\t\t\t\t, `Content`\r\n" +
			   "\t\t\t\t, `IsBold`\r\n" +
			   "\t\t\t\t, `IsItalic`\r\n" +
			   "\t\t\t\t, `IsUnderline`\r\n" +
			   "\t\t\t\t, `IsDeleteline`\r\n" +
			   "\t\t\t\t, `IsTransparent`\r\n" +
			   "\t\t\t\t, `FontColor`\r\n" +
			   "\t\t\t\t, `BackColor`\r\n" +
			   "\t\t\t\t, `FontSize`\r\n" +
			   "\t\t\t\t, `Direction`\r\n" +
			   "\t\t\t\t, `Speed`\r\n" +
			   "\t\t\t\t, `Position`\r\n" +
			   "\t\t\t\t, `StartTime`\r\n" +
			   "\t\t\t\t, `EndTime`\r\n" +
			   "\t\t\t\t, `CreateTime`\r\n" +
			   "\t\t\t\t, `Record`\r\n" +
			   "\t\t\t\tFROM `queueinterstitial` WHERE `IsDeleteline`=@IsDeleteline").Replace("@", "?"), conn, trans);

			  // The parameter name carries no prefix and matches the marker's name after the ?
			  // that the Replace left.
			  MySqlParameter parameterIsDeleteline = new MySqlParameter("IsDeleteline", input_IsDeleteline);
			  // The byte argument is sent as a Bit value. For example, passing 1 selects the rows
			  // whose IsDeleteline equals 1.
			  parameterIsDeleteline.MySqlDbType = MySqlDbType.Bit;
			  // This is the only parameter the query needs. Adding a second condition to the WHERE
			  // text means adding a second parameter here.
			  sqlCommand.Parameters.Add(parameterIsDeleteline);

			// The list is created before the query runs, so a query that matches no rows returns
			// an empty list rather than null.
			List<queueinterstitial> queueinterstitialList = new List<queueinterstitial>();
			// ExecuteReader sits outside the try, so a failure here, such as a closed conn or an
			// SQL error, reaches the caller instead of being logged. In that case no reader exists
			// to close.
			MySqlDataReader dr = sqlCommand.ExecuteReader();
			// The try covers only row reading. Any exception raised while mapping rows ends the
			// loop, and the rows read so far are still returned.
			try
			{
			// Read advances one row per pass and returns false once the result set is exhausted.
			// Rows come back in whatever order the server produces, because there is no ORDER BY.
			while (dr.Read())
			{
					// A fresh entity is built for each row, so the list entries never share an
					// instance.
					queueinterstitial queueinterstitial = new queueinterstitial();
					// Columns are fetched by name, not by position, so the order in the SELECT
					// does not matter. Every name read here must still appear in the SELECT list
					// above; adding a column means adding it in both places.
					queueinterstitial.ID = (string)this.GetValueByReaderFieldName(dr, "ID", "string");
					queueinterstitial.DeviceId = (string)this.GetValueByReaderFieldName(dr, "DeviceId", "string");
					queueinterstitial.DeviceName = (string)this.GetValueByReaderFieldName(dr, "DeviceName", "string");
					queueinterstitial.Content = (string)this.GetValueByReaderFieldName(dr, "Content", "string");
					// The (byte) cast is an unboxing cast. It succeeds only if
					// GetValueByReaderFieldName returns a boxed byte; any other boxed type throws
					// InvalidCastException, which the catch below logs.
					queueinterstitial.IsBold = (byte)this.GetValueByReaderFieldName(dr, "IsBold", "byte");
					queueinterstitial.IsItalic = (byte)this.GetValueByReaderFieldName(dr, "IsItalic", "byte");
					queueinterstitial.IsUnderline = (byte)this.GetValueByReaderFieldName(dr, "IsUnderline", "byte");
					// The filter column is still read back from the row, so each returned entity
					// holds the stored value and not a copy of the argument.
					queueinterstitial.IsDeleteline = (byte)this.GetValueByReaderFieldName(dr, "IsDeleteline", "byte");
					queueinterstitial.IsTransparent = (byte)this.GetValueByReaderFieldName(dr, "IsTransparent", "byte");
					queueinterstitial.FontColor = (string)this.GetValueByReaderFieldName(dr, "FontColor", "string");
					queueinterstitial.BackColor = (string)this.GetValueByReaderFieldName(dr, "BackColor", "string");
					// As with the byte fields, an (int) unbox needs a boxed int exactly. A boxed
					// long or short would throw and end the loop at this row.
					queueinterstitial.FontSize = (int)this.GetValueByReaderFieldName(dr, "FontSize", "int");
					queueinterstitial.Direction = (int)this.GetValueByReaderFieldName(dr, "Direction", "int");
					queueinterstitial.Speed = (int)this.GetValueByReaderFieldName(dr, "Speed", "int");
					queueinterstitial.Position = (int)this.GetValueByReaderFieldName(dr, "Position", "int");
					// All three DateTime columns use the same unboxing rule and are read back as
					// stored, with no time zone conversion in this code.
					queueinterstitial.StartTime = (DateTime)this.GetValueByReaderFieldName(dr, "StartTime", "DateTime");
					queueinterstitial.EndTime = (DateTime)this.GetValueByReaderFieldName(dr, "EndTime", "DateTime");
					queueinterstitial.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					queueinterstitial.Record = (byte)this.GetValueByReaderFieldName(dr, "Record", "byte");
					// The entity is added only after all 19 fields are assigned. A row that throws
					// partway through is therefore left out rather than added half filled.
					queueinterstitialList.Add(queueinterstitial);
				}
			}
			catch (Exception ex)
			{
				// Logging here replaces rethrowing, so a caller cannot tell a list cut short by an
				// error from a complete one, except through the log.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing the reader in finally runs on both the normal and the error path. It is
				// required because MySqlConnection allows only one open reader at a time, and a
				// reader left open would make the next command on conn fail.
				dr.Close();
			}
			// The same list object is returned whether reading completed or stopped early.
			return queueinterstitialList;
		}

		/// <summary>
		/// 通过索引字段载入多个queueinterstitial实体对象
		/// 这些索引名为：
		/// -- Non unique index(es): IsTransparent
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByIsTransparent(byte input_IsTransparent)
		{
			  // The query is the same as in the IsDeleteline method except for the WHERE column.
			  // Changing the column list means editing all seven copies in the same way.
			  MySqlCommand sqlCommand = new MySqlCommand((
			   "SELECT \r\n" +
			   "\t\t\t\t  `ID`\r\n" +
			   "\t\t\t\t, `DeviceId`\r\n" +
			   "\t\t\t\t, `DeviceName`\r\n" +
			   "\t\t\t\t, `Content`\r\n" +
			   "\t\t\t\t, `IsBold`\r\n" +
			   "\t\t\t\t, `IsItalic`\r\n" +
			   "\t\t\t\t, `IsUnderline`\r\n" +
			   "\t\t\t\t, `IsDeleteline`\r\n" +
			   "\t\t\t\t, `IsTransparent`\r\n" +
			   "\t\t\t\t, `FontColor`\r\n" +
			   "\t\t\t\t, `BackColor`\r\n" +
			   "\t\t\t\t, `FontSize`\r\n" +
			   "\t\t\t\t, `Direction`\r\n" +
			   "\t\t\t\t, `Speed`\r\n" +
			   "\t\t\t\t, `Position`\r\n" +
			   "\t\t\t\t, `StartTime`\r\n" +
			   "\t\t\t\t, `EndTime`\r\n" +
			   "\t\t\t\t, `CreateTime`\r\n" +
			   "\t\t\t\t, `Record`\r\n" +
			   "\t\t\t\tFROM `queueinterstitial` WHERE `IsTransparent`=@IsTransparent").Replace("@", "?"), conn, trans);

			  // The argument is bound to the ?IsTransparent marker produced by the Replace above.
			  MySqlParameter parameterIsTransparent = new MySqlParameter("IsTransparent", input_IsTransparent);
			  // Like IsDeleteline, this flag is sent as Bit, so a call with 0 returns the rows
			  // whose IsTransparent is 0.
			  parameterIsTransparent.MySqlDbType = MySqlDbType.Bit;
			  sqlCommand.Parameters.Add(parameterIsTransparent);

			List<queueinterstitial> queueinterstitialList = new List<queueinterstitial>();
			MySqlDataReader dr = sqlCommand.ExecuteReader();
			try
			{
			while (dr.Read())
			{
					queueinterstitial queueinterstitial = new queueinterstitial();
					queueinterstitial.ID = (string)this.GetValueByReaderFieldName(dr, "ID", "string");
					queueinterstitial.DeviceId = (string)this.GetValueByReaderFieldName(dr, "DeviceId", "string");
					queueinterstitial.DeviceName = (string)this.GetValueByReaderFieldName(dr, "DeviceName", "string");
					queueinterstitial.Content = (string)this.GetValueByReaderFieldName(dr, "Content", "string");
					queueinterstitial.IsBold = (byte)this.GetValueByReaderFieldName(dr, "IsBold", "byte");
					queueinterstitial.IsItalic = (byte)this.GetValueByReaderFieldName(dr, "IsItalic", "byte");
					queueinterstitial.IsUnderline = (byte)this.GetValueByReaderFieldName(dr, "IsUnderline", "byte");
					queueinterstitial.IsDeleteline = (byte)this.GetValueByReaderFieldName(dr, "IsDeleteline", "byte");
					// The entity's IsTransparent is taken from the row as read, even though every
					// returned row matched the argument.
					queueinterstitial.IsTransparent = (byte)this.GetValueByReaderFieldName(dr, "IsTransparent", "byte");
					queueinterstitial.FontColor = (string)this.GetValueByReaderFieldName(dr, "FontColor", "string");
					queueinterstitial.BackColor = (string)this.GetValueByReaderFieldName(dr, "BackColor", "string");
					queueinterstitial.FontSize = (int)this.GetValueByReaderFieldName(dr, "FontSize", "int");
					queueinterstitial.Direction = (int)this.GetValueByReaderFieldName(dr, "Direction", "int");
					queueinterstitial.Speed = (int)this.GetValueByReaderFieldName(dr, "Speed", "int");
					queueinterstitial.Position = (int)this.GetValueByReaderFieldName(dr, "Position", "int");
					queueinterstitial.StartTime = (DateTime)this.GetValueByReaderFieldName(dr, "StartTime", "DateTime");
					queueinterstitial.EndTime = (DateTime)this.GetValueByReaderFieldName(dr, "EndTime", "DateTime");
					queueinterstitial.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					queueinterstitial.Record = (byte)this.GetValueByReaderFieldName(dr, "Record", "byte");
					queueinterstitialList.Add(queueinterstitial);
				}
			}
			catch (Exception ex)
			{
				// Exceptions from row mapping are logged and swallowed here as well; the caller
				// receives whatever rows were added before the failure.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			// When nothing matches, the method returns the empty list created before the query
			// ran.
			return queueinterstitialList;
		}

		/// <summary>
		/// 通过索引字段载入多个queueinterstitial实体对象
		/// 这些索引名为：
		/// -- Non unique index(es): FontColor
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByFontColor(string input_FontColor)
		{
			  // This variant filters on a string column; only the WHERE column and the parameter
			  // type differ from the byte-keyed queries.
			  MySqlCommand sqlCommand = new MySqlCommand((
			   "SELECT \r\n" +
			   "\t\t\t\t  `ID`\r\n" +
			   "\t\t\t\t, `DeviceId`\r\n" +
			   "\t\t\t\t, `DeviceName`\r\n" +
			   "\t\t\t\t, `Content`\r\n" +
			   "\t\t\t\t, `IsBold`\r\n" +
			   "\t\t\t\t, `IsItalic`\r\n" +
			   "\t\t\t\t, `IsUnderline`\r\n" +
			   "\t\t\t\t, `IsDeleteline`\r\n" +
			   "\t\t\t\t, `IsTransparent`\r\n" +
			   "\t\t\t\t, `FontColor`\r\n" +
			   "\t\t\t\t, `BackColor`\r\n" +
			   "\t\t\t\t, `FontSize`\r\n" +
			   "\t\t\t\t, `Direction`\r\n" +
			   "\t\t\t\t, `Speed`\r\n" +
			   "\t\t\t\t, `Position`\r\n" +
			   "\t\t\t\t, `StartTime`\r\n" +
			   "\t\t\t\t, `EndTime`\r\n" +
			   "\t\t\t\t, `CreateTime`\r\n" +
			   "\t\t\t\t, `Record`\r\n" +
			   "\t\t\t\tFROM `queueinterstitial` WHERE `FontColor`=@FontColor").Replace("@", "?"), conn, trans);

			  // The string is passed as a parameter value rather than spliced into the SQL text,
			  // so its contents cannot change the statement.
			  MySqlParameter parameterFontColor = new MySqlParameter("FontColor", input_FontColor);
			  // String binding makes the server compare with =, under the column's own collation
			  // rules. For example, whether "Red" matches "red" depends on that collation, not on
			  // this code.
			  parameterFontColor.MySqlDbType = MySqlDbType.String;
			  sqlCommand.Parameters.Add(parameterFontColor);

			List<queueinterstitial> queueinterstitialList = new List<queueinterstitial>();
			MySqlDataReader dr = sqlCommand.ExecuteReader();
			try
			{
			while (dr.Read())
			{
					queueinterstitial queueinterstitial = new queueinterstitial();
					queueinterstitial.ID = (string)this.GetValueByReaderFieldName(dr, "ID", "string");
					queueinterstitial.DeviceId = (string)this.GetValueByReaderFieldName(dr, "DeviceId", "string");
					queueinterstitial.DeviceName = (string)this.GetValueByReaderFieldName(dr, "DeviceName", "string");
					queueinterstitial.Content = (string)this.GetValueByReaderFieldName(dr, "Content", "string");
					queueinterstitial.IsBold = (byte)this.GetValueByReaderFieldName(dr, "IsBold", "byte");
					queueinterstitial.IsItalic = (byte)this.GetValueByReaderFieldName(dr, "IsItalic", "byte");
					queueinterstitial.IsUnderline = (byte)this.GetValueByReaderFieldName(dr, "IsUnderline", "byte");
					queueinterstitial.IsDeleteline = (byte)this.GetValueByReaderFieldName(dr, "IsDeleteline", "byte");
					queueinterstitial.IsTransparent = (byte)this.GetValueByReaderFieldName(dr, "IsTransparent", "byte");
					// FontColor is unboxed as string, which succeeds only if the helper returns a
					// string or null for this column.
					queueinterstitial.FontColor = (string)this.GetValueByReaderFieldName(dr, "FontColor", "string");
					queueinterstitial.BackColor = (string)this.GetValueByReaderFieldName(dr, "BackColor", "string");
					queueinterstitial.FontSize = (int)this.GetValueByReaderFieldName(dr, "FontSize", "int");
					queueinterstitial.Direction = (int)this.GetValueByReaderFieldName(dr, "Direction", "int");
					queueinterstitial.Speed = (int)this.GetValueByReaderFieldName(dr, "Speed", "int");
					queueinterstitial.Position = (int)this.GetValueByReaderFieldName(dr, "Position", "int");
					queueinterstitial.StartTime = (DateTime)this.GetValueByReaderFieldName(dr, "StartTime", "DateTime");
					queueinterstitial.EndTime = (DateTime)this.GetValueByReaderFieldName(dr, "EndTime", "DateTime");
					queueinterstitial.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					queueinterstitial.Record = (byte)this.GetValueByReaderFieldName(dr, "Record", "byte");
					queueinterstitialList.Add(queueinterstitial);
				}
			}
			catch (Exception ex)
			{
				// Any failure while copying FontColor or another field is logged, and the rows
				// collected up to that point are kept.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			// The returned list is newly created by this call and is not kept by the proxy, so the
			// caller may change it freely.
			return queueinterstitialList;
		}

		/// <summary>
		/// 通过索引字段载入多个queueinterstitial实体对象
		/// 这些索引名为：
		/// -- Non unique index(es): BackColor
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByBackColor(string input_BackColor)
		{
			  // The BackColor query has the same shape as the FontColor one and is bound to a
			  // single ?BackColor marker after the @ to ? replacement.
			  MySqlCommand sqlCommand = new MySqlCommand((
			   "SELECT \r\n" +
			   "\t\t\t\t  `ID`\r\n" +
			   "\t\t\t\t, `DeviceId`\r\n" +
			   "\t\t\t\t, `DeviceName`\r\n" +
			   "\t\t\t\t, `Content`\r\n" +
			   "\t\t\t\t, `IsBold`\r\n" +
			   "\t\t\t\t, `IsItalic`\r\n" +
			   "\t\t\t\t, `IsUnderline`\r\n" +
			   "\t\t\t\t, `IsDeleteline`\r\n" +
			   "\t\t\t\t, `IsTransparent`\r\n" +
			   "\t\t\t\t, `FontColor`\r\n" +
			   "\t\t\t\t, `BackColor`\r\n" +
			   "\t\t\t\t, `FontSize`\r\n" +
			   "\t\t\t\t, `Direction`\r\n" +
			   "\t\t\t\t, `Speed`\r\n" +
			   "\t\t\t\t, `Position`\r\n" +
			   "\t\t\t\t, `StartTime`\r\n" +
			   "\t\t\t\t, `EndTime`\r\n" +
			   "\t\t\t\t, `CreateTime`\r\n" +
			   "\t\t\t\t, `Record`\r\n" +
			   "\t\t\t\tFROM `queueinterstitial` WHERE `BackColor`=@BackColor").Replace("@", "?"), conn, trans);

			  // As with FontColor, the argument is bound by value and compared with the column
			  // using =.
			  MySqlParameter parameterBackColor = new MySqlParameter("BackColor", input_BackColor);
			  parameterBackColor.MySqlDbType = MySqlDbType.String;
			  sqlCommand.Parameters.Add(parameterBackColor);

			List<queueinterstitial> queueinterstitialList = new List<queueinterstitial>();
			MySqlDataReader dr = sqlCommand.ExecuteReader();
			try
			{
			while (dr.Read())
			{
					queueinterstitial queueinterstitial = new queueinterstitial();
					queueinterstitial.ID = (string)this.GetValueByReaderFieldName(dr, "ID", "string");
					queueinterstitial.DeviceId = (string)this.GetValueByReaderFieldName(dr, "DeviceId", "string");
					queueinterstitial.DeviceName = (string)this.GetValueByReaderFieldName(dr, "DeviceName", "string");
					queueinterstitial.Content = (string)this.GetValueByReaderFieldName(dr, "Content", "string");
					queueinterstitial.IsBold = (byte)this.GetValueByReaderFieldName(dr, "IsBold", "byte");
					queueinterstitial.IsItalic = (byte)this.GetValueByReaderFieldName(dr, "IsItalic", "byte");
					queueinterstitial.IsUnderline = (byte)this.GetValueByReaderFieldName(dr, "IsUnderline", "byte");
					queueinterstitial.IsDeleteline = (byte)this.GetValueByReaderFieldName(dr, "IsDeleteline", "byte");
					queueinterstitial.IsTransparent = (byte)this.GetValueByReaderFieldName(dr, "IsTransparent", "byte");
					queueinterstitial.FontColor = (string)this.GetValueByReaderFieldName(dr, "FontColor", "string");
					queueinterstitial.BackColor = (string)this.GetValueByReaderFieldName(dr, "BackColor", "string");
					queueinterstitial.FontSize = (int)this.GetValueByReaderFieldName(dr, "FontSize", "int");
					queueinterstitial.Direction = (int)this.GetValueByReaderFieldName(dr, "Direction", "int");
					queueinterstitial.Speed = (int)this.GetValueByReaderFieldName(dr, "Speed", "int");
					queueinterstitial.Position = (int)this.GetValueByReaderFieldName(dr, "Position", "int");
					queueinterstitial.StartTime = (DateTime)this.GetValueByReaderFieldName(dr, "StartTime", "DateTime");
					queueinterstitial.EndTime = (DateTime)this.GetValueByReaderFieldName(dr, "EndTime", "DateTime");
					queueinterstitial.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					queueinterstitial.Record = (byte)this.GetValueByReaderFieldName(dr, "Record", "byte");
					queueinterstitialList.Add(queueinterstitial);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing here frees conn for the next command even when mapping threw, as in the
				// other methods.
				dr.Close();
			}
			return queueinterstitialList;
		}

		/// <summary>
		/// 通过索引字段载入多个queueinterstitial实体对象
		/// 这些索引名为：
		/// -- Non unique index(es): FontSize
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByFontSize(int input_FontSize)
		{
			  // This query filters on an integer column; the SELECT list and the row mapping are
			  // identical to the other six methods.
			  MySqlCommand sqlCommand = new MySqlCommand((
			   "SELECT \r\n" +
			   "\t\t\t\t  `ID`\r\n" +
			   "\t\t\t\t, `DeviceId`\r\n" +
			   "\t\t\t\t, `DeviceName`\r\n" +
			   "\t\t\t\t, `Content`\r\n" +
			   "\t\t\t\t, `IsBold`\r\n" +
			   "\t\t\t\t, `IsItalic`\r\n" +
			   "\t\t\t\t, `IsUnderline`\r\n" +
			   "\t\t\t\t, `IsDeleteline`\r\n" +
			   "\t\t\t\t, `IsTransparent`\r\n" +
			   "\t\t\t\t, `FontColor`\r\n" +
			   "\t\t\t\t, `BackColor`\r\n" +
			   "\t\t\t\t, `FontSize`\r\n" +
			   "\t\t\t\t, `Direction`\r\n" +
			   "\t\t\t\t, `Speed`\r\n" +
			   "\t\t\t\t, `Position`\r\n" +
			   "\t\t\t\t, `StartTime`\r\n" +
			   "\t\t\t\t, `EndTime`\r\n" +
			   "\t\t\t\t, `CreateTime`\r\n" +
			   "\t\t\t\t, `Record`\r\n" +
			   "\t\t\t\tFROM `queueinterstitial` WHERE `FontSize`=@FontSize").Replace("@", "?"), conn, trans);

			  // The int argument is bound under the name FontSize, matching the ?FontSize marker
			  // in the command text.
			  MySqlParameter parameterFontSize = new MySqlParameter("FontSize", input_FontSize);
			  // Int32 matches the C# int argument, so a call with 12 sends the value 12 and
			  // returns only the rows whose FontSize is exactly 12. There is no range matching.
			  parameterFontSize.MySqlDbType = MySqlDbType.Int32;
			  sqlCommand.Parameters.Add(parameterFontSize);

			List<queueinterstitial> queueinterstitialList = new List<queueinterstitial>();
			MySqlDataReader dr = sqlCommand.ExecuteReader();
			try
			{
			while (dr.Read())
			{
					queueinterstitial queueinterstitial = new queueinterstitial();
					queueinterstitial.ID = (string)this.GetValueByReaderFieldName(dr, "ID", "string");
					queueinterstitial.DeviceId = (string)this.GetValueByReaderFieldName(dr, "DeviceId", "string");
					queueinterstitial.DeviceName = (string)this.GetValueByReaderFieldName(dr, "DeviceName", "string");
					queueinterstitial.Content = (string)this.GetValueByReaderFieldName(dr, "Content", "string");
					queueinterstitial.IsBold = (byte)this.GetValueByReaderFieldName(dr, "IsBold", "byte");
					queueinterstitial.IsItalic = (byte)this.GetValueByReaderFieldName(dr, "IsItalic", "byte");
					queueinterstitial.IsUnderline = (byte)this.GetValueByReaderFieldName(dr, "IsUnderline", "byte");
					queueinterstitial.IsDeleteline = (byte)this.GetValueByReaderFieldName(dr, "IsDeleteline", "byte");
					queueinterstitial.IsTransparent = (byte)this.GetValueByReaderFieldName(dr, "IsTransparent", "byte");
					queueinterstitial.FontColor = (string)this.GetValueByReaderFieldName(dr, "FontColor", "string");
					queueinterstitial.BackColor = (string)this.GetValueByReaderFieldName(dr, "BackColor", "string");
					// FontSize is read back through the same helper and unboxed as int, like
					// Direction, Speed and Position.
					queueinterstitial.FontSize = (int)this.GetValueByReaderFieldName(dr, "FontSize", "int");
					queueinterstitial.Direction = (int)this.GetValueByReaderFieldName(dr, "Direction", "int");
					queueinterstitial.Speed = (int)this.GetValueByReaderFieldName(dr, "Speed", "int");
					queueinterstitial.Position = (int)this.GetValueByReaderFieldName(dr, "Position", "int");
					queueinterstitial.StartTime = (DateTime)this.GetValueByReaderFieldName(dr, "StartTime", "DateTime");
					queueinterstitial.EndTime = (DateTime)this.GetValueByReaderFieldName(dr, "EndTime", "DateTime");
					queueinterstitial.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					queueinterstitial.Record = (byte)this.GetValueByReaderFieldName(dr, "Record", "byte");
					queueinterstitialList.Add(queueinterstitial);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			return queueinterstitialList;
		}

		/// <summary>
		/// 通过索引字段载入多个queueinterstitial实体对象
		/// 这些索引名为：
		/// -- Non unique index(es): Direction
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByDirection(int input_Direction)
		{
			  // This query is identical to the FontSize one apart from the WHERE column and the
			  // parameter, which is bound to ?Direction.
			  MySqlCommand sqlCommand = new MySqlCommand((
			   "SELECT \r\n" +
			   "\t\t\t\t  `ID`\r\n" +
			   "\t\t\t\t, `DeviceId`\r\n" +
			   "\t\t\t\t, `DeviceName`\r\n" +
			   "\t\t\t\t, `Content`\r\n" +
			   "\t\t\t\t, `IsBold`\r\n" +
			   "\t\t\t\t, `IsItalic`\r\n" +
			   "\t\t\t\t, `IsUnderline`\r\n" +
			   "\t\t\t\t, `IsDeleteline`\r\n" +
			   "\t\t\t\t, `IsTransparent`\r\n" +
			   "\t\t\t\t, `FontColor`\r\n" +
			   "\t\t\t\t, `BackColor`\r\n" +
			   "\t\t\t\t, `FontSize`\r\n" +
			   "\t\t\t\t, `Direction`\r\n" +
			   "\t\t\t\t, `Speed`\r\n" +
			   "\t\t\t\t, `Position`\r\n" +
			   "\t\t\t\t, `StartTime`\r\n" +
			   "\t\t\t\t, `EndTime`\r\n" +
			   "\t\t\t\t, `CreateTime`\r\n" +
			   "\t\t\t\t, `Record`\r\n" +
			   "\t\t\t\tFROM `queueinterstitial` WHERE `Direction`=@Direction").Replace("@", "?"), conn, trans);

			  // The argument is bound by name to the single ?Direction marker.
			  MySqlParameter parameterDirection = new MySqlParameter("Direction", input_Direction);
			  // Int32 binding means a call with -1 looks for rows storing -1; no value is treated
			  // specially in this code.
			  parameterDirection.MySqlDbType = MySqlDbType.Int32;
			  sqlCommand.Parameters.Add(parameterDirection);

			List<queueinterstitial> queueinterstitialList = new List<queueinterstitial>();
			MySqlDataReader dr = sqlCommand.ExecuteReader();
			try
			{
			while (dr.Read())
			{
					queueinterstitial queueinterstitial = new queueinterstitial();
					queueinterstitial.ID = (string)this.GetValueByReaderFieldName(dr, "ID", "string");
					queueinterstitial.DeviceId = (string)this.GetValueByReaderFieldName(dr, "DeviceId", "string");
					queueinterstitial.DeviceName = (string)this.GetValueByReaderFieldName(dr, "DeviceName", "string");
					queueinterstitial.Content = (string)this.GetValueByReaderFieldName(dr, "Content", "string");
					queueinterstitial.IsBold = (byte)this.GetValueByReaderFieldName(dr, "IsBold", "byte");
					queueinterstitial.IsItalic = (byte)this.GetValueByReaderFieldName(dr, "IsItalic", "byte");
					queueinterstitial.IsUnderline = (byte)this.GetValueByReaderFieldName(dr, "IsUnderline", "byte");
					queueinterstitial.IsDeleteline = (byte)this.GetValueByReaderFieldName(dr, "IsDeleteline", "byte");
					queueinterstitial.IsTransparent = (byte)this.GetValueByReaderFieldName(dr, "IsTransparent", "byte");
					queueinterstitial.FontColor = (string)this.GetValueByReaderFieldName(dr, "FontColor", "string");
					queueinterstitial.BackColor = (string)this.GetValueByReaderFieldName(dr, "BackColor", "string");
					queueinterstitial.FontSize = (int)this.GetValueByReaderFieldName(dr, "FontSize", "int");
					queueinterstitial.Direction = (int)this.GetValueByReaderFieldName(dr, "Direction", "int");
					queueinterstitial.Speed = (int)this.GetValueByReaderFieldName(dr, "Speed", "int");
					queueinterstitial.Position = (int)this.GetValueByReaderFieldName(dr, "Position", "int");
					queueinterstitial.StartTime = (DateTime)this.GetValueByReaderFieldName(dr, "StartTime", "DateTime");
					queueinterstitial.EndTime = (DateTime)this.GetValueByReaderFieldName(dr, "EndTime", "DateTime");
					queueinterstitial.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					queueinterstitial.Record = (byte)this.GetValueByReaderFieldName(dr, "Record", "byte");
					queueinterstitialList.Add(queueinterstitial);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			return queueinterstitialList;
		}

		/// <summary>
		/// 通过索引字段载入多个queueinterstitial实体对象
		/// 这些索引名为：
		/// -- Non unique index(es): Speed
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsBySpeed(int input_Speed)
		{
			  // This query filters on Speed using the same SELECT and the same conn and trans as
			  // the other methods.
			  MySqlCommand sqlCommand = new MySqlCommand((
			   "SELECT \r\n" +
			   "\t\t\t\t  `ID`\r\n" +
			   "\t\t\t\t, `DeviceId`\r\n" +
			   "\t\t\t\t, `DeviceName`\r\n" +
			   "\t\t\t\t, `Content`\r\n" +
			   "\t\t\t\t, `IsBold`\r\n" +
			   "\t\t\t\t, `IsItalic`\r\n" +
			   "\t\t\t\t, `IsUnderline`\r\n" +
			   "\t\t\t\t, `IsDeleteline`\r\n" +
			   "\t\t\t\t, `IsTransparent`\r\n" +
			   "\t\t\t\t, `FontColor`\r\n" +
			   "\t\t\t\t, `BackColor`\r\n" +
			   "\t\t\t\t, `FontSize`\r\n" +
			   "\t\t\t\t, `Direction`\r\n" +
			   "\t\t\t\t, `Speed`\r\n" +
			   "\t\t\t\t, `Position`\r\n" +
			   "\t\t\t\t, `StartTime`\r\n" +
			   "\t\t\t\t, `EndTime`\r\n" +
			   "\t\t\t\t, `CreateTime`\r\n" +
			   "\t\t\t\t, `Record`\r\n" +
			   "\t\t\t\tFROM `queueinterstitial` WHERE `Speed`=@Speed").Replace("@", "?"), conn, trans);

			  // The int argument is bound to ?Speed, the only marker in this command.
			  MySqlParameter parameterSpeed = new MySqlParameter("Speed", input_Speed);
			  parameterSpeed.MySqlDbType = MySqlDbType.Int32;
			  sqlCommand.Parameters.Add(parameterSpeed);

			List<queueinterstitial> queueinterstitialList = new List<queueinterstitial>();
			MySqlDataReader dr = sqlCommand.ExecuteReader();
			try
			{
			while (dr.Read())
			{
					queueinterstitial queueinterstitial = new queueinterstitial();
					queueinterstitial.ID = (string)this.GetValueByReaderFieldName(dr, "ID", "string");
					queueinterstitial.DeviceId = (string)this.GetValueByReaderFieldName(dr, "DeviceId", "string");
					queueinterstitial.DeviceName = (string)this.GetValueByReaderFieldName(dr, "DeviceName", "string");
					queueinterstitial.Content = (string)this.GetValueByReaderFieldName(dr, "Content", "string");
					queueinterstitial.IsBold = (byte)this.GetValueByReaderFieldName(dr, "IsBold", "byte");
					queueinterstitial.IsItalic = (byte)this.GetValueByReaderFieldName(dr, "IsItalic", "byte");
					queueinterstitial.IsUnderline = (byte)this.GetValueByReaderFieldName(dr, "IsUnderline", "byte");
					queueinterstitial.IsDeleteline = (byte)this.GetValueByReaderFieldName(dr, "IsDeleteline", "byte");
					queueinterstitial.IsTransparent = (byte)this.GetValueByReaderFieldName(dr, "IsTransparent", "byte");
					queueinterstitial.FontColor = (string)this.GetValueByReaderFieldName(dr, "FontColor", "string");
					queueinterstitial.BackColor = (string)this.GetValueByReaderFieldName(dr, "BackColor", "string");
					queueinterstitial.FontSize = (int)this.GetValueByReaderFieldName(dr, "FontSize", "int");
					queueinterstitial.Direction = (int)this.GetValueByReaderFieldName(dr, "Direction", "int");
					queueinterstitial.Speed = (int)this.GetValueByReaderFieldName(dr, "Speed", "int");
					queueinterstitial.Position = (int)this.GetValueByReaderFieldName(dr, "Position", "int");
					queueinterstitial.StartTime = (DateTime)this.GetValueByReaderFieldName(dr, "StartTime", "DateTime");
					queueinterstitial.EndTime = (DateTime)this.GetValueByReaderFieldName(dr, "EndTime", "DateTime");
					queueinterstitial.CreateTime = (DateTime)this.GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					// Record is the last of the 19 fields, so reaching it means the entity is
					// complete before it is added on the next line.
					queueinterstitial.Record = (byte)this.GetValueByReaderFieldName(dr, "Record", "byte");
					queueinterstitialList.Add(queueinterstitial);
				}
			}
			catch (Exception ex)
			{
				// Mapping failures are logged and then swallowed, the same as in every other
				// loader here.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			// Because the reader has already been closed in finally, the caller can issue another
			// command on conn straight after this returns.
			return queueinterstitialList;
		}

	} // End Partial class MySqlObjectProxy

} // End Namespace
