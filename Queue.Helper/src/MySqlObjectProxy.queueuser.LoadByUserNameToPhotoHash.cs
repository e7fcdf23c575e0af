/*
 * Loads rows of the queueuser table into lists of queueuser objects. There is one public override
 * per filter column: UserName, Sex, GroupID, Job, PowerID, Level and PhotoHash. Each method builds
 * a SELECT of the same 21 columns with a single equality condition and binds the argument as a
 * typed parameter. It runs the query on the shared conn and trans members, then copies each row
 * into a new object through GetValueByReaderFieldName. The reader is closed in a finally block,
 * and a query that matches nothing returns an empty list, not null.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	/// <summary>
	/// 数据库访问类
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
    {
        #region LoadqueueusersByUserName - 根据参数查询的结果集

		/// <summary>
		/// 根据参数查询的结果集
		/// </summary>
        public override List<queueuser> LoadqueueusersByUserName(string input_UserName)
		{
			// Only the final literal goes through Replace, because member access binds tighter
			// than the + operator. That is enough, since it is the only piece holding an @, which
			// turns @UserName into ?UserName. Passing trans means the SELECT runs inside whatever
			// transaction that member holds when the method is called.
			MySqlCommand sqlCmd = new MySqlCommand(
"SELECT " +
"  `UserID`\r\n" +
", `Account`\r\n" +
", `Password`\r\n" +
", `UserName`\r\n" +
", `Sex`\r\n" +
", `GroupID`\r\n" +
", `Job`\r\n" +
", `PowerID`\r\n" +
", `Level`\r\n" +
", `PhotoHash`\r\n" +
", `Photo`\r\n" +
", `Remark`\r\n" +
", `C1`\r\n" +
", `C2`\r\n" +
", `C3`\r\n" +
", `N1`\r\n" +
", `N2`\r\n" +
", `N3`\r\n" +
", `T1`\r\n" +
", `T2`\r\n" +
", `T3`\r\n" +
"FROM `queueuser` WHERE `UserName`=@UserName".Replace("@", "?"), conn, trans);

            // The parameter is registered under the bare column name while the SQL text carries
            // ?UserName. Binding the value, rather than concatenating it into the text, keeps a
            // quote inside a name as part of the compared value instead of part of the statement.
            var paraUserName = new MySqlParameter("UserName", input_UserName);
            // Sets the type explicitly as String instead of leaving the connector to infer it from
            // the .NET value.
            paraUserName.MySqlDbType = MySqlDbType.String;
            sqlCmd.Parameters.Add(paraUserName);

            // Created before reading, so a name that matches no row still yields an empty list.
            // UserName is not required to be unique here, so several users with the same name all
            // appear.
            var objs = new List<queueuser>();

            // ExecuteReader is called before the try. A failure at this point reaches the caller
            // without the Log.Error call below, and there is no reader to close.
            MySqlDataReader myReader = sqlCmd.ExecuteReader();
            try
            {
				// Each Read advances one row and returns false after the last. The query has no
				// ORDER BY, so rows arrive in whatever order the server returns them.
				while (myReader.Read())
                {
                    // A fresh object for every row, so no two entries in the list share an
                    // instance.
                    var obj = new queueuser();

                    // Values are looked up by column name, not position, so these assignments need
                    // not follow the SELECT order. Each name used here must still be one of the
                    // selected columns.
                    obj.UserID = (string)GetValueByReaderFieldName(myReader, "UserID", "string");

                    obj.Account = (string)GetValueByReaderFieldName(myReader, "Account", "string");

                    obj.Password = (string)GetValueByReaderFieldName(myReader, "Password", "string");

                    obj.UserName = (string)GetValueByReaderFieldName(myReader, "UserName", "string");

                    obj.Sex = (string)GetValueByReaderFieldName(myReader, "Sex", "string");

                    obj.GroupID = (string)GetValueByReaderFieldName(myReader, "GroupID", "string");

                    obj.Job = (string)GetValueByReaderFieldName(myReader, "Job", "string");

                    obj.PowerID = (string)GetValueByReaderFieldName(myReader, "PowerID", "string");

                    // Unboxing with (int) succeeds only if the returned object is a boxed int.
                    // Another boxed type throws InvalidCastException, and null throws
                    // NullReferenceException. The catch below logs either and passes it to the caller.
                    // The same holds for the decimal and DateTime fields.
                    obj.Level = (int)GetValueByReaderFieldName(myReader, "Level", "int");

                    obj.PhotoHash = (string)GetValueByReaderFieldName(myReader, "PhotoHash", "string");

                    // Casting to byte[] is a reference cast, so a null result simply stays null,
                    // unlike the unboxing casts to int, decimal and DateTime.
                    obj.Photo = (byte[])GetValueByReaderFieldName(myReader, "Photo", "byte[]");

                    // Reference-type casts like this and the string ones above accept null without
                    // throwing, so an empty column leaves the property null.
                    obj.Remark = (string)GetValueByReaderFieldName(myReader, "Remark", "string");

                    obj.C1 = (string)GetValueByReaderFieldName(myReader, "C1", "string");

                    obj.C2 = (string)GetValueByReaderFieldName(myReader, "C2", "string");

                    obj.C3 = (string)GetValueByReaderFieldName(myReader, "C3", "string");

                    obj.N1 = (decimal)GetValueByReaderFieldName(myReader, "N1", "decimal");

                    obj.N2 = (decimal)GetValueByReaderFieldName(myReader, "N2", "decimal");

                    obj.N3 = (decimal)GetValueByReaderFieldName(myReader, "N3", "decimal");

                    // typeof(DateTime).Name evaluates to "DateTime", so the helper gets the same
                    // kind of type-name string as the literals "string", "int" or "decimal" used
                    // above.
                    obj.T1 = (DateTime)GetValueByReaderFieldName(myReader, "T1", typeof(DateTime).Name);

                    obj.T2 = (DateTime)GetValueByReaderFieldName(myReader, "T2", typeof(DateTime).Name);

                    obj.T3 = (DateTime)GetValueByReaderFieldName(myReader, "T3", typeof(DateTime).Name);

					// Added only after all 21 fields are set. An exception part-way through a row
					// therefore never leaves a half-filled object in the list.
					objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // Any error stops reading at that row. It is logged and rethrown, so the caller
                // never receives a partial result as if it were complete. Example: if row 3 of 5
                // fails, the caller gets that row's exception.
                LogHelper.Log.Error(ex);
                // A bare throw keeps the original stack trace of the exception that was logged.
                throw;
            }
			finally
			{
                // Runs after normal completion and after the rethrow alike. The reader has to be
                // closed before conn can run another command, so skipping this would block the
                // next query on the same connection.
                myReader.Close();
			}

            // Reached only when every row was read and mapped without error.
            return objs;
		}
		#endregion

        #region LoadqueueusersBySex - 根据参数查询的结果集

		/// <summary>
		/// 根据参数查询的结果集
		/// </summary>
        public override List<queueuser> LoadqueueusersBySex(string input_Sex)
		{
			// Same column list and row mapping as the UserName query, filtered on Sex instead. A
			// value shared by many users returns all of them in one list.
			MySqlCommand sqlCmd = new MySqlCommand(
"SELECT " +
"  `UserID`\r\n" +
", `Account`\r\n" +
", `Password`\r\n" +
", `UserName`\r\n" +
", `Sex`\r\n" +
", `GroupID`\r\n" +
", `Job`\r\n" +
", `PowerID`\r\n" +
", `Level`\r\n" +
", `PhotoHash`\r\n" +
", `Photo`\r\n" +
", `Remark`\r\n" +
", `C1`\r\n" +
", `C2`\r\n" +
", `C3`\r\n" +
", `N1`\r\n" +
", `N2`\r\n" +
", `N3`\r\n" +
", `T1`\r\n" +
", `T2`\r\n" +
", `T3`\r\n" +
"FROM `queueuser` WHERE `Sex`=@Sex".Replace("@", "?"), conn, trans);

            // Bound by name exactly as in the UserName query. The SQL text holds ?Sex and the
            // parameter is named Sex.
            var paraSex = new MySqlParameter("Sex", input_Sex);
            paraSex.MySqlDbType = MySqlDbType.String;
            sqlCmd.Parameters.Add(paraSex);

            var objs = new List<queueuser>();

            // Errors from ExecuteReader here also bypass the catch block and its logging.
            MySqlDataReader myReader = sqlCmd.ExecuteReader();
            try
            {
				while (myReader.Read())
                {
                    var obj = new queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(myReader, "UserID", "string");

                    obj.Account = (string)GetValueByReaderFieldName(myReader, "Account", "string");

                    obj.Password = (string)GetValueByReaderFieldName(myReader, "Password", "string");

                    obj.UserName = (string)GetValueByReaderFieldName(myReader, "UserName", "string");

                    obj.Sex = (string)GetValueByReaderFieldName(myReader, "Sex", "string");

                    obj.GroupID = (string)GetValueByReaderFieldName(myReader, "GroupID", "string");

                    obj.Job = (string)GetValueByReaderFieldName(myReader, "Job", "string");

                    obj.PowerID = (string)GetValueByReaderFieldName(myReader, "PowerID", "string");

                    obj.Level = (int)GetValueByReaderFieldName(myReader, "Level", "int");

                    obj.PhotoHash = (string)GetValueByReaderFieldName(myReader, "PhotoHash", "string");

                    obj.Photo = (byte[])GetValueByReaderFieldName(myReader, "Photo", "byte[]");

                    obj.Remark = (string)GetValueByReaderFieldName(myReader, "Remark", "string");

                    obj.C1 = (string)GetValueByReaderFieldName(myReader, "C1", "string");

                    obj.C2 = (string)GetValueByReaderFieldName(myReader, "C2", "string");

                    obj.C3 = (string)GetValueByReaderFieldName(myReader, "C3", "string");

                    obj.N1 = (decimal)GetValueByReaderFieldName(myReader, "N1", "decimal");

                    obj.N2 = (decimal)GetValueByReaderFieldName(myReader, "N2", "decimal");

                    obj.N3 = (decimal)GetValueByReaderFieldName(myReader, "N3", "decimal");

                    obj.T1 = (DateTime)GetValueByReaderFieldName(myReader, "T1", typeof(DateTime).Name);

                    obj.T2 = (DateTime)GetValueByReaderFieldName(myReader, "T2", typeof(DateTime).Name);

                    obj.T3 = (DateTime)GetValueByReaderFieldName(myReader, "T3", typeof(DateTime).Name);

					// Every matching row is added in the order the reader yields it; nothing is
					// filtered or deduplicated on the client side.
					objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // This log call covers failures while reading or mapping rows, not while opening
                // the reader.
                LogHelper.Log.Error(ex);
                throw;
            }
			finally
			{
                // Closing here frees conn for later commands even after a mapping error.
                myReader.Close();
			}

            return objs;
		}
		#endregion

        #region LoadqueueusersByGroupID - 根据参数查询的结果集

		/// <summary>
		/// 根据参数查询的结果集
		/// </summary>
        public override List<queueuser> LoadqueueusersByGroupID(string input_GroupID)
		{
			// Returns every user whose GroupID equals the argument. The = operator takes no
			// wildcards, so a % in the argument matches only a literal percent sign.
			MySqlCommand sqlCmd = new MySqlCommand(
"SELECT " +
"  `UserID`\r\n" +
", `Account`\r\n" +
", `Password`\r\n" +
", `UserName`\r\n" +
", `Sex`\r\n" +
", `GroupID`\r\n" +
", `Job`\r\n" +
", `PowerID`\r\n" +
", `Level`\r\n" +
", `PhotoHash`\r\n" +
", `Photo`\r\n" +
", `Remark`\r\n" +
", `C1`\r\n" +
", `C2`\r\n" +
", `C3`\r\n" +
", `N1`\r\n" +
", `N2`\r\n" +
", `N3`\r\n" +
", `T1`\r\n" +
", `T2`\r\n" +
", `T3`\r\n" +
"FROM `queueuser` WHERE `GroupID`=@GroupID".Replace("@", "?"), conn, trans);

            // String-typed like the other text filters, and bound through the ?GroupID
            // placeholder.
            var paraGroupID = new MySqlParameter("GroupID", input_GroupID);
            paraGroupID.MySqlDbType = MySqlDbType.String;
            sqlCmd.Parameters.Add(paraGroupID);

            var objs = new List<queueuser>();

            // The reader is opened on conn, so any reader already open on that connection must
            // have been closed first.
            MySqlDataReader myReader = sqlCmd.ExecuteReader();
            try
            {
				while (myReader.Read())
                {
                    var obj = new queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(myReader, "UserID", "string");

                    obj.Account = (string)GetValueByReaderFieldName(myReader, "Account", "string");

                    obj.Password = (string)GetValueByReaderFieldName(myReader, "Password", "string");

                    obj.UserName = (string)GetValueByReaderFieldName(myReader, "UserName", "string");

                    obj.Sex = (string)GetValueByReaderFieldName(myReader, "Sex", "string");

                    obj.GroupID = (string)GetValueByReaderFieldName(myReader, "GroupID", "string");

                    obj.Job = (string)GetValueByReaderFieldName(myReader, "Job", "string");

                    obj.PowerID = (string)GetValueByReaderFieldName(myReader, "PowerID", "string");

                    obj.Level = (int)GetValueByReaderFieldName(myReader, "Level", "int");

                    obj.PhotoHash = (string)GetValueByReaderFieldName(myReader, "PhotoHash", "string");

                    // Loaded for each group member, so a large group returns a byte array per user
                    // in memory at once.
                    obj.Photo = (byte[])GetValueByReaderFieldName(myReader, "Photo", "byte[]");

                    obj.Remark = (string)GetValueByReaderFieldName(myReader, "Remark", "string");

                    obj.C1 = (string)GetValueByReaderFieldName(myReader, "C1", "string");

                    obj.C2 = (string)GetValueByReaderFieldName(myReader, "C2", "string");

                    obj.C3 = (string)GetValueByReaderFieldName(myReader, "C3", "string");

                    obj.N1 = (decimal)GetValueByReaderFieldName(myReader, "N1", "decimal");

                    obj.N2 = (decimal)GetValueByReaderFieldName(myReader, "N2", "decimal");

                    obj.N3 = (decimal)GetValueByReaderFieldName(myReader, "N3", "decimal");

                    obj.T1 = (DateTime)GetValueByReaderFieldName(myReader, "T1", typeof(DateTime).Name);

                    obj.T2 = (DateTime)GetValueByReaderFieldName(myReader, "T2", typeof(DateTime).Name);

                    obj.T3 = (DateTime)GetValueByReaderFieldName(myReader, "T3", typeof(DateTime).Name);

					// The list grows by one per matching row. A group with no users leaves it
					// empty, and that empty list is what gets returned.
					objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
			finally
			{
                myReader.Close();
			}

            return objs;
		}
		#endregion

        #region LoadqueueusersByJob - 根据参数查询的结果集

		/// <summary>
		/// 根据参数查询的结果集
		/// </summary>
        public override List<queueuser> LoadqueueusersByJob(string input_Job)
		{
			// Filters on an exact match of Job; the returned rows carry every column, not only the
			// job.
			MySqlCommand sqlCmd = new MySqlCommand(
"SELECT " +
"  `UserID`\r\n" +
", `Account`\r\n" +
", `Password`\r\n" +
", `UserName`\r\n" +
", `Sex`\r\n" +
", `GroupID`\r\n" +
", `Job`\r\n" +
", `PowerID`\r\n" +
", `Level`\r\n" +
", `PhotoHash`\r\n" +
", `Photo`\r\n" +
", `Remark`\r\n" +
", `C1`\r\n" +
", `C2`\r\n" +
", `C3`\r\n" +
", `N1`\r\n" +
", `N2`\r\n" +
", `N3`\r\n" +
", `T1`\r\n" +
", `T2`\r\n" +
", `T3`\r\n" +
"FROM `queueuser` WHERE `Job`=@Job".Replace("@", "?"), conn, trans);

            // The bare name Job pairs with the ?Job placeholder in the text above.
            var paraJob = new MySqlParameter("Job", input_Job);
            paraJob.MySqlDbType = MySqlDbType.String;
            sqlCmd.Parameters.Add(paraJob);

            var objs = new List<queueuser>();

            MySqlDataReader myReader = sqlCmd.ExecuteReader();
            try
            {
				// Same row loop as the other queries. A failure on any row ends the loop and no
				// list is returned.
				while (myReader.Read())
                {
                    var obj = new queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(myReader, "UserID", "string");

                    obj.Account = (string)GetValueByReaderFieldName(myReader, "Account", "string");

                    obj.Password = (string)GetValueByReaderFieldName(myReader, "Password", "string");

                    obj.UserName = (string)GetValueByReaderFieldName(myReader, "UserName", "string");

                    obj.Sex = (string)GetValueByReaderFieldName(myReader, "Sex", "string");

                    obj.GroupID = (string)GetValueByReaderFieldName(myReader, "GroupID", "string");

                    obj.Job = (string)GetValueByReaderFieldName(myReader, "Job", "string");

                    obj.PowerID = (string)GetValueByReaderFieldName(myReader, "PowerID", "string");

                    obj.Level = (int)GetValueByReaderFieldName(myReader, "Level", "int");

                    obj.PhotoHash = (string)GetValueByReaderFieldName(myReader, "PhotoHash", "string");

                    obj.Photo = (byte[])GetValueByReaderFieldName(myReader, "Photo", "byte[]");

                    obj.Remark = (string)GetValueByReaderFieldName(myReader, "Remark", "string");

                    obj.C1 = (string)GetValueByReaderFieldName(myReader, "C1", "string");

                    obj.C2 = (string)GetValueByReaderFieldName(myReader, "C2", "string");

                    obj.C3 = (string)GetValueByReaderFieldName(myReader, "C3", "string");

                    obj.N1 = (decimal)GetValueByReaderFieldName(myReader, "N1", "decimal");

                    obj.N2 = (decimal)GetValueByReaderFieldName(myReader, "N2", "decimal");

                    obj.N3 = (decimal)GetValueByReaderFieldName(myReader, "N3", "decimal");

                    obj.T1 = (DateTime)GetValueByReaderFieldName(myReader, "T1", typeof(DateTime).Name);

                    obj.T2 = (DateTime)GetValueByReaderFieldName(myReader, "T2", typeof(DateTime).Name);

                    obj.T3 = (DateTime)GetValueByReaderFieldName(myReader, "T3", typeof(DateTime).Name);

					objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                // Rethrows after logging, so the caller sees the same exception it would without
                // this handler.
                throw;
            }
			finally
			{
                myReader.Close();
			}

            return objs;
		}
		#endregion

        #region LoadqueueusersByPowerID - 根据参数查询的结果集

		/// <summary>
		/// 根据参数查询的结果集
		/// </summary>
        public override List<queueuser> LoadqueueusersByPowerID(string input_PowerID)
		{
			// Exact match on PowerID, returning all users that share it, with the same 21 columns
			// as the other queries.
			MySqlCommand sqlCmd = new MySqlCommand(
"SELECT " +
"  `UserID`\r\n" +
", `Account`\r\n" +
", `Password`\r\n" +
", `UserName`\r\n" +
", `Sex`\r\n" +
", `GroupID`\r\n" +
", `Job`\r\n" +
", `PowerID`\r\n" +
", `Level`\r\n" +
", `PhotoHash`\r\n" +
", `Photo`\r\n" +
", `Remark`\r\n" +
", `C1`\r\n" +
", `C2`\r\n" +
", `C3`\r\n" +
", `N1`\r\n" +
", `N2`\r\n" +
", `N3`\r\n" +
", `T1`\r\n" +
", `T2`\r\n" +
", `T3`\r\n" +
"FROM `queueuser` WHERE `PowerID`=@PowerID".Replace("@", "?"), conn, trans);

            // Text-typed parameter bound to ?PowerID.
            var paraPowerID = new MySqlParameter("PowerID", input_PowerID);
            paraPowerID.MySqlDbType = MySqlDbType.String;
            sqlCmd.Parameters.Add(paraPowerID);

            var objs = new List<queueuser>();

            MySqlDataReader myReader = sqlCmd.ExecuteReader();
            try
            {
				while (myReader.Read())
                {
                    var obj = new queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(myReader, "UserID", "string");

                    obj.Account = (string)GetValueByReaderFieldName(myReader, "Account", "string");

                    obj.Password = (string)GetValueByReaderFieldName(myReader, "Password", "string");

                    obj.UserName = (string)GetValueByReaderFieldName(myReader, "UserName", "string");

                    obj.Sex = (string)GetValueByReaderFieldName(myReader, "Sex", "string");

                    obj.GroupID = (string)GetValueByReaderFieldName(myReader, "GroupID", "string");

                    obj.Job = (string)GetValueByReaderFieldName(myReader, "Job", "string");

                    obj.PowerID = (string)GetValueByReaderFieldName(myReader, "PowerID", "string");

                    obj.Level = (int)GetValueByReaderFieldName(myReader, "Level", "int");

                    obj.PhotoHash = (string)GetValueByReaderFieldName(myReader, "PhotoHash", "string");

                    obj.Photo = (byte[])GetValueByReaderFieldName(myReader, "Photo", "byte[]");

                    obj.Remark = (string)GetValueByReaderFieldName(myReader, "Remark", "string");

                    obj.C1 = (string)GetValueByReaderFieldName(myReader, "C1", "string");

                    obj.C2 = (string)GetValueByReaderFieldName(myReader, "C2", "string");

                    obj.C3 = (string)GetValueByReaderFieldName(myReader, "C3", "string");

                    obj.N1 = (decimal)GetValueByReaderFieldName(myReader, "N1", "decimal");

                    obj.N2 = (decimal)GetValueByReaderFieldName(myReader, "N2", "decimal");

                    obj.N3 = (decimal)GetValueByReaderFieldName(myReader, "N3", "decimal");

                    obj.T1 = (DateTime)GetValueByReaderFieldName(myReader, "T1", typeof(DateTime).Name);

                    obj.T2 = (DateTime)GetValueByReaderFieldName(myReader, "T2", typeof(DateTime).Name);

                    obj.T3 = (DateTime)GetValueByReaderFieldName(myReader, "T3", typeof(DateTime).Name);

					// Objects are appended in reader order.
					objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
			finally
			{
                // Runs on both paths, so the connection can be reused by the next call into this
                // proxy.
                myReader.Close();
			}

            return objs;
		}
		#endregion

        #region LoadqueueusersByLevel - 根据参数查询的结果集

		/// <summary>
		/// 根据参数查询的结果集
		/// </summary>
        public override List<queueuser> LoadqueueusersByLevel(int input_Level)
		{
			// The only filter in this file that is numeric. The WHERE compares Level against an
			// Int32 parameter rather than a string.
			MySqlCommand sqlCmd = new MySqlCommand(
"SELECT " +
"  `UserID`\r\n" +
", `Account`\r\n" +
", `Password`\r\n" +
", `UserName`\r\n" +
", `Sex`\r\n" +
", `GroupID`\r\n" +
", `Job`\r\n" +
", `PowerID`\r\n" +
", `Level`\r\n" +
", `PhotoHash`\r\n" +
", `Photo`\r\n" +
", `Remark`\r\n" +
", `C1`\r\n" +
", `C2`\r\n" +
", `C3`\r\n" +
", `N1`\r\n" +
", `N2`\r\n" +
", `N3`\r\n" +
", `T1`\r\n" +
", `T2`\r\n" +
", `T3`\r\n" +
"FROM `queueuser` WHERE `Level`=@Level".Replace("@", "?"), conn, trans);

            // input_Level is boxed into the parameter value. For example, passing 3 matches rows
            // whose Level column equals 3.
            var paraLevel = new MySqlParameter("Level", input_Level);
            // Declared as Int32 to match the int argument, unlike the String type used by every
            // other method here.
            paraLevel.MySqlDbType = MySqlDbType.Int32;
            sqlCmd.Parameters.Add(paraLevel);

            var objs = new List<queueuser>();

            MySqlDataReader myReader = sqlCmd.ExecuteReader();
            try
            {
				while (myReader.Read())
                {
                    var obj = new queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(myReader, "UserID", "string");

                    obj.Account = (string)GetValueByReaderFieldName(myReader, "Account", "string");

                    obj.Password = (string)GetValueByReaderFieldName(myReader, "Password", "string");

                    obj.UserName = (string)GetValueByReaderFieldName(myReader, "UserName", "string");

                    obj.Sex = (string)GetValueByReaderFieldName(myReader, "Sex", "string");

                    obj.GroupID = (string)GetValueByReaderFieldName(myReader, "GroupID", "string");

                    obj.Job = (string)GetValueByReaderFieldName(myReader, "Job", "string");

                    obj.PowerID = (string)GetValueByReaderFieldName(myReader, "PowerID", "string");

                    // For every returned row this equals input_Level, because the query matched on
                    // it. It is still read from the row, so the same unboxing rules apply.
                    obj.Level = (int)GetValueByReaderFieldName(myReader, "Level", "int");

                    obj.PhotoHash = (string)GetValueByReaderFieldName(myReader, "PhotoHash", "string");

                    obj.Photo = (byte[])GetValueByReaderFieldName(myReader, "Photo", "byte[]");

                    obj.Remark = (string)GetValueByReaderFieldName(myReader, "Remark", "string");

                    obj.C1 = (string)GetValueByReaderFieldName(myReader, "C1", "string");

                    obj.C2 = (string)GetValueByReaderFieldName(myReader, "C2", "string");

                    obj.C3 = (string)GetValueByReaderFieldName(myReader, "C3", "string");

                    obj.N1 = (decimal)GetValueByReaderFieldName(myReader, "N1", "decimal");

                    obj.N2 = (decimal)GetValueByReaderFieldName(myReader, "N2", "decimal");

                    obj.N3 = (decimal)GetValueByReaderFieldName(myReader, "N3", "decimal");

                    obj.T1 = (DateTime)GetValueByReaderFieldName(myReader, "T1", typeof(DateTime).Name);

                    obj.T2 = (DateTime)GetValueByReaderFieldName(myReader, "T2", typeof(DateTime).Name);

                    obj.T3 = (DateTime)GetValueByReaderFieldName(myReader, "T3", typeof(DateTime).Name);

					objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
			finally
			{
                myReader.Close();
			}

            // An unused level value returns an empty list rather than null or an exception.
            return objs;
		}
		#endregion

        #region LoadqueueusersByPhotoHash - 根据参数查询的结果集

		/// <summary>
		/// 根据参数查询的结果集
		/// </summary>
        public override List<queueuser> LoadqueueusersByPhotoHash(string input_PhotoHash)
		{
			// The comparison uses the PhotoHash column only. The Photo bytes are selected for each
			// matched row but play no part in the filter.
			MySqlCommand sqlCmd = new MySqlCommand(
"SELECT " +
"  `UserID`\r\n" +
", `Account`\r\n" +
", `Password`\r\n" +
", `UserName`\r\n" +
", `Sex`\r\n" +
", `GroupID`\r\n" +
", `Job`\r\n" +
", `PowerID`\r\n" +
", `Level`\r\n" +
", `PhotoHash`\r\n" +
", `Photo`\r\n" +
", `Remark`\r\n" +
", `C1`\r\n" +
", `C2`\r\n" +
", `C3`\r\n" +
", `N1`\r\n" +
", `N2`\r\n" +
", `N3`\r\n" +
", `T1`\r\n" +
", `T2`\r\n" +
", `T3`\r\n" +
"FROM `queueuser` WHERE `PhotoHash`=@PhotoHash".Replace("@", "?"), conn, trans);

            // Bound as a String through the ?PhotoHash placeholder, so the hash is compared as
            // text.
            var paraPhotoHash = new MySqlParameter("PhotoHash", input_PhotoHash);
            paraPhotoHash.MySqlDbType = MySqlDbType.String;
            sqlCmd.Parameters.Add(paraPhotoHash);

            var objs = new List<queueuser>();

            MySqlDataReader myReader = sqlCmd.ExecuteReader();
            try
            {
				while (myReader.Read())
                {
                    var obj = new queueuser();

                    obj.UserID = (string)GetValueByReaderFieldName(myReader, "UserID", "string");

                    obj.Account = (string)GetValueByReaderFieldName(myReader, "Account", "string");

                    obj.Password = (string)GetValueByReaderFieldName(myReader, "Password", "string");

                    obj.UserName = (string)GetValueByReaderFieldName(myReader, "UserName", "string");

                    obj.Sex = (string)GetValueByReaderFieldName(myReader, "Sex", "string");

                    obj.GroupID = (string)GetValueByReaderFieldName(myReader, "GroupID", "string");

                    obj.Job = (string)GetValueByReaderFieldName(myReader, "Job", "string");

                    obj.PowerID = (string)GetValueByReaderFieldName(myReader, "PowerID", "string");

                    obj.Level = (int)GetValueByReaderFieldName(myReader, "Level", "int");

                    obj.PhotoHash = (string)GetValueByReaderFieldName(myReader, "PhotoHash", "string");

                    // Each matched row brings its full Photo byte array into the result.
                    obj.Photo = (byte[])GetValueByReaderFieldName(myReader, "Photo", "byte[]");

                    obj.Remark = (string)GetValueByReaderFieldName(myReader, "Remark", "string");

                    obj.C1 = (string)GetValueByReaderFieldName(myReader, "C1", "string");

                    obj.C2 = (string)GetValueByReaderFieldName(myReader, "C2", "string");

                    obj.C3 = (string)GetValueByReaderFieldName(myReader, "C3", "string");

                    obj.N1 = (decimal)GetValueByReaderFieldName(myReader, "N1", "decimal");

                    obj.N2 = (decimal)GetValueByReaderFieldName(myReader, "N2", "decimal");

                    obj.N3 = (decimal)GetValueByReaderFieldName(myReader, "N3", "decimal");

                    obj.T1 = (DateTime)GetValueByReaderFieldName(myReader, "T1", typeof(DateTime).Name);

                    obj.T2 = (DateTime)GetValueByReaderFieldName(myReader, "T2", typeof(DateTime).Name);

                    obj.T3 = (DateTime)GetValueByReaderFieldName(myReader, "T3", typeof(DateTime).Name);

					objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // Same log-and-rethrow handling as the other queries in this file.
                LogHelper.Log.Error(ex);
                throw;
            }
			finally
			{
                // Closes the reader whether the loop finished or threw.
                myReader.Close();
			}

            // Holds every row whose PhotoHash equals the argument, possibly more than one.
            return objs;
		}
		#endregion

    }

}
