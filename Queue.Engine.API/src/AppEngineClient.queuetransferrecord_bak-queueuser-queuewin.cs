/*
 * Forwards typed calls for three tables (transfer history, users and windows) to a single Exec
 * method. Each public method fixes an operation name as a string literal and serializes its
 * arguments one by one with XmlHelper.GetOuterXml into a string array. It hands the name and the
 * array to Exec, then reads the string Exec returns back with XmlHelper.FromOuterXml as the
 * declared result type. None of these methods holds state, checks its input or catches exceptions,
 * so what happens on a missing record, a duplicate or a failure is decided by Exec and by the text
 * it returns. The code here needs no order of calls between the methods.
 */
using Queue.Helper;
using System.Collections.Generic;
using System;
using System.ServiceModel;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
        #region queuetransferrecord_bak 交易历史表 的对外API

        /// <summary>
        /// 根据queuetransferrecord_bak中的属性CreatedTime查询数据
        /// </summary>
        /// <param name="input_CreatedTime">CreatedTime</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByCreatedTime(DateTime input_CreatedTime)
        {
            // The literal is the key that Exec receives, and it is not derived from the method's
            // own name. Renaming the C# method leaves the requested operation unchanged, while
            // editing the literal changes which operation runs.
            string strFuncName = "Getqueuetransferrecord_baksByCreatedTime";
            // DateTime is a value type and cannot be null, so the array always holds exactly one
            // serialized value, at index 0.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_CreatedTime) };
            // Exec hands back the reply as a plain string. This method does not inspect it or test
            // for an empty reply before deserializing it.
            string returnValue = Exec(strFuncName, args);
            // The generic argument decides how the reply text is read. It has to match what the
            // named operation returns, here a list of history records.
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(returnValue);
        }

        /// <summary>
        /// 根据queuetransferrecord_bak中的属性QueueID查询数据
        /// </summary>
        /// <param name="input_QueueID">QueueID</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByQueueID(string input_QueueID)
        {
            // The shape is the same as the CreatedTime query. Only the literal and the parameter
            // type differ, and those are all this method contributes to choosing the filter.
            string strFuncName = "Getqueuetransferrecord_baksByQueueID";
            // QueueID is a string, so a caller may pass null or an empty string. No check happens
            // here, and the value goes straight to GetOuterXml.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_QueueID) };
            string returnValue = Exec(strFuncName, args);
            // A query that matches nothing still goes through FromOuterXml. Whether the caller
            // then gets an empty list or null depends on the reply text, not on this code.
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(returnValue);
        }

        /// <summary>
        /// 根据queuetransferrecord_bak中的属性C1查询数据
        /// </summary>
        /// <param name="input_C1">C1</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByC1(string input_C1)
        {
            // The C1, C2 and C3 queries are identical apart from the literal and the parameter
            // name. When one is copied to make another, both must be changed together, or the call
            // reaches the wrong operation.
            string strFuncName = "Getqueuetransferrecord_baksByC1";
            // Exec always gets a one-element array from this method, so the operation sees exactly
            // one argument.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C1) };
            string returnValue = Exec(strFuncName, args);
            // The reply is read as a list even when at most one row is expected, because every
            // column query here returns List<queuetransferrecord_bak>.
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(returnValue);
        }

        /// <summary>
        /// 根据queuetransferrecord_bak中的属性C2查询数据
        /// </summary>
        /// <param name="input_C2">C2</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByC2(string input_C2)
        {
            string strFuncName = "Getqueuetransferrecord_baksByC2";
            // Only this literal distinguishes the call from the C1 and C3 queries. The argument is
            // serialized the same way.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C2) };
            string returnValue = Exec(strFuncName, args);
            // If the reply text is not a list of history records, the problem surfaces inside
            // FromOuterXml, since this line is the only place the reply is interpreted.
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(returnValue);
        }

        /// <summary>
        /// 根据queuetransferrecord_bak中的属性C3查询数据
        /// </summary>
        /// <param name="input_C3">C3</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByC3(string input_C3)
        {
            string strFuncName = "Getqueuetransferrecord_baksByC3";
            // For example, Getqueuetransferrecord_baksByC3("x") calls Exec with the name
            // "Getqueuetransferrecord_baksByC3" and an array whose single element is the
            // serialized form of "x".
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C3) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(returnValue);
        }

        /// <summary>
        /// 根据queuetransferrecord_bak中的属性N1查询数据
        /// </summary>
        /// <param name="input_N1">N1</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByN1(decimal input_N1)
        {
            string strFuncName = "Getqueuetransferrecord_baksByN1";
            // The decimal filter is a value type, so it is never null. A call with 5m builds a
            // one-element array holding the serialized 5 and passes it to Exec under the name
            // "Getqueuetransferrecord_baksByN1".
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N1) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(returnValue);
        }

        /// <summary>
        /// 根据queuetransferrecord_bak中的属性N2查询数据
        /// </summary>
        /// <param name="input_N2">N2</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByN2(decimal input_N2)
        {
            string strFuncName = "Getqueuetransferrecord_baksByN2";
            // Passing 0m still sends a serialized zero. No value is treated here as a sentinel
            // meaning "no filter".
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N2) };
            string returnValue = Exec(strFuncName, args);
            // The result type matches the other column queries, so callers can treat every ByX
            // result of this table the same way.
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(returnValue);
        }

        /// <summary>
        /// 根据queuetransferrecord_bak中的属性N3查询数据
        /// </summary>
        /// <param name="input_N3">N3</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByN3(decimal input_N3)
        {
            string strFuncName = "Getqueuetransferrecord_baksByN3";
            // N3 is serialized exactly as given. No rounding or scaling of the decimal is done by
            // this method.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N3) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(returnValue);
        }

        /// <summary>
        /// 根据queuetransferrecord_bak中的属性T1查询数据
        /// </summary>
        /// <param name="input_T1">T1</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByT1(DateTime input_T1)
        {
            string strFuncName = "Getqueuetransferrecord_baksByT1";
            // The whole DateTime, including its time-of-day part, is serialized. This method does
            // not truncate it to a date, so the value the caller builds is exactly the value sent.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T1) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(returnValue);
        }

        /// <summary>
        /// 根据queuetransferrecord_bak中的属性T2查询数据
        /// </summary>
        /// <param name="input_T2">T2</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByT2(DateTime input_T2)
        {
            string strFuncName = "Getqueuetransferrecord_baksByT2";
            // DateTime has no null value, so a caller without a real time still sends some
            // DateTime, such as its default, and that value is serialized like any other.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T2) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(returnValue);
        }

        /// <summary>
        /// 根据queuetransferrecord_bak中的属性T3查询数据
        /// </summary>
        /// <param name="input_T3">T3</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByT3(DateTime input_T3)
        {
            string strFuncName = "Getqueuetransferrecord_baksByT3";
            // The value-type parameter always yields one element in the array. Unlike the string
            // filters, it can never be null.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T3) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(returnValue);
        }

        /// <summary>
        /// 分页查询queuetransferrecord_bak类型的数据
        /// </summary>
        /// <param name="args">queuetransferrecord_bak的查询参数</param>
        /// <returns>返回符合条件的数据集</returns>
        public SearchModel<queuetransferrecord_bak> Searchqueuetransferrecord_bak(Search_queuetransferrecord_bak args)
        {
            string strFuncName = "Searchqueuetransferrecord_bak";
            // The local array is named argsXml only because the parameter already holds the name
            // args. The whole search object goes out as a single serialized element, so paging and
            // filter settings travel inside it rather than as separate entries.
            string[] argsXml = new string[] { XmlHelper.GetOuterXml(args) };
            string returnValue = Exec(strFuncName, argsXml);
            // The reply is read as SearchModel<queuetransferrecord_bak> rather than a List, unlike
            // the ByX queries above. The caller receives that wrapper type, not bare rows.
            return XmlHelper.FromOuterXml<SearchModel<queuetransferrecord_bak>>(returnValue);
        }

        #endregion

        #region queueuser 用户表 的对外API

        /// <summary>
        /// 根据queueuser的主键属性UserID查找数据，如果不存在记录就创建
        /// </summary>
        /// <param name="input_UserID">UserID</param>
        /// <returns>queueuser对象</returns>
        public queueuser TryGetqueueuserByUserID(string input_UserID)
        {
            // TryGet and Get for UserID share everything except this literal. This method has no
            // branch of its own, so any create-when-missing behaviour happens behind Exec.
            string strFuncName = "TryGetqueueuserByUserID";
            // Only the key is sent, as one serialized string, and no other user fields travel with
            // the request.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_UserID) };
            string returnValue = Exec(strFuncName, args);
            // The reply is read as a single queueuser, not a list, because the lookup is by one
            // key value.
            return XmlHelper.FromOuterXml<queueuser>(returnValue);
        }

        /// <summary>
        /// 根据queueuser的主键属性UserID查找数据
        /// </summary>
        /// <param name="input_UserID">UserID</param>
        /// <returns>queueuser对象</returns>
        public queueuser GetqueueuserByUserID(string input_UserID)
        {
            // Whether an unknown UserID yields null or an error is settled by the reply and by
            // FromOuterXml. This method adds no check of its own.
            string strFuncName = "GetqueueuserByUserID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_UserID) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<queueuser>(returnValue);
        }

        /// <summary>
        /// 根据queueuser的唯一属性Account查找数据，如果不存在记录就创建
        /// </summary>
        /// <param name="input_Account">Account</param>
        /// <returns>queueuser对象</returns>
        public queueuser TryGetqueueuserByAccount(string input_Account)
        {
            // This is keyed on Account instead of UserID. The request is otherwise built
            // identically, so only the literal selects which key the operation uses.
            string strFuncName = "TryGetqueueuserByAccount";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Account) };
            string returnValue = Exec(strFuncName, args);
            // As with the UserID lookup, a single object comes back rather than a collection.
            return XmlHelper.FromOuterXml<queueuser>(returnValue);
        }

        /// <summary>
        /// 根据queueuser的唯一属性Account查找数据
        /// </summary>
        /// <param name="input_Account">Account</param>
        /// <returns>queueuser对象</returns>
        public queueuser GetqueueuserByAccount(string input_Account)
        {
            // Choosing this over TryGetqueueuserByAccount only changes the operation name passed
            // to Exec. The argument and the result handling are the same.
            string strFuncName = "GetqueueuserByAccount";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Account) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<queueuser>(returnValue);
        }

        /// <summary>
        /// 添加 用户表
        /// </summary>
        /// <param name="obj">用户表 对象</param>
        /// <returns>影响的行数</returns>
        public int Insertqueueuser(queueuser obj)
        {
            string strFuncName = "Insertqueueuser";
            // The whole object is serialized into one element, so every field it carries,
            // including its keys, travels in that single string.
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string returnValue = Exec(strFuncName, args);
            // The reply is read as an int and returned as is. There is no check here that it is
            // positive or equal to one.
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queueuser的主键属性UserID保存数据，如果不存在就插入，存在就更新
        /// </summary>
        /// <param name="obj">用户表 对象</param>
        /// <returns>总是返回大于0的数</returns>
        public int SavequeueuserByUserID(queueuser obj)
        {
            // Insert, Save and Update all send the same serialized object. Only the literal tells
            // Exec which operation to run, so calling the wrong method sends correct data to a
            // different operation.
            string strFuncName = "SavequeueuserByUserID";
            // The client does not pick out UserID. The operation has to find the key inside the
            // serialized object, so the object must carry it.
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string returnValue = Exec(strFuncName, args);
            // Read as an int like the other write methods, so a caller can compare results from
            // Insert, Save and Update directly.
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queueuser的唯一属性Account保存数据，如果不存在会抛出异常，存在会更新
        /// </summary>
        /// <param name="obj">用户表 对象</param>
        /// <returns>总是返回大于0的数</returns>
        public int SavequeueuserByAccount(queueuser obj)
        {
            // Same request as SavequeueuserByUserID except for the literal. The serialized object
            // must carry the Account value, because no separate key argument is sent.
            string strFuncName = "SavequeueuserByAccount";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string returnValue = Exec(strFuncName, args);
            // Any exception the operation raises for a missing Account would have to come through
            // Exec or FromOuterXml. This method has no try or catch, so it reaches the caller
            // unchanged.
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queueuser的主键属性UserID更新数据，如果主键不存在会抛出异常
        /// </summary>
        /// <param name="obj">用户表 对象</param>
        /// <returns>影响的行数,正常应该是1</returns>
        public int UpdatequeueuserByUserID(queueuser obj)
        {
            // UpdatequeueuserByUserID and UpdatequeueuserByAccount differ only in this literal.
            // Both send the full object as their only argument.
            string strFuncName = "UpdatequeueuserByUserID";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string returnValue = Exec(strFuncName, args);
            // The returned number is whatever the reply holds. A zero is passed on to the caller
            // rather than turned into an error here.
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queueuser的唯一属性Account更新数据，如果主键不存在会抛出异常
        /// </summary>
        /// <param name="obj">用户表 对象</param>
        /// <returns>影响的行数,正常应该是1</returns>
        public int UpdatequeueuserByAccount(queueuser obj)
        {
            // Keyed by Account, per the literal. The object is serialized the same way as for the
            // UserID update.
            string strFuncName = "UpdatequeueuserByAccount";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queueuser的主键属性UserID删除数据
        /// </summary>
        /// <param name="input_UserID">UserID</param>
        /// <returns>影响的行数,正常应该是1</returns>
        public int DeletequeueuserByUserID(string input_UserID)
        {
            string strFuncName = "DeletequeueuserByUserID";
            // Delete sends only the key, not an object, so the array holds one serialized string.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_UserID) };
            string returnValue = Exec(strFuncName, args);
            // The int result is returned without interpretation. A caller that needs to know
            // whether anything was removed must test it.
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queueuser的唯一属性Account删除数据
        /// </summary>
        /// <param name="input_Account">Account</param>
        /// <returns>影响的行数,正常应该是1</returns>
        public int DeletequeueuserByAccount(string input_Account)
        {
            // Same request shape as DeletequeueuserByUserID. Only the literal differs, and it
            // carries an Account value instead of a UserID.
            string strFuncName = "DeletequeueuserByAccount";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Account) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<int>(returnValue);
        }
        
        /// <summary>
        /// 获取queueuser的数量
        /// </summary>
        /// <returns>queueuser的数量</returns>
        public decimal Countqueueusers()
        {
            string strFuncName = "Countqueueusers";
            // An empty array rather than null is passed, so Exec always receives an array. Here
            // the operation gets no arguments at all.
            string[] args = new string[] {  };
            string returnValue = Exec(strFuncName, args);
            // Counts are read as decimal, not int, so callers must accept a decimal, and the reply
            // text has to be readable as one.
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }
        
        /// <summary>
        /// 根据queueuser中的属性Password查询数据
        /// </summary>
        /// <param name="input_Password">Password</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByPassword(string input_Password)
        {
            string strFuncName = "CountqueueusersByPassword";
            // The password string is serialized as given. This method does not transform it before
            // passing it to Exec.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Password) };
            string returnValue = Exec(strFuncName, args);
            // Every CountqueueusersBy method reads its reply as decimal, the same type as the
            // unfiltered count.
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性UserName查询数据
        /// </summary>
        /// <param name="input_UserName">UserName</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByUserName(string input_UserName)
        {
            string strFuncName = "CountqueueusersByUserName";
            // Count queries build their arguments exactly like the matching Get queries. Only the
            // literal and the result type differ.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_UserName) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性Sex查询数据
        /// </summary>
        /// <param name="input_Sex">Sex</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersBySex(string input_Sex)
        {
            string strFuncName = "CountqueueusersBySex";
            // The Sex value is sent as a free string. Nothing here restricts it to particular
            // values.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Sex) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性GroupID查询数据
        /// </summary>
        /// <param name="input_GroupID">GroupID</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByGroupID(string input_GroupID)
        {
            string strFuncName = "CountqueueusersByGroupID";
            // This is the count counterpart of GetqueueusersByGroupID. Calling both gives a number
            // and a list for the same filter, but in two separate Exec calls.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_GroupID) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性Job查询数据
        /// </summary>
        /// <param name="input_Job">Job</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByJob(string input_Job)
        {
            string strFuncName = "CountqueueusersByJob";
            // The Job string is forwarded unchanged in the single argument slot.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Job) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性PowerID查询数据
        /// </summary>
        /// <param name="input_PowerID">PowerID</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByPowerID(string input_PowerID)
        {
            string strFuncName = "CountqueueusersByPowerID";
            // As with the other string filters, null or empty PowerID values are not intercepted
            // here.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_PowerID) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性Level查询数据
        /// </summary>
        /// <param name="input_Level">Level</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByLevel(int input_Level)
        {
            string strFuncName = "CountqueueusersByLevel";
            // Level is an int, unlike the decimal N1 to N3 filters. The parameter type has to
            // match what the operation expects once serialized.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Level) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性PhotoHash查询数据
        /// </summary>
        /// <param name="input_PhotoHash">PhotoHash</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByPhotoHash(string input_PhotoHash)
        {
            string strFuncName = "CountqueueusersByPhotoHash";
            // PhotoHash is a string filter and serializes like any other string column.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_PhotoHash) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性Photo查询数据
        /// </summary>
        /// <param name="input_Photo">Photo</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByPhoto(Byte[] input_Photo)
        {
            string strFuncName = "CountqueueusersByPhoto";
            // The whole byte array goes through GetOuterXml into one string element, so the
            // request grows with the size of the photo passed.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Photo) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性Remark查询数据
        /// </summary>
        /// <param name="input_Remark">Remark</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByRemark(string input_Remark)
        {
            string strFuncName = "CountqueueusersByRemark";
            // Remark is sent as one serialized string, whatever its length.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Remark) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性C1查询数据
        /// </summary>
        /// <param name="input_C1">C1</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByC1(string input_C1)
        {
            string strFuncName = "CountqueueusersByC1";
            // The C1, C2 and C3 counts share one shape. Only the literal selects the column.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C1) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性C2查询数据
        /// </summary>
        /// <param name="input_C2">C2</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByC2(string input_C2)
        {
            string strFuncName = "CountqueueusersByC2";
            // The C2 filter travels in the same single slot the other column counts use.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C2) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性C3查询数据
        /// </summary>
        /// <param name="input_C3">C3</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByC3(string input_C3)
        {
            string strFuncName = "CountqueueusersByC3";
            // This mirrors GetqueueusersByC3 but asks for a number instead of rows.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C3) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性N1查询数据
        /// </summary>
        /// <param name="input_N1">N1</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByN1(decimal input_N1)
        {
            string strFuncName = "CountqueueusersByN1";
            // N1 is a decimal value type and cannot be null. Each call therefore sends a concrete
            // number, for example 0m serialized as zero.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N1) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性N2查询数据
        /// </summary>
        /// <param name="input_N2">N2</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByN2(decimal input_N2)
        {
            string strFuncName = "CountqueueusersByN2";
            // The N2 value is passed without rounding. Whatever scale the caller's decimal has is
            // left to GetOuterXml.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N2) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性N3查询数据
        /// </summary>
        /// <param name="input_N3">N3</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByN3(decimal input_N3)
        {
            string strFuncName = "CountqueueusersByN3";
            // Same pattern as the N1 and N2 counts, with only the literal changed.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N3) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性T1查询数据
        /// </summary>
        /// <param name="input_T1">T1</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByT1(DateTime input_T1)
        {
            string strFuncName = "CountqueueusersByT1";
            // The full DateTime goes out, time of day included. Two values on the same date but at
            // different times are different arguments.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T1) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性T2查询数据
        /// </summary>
        /// <param name="input_T2">T2</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByT2(DateTime input_T2)
        {
            string strFuncName = "CountqueueusersByT2";
            // A default DateTime is still a value, so it is serialized and sent like any other.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T2) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性T3查询数据
        /// </summary>
        /// <param name="input_T3">T3</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueueusersByT3(DateTime input_T3)
        {
            string strFuncName = "CountqueueusersByT3";
            // This is the last of the user count queries. Like the rest, it returns decimal.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T3) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 获取所有的用户表
        /// </summary>
        /// <returns>用户表的数组</returns>
        public List<queueuser> Getqueueusers()
        {
            string strFuncName = "Getqueueusers";
            // No arguments are sent. The reply is read as a list of every user the operation
            // returns, so its size grows with the table.
            string[] args = new string[] {  };
            string returnValue = Exec(strFuncName, args);
            // If the reply describes no users, what FromOuterXml produces for it decides whether
            // the caller sees an empty list or null.
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }
        
        /// <summary>
        /// 根据queueuser中的属性Password查询数据
        /// </summary>
        /// <param name="input_Password">Password</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByPassword(string input_Password)
        {
            string strFuncName = "GetqueueusersByPassword";
            // The list counterpart of CountqueueusersByPassword. Both build the same
            // single-element argument array.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Password) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性UserName查询数据
        /// </summary>
        /// <param name="input_UserName">UserName</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByUserName(string input_UserName)
        {
            string strFuncName = "GetqueueusersByUserName";
            // UserName is sent unchanged. Any matching rules apply behind Exec, not here.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_UserName) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性Sex查询数据
        /// </summary>
        /// <param name="input_Sex">Sex</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersBySex(string input_Sex)
        {
            string strFuncName = "GetqueueusersBySex";
            // This is the list form of the Sex filter. Its argument is built exactly as in
            // CountqueueusersBySex.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Sex) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性GroupID查询数据
        /// </summary>
        /// <param name="input_GroupID">GroupID</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByGroupID(string input_GroupID)
        {
            string strFuncName = "GetqueueusersByGroupID";
            // Calling this and CountqueueusersByGroupID makes two separate Exec round trips. The
            // count is not derived from the list.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_GroupID) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性Job查询数据
        /// </summary>
        /// <param name="input_Job">Job</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByJob(string input_Job)
        {
            string strFuncName = "GetqueueusersByJob";
            // The Job filter is serialized in the single argument slot.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Job) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性PowerID查询数据
        /// </summary>
        /// <param name="input_PowerID">PowerID</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByPowerID(string input_PowerID)
        {
            string strFuncName = "GetqueueusersByPowerID";
            // The PowerID string is forwarded as given, with no null check.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_PowerID) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性Level查询数据
        /// </summary>
        /// <param name="input_Level">Level</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByLevel(int input_Level)
        {
            string strFuncName = "GetqueueusersByLevel";
            // An int filter, so the array always holds one concrete serialized number.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Level) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性PhotoHash查询数据
        /// </summary>
        /// <param name="input_PhotoHash">PhotoHash</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByPhotoHash(string input_PhotoHash)
        {
            string strFuncName = "GetqueueusersByPhotoHash";
            // Matching by PhotoHash sends a short string. GetqueueusersByPhoto sends the whole
            // image instead.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_PhotoHash) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性Photo查询数据
        /// </summary>
        /// <param name="input_Photo">Photo</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByPhoto(Byte[] input_Photo)
        {
            string strFuncName = "GetqueueusersByPhoto";
            // The complete byte array is serialized into the request, so large photos make large
            // arguments.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Photo) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性Remark查询数据
        /// </summary>
        /// <param name="input_Remark">Remark</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByRemark(string input_Remark)
        {
            string strFuncName = "GetqueueusersByRemark";
            // Remark filter, sent in the same single-element array as the other string queries.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Remark) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性C1查询数据
        /// </summary>
        /// <param name="input_C1">C1</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByC1(string input_C1)
        {
            string strFuncName = "GetqueueusersByC1";
            // The list query for C1. Its literal mirrors CountqueueusersByC1 apart from the Get
            // prefix.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C1) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性C2查询数据
        /// </summary>
        /// <param name="input_C2">C2</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByC2(string input_C2)
        {
            string strFuncName = "GetqueueusersByC2";
            // C2 filter, serialized the same way as C1 and C3.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C2) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性C3查询数据
        /// </summary>
        /// <param name="input_C3">C3</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByC3(string input_C3)
        {
            string strFuncName = "GetqueueusersByC3";
            // C3 filter. Only the literal differs from the C1 and C2 list queries.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C3) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性N1查询数据
        /// </summary>
        /// <param name="input_N1">N1</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByN1(decimal input_N1)
        {
            string strFuncName = "GetqueueusersByN1";
            // The decimal filter never produces a null element, because decimal cannot be null.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N1) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性N2查询数据
        /// </summary>
        /// <param name="input_N2">N2</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByN2(decimal input_N2)
        {
            string strFuncName = "GetqueueusersByN2";
            // Passing 0m sends a zero filter, not "no filter".
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N2) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性N3查询数据
        /// </summary>
        /// <param name="input_N3">N3</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByN3(decimal input_N3)
        {
            string strFuncName = "GetqueueusersByN3";
            // Same as the N1 and N2 list queries apart from the literal.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N3) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性T1查询数据
        /// </summary>
        /// <param name="input_T1">T1</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByT1(DateTime input_T1)
        {
            string strFuncName = "GetqueueusersByT1";
            // The DateTime is sent whole, including its time of day.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T1) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性T2查询数据
        /// </summary>
        /// <param name="input_T2">T2</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByT2(DateTime input_T2)
        {
            string strFuncName = "GetqueueusersByT2";
            // T2 filter, built exactly like T1 and T3.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T2) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 根据queueuser中的属性T3查询数据
        /// </summary>
        /// <param name="input_T3">T3</param>
        /// <returns>返回符合条件的数据集</returns>
        public List<queueuser> GetqueueusersByT3(DateTime input_T3)
        {
            string strFuncName = "GetqueueusersByT3";
            // The last of the user list queries. It returns rows in the same List<queueuser> type
            // as the others.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T3) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(returnValue);
        }

        /// <summary>
        /// 分页查询queueuser类型的数据
        /// </summary>
        /// <param name="args">queueuser的查询参数</param>
        /// <returns>返回符合条件的数据集</returns>
        public SearchModel<queueuser> Searchqueueuser(Search_queueuser args)
        {
            string strFuncName = "Searchqueueuser";
            // This follows the same pattern as the history search. The array is named argsXml because
            // args is the parameter, and the search object is sent as one serialized element.
            string[] argsXml = new string[] { XmlHelper.GetOuterXml(args) };
            string returnValue = Exec(strFuncName, argsXml);
            // Read as the SearchModel wrapper for users, matching the history search, rather than
            // as a bare list.
            return XmlHelper.FromOuterXml<SearchModel<queueuser>>(returnValue);
        }

        #endregion

        #region queuewin 窗口表 的对外API

        /// <summary>
        /// 根据queuewin的主键属性WinID查找数据，如果不存在记录就创建
        /// </summary>
        /// <param name="input_WinID">WinID</param>
        /// <returns>queuewin对象</returns>
        public queuewin TryGetqueuewinByWinID(string input_WinID)
        {
            // The window lookups copy the user lookups. TryGet and Get differ only in the literal,
            // and any create-when-missing step happens behind Exec.
            string strFuncName = "TryGetqueuewinByWinID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_WinID) };
            string returnValue = Exec(strFuncName, args);
            // The reply is read as a single queuewin object.
            return XmlHelper.FromOuterXml<queuewin>(returnValue);
        }

        /// <summary>
        /// 根据queuewin的主键属性WinID查找数据
        /// </summary>
        /// <param name="input_WinID">WinID</param>
        /// <returns>queuewin对象</returns>
        public queuewin GetqueuewinByWinID(string input_WinID)
        {
            // The plain lookup by WinID. Nothing here handles a missing window; the caller gets
            // whatever FromOuterXml yields.
            string strFuncName = "GetqueuewinByWinID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_WinID) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<queuewin>(returnValue);
        }

        /// <summary>
        /// 根据queuewin的唯一属性WinNumber查找数据，如果不存在记录就创建
        /// </summary>
        /// <param name="input_WinNumber">WinNumber</param>
        /// <returns>queuewin对象</returns>
        public queuewin TryGetqueuewinByWinNumber(string input_WinNumber)
        {
            // Keyed on WinNumber instead of WinID. The request is otherwise identical to the WinID
            // version.
            string strFuncName = "TryGetqueuewinByWinNumber";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_WinNumber) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<queuewin>(returnValue);
        }

        /// <summary>
        /// 根据queuewin的唯一属性WinNumber查找数据
        /// </summary>
        /// <param name="input_WinNumber">WinNumber</param>
        /// <returns>queuewin对象</returns>
        public queuewin GetqueuewinByWinNumber(string input_WinNumber)
        {
            // Only the literal separates this from TryGetqueuewinByWinNumber.
            string strFuncName = "GetqueuewinByWinNumber";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_WinNumber) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<queuewin>(returnValue);
        }

        /// <summary>
        /// 添加 窗口表
        /// </summary>
        /// <param name="obj">窗口表 对象</param>
        /// <returns>影响的行数</returns>
        public int Insertqueuewin(queuewin obj)
        {
            string strFuncName = "Insertqueuewin";
            // The whole window object is serialized into a single argument.
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string returnValue = Exec(strFuncName, args);
            // The int reply is passed back unchecked.
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queuewin的主键属性WinID保存数据，如果不存在就插入，存在就更新
        /// </summary>
        /// <param name="obj">窗口表 对象</param>
        /// <returns>总是返回大于0的数</returns>
        public int SavequeuewinByWinID(queuewin obj)
        {
            // Insert, Save and Update for windows send the same serialized object. The literal
            // alone selects the operation.
            string strFuncName = "SavequeuewinByWinID";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queuewin的唯一属性WinNumber保存数据，如果不存在会抛出异常，存在会更新
        /// </summary>
        /// <param name="obj">窗口表 对象</param>
        /// <returns>总是返回大于0的数</returns>
        public int SavequeuewinByWinNumber(queuewin obj)
        {
            // No separate WinNumber argument is sent, so the object must already carry the
            // WinNumber the operation keys on.
            string strFuncName = "SavequeuewinByWinNumber";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string returnValue = Exec(strFuncName, args);
            // Any exception from the operation reaches the caller directly, because this method
            // catches nothing.
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queuewin的主键属性WinID更新数据，如果主键不存在会抛出异常
        /// </summary>
        /// <param name="obj">窗口表 对象</param>
        /// <returns>影响的行数,正常应该是1</returns>
        public int UpdatequeuewinByWinID(queuewin obj)
        {
            // The full object is sent, so the WinID must be set inside it for the update to find
            // its row.
            string strFuncName = "UpdatequeuewinByWinID";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queuewin的唯一属性WinNumber更新数据，如果主键不存在会抛出异常
        /// </summary>
        /// <param name="obj">窗口表 对象</param>
        /// <returns>影响的行数,正常应该是1</returns>
        public int UpdatequeuewinByWinNumber(queuewin obj)
        {
            // Same as the WinID update except for the literal.
            string strFuncName = "UpdatequeuewinByWinNumber";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queuewin的主键属性WinID删除数据
        /// </summary>
        /// <param name="input_WinID">WinID</param>
        /// <returns>影响的行数,正常应该是1</returns>
        public int DeletequeuewinByWinID(string input_WinID)
        {
            string strFuncName = "DeletequeuewinByWinID";
            // Delete sends only the WinID string, not a window object.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_WinID) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<int>(returnValue);
        }

        /// <summary>
        /// 根据queuewin的唯一属性WinNumber删除数据
        /// </summary>
        /// <param name="input_WinNumber">WinNumber</param>
        /// <returns>影响的行数,正常应该是1</returns>
        public int DeletequeuewinByWinNumber(string input_WinNumber)
        {
            string strFuncName = "DeletequeuewinByWinNumber";
            // Deleting by WinNumber builds the same one-element array, holding a WinNumber
            // instead.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_WinNumber) };
            string returnValue = Exec(strFuncName, args);
            // The int result is returned without interpretation.
            return XmlHelper.FromOuterXml<int>(returnValue);
        }
        
        /// <summary>
        /// 获取queuewin的数量
        /// </summary>
        /// <returns>queuewin的数量</returns>
        public decimal Countqueuewins()
        {
            string strFuncName = "Countqueuewins";
            // An empty array means the count operation receives no arguments. Exec still gets an
            // array, not null.
            string[] args = new string[] {  };
            string returnValue = Exec(strFuncName, args);
            // The window count is read as decimal, the same as the user counts.
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }
        
        /// <summary>
        /// 根据queuewin中的属性WinName查询数据
        /// </summary>
        /// <param name="input_WinName">WinName</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueuewinsByWinName(string input_WinName)
        {
            string strFuncName = "CountqueuewinsByWinName";
            // WinName is forwarded unchanged as the single argument.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_WinName) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queuewin中的属性CallID查询数据
        /// </summary>
        /// <param name="input_CallID">CallID</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueuewinsByCallID(string input_CallID)
        {
            string strFuncName = "CountqueuewinsByCallID";
            // The CallID filter uses the same single-slot array as the other window counts.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_CallID) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }

        /// <summary>
        /// 根据queuewin中的属性LEDID查询数据
        /// </summary>
        /// <param name="input_LEDID">LEDID</param>
        /// <returns>返回符合条件的数量</returns>
        public decimal CountqueuewinsByLEDID(string input_LEDID)
        {
            string strFuncName = "CountqueuewinsByLEDID";
            // The LEDID count ends the window section. Like every count here, it returns a decimal
            // read from Exec's reply.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_LEDID) };
            string returnValue = Exec(strFuncName, args);
            return XmlHelper.FromOuterXml<decimal>(returnValue);
        }
        #endregion

    }
}
