/*
 * Deletes and loads rows of the MySQL `queuecustomer` table through the proxy's shared conn and
 * trans. Every method writes its SQL with @name markers and rewrites them to ? before building a
 * MySqlCommand, then binds at most one typed parameter. The delete methods return
 * ExecuteNonQuery's affected-row count and let database errors reach the caller. The load methods
 * select all eighteen columns and turn each row into a new queuecustomer through
 * GetValueByReaderFieldName. They close the reader in finally, so conn is free for the next
 * command once a call returns.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {

		#region Methods

		/// <summary>
		/// Removes every row whose C1 equals input_C1 and returns how many were removed, so 0 means
		/// no row matched. Nothing here catches exceptions, so a server or connection error reaches
		/// the caller.
		/// </summary>
		public override int  DeletequeuecustomersByC1(string input_C1)
		{
			string sql = @"DELETE FROM `queuecustomer` WHERE `C1`=@C1";
			// Replace turns @C1 into ?C1, the connector's other parameter marker. It rewrites
			// every @ in the text, so a literal @ added to this SQL would change too. The command
			// runs on the proxy's conn under trans.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
	   		// The name carries no prefix; the connector pairs it with the ?C1 marker by name.
	   		// Because the value is bound and not pasted into the SQL text, quotes inside input_C1
	   		// cannot change the statement.
	   		MySqlParameter parameter_C1 = new MySqlParameter("C1", input_C1);
	   		parameter_C1.MySqlDbType = MySqlDbType.String;

	   		cmd.Parameters.Add(parameter_C1);

			// The count comes straight from the server. For example, with three rows whose C1 is
			// 'x', passing 'x' returns 3, and an identical second call returns 0.
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same shape as the C1 delete, matching on C2 instead. The column in the SQL, the marker
		/// and the parameter name must change together, or ?C2 would have no bound value.
		/// </summary>
		public override int  DeletequeuecustomersByC2(string input_C2)
		{
			string sql = @"DELETE FROM `queuecustomer` WHERE `C2`=@C2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
	   		MySqlParameter parameter_C2 = new MySqlParameter("C2", input_C2);
	   		parameter_C2.MySqlDbType = MySqlDbType.String;

	   		cmd.Parameters.Add(parameter_C2);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same as the C1 delete, keyed on C3.
		/// </summary>
		public override int  DeletequeuecustomersByC3(string input_C3)
		{
			string sql = @"DELETE FROM `queuecustomer` WHERE `C3`=@C3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
	   		MySqlParameter parameter_C3 = new MySqlParameter("C3", input_C3);
	   		parameter_C3.MySqlDbType = MySqlDbType.String;

	   		cmd.Parameters.Add(parameter_C3);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Decimal equality is exact at the column's scale, and 2.50m and 2.5m are equal values, so
		/// either argument removes the same rows.
		/// </summary>
		public override int  DeletequeuecustomersByN1(decimal input_N1)
		{
			string sql = @"DELETE FROM `queuecustomer` WHERE `N1`=@N1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
	   		MySqlParameter parameter_N1 = new MySqlParameter("N1", input_N1);
	   		// Binding as MySqlDbType.Decimal keeps the value exact, so no floating-point rounding
	   		// enters the comparison.
	   		parameter_N1.MySqlDbType = MySqlDbType.Decimal;

	   		cmd.Parameters.Add(parameter_N1);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same as the N1 delete, keyed on N2.
		/// </summary>
		public override int  DeletequeuecustomersByN2(decimal input_N2)
		{
			string sql = @"DELETE FROM `queuecustomer` WHERE `N2`=@N2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
	   		MySqlParameter parameter_N2 = new MySqlParameter("N2", input_N2);
	   		parameter_N2.MySqlDbType = MySqlDbType.Decimal;

	   		cmd.Parameters.Add(parameter_N2);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same as the N1 delete, keyed on N3.
		/// </summary>
		public override int  DeletequeuecustomersByN3(decimal input_N3)
		{
			string sql = @"DELETE FROM `queuecustomer` WHERE `N3`=@N3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
	   		MySqlParameter parameter_N3 = new MySqlParameter("N3", input_N3);
	   		parameter_N3.MySqlDbType = MySqlDbType.Decimal;

	   		cmd.Parameters.Add(parameter_N3);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// DateTime equality is exact to the column's stored precision. Passing DateTime.Today,
		/// which is midnight, removes only rows stored at exactly midnight of that day, not every
		/// row from that date.
		/// </summary>
		public override int  DeletequeuecustomersByT1(DateTime input_T1)
		{
			string sql = @"DELETE FROM `queuecustomer` WHERE `T1`=@T1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
	   		MySqlParameter parameter_T1 = new MySqlParameter("T1", input_T1);
	   		parameter_T1.MySqlDbType = MySqlDbType.DateTime;

	   		cmd.Parameters.Add(parameter_T1);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same as the T1 delete, keyed on T2.
		/// </summary>
		public override int  DeletequeuecustomersByT2(DateTime input_T2)
		{
			string sql = @"DELETE FROM `queuecustomer` WHERE `T2`=@T2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
	   		MySqlParameter parameter_T2 = new MySqlParameter("T2", input_T2);
	   		parameter_T2.MySqlDbType = MySqlDbType.DateTime;

	   		cmd.Parameters.Add(parameter_T2);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same as the T1 delete, keyed on T3.
		/// </summary>
		public override int  DeletequeuecustomersByT3(DateTime input_T3)
		{
			string sql = @"DELETE FROM `queuecustomer` WHERE `T3`=@T3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
	   		MySqlParameter parameter_T3 = new MySqlParameter("T3", input_T3);
	   		parameter_T3.MySqlDbType = MySqlDbType.DateTime;

	   		cmd.Parameters.Add(parameter_T3);

			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Reads the whole table with no filter and no ORDER BY. The list's order is whatever the
		/// server returns, and its size grows with the table. An empty table yields an empty list.
		/// </summary>
		public override List<queuecustomer>  Loadqueuecustomers()
		{
			
			string sql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer`";
			// No parameters are bound here, and the SQL contains no @, so the Replace leaves the
			// text unchanged.
			MySqlCommand sqlCommand = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
			List<queuecustomer> list = new List<queuecustomer>();
			// ExecuteReader sits outside the try, so a failure to run the query propagates to the
			// caller instead of being logged. In that case no reader exists for the finally to
			// close.
			MySqlDataReader reader  = sqlCommand.ExecuteReader();

			try
			{
				while(reader.Read())
				{
					// Each row gets a fresh object. It is added only after all eighteen fields are
					// set, so a row that fails part-way never appears half-filled in the list.
					queuecustomer m  = new queuecustomer();
					
					// A (string) cast is a reference cast: a null result gives a null field and
					// does not throw.
					m.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					// For byte, int, decimal and DateTime, the cast unboxes the returned object.
					// It succeeds only if the object is a boxed value of exactly that type. Null
					// or any other type throws, and the catch below receives the exception.
					m.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(m);
				}
			}
			catch (Exception exp)
			{
			    // Catching the exception ends the loop and still returns the rows mapped so far.
			    // For example, if the fourth row fails, the caller gets three customers, and only
			    // this log entry records the failure.
			    LogHelper.Log.Error(exp);
			}
			finally
			{
				// Closing in finally frees the connection on every path. The connector allows only
				// one open reader per connection, so a reader left open would make the next
				// command on conn fail.
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Returns every customer whose Name equals input_Name, as a list because the query does
		/// not limit matches to one row. An unmatched name gives an empty list. Mapping, logging
		/// and reader closing work as in Loadqueuecustomers.
		/// </summary>
		public override List<queuecustomer>  LoadqueuecustomersByName(string input_Name)
		{
			
			string sql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `Name`=@Name";
			MySqlCommand sqlCommand = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
			// Named Name so it pairs with the ?Name marker that the Replace above produces.
			MySqlParameter parameter_Name = new MySqlParameter("Name", input_Name);
	   		parameter_Name.MySqlDbType = MySqlDbType.String;
	   		sqlCommand.Parameters.Add(parameter_Name);

			List<queuecustomer> list = new List<queuecustomer>();
			MySqlDataReader reader  = sqlCommand.ExecuteReader();

			try
			{
				while(reader.Read())
				{
					queuecustomer m  = new queuecustomer();
					
					m.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(m);
				}
			}
			catch (Exception exp)
			{
			    LogHelper.Log.Error(exp);
			}
			finally
			{
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Same filter-and-map pattern as the Name loader, using exact equality on CardInfo.
		/// </summary>
		public override List<queuecustomer>  LoadqueuecustomersByCardInfo(string input_CardInfo)
		{
			
			string sql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `CardInfo`=@CardInfo";
			MySqlCommand sqlCommand = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
			MySqlParameter parameter_CardInfo = new MySqlParameter("CardInfo", input_CardInfo);
	   		parameter_CardInfo.MySqlDbType = MySqlDbType.String;
	   		sqlCommand.Parameters.Add(parameter_CardInfo);

			List<queuecustomer> list = new List<queuecustomer>();
			MySqlDataReader reader  = sqlCommand.ExecuteReader();

			try
			{
				while(reader.Read())
				{
					queuecustomer m  = new queuecustomer();
					
					m.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(m);
				}
			}
			catch (Exception exp)
			{
			    LogHelper.Log.Error(exp);
			}
			finally
			{
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Phone is compared as a string under the column's collation. Numbers written with
		/// different spacing or a different prefix are different values and do not match.
		/// </summary>
		public override List<queuecustomer>  LoadqueuecustomersByPhone(string input_Phone)
		{
			
			string sql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `Phone`=@Phone";
			MySqlCommand sqlCommand = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
			MySqlParameter parameter_Phone = new MySqlParameter("Phone", input_Phone);
	   		parameter_Phone.MySqlDbType = MySqlDbType.String;
	   		sqlCommand.Parameters.Add(parameter_Phone);

			List<queuecustomer> list = new List<queuecustomer>();
			MySqlDataReader reader  = sqlCommand.ExecuteReader();

			try
			{
				while(reader.Read())
				{
					queuecustomer m  = new queuecustomer();
					
					m.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(m);
				}
			}
			catch (Exception exp)
			{
			    LogHelper.Log.Error(exp);
			}
			finally
			{
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Selects customers by their IsBlack value. Passing 0 or 1 picks one of the flag's two
		/// states, and each matched row's IsBlack is read back as a byte.
		/// </summary>
		public override List<queuecustomer>  LoadqueuecustomersByIsBlack(byte input_IsBlack)
		{
			
			string sql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `IsBlack`=@IsBlack";
			MySqlCommand sqlCommand = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
			MySqlParameter parameter_IsBlack = new MySqlParameter("IsBlack", input_IsBlack);
	   		// The filter is bound as MySqlDbType.Bit, while the mapping below expects the column
	   		// to come back as a boxed byte. A change to the column's type has to keep both the
	   		// comparison and that unboxing cast working.
	   		parameter_IsBlack.MySqlDbType = MySqlDbType.Bit;
	   		sqlCommand.Parameters.Add(parameter_IsBlack);

			List<queuecustomer> list = new List<queuecustomer>();
			MySqlDataReader reader  = sqlCommand.ExecuteReader();

			try
			{
				while(reader.Read())
				{
					queuecustomer m  = new queuecustomer();
					
					m.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(m);
				}
			}
			catch (Exception exp)
			{
			    LogHelper.Log.Error(exp);
			}
			finally
			{
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Same pattern, keyed on exact equality of WXID. A null or unmatched WXID produces no rows
		/// and an empty list.
		/// </summary>
		public override List<queuecustomer>  LoadqueuecustomersByWXID(string input_WXID)
		{
			
			string sql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `WXID`=@WXID";
			MySqlCommand sqlCommand = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
			MySqlParameter parameter_WXID = new MySqlParameter("WXID", input_WXID);
	   		parameter_WXID.MySqlDbType = MySqlDbType.String;
	   		sqlCommand.Parameters.Add(parameter_WXID);

			List<queuecustomer> list = new List<queuecustomer>();
			MySqlDataReader reader  = sqlCommand.ExecuteReader();

			try
			{
				while(reader.Read())
				{
					queuecustomer m  = new queuecustomer();
					
					m.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(m);
				}
			}
			catch (Exception exp)
			{
			    LogHelper.Log.Error(exp);
			}
			finally
			{
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Returns the customers sharing one GroupId, in server order. A GroupId that no row
		/// carries yields an empty list.
		/// </summary>
		public override List<queuecustomer>  LoadqueuecustomersByGroupId(string input_GroupId)
		{
			
			string sql = @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `GroupId`=@GroupId";
			MySqlCommand sqlCommand = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			
			// Named GroupId to pair with the ?GroupId marker in the rewritten SQL.
			MySqlParameter parameter_GroupId = new MySqlParameter("GroupId", input_GroupId);
	   		parameter_GroupId.MySqlDbType = MySqlDbType.String;
	   		sqlCommand.Parameters.Add(parameter_GroupId);

			List<queuecustomer> list = new List<queuecustomer>();
			MySqlDataReader reader  = sqlCommand.ExecuteReader();

			try
			{
				while(reader.Read())
				{
					queuecustomer m  = new queuecustomer();
					
					m.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					m.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					m.CardId = (string)GetValueByReaderFieldName(reader, "CardId", "string");
					m.CardInfo = (string)GetValueByReaderFieldName(reader, "CardInfo", "string");
					m.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					m.IsBlack = (byte)GetValueByReaderFieldName(reader, "IsBlack", "byte");
					m.WXID = (string)GetValueByReaderFieldName(reader, "WXID", "string");
					m.GroupId = (string)GetValueByReaderFieldName(reader, "GroupId", "string");
					m.Grade = (int)GetValueByReaderFieldName(reader, "Grade", "int");
					m.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					m.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					m.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					m.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					m.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					m.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.Add(m);
				}
			}
			catch (Exception exp)
			{
			    // As in the other loaders, a failure while mapping rows is logged here and the
			    // rows read before it are still returned.
			    LogHelper.Log.Error(exp);
			}
			finally
			{
				// Closed here as in every loader, so conn is free for the next command even when
				// mapping failed.
				reader.Close();
			}
			return list;
		}

		#endregion
    }
}
