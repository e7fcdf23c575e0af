/*
 * Stores and reads queueperformance records in the `queueperformance` MySQL table, through a
 * partial MySqlObjectProxy that overrides ObjectProxy members. Each method that talks to the
 * database builds a MySqlCommand on the shared conn and trans fields, so every statement runs on
 * the same connection and inside whatever transaction is current; both must be ready before any of
 * these methods is called. SQL text is written with @ markers and rewritten to ? just before the
 * command is built, while the parameters are added under the bare column names. Insert, full
 * update, delete and load each work on one row picked by Id, and LoadqueueperformanceById builds
 * on the try-load method. The single-column update methods instead rewrite one column across every
 * row whose current value equals a given one.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;

namespace Queue.Helper
{
    /// <summary>
    /// 数据层类
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {

        /// <summary>
        /// Inserts one row holding all nineteen fields of obj, Id included, so the caller must fill
        /// in Id before calling, since nothing here generates it. The result is the count
        /// ExecuteNonQuery reports. Any failure from the database is not caught here and reaches
        /// the caller, which can then roll back trans.
        /// </summary>
        public override int Insertqueueperformance(queueperformance obj)
        {
            // The column list and the VALUES list must name the same fields in matching positions.
            // Adding a field means adding it to both lists and adding a parameter below. The
            // Replace call turns every @ in this text into ?, so any literal containing @ added
            // here would be rewritten as well.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"INSERT INTO `queueperformance`(
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				) VALUES(
				  @Id
				, @Month
				, @Account
				, @Name
				, @CallCount
				, @NoBusinessVolume
				, @NoBusinessScore
				, @BusinessVolume
				, @BusinessScore
				, @GSBusinessVolume
				, @GSBusinessScore
				, @SumScore
				, @CalculatedScore
				, @ReceiveScore
				, @ServiceScore
				, @AttendanceScore
				, @OtherScore
				, @TotalScore
				, @GroupId
				)".Replace("@", "?"), conn, trans);
            // Each parameter is given an explicit MySqlDbType instead of leaving the driver to
            // infer one from the value: String for the text fields Id, Month, Account, Name and
            // GroupId, Int32 for the count and volume fields, and Decimal for every score field.
            var Id = new MySql.Data.MySqlClient.MySqlParameter("Id", obj.Id);
            Id.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(Id);
            var Month = new MySql.Data.MySqlClient.MySqlParameter("Month", obj.Month);
            Month.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(Month);
            var Account = new MySql.Data.MySqlClient.MySqlParameter("Account", obj.Account);
            Account.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(Account);
            var Name = new MySql.Data.MySqlClient.MySqlParameter("Name", obj.Name);
            Name.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(Name);
            // CallCount is the first of the four integer fields; it and the three volume fields
            // are sent as Int32, matching the int properties they are read from.
            var CallCount = new MySql.Data.MySqlClient.MySqlParameter("CallCount", obj.CallCount);
            CallCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(CallCount);
            var NoBusinessVolume = new MySql.Data.MySqlClient.MySqlParameter("NoBusinessVolume", obj.NoBusinessVolume);
            NoBusinessVolume.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(NoBusinessVolume);
            // The score fields are sent as Decimal, so a value such as 12.5 is passed as an exact
            // decimal rather than a floating-point number.
            var NoBusinessScore = new MySql.Data.MySqlClient.MySqlParameter("NoBusinessScore", obj.NoBusinessScore);
            NoBusinessScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(NoBusinessScore);
            var BusinessVolume = new MySql.Data.MySqlClient.MySqlParameter("BusinessVolume", obj.BusinessVolume);
            BusinessVolume.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(BusinessVolume);
            var BusinessScore = new MySql.Data.MySqlClient.MySqlParameter("BusinessScore", obj.BusinessScore);
            BusinessScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(BusinessScore);
            var GSBusinessVolume = new MySql.Data.MySqlClient.MySqlParameter("GSBusinessVolume", obj.GSBusinessVolume);
            GSBusinessVolume.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(GSBusinessVolume);
            var GSBusinessScore = new MySql.Data.MySqlClient.MySqlParameter("GSBusinessScore", obj.GSBusinessScore);
            GSBusinessScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(GSBusinessScore);
            var SumScore = new MySql.Data.MySqlClient.MySqlParameter("SumScore", obj.SumScore);
            SumScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(SumScore);
            var CalculatedScore = new MySql.Data.MySqlClient.MySqlParameter("CalculatedScore", obj.CalculatedScore);
            CalculatedScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(CalculatedScore);
            var ReceiveScore = new MySql.Data.MySqlClient.MySqlParameter("ReceiveScore", obj.ReceiveScore);
            ReceiveScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(ReceiveScore);
            var ServiceScore = new MySql.Data.MySqlClient.MySqlParameter("ServiceScore", obj.ServiceScore);
            ServiceScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(ServiceScore);
            var AttendanceScore = new MySql.Data.MySqlClient.MySqlParameter("AttendanceScore", obj.AttendanceScore);
            AttendanceScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(AttendanceScore);
            var OtherScore = new MySql.Data.MySqlClient.MySqlParameter("OtherScore", obj.OtherScore);
            OtherScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(OtherScore);
            var TotalScore = new MySql.Data.MySqlClient.MySqlParameter("TotalScore", obj.TotalScore);
            TotalScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(TotalScore);
            // GroupId is the last field in both lists; a new field added after it needs a comma in
            // both the column list and the VALUES list.
            var GroupId = new MySql.Data.MySqlClient.MySqlParameter("GroupId", obj.GroupId);
            GroupId.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(GroupId);
            // Runs the insert on conn within trans and returns the affected-row count, which is 1
            // when the row was written.
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Overwrites every non-key field of the row whose Id equals obj.Id with the values in obj,
        /// including fields the caller did not mean to change. To change one field, load the row
        /// first, edit it, and pass it back. An Id that matches no row raises no error here.
        /// </summary>
        public override int UpdatequeueperformanceById(queueperformance obj)
        {
            // Id appears only in the WHERE clause, so this method can never change a row's key;
            // the bulk update methods below cover no Id column either.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET 
				  `Month`=@Month
				, `Account`=@Account
				, `Name`=@Name
				, `CallCount`=@CallCount
				, `NoBusinessVolume`=@NoBusinessVolume
				, `NoBusinessScore`=@NoBusinessScore
				, `BusinessVolume`=@BusinessVolume
				, `BusinessScore`=@BusinessScore
				, `GSBusinessVolume`=@GSBusinessVolume
				, `GSBusinessScore`=@GSBusinessScore
				, `SumScore`=@SumScore
				, `CalculatedScore`=@CalculatedScore
				, `ReceiveScore`=@ReceiveScore
				, `ServiceScore`=@ServiceScore
				, `AttendanceScore`=@AttendanceScore
				, `OtherScore`=@OtherScore
				, `TotalScore`=@TotalScore
				, `GroupId`=@GroupId
 				WHERE `Id`=@Id".Replace("@", "?"), conn, trans);
            // Id is added first although its marker comes last in the text. The markers are named,
            // so the order of the Add calls does not have to follow their order in the SQL.
            var Id = new MySql.Data.MySqlClient.MySqlParameter("Id", obj.Id);
            Id.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(Id);
            var Month = new MySql.Data.MySqlClient.MySqlParameter("Month", obj.Month);
            Month.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(Month);
            var Account = new MySql.Data.MySqlClient.MySqlParameter("Account", obj.Account);
            Account.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(Account);
            var Name = new MySql.Data.MySqlClient.MySqlParameter("Name", obj.Name);
            Name.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(Name);
            var CallCount = new MySql.Data.MySqlClient.MySqlParameter("CallCount", obj.CallCount);
            CallCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(CallCount);
            var NoBusinessVolume = new MySql.Data.MySqlClient.MySqlParameter("NoBusinessVolume", obj.NoBusinessVolume);
            NoBusinessVolume.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(NoBusinessVolume);
            var NoBusinessScore = new MySql.Data.MySqlClient.MySqlParameter("NoBusinessScore", obj.NoBusinessScore);
            NoBusinessScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(NoBusinessScore);
            var BusinessVolume = new MySql.Data.MySqlClient.MySqlParameter("BusinessVolume", obj.BusinessVolume);
            BusinessVolume.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(BusinessVolume);
            var BusinessScore = new MySql.Data.MySqlClient.MySqlParameter("BusinessScore", obj.BusinessScore);
            BusinessScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(BusinessScore);
            var GSBusinessVolume = new MySql.Data.MySqlClient.MySqlParameter("GSBusinessVolume", obj.GSBusinessVolume);
            GSBusinessVolume.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(GSBusinessVolume);
            var GSBusinessScore = new MySql.Data.MySqlClient.MySqlParameter("GSBusinessScore", obj.GSBusinessScore);
            GSBusinessScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(GSBusinessScore);
            var SumScore = new MySql.Data.MySqlClient.MySqlParameter("SumScore", obj.SumScore);
            SumScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(SumScore);
            var CalculatedScore = new MySql.Data.MySqlClient.MySqlParameter("CalculatedScore", obj.CalculatedScore);
            CalculatedScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(CalculatedScore);
            var ReceiveScore = new MySql.Data.MySqlClient.MySqlParameter("ReceiveScore", obj.ReceiveScore);
            ReceiveScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(ReceiveScore);
            var ServiceScore = new MySql.Data.MySqlClient.MySqlParameter("ServiceScore", obj.ServiceScore);
            ServiceScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(ServiceScore);
            var AttendanceScore = new MySql.Data.MySqlClient.MySqlParameter("AttendanceScore", obj.AttendanceScore);
            AttendanceScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(AttendanceScore);
            var OtherScore = new MySql.Data.MySqlClient.MySqlParameter("OtherScore", obj.OtherScore);
            OtherScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(OtherScore);
            var TotalScore = new MySql.Data.MySqlClient.MySqlParameter("TotalScore", obj.TotalScore);
            TotalScore.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(TotalScore);
            var GroupId = new MySql.Data.MySqlClient.MySqlParameter("GroupId", obj.GroupId);
            GroupId.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(GroupId);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the row whose Id equals input_Id and returns the affected-row count reported by
        /// ExecuteNonQuery. An Id that matches nothing deletes nothing and raises no error here.
        /// </summary>
        public override int DeletequeueperformanceById(string input_Id)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"DELETE FROM `queueperformance` WHERE `Id`=@Id".Replace("@", "?"), conn, trans);
            var Id = new MySql.Data.MySqlClient.MySqlParameter("Id", input_Id);
            Id.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(Id);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Reads the row whose Id equals input_Id and returns null when there is none. The result
        /// is built field by field from the reader.
        /// </summary>
        public override queueperformance TryLoadqueueperformanceById(string input_Id)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
 				FROM `queueperformance` WHERE `Id`=@Id".Replace("@", "?"), conn, trans);
            // Only Id is bound here; the SELECT lists the same nineteen fields in the same order
            // as the insert.
            var Id = new MySql.Data.MySqlClient.MySqlParameter("Id", input_Id);
            Id.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(Id);
            // obj stays null unless at least one row is read, and that null is how callers tell
            // that the row was not found.
            queueperformance obj = null;
            // ExecuteReader sits outside the try block, so a failure while running the query
            // reaches the caller and is not logged here.
            var reader = cmd.ExecuteReader();
            try
            {
                // A new object is built for every row read, so if several rows shared one Id, the
                // last row read would be the one returned.
                while (reader.Read())
                {
                    obj = new queueperformance();

					// Each field is fetched by column name with a type hint and then cast. A
					// string cast of a null reference gives null, but the Int32 and Decimal casts
					// unbox the returned value and throw if it is not exactly that type; the catch
					// below takes such failures.
					obj.Id = (String)GetValueByReaderFieldName(reader,"Id","string");
					obj.Month = (String)GetValueByReaderFieldName(reader,"Month","string");
					obj.Account = (String)GetValueByReaderFieldName(reader,"Account","string");
					obj.Name = (String)GetValueByReaderFieldName(reader,"Name","string");
					// The "int" hint fields are unboxed to Int32. CallCount and the three volume
					// fields use it, matching the Int32 parameters used when writing.
					obj.CallCount = (Int32)GetValueByReaderFieldName(reader,"CallCount","int");
					obj.NoBusinessVolume = (Int32)GetValueByReaderFieldName(reader,"NoBusinessVolume","int");
					// The "decimal" hint fields are unboxed to Decimal; all nine score fields use
					// it, matching the Decimal parameters used when writing.
					obj.NoBusinessScore = (Decimal)GetValueByReaderFieldName(reader,"NoBusinessScore","decimal");
					obj.BusinessVolume = (Int32)GetValueByReaderFieldName(reader,"BusinessVolume","int");
					obj.BusinessScore = (Decimal)GetValueByReaderFieldName(reader,"BusinessScore","decimal");
					obj.GSBusinessVolume = (Int32)GetValueByReaderFieldName(reader,"GSBusinessVolume","int");
					obj.GSBusinessScore = (Decimal)GetValueByReaderFieldName(reader,"GSBusinessScore","decimal");
					obj.SumScore = (Decimal)GetValueByReaderFieldName(reader,"SumScore","decimal");
					obj.CalculatedScore = (Decimal)GetValueByReaderFieldName(reader,"CalculatedScore","decimal");
					obj.ReceiveScore = (Decimal)GetValueByReaderFieldName(reader,"ReceiveScore","decimal");
					obj.ServiceScore = (Decimal)GetValueByReaderFieldName(reader,"ServiceScore","decimal");
					obj.AttendanceScore = (Decimal)GetValueByReaderFieldName(reader,"AttendanceScore","decimal");
					obj.OtherScore = (Decimal)GetValueByReaderFieldName(reader,"OtherScore","decimal");
					obj.TotalScore = (Decimal)GetValueByReaderFieldName(reader,"TotalScore","decimal");
					obj.GroupId = (String)GetValueByReaderFieldName(reader,"GroupId","string");
                }
            }
            catch (Exception e)
            {
                // The error is logged and not rethrown, so the method goes on to return whatever
                // obj holds at that point. That is null if the failure came before the first row
                // was read; otherwise it is an object holding only the fields set before the
                // failure.
                LogHelper.Log.Error(e);
            }
            finally
            {
                // The reader is closed on every path, including after a logged error. Later
                // commands on the same conn depend on this, because a MySQL connection cannot run
                // another command while a reader is still open on it.
                reader.Close();
            }
            // Returns the object built from the last row read, or null when no row matched.
            return obj;
        }
        /// <summary>
        /// The strict form of the try-load method: when no row has the given Id, it throws ExSys
        /// with the Id in its message instead of returning null. It never returns null itself.
        /// Errors the try-load method logs and swallows can still yield a partly filled object
        /// here.
        /// </summary>
        public override queueperformance LoadqueueperformanceById(string input_Id)
        {
            var obj = TryLoadqueueperformanceById(input_Id);
            if (obj == null)
            {
                throw new ExSys("The queueperformance does not exist!\r\nId: " + input_Id.ToString());
            }
            return obj;
        }
        /// <summary>
        /// Sets Month to new_obj on every row whose Month equals ooo_obj, not on a single row, and
        /// returns the count ExecuteNonQuery reports. For example, with two rows whose Month is
        /// "A", calling with "A" and "B" changes both rows, which then read "B", and returns 2.
        /// </summary>
        public override int Updatequeueperformance_Month(string ooo_obj, string new_obj)
        {
            // Both values are bound as parameters, so the old and new values never become part of
            // the SQL text itself.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `Month`=@new_obj WHERE `Month`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(new_obj_parm);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Renames an Account value across the table: every row whose Account equals ooo_obj
        /// receives new_obj, whatever its Month or GroupId.
        /// </summary>
        public override int Updatequeueperformance_Account(string ooo_obj, string new_obj)
        {
            // Passing the same value as ooo_obj and new_obj leaves the data unchanged.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `Account`=@new_obj WHERE `Account`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(new_obj_parm);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Replaces a Name value on every row holding ooo_obj, using the same match-then-set
        /// pattern as the other single-column updates.
        /// </summary>
        public override int Updatequeueperformance_Name(string ooo_obj, string new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `Name`=@new_obj WHERE `Name`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(new_obj_parm);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Integer form of the single-column update. For example, calling with 0 and 5 sets
        /// CallCount to 5 on every row whose CallCount is 0, and rows with any other count are left
        /// alone.
        /// </summary>
        public override int Updatequeueperformance_CallCount(int ooo_obj, int new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `CallCount`=@new_obj WHERE `CallCount`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(new_obj_parm);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets NoBusinessVolume to new_obj on each row whose current NoBusinessVolume equals
        /// ooo_obj. Both values are bound as Int32, and the method returns the count
        /// ExecuteNonQuery reports.
        /// </summary>
        public override int Updatequeueperformance_NoBusinessVolume(int ooo_obj, int new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `NoBusinessVolume`=@new_obj WHERE `NoBusinessVolume`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(new_obj_parm);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Decimal form of the single-column update. The WHERE clause matches by equality, so
        /// ooo_obj must equal the stored NoBusinessScore exactly; 3.5 matches only rows whose
        /// stored score compares equal to 3.5.
        /// </summary>
        public override int Updatequeueperformance_NoBusinessScore(decimal ooo_obj, decimal new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `NoBusinessScore`=@new_obj WHERE `NoBusinessScore`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(new_obj_parm);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets BusinessVolume to new_obj on each row whose current BusinessVolume equals ooo_obj,
        /// bound as Int32 like the other volume fields.
        /// </summary>
        public override int Updatequeueperformance_BusinessVolume(int ooo_obj, int new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `BusinessVolume`=@new_obj WHERE `BusinessVolume`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(new_obj_parm);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets BusinessScore to new_obj on each row whose current BusinessScore equals ooo_obj.
        /// The other score fields in a matched row, such as SumScore or TotalScore, are left
        /// unchanged.
        /// </summary>
        public override int Updatequeueperformance_BusinessScore(decimal ooo_obj, decimal new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `BusinessScore`=@new_obj WHERE `BusinessScore`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(new_obj_parm);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets GSBusinessVolume to new_obj on each row whose current GSBusinessVolume equals
        /// ooo_obj, and returns the count ExecuteNonQuery reports.
        /// </summary>
        public override int Updatequeueperformance_GSBusinessVolume(int ooo_obj, int new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `GSBusinessVolume`=@new_obj WHERE `GSBusinessVolume`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(new_obj_parm);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets GSBusinessScore to new_obj on each row whose current GSBusinessScore equals
        /// ooo_obj, comparing decimal values by equality.
        /// </summary>
        public override int Updatequeueperformance_GSBusinessScore(decimal ooo_obj, decimal new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `GSBusinessScore`=@new_obj WHERE `GSBusinessScore`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(new_obj_parm);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets SumScore to new_obj on each row whose current SumScore equals ooo_obj. The fields
        /// it may be derived from are not read or recalculated here.
        /// </summary>
        public override int Updatequeueperformance_SumScore(decimal ooo_obj, decimal new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `SumScore`=@new_obj WHERE `SumScore`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(new_obj_parm);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets CalculatedScore to new_obj on each row whose current CalculatedScore equals
        /// ooo_obj. Like every method here, it runs on the shared conn and trans, so it commits or
        /// rolls back together with the other statements in that transaction.
        /// </summary>
        public override int Updatequeueperformance_CalculatedScore(decimal ooo_obj, decimal new_obj)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queueperformance` SET `CalculatedScore`=@new_obj WHERE `CalculatedScore`=@ooo_obj".Replace("@", "?"), conn, trans);
            var ooo_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            ooo_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(ooo_obj_parm);
            var new_obj_parm = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            new_obj_parm.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(new_obj_parm);
            // Returns the count ExecuteNonQuery reports; 0 means no row held ooo_obj in
            // CalculatedScore, and this raises no error.
            return cmd.ExecuteNonQuery();
        }
    }
}
