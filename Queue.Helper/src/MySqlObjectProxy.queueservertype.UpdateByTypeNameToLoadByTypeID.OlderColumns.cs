/*
 * Reads and writes rows of the `queueservertype` table through MySQL commands that all share the
 * class's `conn` connection and `trans` transaction. The update method keys on TypeName and
 * overwrites every other column from a `queueservertype` object. The three deletes remove rows
 * matching TypeID, TypeCode or TypeName. TryLoad reads a row by TypeID into a new object or
 * returns null, and Load calls TryLoad and throws when nothing is found. Each method writes its
 * SQL with `@` markers, rewrites them to `?` for the command, binds named parameters with an
 * explicit MySqlDbType, and executes at once. None of these methods opens, commits or closes
 * anything, so the caller must have `conn` open and `trans` set up before calling.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Uses TypeName only as the key: it appears in the WHERE clause and never in SET, so this
        /// method cannot rename a type, while TypeID and all other columns are replaced from obj.
        /// The return value is the count from ExecuteNonQuery. It is 0 when no row has that
        /// TypeName. Since nothing limits the match, it can exceed 1 if several rows share the
        /// name, and all of them receive the same values.
        /// </summary>
        public override int UpdatequeueservertypeByTypeName(queueservertype obj)
        {
            // Every `@Name` here needs a parameter with the same name below. Parameters bind by
            // name, so the order of the SET list does not have to match the order in which they
            // are added.
            string sql = @"UPDATE `queueservertype` SET 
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
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `TypeName`=@TypeName";

            // The Replace turns each `@Name` into `?Name`, the marker form that the parameters
            // below, named without a prefix, are matched against. It replaces every `@` in the
            // text, so no column name or literal added to this SQL may contain one.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

			// Each parameter is given its MySqlDbType explicitly after construction, so the
			// declared column type is used for binding rather than a type inferred from the
			// object's property.
			MySqlParameter param_TypeID = new MySqlParameter("TypeID", obj.TypeID);
			param_TypeID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_TypeID);

			MySqlParameter param_GroupID = new MySqlParameter("GroupID", obj.GroupID);
			param_GroupID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_GroupID);

			MySqlParameter param_GroupName = new MySqlParameter("GroupName", obj.GroupName);
			param_GroupName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_GroupName);

			MySqlParameter param_TypeCode = new MySqlParameter("TypeCode", obj.TypeCode);
			param_TypeCode.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_TypeCode);

			// TypeName is added in the middle of the list but only feeds the WHERE clause. Binding
			// is by name, so its position has no effect.
			MySqlParameter param_TypeName = new MySqlParameter("TypeName", obj.TypeName);
			param_TypeName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_TypeName);

			MySqlParameter param_CallPrev = new MySqlParameter("CallPrev", obj.CallPrev);
			param_CallPrev.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_CallPrev);

			MySqlParameter param_CallNumS = new MySqlParameter("CallNumS", obj.CallNumS);
			param_CallNumS.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_CallNumS);

			MySqlParameter param_CallNumE = new MySqlParameter("CallNumE", obj.CallNumE);
			param_CallNumE.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_CallNumE);

			MySqlParameter param_YYType = new MySqlParameter("YYType", obj.YYType);
			param_YYType.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_YYType);

			MySqlParameter param_YYPrev = new MySqlParameter("YYPrev", obj.YYPrev);
			param_YYPrev.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_YYPrev);

			MySqlParameter param_YYNumS = new MySqlParameter("YYNumS", obj.YYNumS);
			param_YYNumS.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_YYNumS);

			MySqlParameter param_YYNumE = new MySqlParameter("YYNumE", obj.YYNumE);
			param_YYNumE.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_YYNumE);

			MySqlParameter param_PlayerID = new MySqlParameter("PlayerID", obj.PlayerID);
			param_PlayerID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_PlayerID);

			// ProcessTimeout and TypeLevel are bound as Int32. TryLoad reads them back with an
			// "int" tag and an (int) cast.
			MySqlParameter param_ProcessTimeout = new MySqlParameter("ProcessTimeout", obj.ProcessTimeout);
			param_ProcessTimeout.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ProcessTimeout);

			MySqlParameter param_NextTypeID = new MySqlParameter("NextTypeID", obj.NextTypeID);
			param_NextTypeID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_NextTypeID);

			MySqlParameter param_TypeLevel = new MySqlParameter("TypeLevel", obj.TypeLevel);
			param_TypeLevel.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_TypeLevel);

			MySqlParameter param_TakeTicketTime = new MySqlParameter("TakeTicketTime", obj.TakeTicketTime);
			param_TakeTicketTime.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_TakeTicketTime);

			// Fourteen per-day counts follow, a morning and an afternoon value for each of the
			// seven days, all bound as Int32 and read back as int in TryLoad.
			MySqlParameter param_MonMorningCount = new MySqlParameter("MonMorningCount", obj.MonMorningCount);
			param_MonMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_MonMorningCount);

			MySqlParameter param_MonAfternoonCount = new MySqlParameter("MonAfternoonCount", obj.MonAfternoonCount);
			param_MonAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_MonAfternoonCount);

			MySqlParameter param_TueMorningCount = new MySqlParameter("TueMorningCount", obj.TueMorningCount);
			param_TueMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_TueMorningCount);

			MySqlParameter param_TueAfternoonCount = new MySqlParameter("TueAfternoonCount", obj.TueAfternoonCount);
			param_TueAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_TueAfternoonCount);

			MySqlParameter param_WedMorningCount = new MySqlParameter("WedMorningCount", obj.WedMorningCount);
			param_WedMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_WedMorningCount);

			MySqlParameter param_WedAfternoonCount = new MySqlParameter("WedAfternoonCount", obj.WedAfternoonCount);
			param_WedAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_WedAfternoonCount);

			MySqlParameter param_ThuMorningCount = new MySqlParameter("ThuMorningCount", obj.ThuMorningCount);
			param_ThuMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ThuMorningCount);

			MySqlParameter param_ThuAfternoonCount = new MySqlParameter("ThuAfternoonCount", obj.ThuAfternoonCount);
			param_ThuAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ThuAfternoonCount);

			MySqlParameter param_FriMorningCount = new MySqlParameter("FriMorningCount", obj.FriMorningCount);
			param_FriMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_FriMorningCount);

			MySqlParameter param_FriAfternoonCount = new MySqlParameter("FriAfternoonCount", obj.FriAfternoonCount);
			param_FriAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_FriAfternoonCount);

			MySqlParameter param_SatMorningCount = new MySqlParameter("SatMorningCount", obj.SatMorningCount);
			param_SatMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_SatMorningCount);

			MySqlParameter param_SatAfternoonCount = new MySqlParameter("SatAfternoonCount", obj.SatAfternoonCount);
			param_SatAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_SatAfternoonCount);

			MySqlParameter param_SunMorningCount = new MySqlParameter("SunMorningCount", obj.SunMorningCount);
			param_SunMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_SunMorningCount);

			MySqlParameter param_SunAfternoonCount = new MySqlParameter("SunAfternoonCount", obj.SunAfternoonCount);
			param_SunAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_SunAfternoonCount);

			// The five flags, IsPassword through IsTerminated, are written as Bit, but TryLoad
			// reads them back with a "byte" tag and a (byte) cast. Changing either side's type
			// therefore needs the other changed too.
			MySqlParameter param_IsPassword = new MySqlParameter("IsPassword", obj.IsPassword);
			param_IsPassword.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsPassword);

			MySqlParameter param_IsID = new MySqlParameter("IsID", obj.IsID);
			param_IsID.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsID);

			MySqlParameter param_IsIC = new MySqlParameter("IsIC", obj.IsIC);
			param_IsIC.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsIC);

			MySqlParameter param_IsCard = new MySqlParameter("IsCard", obj.IsCard);
			param_IsCard.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsCard);

			MySqlParameter param_IsTerminated = new MySqlParameter("IsTerminated", obj.IsTerminated);
			param_IsTerminated.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_IsTerminated);

			// AllowCallCount and RecallCount are plain Int32 values, mapped one to one to int
			// properties on read.
			MySqlParameter param_AllowCallCount = new MySqlParameter("AllowCallCount", obj.AllowCallCount);
			param_AllowCallCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_AllowCallCount);

			MySqlParameter param_RecallCount = new MySqlParameter("RecallCount", obj.RecallCount);
			param_RecallCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_RecallCount);

			MySqlParameter param_Remark = new MySqlParameter("Remark", obj.Remark);
			param_Remark.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_Remark);

			MySqlParameter param_PrintConfigId = new MySqlParameter("PrintConfigId", obj.PrintConfigId);
			param_PrintConfigId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_PrintConfigId);

			MySqlParameter param_C1 = new MySqlParameter("C1", obj.C1);
			param_C1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C1);

			MySqlParameter param_C2 = new MySqlParameter("C2", obj.C2);
			param_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C2);

			MySqlParameter param_C3 = new MySqlParameter("C3", obj.C3);
			param_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C3);

			// N1 to N3 are bound as Decimal and T1 to T3 as DateTime, matching the (decimal) and
			// (DateTime) casts in TryLoad.
			MySqlParameter param_N1 = new MySqlParameter("N1", obj.N1);
			param_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N1);

			MySqlParameter param_N2 = new MySqlParameter("N2", obj.N2);
			param_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N2);

			MySqlParameter param_N3 = new MySqlParameter("N3", obj.N3);
			param_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N3);

			MySqlParameter param_T1 = new MySqlParameter("T1", obj.T1);
			param_T1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T1);

			MySqlParameter param_T2 = new MySqlParameter("T2", obj.T2);
			param_T2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T2);

			MySqlParameter param_T3 = new MySqlParameter("T3", obj.T3);
			param_T3.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param_T3);
            // Runs inside `trans`, so the change is only permanent once the caller commits that
            // transaction.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by TypeID and returns the number of rows removed, which is 0 when the ID is
        /// absent.
        /// </summary>
        public override int DeletequeueservertypeByTypeID(string input_TypeID)
        {
            string sql = @"DELETE FROM `queueservertype` WHERE `TypeID`=@TypeID";

            // Same `@` to `?` rewrite as the update, so the single parameter is found as
            // `?TypeID`.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
    		                    MySqlParameter param_TypeID = new MySqlParameter("TypeID", input_TypeID);
			param_TypeID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_TypeID);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Every row with the given TypeCode is removed. For example, if two rows have the same
        /// code, both go and the method returns 2.
        /// </summary>
        public override int DeletequeueservertypeByTypeCode(string input_TypeCode)
        {
            string sql = @"DELETE FROM `queueservertype` WHERE `TypeCode`=@TypeCode";

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
    		                    MySqlParameter param_TypeCode = new MySqlParameter("TypeCode", input_TypeCode);
			param_TypeCode.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_TypeCode);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Like the TypeCode delete, this removes every row sharing the TypeName and returns how
        /// many were removed.
        /// </summary>
        public override int DeletequeueservertypeByTypeName(string input_TypeName)
        {
            string sql = @"DELETE FROM `queueservertype` WHERE `TypeName`=@TypeName";

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
    		                    MySqlParameter param_TypeName = new MySqlParameter("TypeName", input_TypeName);
			param_TypeName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_TypeName);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns null rather than throwing when no row matches. The SELECT lists all 49 columns,
        /// and each one is read by name in the loop below.
        /// </summary>
        public override queueservertype TryLoadqueueservertypeByTypeID(string input_TypeID)
        {
            string sql = @"SELECT 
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
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queueservertype` WHERE `TypeID`=@TypeID";

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
    		                    MySqlParameter param_TypeID = new MySqlParameter("TypeID", input_TypeID);
			param_TypeID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_TypeID);
            // Starting at null is what lets a caller see "no row": if Read never returns true,
            // this value is returned unchanged.
            queueservertype obj = null;
            // The reader holds the shared connection until it is closed, so it is closed in the
            // finally block whether mapping succeeds or throws. That leaves `conn` free for the
            // next command.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // Each row read creates a fresh object and overwrites obj. If several rows share a
                // TypeID, the last row returned is the one kept.
                while (dr.Read())
                {
                    obj = new queueservertype();
                	// GetValueByReaderFieldName takes a type tag, and its boxed result is unboxed
                	// with a matching cast. An (int), (byte), (decimal) or (DateTime) unbox throws
                	// if the helper returns null or a value boxed as another type, so each tag and
                	// cast must agree with the property type.
                	obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(dr, "GroupID", "string");
					obj.GroupName = (string)GetValueByReaderFieldName(dr, "GroupName", "string");
					obj.TypeCode = (string)GetValueByReaderFieldName(dr, "TypeCode", "string");
					obj.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
					obj.CallPrev = (string)GetValueByReaderFieldName(dr, "CallPrev", "string");
					obj.CallNumS = (string)GetValueByReaderFieldName(dr, "CallNumS", "string");
					obj.CallNumE = (string)GetValueByReaderFieldName(dr, "CallNumE", "string");
					obj.YYType = (string)GetValueByReaderFieldName(dr, "YYType", "string");
					obj.YYPrev = (string)GetValueByReaderFieldName(dr, "YYPrev", "string");
					obj.YYNumS = (string)GetValueByReaderFieldName(dr, "YYNumS", "string");
					obj.YYNumE = (string)GetValueByReaderFieldName(dr, "YYNumE", "string");
					obj.PlayerID = (string)GetValueByReaderFieldName(dr, "PlayerID", "string");
					obj.ProcessTimeout = (int)GetValueByReaderFieldName(dr, "ProcessTimeout", "int");
					obj.NextTypeID = (string)GetValueByReaderFieldName(dr, "NextTypeID", "string");
					obj.TypeLevel = (int)GetValueByReaderFieldName(dr, "TypeLevel", "int");
					obj.TakeTicketTime = (string)GetValueByReaderFieldName(dr, "TakeTicketTime", "string");
					obj.MonMorningCount = (int)GetValueByReaderFieldName(dr, "MonMorningCount", "int");
					obj.MonAfternoonCount = (int)GetValueByReaderFieldName(dr, "MonAfternoonCount", "int");
					obj.TueMorningCount = (int)GetValueByReaderFieldName(dr, "TueMorningCount", "int");
					obj.TueAfternoonCount = (int)GetValueByReaderFieldName(dr, "TueAfternoonCount", "int");
					obj.WedMorningCount = (int)GetValueByReaderFieldName(dr, "WedMorningCount", "int");
					obj.WedAfternoonCount = (int)GetValueByReaderFieldName(dr, "WedAfternoonCount", "int");
					obj.ThuMorningCount = (int)GetValueByReaderFieldName(dr, "ThuMorningCount", "int");
					obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(dr, "ThuAfternoonCount", "int");
					obj.FriMorningCount = (int)GetValueByReaderFieldName(dr, "FriMorningCount", "int");
					obj.FriAfternoonCount = (int)GetValueByReaderFieldName(dr, "FriAfternoonCount", "int");
					obj.SatMorningCount = (int)GetValueByReaderFieldName(dr, "SatMorningCount", "int");
					obj.SatAfternoonCount = (int)GetValueByReaderFieldName(dr, "SatAfternoonCount", "int");
					obj.SunMorningCount = (int)GetValueByReaderFieldName(dr, "SunMorningCount", "int");
					obj.SunAfternoonCount = (int)GetValueByReaderFieldName(dr, "SunAfternoonCount", "int");
					// Flags are read back as bytes, not as the Bit type they were written with, so
					// the helper's "byte" handling decides how a stored bit becomes a byte value.
					obj.IsPassword = (byte)GetValueByReaderFieldName(dr, "IsPassword", "byte");
					obj.IsID = (byte)GetValueByReaderFieldName(dr, "IsID", "byte");
					obj.IsIC = (byte)GetValueByReaderFieldName(dr, "IsIC", "byte");
					obj.IsCard = (byte)GetValueByReaderFieldName(dr, "IsCard", "byte");
					obj.IsTerminated = (byte)GetValueByReaderFieldName(dr, "IsTerminated", "byte");
					obj.AllowCallCount = (int)GetValueByReaderFieldName(dr, "AllowCallCount", "int");
					obj.RecallCount = (int)GetValueByReaderFieldName(dr, "RecallCount", "int");
					obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
					obj.PrintConfigId = (string)GetValueByReaderFieldName(dr, "PrintConfigId", "string");
					obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                }
            }
            catch (Exception er)
            {
                // Errors while mapping a row are logged and then rethrown to the caller.
                LogHelper.Log.Error(er);
                // The bare `throw` rethrows the same exception with its original stack trace,
                // after the catch block has logged it.
                throw;
            }
            finally
            {
                // Runs on both success and failure paths, so no reader stays open on `conn` after
                // this method returns or throws.
                dr.Close();
            }
            // Null means no row matched. Otherwise obj is the last row read.
            return obj;
        }

        /// <summary>
        /// A strict version of TryLoad for callers that expect the row to exist. It turns a null
        /// result into an ExSys exception and otherwise returns the same object.
        /// </summary>
        public override queueservertype LoadqueueservertypeByTypeID(string input_TypeID)
        {
            queueservertype obj = TryLoadqueueservertypeByTypeID(input_TypeID);
            if (obj == null)
            {
                // The message appends the requested ID, so a missing "A01" reads "TypeID: A01" on
                // its second line. With a null input_TypeID, the ToString call itself throws a
                // NullReferenceException before the ExSys is built.
                throw new ExSys("The queueservertype does not exist!\r\n" + "TypeID: " + input_TypeID.ToString(), new object[0]);
            }
            return obj;
        }

    }
}
