/*
 * Finds rows of the MySQL table `queuerecord` whose C1, C2, C3, N1, N2 or N3 column equals a given
 * value, and turns each row into a new queuerecord object. Each lookup builds a SELECT of all 27
 * columns and swaps its @ placeholder for the ? prefix. It then binds one typed parameter and runs
 * the command on the proxy's shared conn and trans fields. Each row's columns are read by name
 * through GetValueByReaderFieldName, cast to the property's type and added to a list. The reader
 * is closed in a finally block on every path once it is open.
 */
using System;
using System.Collections.Generic;


using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every row whose C1 equals input_C1, one new queuerecord per row. Example: if
		/// three rows hold C1 = "A", passing "A" returns a list of three items; a value no row
		/// holds returns an empty list.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByC1(string input_C1)
		{
			// The SELECT names every column the loop below reads, and `Check` must stay in
			// backticks because CHECK is a reserved word in MySQL. There is no ORDER BY, so the
			// order of the returned list is whatever order the server sends the rows in.
			string 

			sql  = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				FROM `queuerecord` WHERE `C1`=@C1";

			// Every @ in the text becomes ?, so the WHERE clause reaches the server as `C1`=?C1.
			// Any other @ later added to this SQL, such as inside a string literal, would be
			// rewritten the same way. The command runs on the proxy's conn and trans fields, so it
			// takes part in whatever transaction the proxy currently holds.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);

			// The parameter is named C1 without a prefix, and Connector/NET binds it to the ?C1
			// placeholder. If the value reaches the server as NULL, `C1`=NULL matches no row,
			// because SQL equality with NULL is never true.
			MySqlParameter para_C1 = new MySqlParameter("C1", input_C1);
			// Setting MySqlDbType.String sends the value as text instead of letting the connector
			// infer a type from the .NET value.
			para_C1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_C1);
			List<queuerecord> list=new List<queuerecord>();
			// The reader is opened before the try block, so an error from ExecuteReader itself is
			// not caught or logged here and propagates to the caller; errors raised while
			// reading rows are logged below and then rethrown.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Read returns false as soon as no row remains, so the loop body runs once per
				// matching row and never runs for an empty result.
				while (reader.Read())
				{
					// A fresh object for each row means no value from an earlier row can carry
					// over into a later one.
					queuerecord item=new queuerecord();
					// Columns are fetched by name, not position, so reordering the SELECT list
					// does not change the mapping. However, a name missing from the SELECT list
					// here would fail.
					item.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
					item.Queue=(string)GetValueByReaderFieldName(reader,"Queue","string");
					item.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
					item.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
					item.TypeName=(string)GetValueByReaderFieldName(reader,"TypeName","string");
					// The result is unboxed with a cast, which in C# must match the boxed type
					// exactly. The type name passed as the third argument therefore has to agree
					// with the cast on the left. If the helper returns null for this field,
					// unboxing to DateTime throws.
					item.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
					item.CustomID=(string)GetValueByReaderFieldName(reader,"CustomID","string");
					item.CustomIDCard=(string)GetValueByReaderFieldName(reader,"CustomIDCard","string");
					item.CustomName=(string)GetValueByReaderFieldName(reader,"CustomName","string");
					item.CustomPhone=(string)GetValueByReaderFieldName(reader,"CustomPhone","string");
					// IsYY, Check and IsAdd are unboxed as byte, while QueueLevel and IsCall below
					// are unboxed as int. Changing one of these properties' types means changing
					// both the cast and its type string together.
					item.IsYY=(byte)GetValueByReaderFieldName(reader,"IsYY","byte");
					item.YYNumber=(string)GetValueByReaderFieldName(reader,"YYNumber","string");
					item.Check=(byte)GetValueByReaderFieldName(reader,"Check","byte");
					item.CheckTime=(DateTime)GetValueByReaderFieldName(reader,"CheckTime","DateTime");
					item.QueueLevel=(int)GetValueByReaderFieldName(reader,"QueueLevel","int");
					item.IsAdd=(byte)GetValueByReaderFieldName(reader,"IsAdd","byte");
					item.IsCall=(int)GetValueByReaderFieldName(reader,"IsCall","int");
					item.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					item.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
					item.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
					item.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
					// N1 to N3 are unboxed as decimal. The type string passed here must produce a
					// boxed decimal, not a double or an int.
					item.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					item.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					item.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					item.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					item.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					item.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");

					// The item is added only after all 27 fields have been assigned. A row that
					// fails partway through is therefore never put in the list.
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				// Any exception while mapping a row, such as an invalid cast in one of the field
				// reads, ends the loop here. It is logged and rethrown, so the caller never
				// receives a partial result as if it were complete.
				LogHelper.Log.Error<Exception>(ex);
				// A bare throw rethrows the same exception with its original stack trace, so the
				// caller sees where the failing field read happened.
				throw;
			}
			finally
			{
				// Connector/NET allows only one open reader per connection, so closing the reader
				// here frees conn for the next command. It runs whether the loop finished or
				// threw.
				reader.Close();
            }

            // An empty list means no matching rows. The method
            // never returns null once the reader has opened.
            return list;
		}

		/// <summary>
		/// Same lookup as LoadqueuerecordsByC1, but it filters on C2. Example: passing "B" returns
		/// one item for each row whose C2 is exactly "B", and an empty list if there is none.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByC2(string input_C2)
		{
			// Besides the WHERE column, this text matches the C1 query, so a column added to the
			// table must be added to every one of these SELECT lists and read in every loop.
			string 

			sql  = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				FROM `queuerecord` WHERE `C2`=@C2";

			// The @ to ? rewrite turns @C2 into ?C2, which must keep the same name as the
			// parameter created next.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);

			// A parameter named anything other than C2 would leave ?C2 unbound and the command
			// would fail when executed.
			MySqlParameter para_C2 = new MySqlParameter("C2", input_C2);
			para_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_C2);
			List<queuerecord> list=new List<queuerecord>();
			// The reader is opened outside the try block, so the finally block below only ever
			// closes a reader that actually opened.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Each call moves the reader to the next row. The first call moves it onto the
				// first row, so no field is read before it.
				while (reader.Read())
				{
					queuerecord item=new queuerecord();
					item.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
					item.Queue=(string)GetValueByReaderFieldName(reader,"Queue","string");
					item.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
					item.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
					item.TypeName=(string)GetValueByReaderFieldName(reader,"TypeName","string");
					item.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
					item.CustomID=(string)GetValueByReaderFieldName(reader,"CustomID","string");
					item.CustomIDCard=(string)GetValueByReaderFieldName(reader,"CustomIDCard","string");
					item.CustomName=(string)GetValueByReaderFieldName(reader,"CustomName","string");
					item.CustomPhone=(string)GetValueByReaderFieldName(reader,"CustomPhone","string");
					item.IsYY=(byte)GetValueByReaderFieldName(reader,"IsYY","byte");
					item.YYNumber=(string)GetValueByReaderFieldName(reader,"YYNumber","string");
					item.Check=(byte)GetValueByReaderFieldName(reader,"Check","byte");
					// CheckTime is read with the same unboxing rule as CreateTime, and a null from
					// the helper would fail the cast.
					item.CheckTime=(DateTime)GetValueByReaderFieldName(reader,"CheckTime","DateTime");
					item.QueueLevel=(int)GetValueByReaderFieldName(reader,"QueueLevel","int");
					item.IsAdd=(byte)GetValueByReaderFieldName(reader,"IsAdd","byte");
					item.IsCall=(int)GetValueByReaderFieldName(reader,"IsCall","int");
					item.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					item.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
					item.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
					item.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
					item.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					item.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					item.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					item.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					item.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					item.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");

					// Rows are added in the order the reader returns them.
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error<Exception>(ex);
				// The error is logged before it propagates, so it is recorded even if the caller
				// swallows it.
				throw;
			}
			finally
			{
				// Closing in finally keeps conn usable even after a failed row.
				reader.Close();
            }

            // The list holds every row read, because any failure before this point leaves by the
            // throw above.
            return list;
		}

		/// <summary>
		/// Same lookup again, filtering on C3. A matching value such as "X" yields one item per row
		/// whose C3 equals "X".
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByC3(string input_C3)
		{
			string 

			sql  = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				FROM `queuerecord` WHERE `C3`=@C3";

			// The command is built on the proxy's shared conn and trans, so it sees uncommitted
			// changes made earlier in the same transaction.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);

			// Like C1 and C2, the C3 value is bound as a string parameter.
			MySqlParameter para_C3 = new MySqlParameter("C3", input_C3);
			para_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_C3);
			List<queuerecord> list=new List<queuerecord>();
			// An error while running the query surfaces here, before the try, so it is not logged
			// by the catch below.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuerecord item=new queuerecord();
					item.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
					item.Queue=(string)GetValueByReaderFieldName(reader,"Queue","string");
					item.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
					item.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
					item.TypeName=(string)GetValueByReaderFieldName(reader,"TypeName","string");
					item.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
					item.CustomID=(string)GetValueByReaderFieldName(reader,"CustomID","string");
					item.CustomIDCard=(string)GetValueByReaderFieldName(reader,"CustomIDCard","string");
					item.CustomName=(string)GetValueByReaderFieldName(reader,"CustomName","string");
					item.CustomPhone=(string)GetValueByReaderFieldName(reader,"CustomPhone","string");
					item.IsYY=(byte)GetValueByReaderFieldName(reader,"IsYY","byte");
					item.YYNumber=(string)GetValueByReaderFieldName(reader,"YYNumber","string");
					// Check is unboxed as byte, so the helper must return a boxed byte for it. A
					// boxed int or bool would make this cast throw.
					item.Check=(byte)GetValueByReaderFieldName(reader,"Check","byte");
					item.CheckTime=(DateTime)GetValueByReaderFieldName(reader,"CheckTime","DateTime");
					item.QueueLevel=(int)GetValueByReaderFieldName(reader,"QueueLevel","int");
					item.IsAdd=(byte)GetValueByReaderFieldName(reader,"IsAdd","byte");
					item.IsCall=(int)GetValueByReaderFieldName(reader,"IsCall","int");
					item.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					item.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
					item.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
					item.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
					item.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					item.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					item.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					item.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					item.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					item.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");

					// Each completed row is appended. A query with no matches leaves the list
					// empty rather than null.
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error<Exception>(ex);
				// Rethrowing means a failed lookup never returns a list at all.
				throw;
			}
			finally
			{
				// The reader must be closed before any other command is run on conn.
				reader.Close();
            }

            return list;
		}

		/// <summary>
		/// Returns the rows whose N1 equals input_N1. The comparison is numeric, so passing 2.50m
		/// matches a stored 2.5.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByN1(decimal input_N1)
		{
			string 

			sql  = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				FROM `queuerecord` WHERE `N1`=@N1";

			// As in the string lookups, @N1 becomes ?N1 before the command is created.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);

			MySqlParameter para_N1 = new MySqlParameter("N1", input_N1);
			// Decimal is set explicitly, so the value is sent as a number and compared as one. It
			// is not compared as text.
			para_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N1);
			List<queuerecord> list=new List<queuerecord>();
			// The N lookups share the same reader lifetime as the C lookups: they open it outside
			// the try and close it in the finally.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuerecord item=new queuerecord();
					item.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
					item.Queue=(string)GetValueByReaderFieldName(reader,"Queue","string");
					item.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
					item.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
					item.TypeName=(string)GetValueByReaderFieldName(reader,"TypeName","string");
					item.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
					item.CustomID=(string)GetValueByReaderFieldName(reader,"CustomID","string");
					item.CustomIDCard=(string)GetValueByReaderFieldName(reader,"CustomIDCard","string");
					item.CustomName=(string)GetValueByReaderFieldName(reader,"CustomName","string");
					item.CustomPhone=(string)GetValueByReaderFieldName(reader,"CustomPhone","string");
					item.IsYY=(byte)GetValueByReaderFieldName(reader,"IsYY","byte");
					item.YYNumber=(string)GetValueByReaderFieldName(reader,"YYNumber","string");
					item.Check=(byte)GetValueByReaderFieldName(reader,"Check","byte");
					item.CheckTime=(DateTime)GetValueByReaderFieldName(reader,"CheckTime","DateTime");
					item.QueueLevel=(int)GetValueByReaderFieldName(reader,"QueueLevel","int");
					item.IsAdd=(byte)GetValueByReaderFieldName(reader,"IsAdd","byte");
					item.IsCall=(int)GetValueByReaderFieldName(reader,"IsCall","int");
					item.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					item.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
					item.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
					item.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
					// The N1 value read back is the stored value, not input_N1, though the two
					// compare equal under the WHERE clause.
					item.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					item.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					item.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					item.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					item.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					item.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");

					// Each row that satisfies `N1`=?N1 adds exactly one item, so duplicates in the
					// table give duplicate items.
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error<Exception>(ex);
				// The exception keeps its original type after logging, so callers can still catch
				// specific exception types.
				throw;
			}
			finally
			{
				// Runs after a normal finish and after the rethrow alike.
				reader.Close();
            }

            return list;
		}

		/// <summary>
		/// Same numeric lookup, filtering on N2. Example: input_N2 = 0 returns every row whose N2
		/// is zero.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByN2(decimal input_N2)
		{
			string 

			sql  = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				FROM `queuerecord` WHERE `N2`=@N2";

			// The ?N2 placeholder produced here is matched to the parameter named N2 below.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);

			MySqlParameter para_N2 = new MySqlParameter("N2", input_N2);
			// The parameter is typed as Decimal, matching the decimal type of input_N2.
			para_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N2);
			List<queuerecord> list=new List<queuerecord>();
			// A failure to run the query propagates from this line without reaching the catch
			// below.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuerecord item=new queuerecord();
					item.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
					item.Queue=(string)GetValueByReaderFieldName(reader,"Queue","string");
					item.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
					item.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
					item.TypeName=(string)GetValueByReaderFieldName(reader,"TypeName","string");
					item.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
					item.CustomID=(string)GetValueByReaderFieldName(reader,"CustomID","string");
					item.CustomIDCard=(string)GetValueByReaderFieldName(reader,"CustomIDCard","string");
					item.CustomName=(string)GetValueByReaderFieldName(reader,"CustomName","string");
					item.CustomPhone=(string)GetValueByReaderFieldName(reader,"CustomPhone","string");
					item.IsYY=(byte)GetValueByReaderFieldName(reader,"IsYY","byte");
					item.YYNumber=(string)GetValueByReaderFieldName(reader,"YYNumber","string");
					item.Check=(byte)GetValueByReaderFieldName(reader,"Check","byte");
					item.CheckTime=(DateTime)GetValueByReaderFieldName(reader,"CheckTime","DateTime");
					item.QueueLevel=(int)GetValueByReaderFieldName(reader,"QueueLevel","int");
					// IsAdd is unboxed as byte and IsCall on the next line as int. Both casts
					// depend on what the helper returns for these columns.
					item.IsAdd=(byte)GetValueByReaderFieldName(reader,"IsAdd","byte");
					item.IsCall=(int)GetValueByReaderFieldName(reader,"IsCall","int");
					item.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					item.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
					item.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
					item.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
					item.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					item.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					item.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					item.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					item.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					item.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");

					// The list grows by one item per matching row.
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error<Exception>(ex);
				// Once logged, the exception continues to the caller unchanged.
				throw;
			}
			finally
			{
				// Closing here releases conn for the caller's next command.
				reader.Close();
            }

            return list;
		}

		/// <summary>
		/// Last of the six lookups; it filters on N3 with a numeric comparison. For example, 10m
		/// matches a stored 10.00.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByN3(decimal input_N3)
		{
			string 

			sql  = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				FROM `queuerecord` WHERE `N3`=@N3";

			// N3 gets the same @ to ? rewrite and the same conn and trans as the other lookups.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);

			MySqlParameter para_N3 = new MySqlParameter("N3", input_N3);
			// As with N1 and N2, the value is bound as Decimal.
			para_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_N3);
			List<queuerecord> list=new List<queuerecord>();
			// As in the other lookups, a failure to open the reader is thrown to the caller, while
			// a failure during the read loop is logged and then rethrown.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuerecord item=new queuerecord();
					item.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
					item.Queue=(string)GetValueByReaderFieldName(reader,"Queue","string");
					item.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
					item.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
					item.TypeName=(string)GetValueByReaderFieldName(reader,"TypeName","string");
					item.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","DateTime");
					item.CustomID=(string)GetValueByReaderFieldName(reader,"CustomID","string");
					item.CustomIDCard=(string)GetValueByReaderFieldName(reader,"CustomIDCard","string");
					item.CustomName=(string)GetValueByReaderFieldName(reader,"CustomName","string");
					item.CustomPhone=(string)GetValueByReaderFieldName(reader,"CustomPhone","string");
					item.IsYY=(byte)GetValueByReaderFieldName(reader,"IsYY","byte");
					item.YYNumber=(string)GetValueByReaderFieldName(reader,"YYNumber","string");
					item.Check=(byte)GetValueByReaderFieldName(reader,"Check","byte");
					item.CheckTime=(DateTime)GetValueByReaderFieldName(reader,"CheckTime","DateTime");
					item.QueueLevel=(int)GetValueByReaderFieldName(reader,"QueueLevel","int");
					item.IsAdd=(byte)GetValueByReaderFieldName(reader,"IsAdd","byte");
					item.IsCall=(int)GetValueByReaderFieldName(reader,"IsCall","int");
					item.Remark=(string)GetValueByReaderFieldName(reader,"Remark","string");
					item.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
					item.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
					item.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
					item.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					item.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					// N3 is unboxed as decimal, the same type the filter parameter was bound with.
					item.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					item.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					item.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					item.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");

					// The item is appended only once every field read for this row has succeeded.
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error<Exception>(ex);
				// A bare throw keeps the original stack trace for the caller.
				throw;
			}
			finally
			{
				// Ensures the reader is closed whether the loop finished or threw.
				reader.Close();
            }

            // The list holds one item per matching row, in the order the server returned them.
            return list;
		}

	}

}
