/*
 * Implements, for MySQL, ten lookups that each return every queueevaluation row whose one chosen
 * column (Score, C1 to C3, N1 to N3 or T1 to T3) equals the given value. Each method builds the
 * same twelve-column SELECT with a single equality filter, binds its argument as a typed
 * parameter, and runs it on the proxy's shared this.conn and this.trans. It then copies each row
 * into a new queueevaluation through GetValueByReaderFieldName. Read errors are logged through
 * LogHelper and rethrown, and the reader is closed before the method returns. The connection must
 * be open before any lookup is called, and the rows come back in no set order.
 */
namespace Queue.Helper
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using MySql.Data.MySqlClient;

	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every row whose Score equals input_Score. The filter is plain SQL equality, so
		/// rows whose Score is NULL never match. There is no ORDER BY, so the list order is
		/// whatever the server returns and may differ between calls.
		/// </summary>
		public override List<queueevaluation> LoadqueueevaluationsByScore(int input_Score)
		{

			var items = new List<queueevaluation>();
			
			// The text is written with @ markers, and Replace turns them into ? markers before the
			// driver sees it, so WHERE `Score`=@Score is sent as WHERE `Score`=?Score. Replace
			// changes every @ in the text, so no column name or literal added here may contain
			// one. The using disposes only the command; this.conn and this.trans stay with the
			// proxy for later calls.
			using (MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `Score`=@Score".Replace("@","?"), this.conn, this.trans))
			{
				// The parameter is named Score, the same name the placeholder carries after its
				// marker; renaming one without the other leaves the placeholder unbound.
				MySqlParameter prm = new MySqlParameter("Score", input_Score);
				// Setting the type explicitly sends the argument as a 32-bit integer instead of
				// leaving the driver to infer a type from the boxed value.
				prm.MySqlDbType = MySqlDbType.Int32;
				mySqlCommand.Parameters.Add(prm);

				// ExecuteReader sits outside the try. A failure while starting the query, such as
				// a closed connection, therefore reaches the caller without the LogHelper entry
				// that read errors get.
				using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
				{
					try
					{
						// Each Read moves to the next matching row and returns false after the
						// last one, so a query with no matches skips the loop and leaves items
						// empty.
						while (reader.Read())
						{
							var item = new queueevaluation();
							// Each field is fetched by passing its column name and a type label to
							// GetValueByReaderFieldName. The twelve assignments mirror the twelve
							// selected columns, so a new column needs both a SELECT entry and an
							// assignment here.
							item.ID	= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
							item.Description	= (string)this.GetValueByReaderFieldName(reader, "Description", "string");
							// Each cast unboxes the returned object, so it must hold exactly that
							// type. Any other type throws InvalidCastException, which ends the
							// loop and is logged and rethrown by the catch.
							item.Score	= (int)this.GetValueByReaderFieldName(reader, "Score", "int");
							item.C1	= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
							item.C2	= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
							item.C3	= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
							item.N1	= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
							item.N2	= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
							item.N3	= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
							item.T1	= (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
							item.T2	= (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
							item.T3	= (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");

							// A fresh queueevaluation is built for each row, so the list never
							// holds one object twice, even when two rows carry equal values.
							items.Add(item);
						}
					}
					catch (Exception ex)
					{
						// The error is logged and rethrown, so the caller never receives a
						// partial list that looks like a short result.
						LogHelper.Log.Error(ex);
						throw;
					}
					finally
					{
						// ExecuteReader was called without CommandBehavior.CloseConnection, so
						// closing the reader leaves this.conn open. Closing it in finally lets the
						// next command run on the same connection even after a failed read,
						// because the connection serves only one open reader at a time.
						reader.Close();
					}
				}
			}

			// Never null. An empty list means no match.
			return items;

		}
		/// <summary>
		/// Follows the same flow as LoadqueueevaluationsByScore, filtering on C1. Whether the match
		/// ignores letter case depends on the column's collation on the server, not on this code.
		/// </summary>
		public override List<queueevaluation> LoadqueueevaluationsByC1(string input_C1)
		{

			var items = new List<queueevaluation>();
			
			using (MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `C1`=@C1".Replace("@","?"), this.conn, this.trans))
			{
				// Rows whose C1 is NULL never match, because SQL equality with NULL is never true.
				MySqlParameter prm = new MySqlParameter("C1", input_C1);
				// The value is sent as text and compared with the column as text, so a number-like
				// string such as 007 is compared exactly as written.
				prm.MySqlDbType = MySqlDbType.String;
				mySqlCommand.Parameters.Add(prm);

				using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
				{
					try
					{
						while (reader.Read())
						{
							var item = new queueevaluation();
							item.ID	= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
							item.Description	= (string)this.GetValueByReaderFieldName(reader, "Description", "string");
							item.Score	= (int)this.GetValueByReaderFieldName(reader, "Score", "int");
							item.C1	= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
							item.C2	= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
							item.C3	= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
							item.N1	= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
							item.N2	= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
							item.N3	= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
							item.T1	= (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
							item.T2	= (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
							item.T3	= (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");

							items.Add(item);
						}
					}
					catch (Exception ex)
					{
						// Logged before rethrowing, so each failed read leaves one log entry even
						// if the caller also logs.
						LogHelper.Log.Error(ex);
						throw;
					}
					finally
					{
						reader.Close();
					}
				}
			}

			return items;

		}
		/// <summary>
		/// Follows the same flow as LoadqueueevaluationsByScore, filtering on C2. Case handling in
		/// the comparison comes from the column's collation.
		/// </summary>
		public override List<queueevaluation> LoadqueueevaluationsByC2(string input_C2)
		{

			var items = new List<queueevaluation>();
			
			using (MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `C2`=@C2".Replace("@","?"), this.conn, this.trans))
			{
				// The name C2 must match the ?C2 placeholder produced by Replace. Rows with a NULL
				// C2 are never returned.
				MySqlParameter prm = new MySqlParameter("C2", input_C2);
				prm.MySqlDbType = MySqlDbType.String;
				mySqlCommand.Parameters.Add(prm);

				using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
				{
					try
					{
						while (reader.Read())
						{
							var item = new queueevaluation();
							item.ID	= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
							item.Description	= (string)this.GetValueByReaderFieldName(reader, "Description", "string");
							item.Score	= (int)this.GetValueByReaderFieldName(reader, "Score", "int");
							item.C1	= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
							item.C2	= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
							item.C3	= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
							item.N1	= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
							item.N2	= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
							item.N3	= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
							item.T1	= (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
							item.T2	= (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
							item.T3	= (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");

							items.Add(item);
						}
					}
					catch (Exception ex)
					{
						LogHelper.Log.Error(ex);
						throw;
					}
					finally
					{
						// Runs on success and on failure, so the connection is free for the next
						// lookup either way.
						reader.Close();
					}
				}
			}

			return items;

		}
		/// <summary>
		/// Follows the same flow as LoadqueueevaluationsByScore, filtering on C3. Case handling
		/// comes from the column's collation.
		/// </summary>
		public override List<queueevaluation> LoadqueueevaluationsByC3(string input_C3)
		{

			var items = new List<queueevaluation>();
			
			using (MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `C3`=@C3".Replace("@","?"), this.conn, this.trans))
			{
				// Rows whose C3 is NULL never match, since SQL equality with NULL is never true.
				MySqlParameter prm = new MySqlParameter("C3", input_C3);
				prm.MySqlDbType = MySqlDbType.String;
				mySqlCommand.Parameters.Add(prm);

				using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
				{
					try
					{
						while (reader.Read())
						{
							var item = new queueevaluation();
							item.ID	= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
							item.Description	= (string)this.GetValueByReaderFieldName(reader, "Description", "string");
							item.Score	= (int)this.GetValueByReaderFieldName(reader, "Score", "int");
							item.C1	= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
							item.C2	= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
							item.C3	= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
							item.N1	= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
							item.N2	= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
							item.N3	= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
							item.T1	= (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
							item.T2	= (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
							item.T3	= (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");

							items.Add(item);
						}
					}
					catch (Exception ex)
					{
						LogHelper.Log.Error(ex);
						throw;
					}
					finally
					{
						reader.Close();
					}
				}
			}

			return items;

		}
		/// <summary>
		/// Follows the same flow as LoadqueueevaluationsByScore, filtering on N1 with an exact
		/// equality test. No tolerance is applied, so only values equal to input_N1 match.
		/// </summary>
		public override List<queueevaluation> LoadqueueevaluationsByN1(decimal input_N1)
		{

			var items = new List<queueevaluation>();
			
			using (MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `N1`=@N1".Replace("@","?"), this.conn, this.trans))
			{
				// The argument is a base-10 decimal, so it reaches the server without the binary
				// rounding a double would add.
				MySqlParameter prm = new MySqlParameter("N1", input_N1);
				// Binding as Decimal keeps the value numeric on the wire. Rows with a NULL N1
				// never match.
				prm.MySqlDbType = MySqlDbType.Decimal;
				mySqlCommand.Parameters.Add(prm);

				using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
				{
					try
					{
						while (reader.Read())
						{
							var item = new queueevaluation();
							item.ID	= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
							item.Description	= (string)this.GetValueByReaderFieldName(reader, "Description", "string");
							item.Score	= (int)this.GetValueByReaderFieldName(reader, "Score", "int");
							item.C1	= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
							item.C2	= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
							item.C3	= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
							item.N1	= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
							item.N2	= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
							item.N3	= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
							item.T1	= (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
							item.T2	= (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
							item.T3	= (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");

							items.Add(item);
						}
					}
					catch (Exception ex)
					{
						LogHelper.Log.Error(ex);
						throw;
					}
					finally
					{
						reader.Close();
					}
				}
			}

			return items;

		}
		/// <summary>
		/// Follows the same flow as LoadqueueevaluationsByScore, filtering on N2 with exact
		/// equality and no tolerance.
		/// </summary>
		public override List<queueevaluation> LoadqueueevaluationsByN2(decimal input_N2)
		{

			var items = new List<queueevaluation>();
			
			using (MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `N2`=@N2".Replace("@","?"), this.conn, this.trans))
			{
				// The parameter name N2 pairs with the ?N2 placeholder; it is bound as Decimal.
				MySqlParameter prm = new MySqlParameter("N2", input_N2);
				prm.MySqlDbType = MySqlDbType.Decimal;
				mySqlCommand.Parameters.Add(prm);

				using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
				{
					try
					{
						while (reader.Read())
						{
							var item = new queueevaluation();
							item.ID	= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
							item.Description	= (string)this.GetValueByReaderFieldName(reader, "Description", "string");
							item.Score	= (int)this.GetValueByReaderFieldName(reader, "Score", "int");
							item.C1	= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
							item.C2	= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
							item.C3	= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
							item.N1	= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
							item.N2	= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
							item.N3	= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
							item.T1	= (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
							item.T2	= (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
							item.T3	= (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");

							items.Add(item);
						}
					}
					catch (Exception ex)
					{
						LogHelper.Log.Error(ex);
						throw;
					}
					finally
					{
						reader.Close();
					}
				}
			}

			return items;

		}
		/// <summary>
		/// Follows the same flow as LoadqueueevaluationsByScore, filtering on N3 with exact
		/// equality and no tolerance.
		/// </summary>
		public override List<queueevaluation> LoadqueueevaluationsByN3(decimal input_N3)
		{

			var items = new List<queueevaluation>();
			
			using (MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `N3`=@N3".Replace("@","?"), this.conn, this.trans))
			{
				// Rows whose N3 is NULL are never returned, because SQL equality with NULL is
				// never true.
				MySqlParameter prm = new MySqlParameter("N3", input_N3);
				prm.MySqlDbType = MySqlDbType.Decimal;
				mySqlCommand.Parameters.Add(prm);

				using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
				{
					try
					{
						while (reader.Read())
						{
							var item = new queueevaluation();
							item.ID	= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
							item.Description	= (string)this.GetValueByReaderFieldName(reader, "Description", "string");
							item.Score	= (int)this.GetValueByReaderFieldName(reader, "Score", "int");
							item.C1	= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
							item.C2	= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
							item.C3	= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
							item.N1	= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
							item.N2	= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
							item.N3	= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
							item.T1	= (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
							item.T2	= (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
							item.T3	= (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");

							items.Add(item);
						}
					}
					catch (Exception ex)
					{
						LogHelper.Log.Error(ex);
						throw;
					}
					finally
					{
						reader.Close();
					}
				}
			}

			return items;

		}
		/// <summary>
		/// Follows the same flow as LoadqueueevaluationsByScore, filtering on T1. Equality covers
		/// the time of day, not just the date.
		/// </summary>
		public override List<queueevaluation> LoadqueueevaluationsByT1(DateTime input_T1)
		{

			var items = new List<queueevaluation>();
			
			using (MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `T1`=@T1".Replace("@","?"), this.conn, this.trans))
			{
				// An argument whose time of day is zero matches only rows stored at exactly
				// midnight, not every row of that date. Use a range query for whole days.
				MySqlParameter prm = new MySqlParameter("T1", input_T1);
				// Bound as DateTime so the server compares date-time values rather than formatted
				// text.
				prm.MySqlDbType = MySqlDbType.DateTime;
				mySqlCommand.Parameters.Add(prm);

				using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
				{
					try
					{
						while (reader.Read())
						{
							var item = new queueevaluation();
							item.ID	= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
							item.Description	= (string)this.GetValueByReaderFieldName(reader, "Description", "string");
							item.Score	= (int)this.GetValueByReaderFieldName(reader, "Score", "int");
							item.C1	= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
							item.C2	= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
							item.C3	= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
							item.N1	= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
							item.N2	= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
							item.N3	= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
							item.T1	= (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
							item.T2	= (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
							item.T3	= (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");

							items.Add(item);
						}
					}
					catch (Exception ex)
					{
						LogHelper.Log.Error(ex);
						throw;
					}
					finally
					{
						reader.Close();
					}
				}
			}

			return items;

		}
		/// <summary>
		/// Follows the same flow as LoadqueueevaluationsByScore, filtering on T2 with exact
		/// date-and-time equality.
		/// </summary>
		public override List<queueevaluation> LoadqueueevaluationsByT2(DateTime input_T2)
		{

			var items = new List<queueevaluation>();
			
			using (MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `T2`=@T2".Replace("@","?"), this.conn, this.trans))
			{
				// A midnight argument matches only rows whose T2 is exactly midnight. Rows with a
				// NULL T2 never match.
				MySqlParameter prm = new MySqlParameter("T2", input_T2);
				prm.MySqlDbType = MySqlDbType.DateTime;
				mySqlCommand.Parameters.Add(prm);

				using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
				{
					try
					{
						while (reader.Read())
						{
							var item = new queueevaluation();
							item.ID	= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
							item.Description	= (string)this.GetValueByReaderFieldName(reader, "Description", "string");
							item.Score	= (int)this.GetValueByReaderFieldName(reader, "Score", "int");
							item.C1	= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
							item.C2	= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
							item.C3	= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
							item.N1	= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
							item.N2	= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
							item.N3	= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
							item.T1	= (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
							item.T2	= (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
							item.T3	= (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");

							items.Add(item);
						}
					}
					catch (Exception ex)
					{
						LogHelper.Log.Error(ex);
						throw;
					}
					finally
					{
						reader.Close();
					}
				}
			}

			return items;

		}
		/// <summary>
		/// Follows the same flow as LoadqueueevaluationsByScore, filtering on T3 with exact
		/// date-and-time equality.
		/// </summary>
		public override List<queueevaluation> LoadqueueevaluationsByT3(DateTime input_T3)
		{

			var items = new List<queueevaluation>();
			
			using (MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `T3`=@T3".Replace("@","?"), this.conn, this.trans))
			{
				// A midnight argument matches only rows whose T3 is exactly midnight, and NULL
				// values never match.
				MySqlParameter prm = new MySqlParameter("T3", input_T3);
				prm.MySqlDbType = MySqlDbType.DateTime;
				mySqlCommand.Parameters.Add(prm);

				using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
				{
					try
					{
						while (reader.Read())
						{
							var item = new queueevaluation();
							item.ID	= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
							item.Description	= (string)this.GetValueByReaderFieldName(reader, "Description", "string");
							item.Score	= (int)this.GetValueByReaderFieldName(reader, "Score", "int");
							item.C1	= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
							item.C2	= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
							item.C3	= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
							item.N1	= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
							item.N2	= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
							item.N3	= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
							item.T1	= (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
							item.T2	= (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
							item.T3	= (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");

							items.Add(item);
						}
					}
					catch (Exception ex)
					{
						LogHelper.Log.Error(ex);
						throw;
					}
					finally
					{
						reader.Close();
					}
				}
			}

			// The caller owns the returned list; the proxy keeps no reference to it, so it can be
			// changed freely.
			return items;

		}
	}
}
