/*
 * Runs value-replacement UPDATE statements on the queuerecordhis table, one method per column, and
 * counts the table's rows. Each update method puts the old value in the WHERE clause and the new
 * value in SET. It binds both as typed parameters, runs the command on the conn connection inside
 * the trans transaction shared with the rest of the partial class, and returns the affected row
 * count. The filter is the column value itself rather than a key, so one call can rewrite many
 * rows or none. The count method reads a single scalar and turns a missing result into zero.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
//------------------------------------------------------------------------------
namespace Queue.Helper
{
    /// <summary>
    /// 一个通用的实体类操作：查询，修改，更新，删除，在这配合对象代理很实用
    /// 针对表queuerecordhis的操作类
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// 更新:进入到系统的时间
        /// </summary>
        /// <param name="ooo_obj">进入到系统的时间[EndTime](须满足条件的原始值)</param>
        /// <param name="new_obj">进入到系统的时间[EndTime](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_EndTime(DateTime ooo_obj, DateTime new_obj)
        {
            // The statement is written with @ placeholders and converted to the ? prefix that
            // MySql.Data accepts. The Replace touches only the SQL text, so an @ inside a bound
            // value is unaffected. Passing conn and trans makes the update part of the proxy's
            // transaction, so it commits or rolls back with the caller's other work.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `EndTime`=@new_obj WHERE `EndTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            // One variable is reused for both parameters; each Add stores the object in the
            // collection before p is reassigned.
            MySqlParameter p;
            // Parameter names carry no prefix and are matched by name to ?ooo_obj and ?new_obj, so
            // the filter value can be added before the new value whatever their order in the SQL.
            // Setting MySqlDbType after construction fixes the type to DATETIME instead of leaving
            // it inferred from the .NET value.
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            // Every row whose EndTime equals ooo_obj is rewritten, not just one record. For
            // example, if three rows share the old time, all three get new_obj and the result is
            // 3; if none match, the result is 0 and nothing changes. Rows whose EndTime is NULL
            // never match, since an equality test against NULL is never true.
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:等待时间
        /// </summary>
        /// <param name="ooo_obj">等待时间[WaitTime](须满足条件的原始值)</param>
        /// <param name="new_obj">等待时间[WaitTime](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_WaitTime(Int32 ooo_obj, Int32 new_obj)
        {
            // The same old-to-new replacement on WaitTime, bound as Int32. Calling it with (5, 10)
            // turns every row with WaitTime 5 into 10 and leaves rows holding 4 or 6 alone.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `WaitTime`=@new_obj WHERE `WaitTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Int32; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Int32; c.Parameters.Add(p);
            // The match is by value, so a caller who wants to change one record's wait time also
            // changes every other record that shares the old number.
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:服务时间
        /// </summary>
        /// <param name="ooo_obj">服务时间[ProcessTime](须满足条件的原始值)</param>
        /// <param name="new_obj">服务时间[ProcessTime](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_ProcessTime(Int32 ooo_obj, Int32 new_obj)
        {
            // ProcessTime is compared to ooo_obj as an integer, so the old value must be exact;
            // there is no range or tolerance in the filter.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `ProcessTime`=@new_obj WHERE `ProcessTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Int32; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Int32; c.Parameters.Add(p);
            // The returned count shows how many service-time values were replaced; zero means no
            // row held ooo_obj.
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:客户工号
        /// </summary>
        /// <param name="ooo_obj">客户工号[CustomID](须满足条件的原始值)</param>
        /// <param name="new_obj">客户工号[CustomID](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_CustomID(String ooo_obj, String new_obj)
        {
            // String arguments are sent as parameter values, not spliced into the SQL, so quotes
            // or ? characters in a customer ID do not change the statement.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `CustomID`=@new_obj WHERE `CustomID`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            // Every history row carrying the old CustomID is switched to the new one in one
            // statement, so a single call relabels all of that ID's records.
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:客户证件号
        /// </summary>
        /// <param name="ooo_obj">客户证件号[CustomIDCard](须满足条件的原始值)</param>
        /// <param name="new_obj">客户证件号[CustomIDCard](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_CustomIDCard(String ooo_obj, String new_obj)
        {
            // The comparison is done by MySQL under the column's collation, not by .NET string
            // equality, so the server decides which CustomIDCard values count as equal.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `CustomIDCard`=@new_obj WHERE `CustomIDCard`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            // Returns how many rows had CustomIDCard equal to ooo_obj; a NULL column is never
            // matched, whatever ooo_obj is.
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:客户名称
        /// </summary>
        /// <param name="ooo_obj">客户名称[CustomName](须满足条件的原始值)</param>
        /// <param name="new_obj">客户名称[CustomName](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_CustomName(String ooo_obj, String new_obj)
        {
            // All rows with exactly the old name are renamed together; rows holding a different
            // spelling of the same name are untouched.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `CustomName`=@new_obj WHERE `CustomName`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            // The result is passed back unchecked, so a zero count reaches the caller as a plain 0
            // rather than as an error.
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:客户电话
        /// </summary>
        /// <param name="ooo_obj">客户电话[CustomPhone](须满足条件的原始值)</param>
        /// <param name="new_obj">客户电话[CustomPhone](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_CustomPhone(String ooo_obj, String new_obj)
        {
            // Same pattern as CustomName, filtered only on the phone column's current value.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `CustomPhone`=@new_obj WHERE `CustomPhone`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            // A phone number shared by several rows is replaced in all of them by this one call.
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:处理成功
        /// </summary>
        /// <param name="ooo_obj">处理成功[IsProcessed](须满足条件的原始值)</param>
        /// <param name="new_obj">处理成功[IsProcessed](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_IsProcessed(Byte ooo_obj, Byte new_obj)
        {
            // The Byte arguments are bound as MySqlDbType.Bit for the flag column. With (0, 1),
            // every row with IsProcessed 0 gets 1.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `IsProcessed`=@new_obj WHERE `IsProcessed`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Bit; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Bit; c.Parameters.Add(p);
            // The column holds a flag, so the call flips a whole group of rows at once; passing
            // equal old and new values leaves the data as it was.
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:手机短信提醒
        /// </summary>
        /// <param name="ooo_obj">手机短信提醒[IsAdd](须满足条件的原始值)</param>
        /// <param name="new_obj">手机短信提醒[IsAdd](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_IsAdd(Byte ooo_obj, Byte new_obj)
        {
            // Works like the IsProcessed update but on IsAdd; only rows currently holding ooo_obj
            // are changed.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `IsAdd`=@new_obj WHERE `IsAdd`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Bit; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Bit; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:LED屏幕呼叫
        /// </summary>
        /// <param name="ooo_obj">LED屏幕呼叫[IsCall](须满足条件的原始值)</param>
        /// <param name="new_obj">LED屏幕呼叫[IsCall](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_IsCall(Byte ooo_obj, Byte new_obj)
        {
            // The only filter is the current flag value, so this cannot set IsCall on one queue
            // record; every row sharing that value is updated.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `IsCall`=@new_obj WHERE `IsCall`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Bit; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Bit; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:屏幕呼叫时间
        /// </summary>
        /// <param name="ooo_obj">屏幕呼叫时间[CallTime](须满足条件的原始值)</param>
        /// <param name="new_obj">屏幕呼叫时间[CallTime](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_CallTime(DateTime ooo_obj, DateTime new_obj)
        {
            // The DateTime filter is tested for equality against the stored CallTime, so the value
            // passed must match the stored timestamp exactly for a row to change.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `CallTime`=@new_obj WHERE `CallTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            // Returns the number of rows moved from the old call time to the new one.
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:预约
        /// </summary>
        /// <param name="ooo_obj">预约[IsYY](须满足条件的原始值)</param>
        /// <param name="new_obj">预约[IsYY](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_IsYY(Byte ooo_obj, Byte new_obj)
        {
            // Another flag update; Byte values are bound as Bit, as in the IsProcessed method.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `IsYY`=@new_obj WHERE `IsYY`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Bit; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Bit; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:预约号
        /// </summary>
        /// <param name="ooo_obj">预约号[YYNumber](须满足条件的原始值)</param>
        /// <param name="new_obj">预约号[YYNumber](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_YYNumber(String ooo_obj, String new_obj)
        {
            // Every row whose YYNumber equals ooo_obj takes new_obj, so the call can rewrite more
            // than one booking if the old number appeared more than once.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `YYNumber`=@new_obj WHERE `YYNumber`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:是否审单
        /// </summary>
        /// <param name="ooo_obj">是否审单[CheckTime](须满足条件的原始值)</param>
        /// <param name="new_obj">是否审单[CheckTime](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_CheckTime(DateTime ooo_obj, DateTime new_obj)
        {
            // Both arguments are bound as DATETIME values, so CheckTime is matched and replaced as
            // a timestamp.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `CheckTime`=@new_obj WHERE `CheckTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            // An old value that equals no stored CheckTime makes the call a no-op that returns 0.
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:是否完成
        /// </summary>
        /// <param name="ooo_obj">是否完成[IsFinish](须满足条件的原始值)</param>
        /// <param name="new_obj">是否完成[IsFinish](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_IsFinish(Byte ooo_obj, Byte new_obj)
        {
            // With (0, 1), every unfinished row in the history table is marked finished in one
            // statement; FinishTime is not touched and needs its own call.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `IsFinish`=@new_obj WHERE `IsFinish`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Bit; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Bit; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:完成时间
        /// </summary>
        /// <param name="ooo_obj">完成时间[FinishTime](须满足条件的原始值)</param>
        /// <param name="new_obj">完成时间[FinishTime](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_FinishTime(DateTime ooo_obj, DateTime new_obj)
        {
            // Only FinishTime changes and IsFinish is left as it is, so a caller keeping the two
            // consistent must update each one.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `FinishTime`=@new_obj WHERE `FinishTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:评价等级
        /// </summary>
        /// <param name="ooo_obj">评价等级[Evaluation](须满足条件的原始值)</param>
        /// <param name="new_obj">评价等级[Evaluation](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_Evaluation(String ooo_obj, String new_obj)
        {
            // Evaluation is bound as a string, so the old grade is matched as text rather than as
            // a number.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `Evaluation`=@new_obj WHERE `Evaluation`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:评价时间
        /// </summary>
        /// <param name="ooo_obj">评价时间[EvaluationTime](须满足条件的原始值)</param>
        /// <param name="new_obj">评价时间[EvaluationTime](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_EvaluationTime(DateTime ooo_obj, DateTime new_obj)
        {
            // The timestamp filter works as in the CallTime update; rows with a NULL
            // EvaluationTime are never matched.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `EvaluationTime`=@new_obj WHERE `EvaluationTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:评价分数(此项暂无)
        /// </summary>
        /// <param name="ooo_obj">评价分数(此项暂无)[Sorce](须满足条件的原始值)</param>
        /// <param name="new_obj">评价分数(此项暂无)[Sorce](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_Sorce(Int32 ooo_obj, Int32 new_obj)
        {
            // The column named Sorce is matched and set as a 32-bit integer; for example, (0, 5)
            // changes every row scoring 0 to 5.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `Sorce`=@new_obj WHERE `Sorce`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Int32; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Int32; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:队列级别(暂时不用)
        /// </summary>
        /// <param name="ooo_obj">队列级别(暂时不用)[QueueLevel](须满足条件的原始值)</param>
        /// <param name="new_obj">队列级别(暂时不用)[QueueLevel](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_QueueLevel(Int32 ooo_obj, Int32 new_obj)
        {
            // Int32 replacement on QueueLevel, following the WaitTime pattern.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `QueueLevel`=@new_obj WHERE `QueueLevel`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Int32; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Int32; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:备注后期用
        /// </summary>
        /// <param name="ooo_obj">备注后期用[Remark](须满足条件的原始值)</param>
        /// <param name="new_obj">备注后期用[Remark](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_Remark(String ooo_obj, String new_obj)
        {
            // Remark is replaced as a whole value, with no partial or pattern match, so a remark
            // that contains the old text but is not equal to it stays unchanged.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:扩展字段1
        /// </summary>
        /// <param name="ooo_obj">扩展字段1[C1](须满足条件的原始值)</param>
        /// <param name="new_obj">扩展字段1[C1](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_C1(String ooo_obj, String new_obj)
        {
            // The C columns are all handled as strings; each method changes only its own column
            // and leaves the others as they are.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:扩展字段2
        /// </summary>
        /// <param name="ooo_obj">扩展字段2[C2](须满足条件的原始值)</param>
        /// <param name="new_obj">扩展字段2[C2](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_C2(String ooo_obj, String new_obj)
        {
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:扩展字段3
        /// </summary>
        /// <param name="ooo_obj">扩展字段3[C3](须满足条件的原始值)</param>
        /// <param name="new_obj">扩展字段3[C3](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_C3(String ooo_obj, String new_obj)
        {
            // Rows whose C3 is NULL cannot be selected by this filter, because an equality test
            // with NULL is never true.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:扩展字段4
        /// </summary>
        /// <param name="ooo_obj">扩展字段4[N1](须满足条件的原始值)</param>
        /// <param name="new_obj">扩展字段4[N1](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_N1(Decimal ooo_obj, Decimal new_obj)
        {
            // N1 to N3 are bound as Decimal, so the match is numeric; an old value of 1.5 also
            // matches a stored 1.50.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Decimal; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Decimal; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:扩展字段5
        /// </summary>
        /// <param name="ooo_obj">扩展字段5[N2](须满足条件的原始值)</param>
        /// <param name="new_obj">扩展字段5[N2](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_N2(Decimal ooo_obj, Decimal new_obj)
        {
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Decimal; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Decimal; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:扩展字段6
        /// </summary>
        /// <param name="ooo_obj">扩展字段6[N3](须满足条件的原始值)</param>
        /// <param name="new_obj">扩展字段6[N3](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_N3(Decimal ooo_obj, Decimal new_obj)
        {
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.Decimal; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.Decimal; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:扩展字段7
        /// </summary>
        /// <param name="ooo_obj">扩展字段7[T1](须满足条件的原始值)</param>
        /// <param name="new_obj">扩展字段7[T1](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_T1(DateTime ooo_obj, DateTime new_obj)
        {
            // T1 to T3 are DateTime columns updated under the same exact-equality rule as
            // CallTime.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:扩展字段8
        /// </summary>
        /// <param name="ooo_obj">扩展字段8[T2](须满足条件的原始值)</param>
        /// <param name="new_obj">扩展字段8[T2](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_T2(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:扩展字段9
        /// </summary>
        /// <param name="ooo_obj">扩展字段9[T3](须满足条件的原始值)</param>
        /// <param name="new_obj">扩展字段9[T3](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_T3(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.DateTime; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 更新:微信OpenId
        /// </summary>
        /// <param name="ooo_obj">微信OpenId[OpenId](须满足条件的原始值)</param>
        /// <param name="new_obj">微信OpenId[OpenId](新值)</param>
        /// <returns></returns>
        public override int Updatequeuerecordhis_OpenId(String ooo_obj, String new_obj)
        {
            // Every row tied to the old OpenId is moved to the new one, which points all of that
            // identifier's history rows to the new value in one statement.
            MySqlCommand c = new MySqlCommand("UPDATE `queuerecordhis` SET `OpenId`=@new_obj WHERE `OpenId`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p=new MySqlParameter("ooo_obj", ooo_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            p=new MySqlParameter("new_obj", new_obj); p.MySqlDbType=MySqlDbType.String; c.Parameters.Add(p);
            return c.ExecuteNonQuery();
        }
        /// <summary>
        /// 条目总数量
        /// </summary>
        /// <returns></returns>
        public override Decimal Countqueuerecordhiss()
        {
            // COUNT(*) counts every row whatever its NULL columns hold. It runs on the same
            // connection and transaction, so rows inserted or deleted earlier through trans are
            // reflected before commit. The Replace has no effect here because the text contains no
            // @, and the statement takes no parameters.
            object result = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis`".Replace("@", "?"), conn, trans).ExecuteScalar();
            // ExecuteScalar returns an object. A null or DBNull result becomes zero; otherwise the
            // 64-bit count from MySQL is converted, so 42 becomes 42m. Returning Decimal holds
            // counts beyond the Int32 range.
            return (result == null || Convert.IsDBNull(result)) ? decimal.Zero : Convert.ToDecimal(result);
        }
    }
}
//------------------------------------------------------------------------------
