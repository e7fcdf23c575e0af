/*
 * Fetches every queuerecord row whose T3 column equals the given DateTime and builds one
 * queuerecord per row. The command runs on the shared conn under trans. Columns are read by name
 * through GetValueByReaderFieldName with a type name, and each result is cast to its property's
 * type. An exception while reading rows is logged and not passed on, so the returned list may hold
 * only the rows mapped before it. The reader is closed either way.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        public override List<queuerecord> LoadqueuerecordsByT3(System.DateTime input_T3)
        {
            // An exact equality test on T3: a row matches only when its stored value equals the
            // argument to the column's precision, and NULL never matches.
            string sql = @"SELECT 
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
				FROM `queuerecord` WHERE `T3`=@T3";

            // The @ placeholders are rewritten to ?, the MySQL connector's parameter prefix, so
            // @T3 reaches the server as ?T3. Every @ in the text is replaced, not just this one.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter param_T3 = new MySqlParameter();
            // The parameter is named without a prefix and binds to ?T3, so the name must stay in
            // step with the placeholder.
            param_T3.ParameterName = "T3";
            param_T3.MySqlDbType = MySqlDbType.DateTime;
            param_T3.Value = input_T3;
            cmd.Parameters.Add(param_T3);

            List<queuerecord> objs = new List<queuerecord>();

            // Outside the try block, a failure to execute the query propagates to the caller
            // unlogged.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuerecord obj = new queuerecord();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    obj.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    // The cast has to match exactly what the helper returns for the given type
                    // name, since unboxing to another value type throws.
                    obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    obj.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
                    obj.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    obj.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    obj.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
            }
            finally
            {
                reader.Close();
            }
            return objs;
        }
    }
}
