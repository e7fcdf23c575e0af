/*
 * Looks up rows of the queueservertype table by one of three columns (CallNumS, CallNumE or
 * YYType) and turns each row into a new queueservertype object. All three methods follow one
 * pattern. Each builds a parameterised SELECT of the same column list on the shared conn and trans
 * and binds its one string argument. It then steps through the reader, converts every column
 * through GetValueByReaderFieldName with a type-name hint, and collects the objects in a list. The
 * methods share no state beyond that connection and transaction, and each closes its reader before
 * returning or throwing, so they can be called one after another in any order.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json.Linq;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy:ObjectProxy
    {
        /// <summary>
        /// Matches CallNumS exactly against the argument and returns every matching row. Rows that
        /// share the value come back as separate entries, so callers expecting one type must handle
        /// several.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByCallNumS(string input_CallNumS) {
			// The Replace rewrites @CallNumS into ?CallNumS, the placeholder style MySQL
			// Connector/NET binds. Any other @ added to this SQL text would be rewritten too.
			// Because the command runs inside trans, it also sees rows changed earlier in that
			// same transaction.
			MySqlCommand cmd_LoadqueueservertypesByCallNumS = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `CallNumS`=@CallNumS".Replace("@","?"), conn, trans);
			// The argument travels as a parameter value rather than being pasted into the SQL
			// text. Its type is set to String explicitly instead of being inferred from the value.
			var parameter_CallNumS=new MySqlParameter("CallNumS",input_CallNumS);
			parameter_CallNumS.MySqlDbType=MySqlDbType.String;
			cmd_LoadqueueservertypesByCallNumS.Parameters.Add(parameter_CallNumS);
																					// A read failure is rethrown, so this list is never
																					// returned holding only the rows before it.
																					List<queueservertype> result =new List<queueservertype>();
			// ExecuteReader sits outside the try, so if it throws there is no reader yet and the
			// finally below is never entered.
			var reader = cmd_LoadqueueservertypesByCallNumS.ExecuteReader();
			try{
				// Read moves to the next row and returns false after the last one. A query with no
				// matches skips the loop and returns the empty list.
				while(reader.Read())
				{
					// A new object per row, so no two list entries share fields.
					queueservertype t=new queueservertype();
					// The string casts are reference conversions, so a null returned by
					// GetValueByReaderFieldName passes through and leaves the field null.
					t.TypeID = (string)GetValueByReaderFieldName(reader,"TypeID","string");
					t.GroupID = (string)GetValueByReaderFieldName(reader,"GroupID","string");
					t.GroupName = (string)GetValueByReaderFieldName(reader,"GroupName","string");
					t.TypeCode = (string)GetValueByReaderFieldName(reader,"TypeCode","string");
					t.TypeName = (string)GetValueByReaderFieldName(reader,"TypeName","string");
					t.CallPrev = (string)GetValueByReaderFieldName(reader,"CallPrev","string");
					t.CallNumS = (string)GetValueByReaderFieldName(reader,"CallNumS","string");
					t.CallNumE = (string)GetValueByReaderFieldName(reader,"CallNumE","string");
					t.YYType = (string)GetValueByReaderFieldName(reader,"YYType","string");
					t.YYPrev = (string)GetValueByReaderFieldName(reader,"YYPrev","string");
					t.YYNumS = (string)GetValueByReaderFieldName(reader,"YYNumS","string");
					t.YYNumE = (string)GetValueByReaderFieldName(reader,"YYNumE","string");
					t.PlayerID = (string)GetValueByReaderFieldName(reader,"PlayerID","string");
					// For int, byte, decimal and DateTime fields, the cast unboxes the returned
					// object. It succeeds only if that object is exactly the named type. Otherwise
					// it throws InvalidCastException, or NullReferenceException for null, and the
					// catch below logs and rethrows it.
					t.ProcessTimeout = (int)GetValueByReaderFieldName(reader,"ProcessTimeout","int");
					t.NextTypeID = (string)GetValueByReaderFieldName(reader,"NextTypeID","string");
					t.TypeLevel = (int)GetValueByReaderFieldName(reader,"TypeLevel","int");
					t.TakeTicketTime = (string)GetValueByReaderFieldName(reader,"TakeTicketTime","string");
					t.MonMorningCount = (int)GetValueByReaderFieldName(reader,"MonMorningCount","int");
					t.MonAfternoonCount = (int)GetValueByReaderFieldName(reader,"MonAfternoonCount","int");
					t.TueMorningCount = (int)GetValueByReaderFieldName(reader,"TueMorningCount","int");
					t.TueAfternoonCount = (int)GetValueByReaderFieldName(reader,"TueAfternoonCount","int");
					t.WedMorningCount = (int)GetValueByReaderFieldName(reader,"WedMorningCount","int");
					t.WedAfternoonCount = (int)GetValueByReaderFieldName(reader,"WedAfternoonCount","int");
					t.ThuMorningCount = (int)GetValueByReaderFieldName(reader,"ThuMorningCount","int");
					t.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader,"ThuAfternoonCount","int");
					t.FriMorningCount = (int)GetValueByReaderFieldName(reader,"FriMorningCount","int");
					t.FriAfternoonCount = (int)GetValueByReaderFieldName(reader,"FriAfternoonCount","int");
					t.SatMorningCount = (int)GetValueByReaderFieldName(reader,"SatMorningCount","int");
					t.SatAfternoonCount = (int)GetValueByReaderFieldName(reader,"SatAfternoonCount","int");
					t.SunMorningCount = (int)GetValueByReaderFieldName(reader,"SunMorningCount","int");
					t.SunAfternoonCount = (int)GetValueByReaderFieldName(reader,"SunAfternoonCount","int");
					// The flag columns are read with the "byte" hint and cast to byte, not bool. A
					// boxed int or bool from the helper would fail this cast.
					t.IsPassword = (byte)GetValueByReaderFieldName(reader,"IsPassword","byte");
					t.IsID = (byte)GetValueByReaderFieldName(reader,"IsID","byte");
					t.IsIC = (byte)GetValueByReaderFieldName(reader,"IsIC","byte");
					t.IsCard = (byte)GetValueByReaderFieldName(reader,"IsCard","byte");
					t.IsTerminated = (byte)GetValueByReaderFieldName(reader,"IsTerminated","byte");
					t.AllowCallCount = (int)GetValueByReaderFieldName(reader,"AllowCallCount","int");
					t.RecallCount = (int)GetValueByReaderFieldName(reader,"RecallCount","int");
					t.Remark = (string)GetValueByReaderFieldName(reader,"Remark","string");
					t.PrintConfigId = (string)GetValueByReaderFieldName(reader,"PrintConfigId","string");
					t.VoiceConfiguration = (string)GetValueByReaderFieldName(reader,"VoiceConfiguration","string");
					t.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
					t.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
					t.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
					// Unboxing needs a boxed decimal here. A boxed double with the same value
					// would still throw.
					t.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					t.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					t.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					t.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					t.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					t.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
					t.IsAutoYY = (byte)GetValueByReaderFieldName(reader,"IsAutoYY","byte");
					t.YYDay = (int)GetValueByReaderFieldName(reader,"YYDay","int");
					t.IsbwUser = (byte)GetValueByReaderFieldName(reader,"IsbwUser","byte");
					t.AutoYYCount = (int)GetValueByReaderFieldName(reader,"AutoYYCount","int");
					// Objects are appended in the order the reader delivers rows. The SQL has no
					// ORDER BY, so that order is up to the server.
					result.Add(t);
				}
			}catch(Exception ex){
				// The exception is logged and rethrown, so the caller never gets the rows read so
				// far. An empty result therefore means no match.
				LogHelper.Log.Error(ex);
				// A bare throw keeps the original stack trace; throw ex would reset it to this
				// line.
				throw;
			}finally{
				// Close runs whether the loop ends normally or throws. Connector/NET allows only
				// one open reader per connection, so a reader left open would make the next
				// command on conn fail.
				reader.Close();
			}
			// Reached only when every row has been mapped, so the list is complete.
			return result;
		
		}

        /// <summary>
        /// Same lookup as the CallNumS method, but filters on CallNumE. Matching rows, ordering and
        /// failures behave the same way.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByCallNumE(string input_CallNumE) { 
			// Only the WHERE column differs from the other two queries. The select list must still
			// carry every column the loop reads by name, so a new column has to be added to all
			// three queries and all three loops.
			MySqlCommand cmd_LoadqueueservertypesByCallNumE = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `CallNumE`=@CallNumE".Replace("@","?"), conn, trans);
			// The bound name matches the ?CallNumE marker produced by the Replace above. Renaming
			// one without the other would leave the marker unbound.
			var parameter_CallNumE=new MySqlParameter("CallNumE",input_CallNumE);
			parameter_CallNumE.MySqlDbType=MySqlDbType.String;
			cmd_LoadqueueservertypesByCallNumE.Parameters.Add(parameter_CallNumE);
																					List<queueservertype> result =new List<queueservertype>();
			// Failures here reach the caller unlogged; failures inside the loop are logged too.
			var reader = cmd_LoadqueueservertypesByCallNumE.ExecuteReader();
			try{
				// No matching row means the loop body never runs, and the method returns the empty
				// list.
				while(reader.Read())
				{
					queueservertype t=new queueservertype();
					t.TypeID = (string)GetValueByReaderFieldName(reader,"TypeID","string");
					t.GroupID = (string)GetValueByReaderFieldName(reader,"GroupID","string");
					t.GroupName = (string)GetValueByReaderFieldName(reader,"GroupName","string");
					t.TypeCode = (string)GetValueByReaderFieldName(reader,"TypeCode","string");
					t.TypeName = (string)GetValueByReaderFieldName(reader,"TypeName","string");
					t.CallPrev = (string)GetValueByReaderFieldName(reader,"CallPrev","string");
					t.CallNumS = (string)GetValueByReaderFieldName(reader,"CallNumS","string");
					t.CallNumE = (string)GetValueByReaderFieldName(reader,"CallNumE","string");
					t.YYType = (string)GetValueByReaderFieldName(reader,"YYType","string");
					t.YYPrev = (string)GetValueByReaderFieldName(reader,"YYPrev","string");
					t.YYNumS = (string)GetValueByReaderFieldName(reader,"YYNumS","string");
					t.YYNumE = (string)GetValueByReaderFieldName(reader,"YYNumE","string");
					t.PlayerID = (string)GetValueByReaderFieldName(reader,"PlayerID","string");
					// Like the other value-type fields, ProcessTimeout is unboxed from the
					// helper's result. A mismatched type, or a null, throws inside the try and is
					// logged.
					t.ProcessTimeout = (int)GetValueByReaderFieldName(reader,"ProcessTimeout","int");
					t.NextTypeID = (string)GetValueByReaderFieldName(reader,"NextTypeID","string");
					t.TypeLevel = (int)GetValueByReaderFieldName(reader,"TypeLevel","int");
					t.TakeTicketTime = (string)GetValueByReaderFieldName(reader,"TakeTicketTime","string");
					t.MonMorningCount = (int)GetValueByReaderFieldName(reader,"MonMorningCount","int");
					t.MonAfternoonCount = (int)GetValueByReaderFieldName(reader,"MonAfternoonCount","int");
					t.TueMorningCount = (int)GetValueByReaderFieldName(reader,"TueMorningCount","int");
					t.TueAfternoonCount = (int)GetValueByReaderFieldName(reader,"TueAfternoonCount","int");
					t.WedMorningCount = (int)GetValueByReaderFieldName(reader,"WedMorningCount","int");
					t.WedAfternoonCount = (int)GetValueByReaderFieldName(reader,"WedAfternoonCount","int");
					t.ThuMorningCount = (int)GetValueByReaderFieldName(reader,"ThuMorningCount","int");
					t.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader,"ThuAfternoonCount","int");
					t.FriMorningCount = (int)GetValueByReaderFieldName(reader,"FriMorningCount","int");
					t.FriAfternoonCount = (int)GetValueByReaderFieldName(reader,"FriAfternoonCount","int");
					t.SatMorningCount = (int)GetValueByReaderFieldName(reader,"SatMorningCount","int");
					t.SatAfternoonCount = (int)GetValueByReaderFieldName(reader,"SatAfternoonCount","int");
					t.SunMorningCount = (int)GetValueByReaderFieldName(reader,"SunMorningCount","int");
					t.SunAfternoonCount = (int)GetValueByReaderFieldName(reader,"SunAfternoonCount","int");
					t.IsPassword = (byte)GetValueByReaderFieldName(reader,"IsPassword","byte");
					t.IsID = (byte)GetValueByReaderFieldName(reader,"IsID","byte");
					t.IsIC = (byte)GetValueByReaderFieldName(reader,"IsIC","byte");
					t.IsCard = (byte)GetValueByReaderFieldName(reader,"IsCard","byte");
					t.IsTerminated = (byte)GetValueByReaderFieldName(reader,"IsTerminated","byte");
					t.AllowCallCount = (int)GetValueByReaderFieldName(reader,"AllowCallCount","int");
					t.RecallCount = (int)GetValueByReaderFieldName(reader,"RecallCount","int");
					t.Remark = (string)GetValueByReaderFieldName(reader,"Remark","string");
					t.PrintConfigId = (string)GetValueByReaderFieldName(reader,"PrintConfigId","string");
					t.VoiceConfiguration = (string)GetValueByReaderFieldName(reader,"VoiceConfiguration","string");
					t.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
					t.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
					t.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
					t.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					t.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					t.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					t.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					t.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					t.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
					t.IsAutoYY = (byte)GetValueByReaderFieldName(reader,"IsAutoYY","byte");
					t.YYDay = (int)GetValueByReaderFieldName(reader,"YYDay","int");
					t.IsbwUser = (byte)GetValueByReaderFieldName(reader,"IsbwUser","byte");
					t.AutoYYCount = (int)GetValueByReaderFieldName(reader,"AutoYYCount","int");
					// Each row adds one entry, so the list length equals the number of matching
					// rows.
					result.Add(t);
				}
			}catch(Exception ex){
				LogHelper.Log.Error(ex);
				// Rethrowing after logging lets the caller see the original exception, not a
				// wrapped one.
				throw;
			}finally{
				// Closing in finally frees conn for the next command even when mapping a row
				// throws.
				reader.Close();
			}
			return result;
		
		}

        /// <summary>
        /// Returns every queueservertype row whose YYType equals the argument, with the same
        /// empty-list behaviour as the other two lookups, and a read failure rethrown as in them.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByYYType(string input_YYType) { 
			// Same column list again, filtered on YYType instead of the call-number columns.
			MySqlCommand cmd_LoadqueueservertypesByYYType = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `YYType`=@YYType".Replace("@","?"), conn, trans);
			// The argument is bound as a String-typed value under the name the ?YYType marker
			// expects.
			var parameter_YYType=new MySqlParameter("YYType",input_YYType);
			parameter_YYType.MySqlDbType=MySqlDbType.String;
			cmd_LoadqueueservertypesByYYType.Parameters.Add(parameter_YYType);
																					List<queueservertype> result =new List<queueservertype>();
			// As in the other two methods, an exception from ExecuteReader escapes before the try
			// and is not passed to LogHelper.
			var reader = cmd_LoadqueueservertypesByYYType.ExecuteReader();
			try{
				// Each pass maps one row. If any field conversion fails, the loop stops at that
				// row.
				while(reader.Read())
				{
					queueservertype t=new queueservertype();
					t.TypeID = (string)GetValueByReaderFieldName(reader,"TypeID","string");
					t.GroupID = (string)GetValueByReaderFieldName(reader,"GroupID","string");
					t.GroupName = (string)GetValueByReaderFieldName(reader,"GroupName","string");
					t.TypeCode = (string)GetValueByReaderFieldName(reader,"TypeCode","string");
					t.TypeName = (string)GetValueByReaderFieldName(reader,"TypeName","string");
					t.CallPrev = (string)GetValueByReaderFieldName(reader,"CallPrev","string");
					t.CallNumS = (string)GetValueByReaderFieldName(reader,"CallNumS","string");
					t.CallNumE = (string)GetValueByReaderFieldName(reader,"CallNumE","string");
					t.YYType = (string)GetValueByReaderFieldName(reader,"YYType","string");
					t.YYPrev = (string)GetValueByReaderFieldName(reader,"YYPrev","string");
					t.YYNumS = (string)GetValueByReaderFieldName(reader,"YYNumS","string");
					t.YYNumE = (string)GetValueByReaderFieldName(reader,"YYNumE","string");
					t.PlayerID = (string)GetValueByReaderFieldName(reader,"PlayerID","string");
					t.ProcessTimeout = (int)GetValueByReaderFieldName(reader,"ProcessTimeout","int");
					t.NextTypeID = (string)GetValueByReaderFieldName(reader,"NextTypeID","string");
					t.TypeLevel = (int)GetValueByReaderFieldName(reader,"TypeLevel","int");
					t.TakeTicketTime = (string)GetValueByReaderFieldName(reader,"TakeTicketTime","string");
					t.MonMorningCount = (int)GetValueByReaderFieldName(reader,"MonMorningCount","int");
					t.MonAfternoonCount = (int)GetValueByReaderFieldName(reader,"MonAfternoonCount","int");
					t.TueMorningCount = (int)GetValueByReaderFieldName(reader,"TueMorningCount","int");
					t.TueAfternoonCount = (int)GetValueByReaderFieldName(reader,"TueAfternoonCount","int");
					t.WedMorningCount = (int)GetValueByReaderFieldName(reader,"WedMorningCount","int");
					t.WedAfternoonCount = (int)GetValueByReaderFieldName(reader,"WedAfternoonCount","int");
					t.ThuMorningCount = (int)GetValueByReaderFieldName(reader,"ThuMorningCount","int");
					t.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader,"ThuAfternoonCount","int");
					t.FriMorningCount = (int)GetValueByReaderFieldName(reader,"FriMorningCount","int");
					t.FriAfternoonCount = (int)GetValueByReaderFieldName(reader,"FriAfternoonCount","int");
					t.SatMorningCount = (int)GetValueByReaderFieldName(reader,"SatMorningCount","int");
					t.SatAfternoonCount = (int)GetValueByReaderFieldName(reader,"SatAfternoonCount","int");
					t.SunMorningCount = (int)GetValueByReaderFieldName(reader,"SunMorningCount","int");
					t.SunAfternoonCount = (int)GetValueByReaderFieldName(reader,"SunAfternoonCount","int");
					t.IsPassword = (byte)GetValueByReaderFieldName(reader,"IsPassword","byte");
					t.IsID = (byte)GetValueByReaderFieldName(reader,"IsID","byte");
					t.IsIC = (byte)GetValueByReaderFieldName(reader,"IsIC","byte");
					t.IsCard = (byte)GetValueByReaderFieldName(reader,"IsCard","byte");
					t.IsTerminated = (byte)GetValueByReaderFieldName(reader,"IsTerminated","byte");
					t.AllowCallCount = (int)GetValueByReaderFieldName(reader,"AllowCallCount","int");
					t.RecallCount = (int)GetValueByReaderFieldName(reader,"RecallCount","int");
					t.Remark = (string)GetValueByReaderFieldName(reader,"Remark","string");
					t.PrintConfigId = (string)GetValueByReaderFieldName(reader,"PrintConfigId","string");
					t.VoiceConfiguration = (string)GetValueByReaderFieldName(reader,"VoiceConfiguration","string");
					t.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
					t.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
					t.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
					t.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
					t.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
					t.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
					t.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
					t.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
					t.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
					// IsAutoYY and IsbwUser follow the same byte-flag pattern as IsPassword and
					// the other flags, while YYDay and AutoYYCount are unboxed as int.
					t.IsAutoYY = (byte)GetValueByReaderFieldName(reader,"IsAutoYY","byte");
					t.YYDay = (int)GetValueByReaderFieldName(reader,"YYDay","int");
					t.IsbwUser = (byte)GetValueByReaderFieldName(reader,"IsbwUser","byte");
					t.AutoYYCount = (int)GetValueByReaderFieldName(reader,"AutoYYCount","int");
					// The object is added only after all its fields are set, so the list never
					// holds a half-filled entry.
					result.Add(t);
				}
			}catch(Exception ex){
				// The error is logged and rethrown to the caller; the partial list is not
				// returned.
				LogHelper.Log.Error(ex);
				throw;
			}finally{
				// The reader is closed on every path after ExecuteReader succeeds, leaving conn
				// ready for further commands in trans.
				reader.Close();
			}
			// Returns the fully built list, which is empty when nothing matched.
			return result;
		
		}
    }
}
