/*
 * Typed client calls for queuetimesplit, queuetransferrecord, queuerecordhis_bak, queueservergroup
 * and queueservertype records, all built from one recipe. Each method serializes its argument with
 * XmlHelper.GetOuterXml into a string array, pairs that array with a literal operation name, hands
 * both to Exec, and deserializes whatever Exec returns with XmlHelper.FromOuterXml into the
 * method's declared return type. None of these methods reads or writes a field of the class, so
 * they can be called in any order. On the client side, methods differ only in the name string, the
 * argument and the reply type. Lookups, key matching and counting happen behind Exec.
 */
namespace Queue.Engine.API
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Queue.Helper;

    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// Sends the whole Search_queuetimesplit object as the single argument, so every search
        /// condition has to be set on args beforehand. The reply is read back as a SearchModel of
        /// queuetimesplit, not as a bare List like the GetXxxs methods further down.
        /// </summary>
        public SearchModel<queuetimesplit> Searchqueuetimesplit(Search_queuetimesplit args)
        {
            // Declared with no value and assigned only after svcArgs is built. C# definite
            // assignment guarantees it is set before Exec reads it, so swapping these two
            // statements changes nothing at run time.
            string svcName;
            // GetOuterXml runs here, before Exec is reached. If args cannot be serialized, the
            // exception surfaces before any operation is invoked.
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(args) };
            // This literal, not the C# method name, selects the operation. Renaming the method
            // leaves the string untouched, so the two must be kept in step by hand.
            svcName = "Searchqueuetimesplit";
            // The type argument given to FromOuterXml must match the shape of Exec's reply. The
            // compiler cannot check this, so a mismatch shows up only at run time, during
            // deserialization.
            return XmlHelper.FromOuterXml<SearchModel<queuetimesplit>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queuetransferrecord
        /// 根据ID获取queuetransferrecord对象,不存在也不报异常
        /// </summary>
        public queuetransferrecord TryGetqueuetransferrecordByID(string input_ID)
        {
            // Apart from the operation name, this body is identical to GetqueuetransferrecordByID
            // below. The different behaviour on a missing record described in the summary is
            // therefore not produced by anything in this method.
            string svcName;
            // input_ID goes to GetOuterXml unchecked. No trimming, empty-string test or null guard
            // happens on the client.
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            svcName = "TryGetqueuetransferrecordByID";
            // The reply is deserialized into a queuetransferrecord and returned with no further
            // check, so any not-found result reaches the caller exactly as FromOuterXml produces
            // it.
            return XmlHelper.FromOuterXml<queuetransferrecord>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queuetransferrecord
        /// 根据ID获取queuetransferrecord对象,不存在则报异常
        /// </summary>
        public queuetransferrecord GetqueuetransferrecordByID(string input_ID)
        {
            // Same argument array as the TryGet variant. Only the name
            // "GetqueuetransferrecordByID" tells the far side to use the stricter lookup.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            svcName = "GetqueuetransferrecordByID";
            // If the far side raises an error for a missing ID, it surfaces through Exec or
            // FromOuterXml. This method adds no try/catch of its own.
            return XmlHelper.FromOuterXml<queuetransferrecord>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 新增queuetransferrecord
        /// 返回queuetransferrecord影响的记录数
        /// </summary>
        public int Insertqueuetransferrecord(queuetransferrecord obj)
        {
            // The whole object is serialized as it stands. Nothing here fills in a key, timestamps
            // or defaults before sending, so obj must already carry every value that should be
            // stored.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "Insertqueuetransferrecord";
            // The int reply is returned to the caller unchanged. A 0 is not turned into an
            // exception, so callers that must know a row was written have to test it themselves.
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 修改queuetransferrecord
        /// 返回queuetransferrecord影响的记录数
        /// </summary>
        public int SavequeuetransferrecordByID(queuetransferrecord obj)
        {
            // Sends exactly the same payload as UpdatequeuetransferrecordByID. Only the operation
            // name distinguishes Save from Update.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "SavequeuetransferrecordByID";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// The only argument is obj itself, so the ID that this ByID operation matches on has to
        /// travel inside obj. No key is passed separately.
        /// </summary>
        public int UpdatequeuetransferrecordByID(queuetransferrecord obj)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "UpdatequeuetransferrecordByID";
            // Like Insert, the affected-row count comes back as an int and is not inspected here.
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 删除queuetransferrecord单个对象
        /// </summary>
        public int DeletequeuetransferrecordByID(string input_ID)
        {
            // Only the ID string is sent, not a record. The int reply is returned unchecked, so a
            // caller that needs to know whether anything was deleted must look at it.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            svcName = "DeletequeuetransferrecordByID";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查询queuetransferrecord符合条件的记录数
        /// </summary>
        public decimal Countqueuetransferrecords()
        {
            // Counts come back as decimal, not int. A caller that needs an int has to convert
            // explicitly, for example with (int) or Convert.ToInt32.
            string svcName;
            // For the no-argument case an empty array is passed, not null. Exec therefore always
            // receives an array instance, sometimes of length zero.
            string[] svcArgs = new string[] {  };
            svcName = "Countqueuetransferrecords";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// The int filter is serialized like any other argument. For example,
        /// CountqueuetransferrecordsByRecordType(2) sends a one-element array holding the XML form
        /// of 2 under the name "CountqueuetransferrecordsByRecordType".
        /// </summary>
        public decimal CountqueuetransferrecordsByRecordType(int input_RecordType)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_RecordType) };
            svcName = "CountqueuetransferrecordsByRecordType";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// The full DateTime value is serialized, including its time-of-day part. Whether it is
        /// matched exactly or by day is decided behind Exec, not here.
        /// </summary>
        public decimal CountqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_CreatedTime) };
            svcName = "CountqueuetransferrecordsByCreatedTime";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// QueueID is a string and is passed through as is. Like the other counts, the decimal
        /// reply is not defaulted or range-checked on the client.
        /// </summary>
        public decimal CountqueuetransferrecordsByQueueID(string input_QueueID)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_QueueID) };
            svcName = "CountqueuetransferrecordsByQueueID";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queuerecordhis_bak
        /// 根据N3获取queuerecordhis_bak对象集合
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByN3(decimal input_N3)
        {
            // N3 is passed as a decimal, so its exact value and scale are what GetOuterXml
            // serializes. The reply is read straight into a List of queuerecordhis_bak with no
            // post-processing.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_N3) };
            svcName = "Getqueuerecordhis_baksByN3";
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queuerecordhis_bak
        /// 根据T1获取queuerecordhis_bak对象集合
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByT1(DateTime input_T1)
        {
            // Same recipe as the N3 lookup, with a DateTime argument. Its time-of-day part is
            // serialized along with the date.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T1) };
            svcName = "Getqueuerecordhis_baksByT1";
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queuerecordhis_bak
        /// 根据T2获取queuerecordhis_bak对象集合
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByT2(DateTime input_T2)
        {
            // Identical to the T1 lookup apart from the operation name
            // "Getqueuerecordhis_baksByT2".
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T2) };
            svcName = "Getqueuerecordhis_baksByT2";
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queuerecordhis_bak
        /// 根据T3获取queuerecordhis_bak对象集合
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByT3(DateTime input_T3)
        {
            // Identical to the T1 and T2 lookups apart from the operation name.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T3) };
            svcName = "Getqueuerecordhis_baksByT3";
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queuerecordhis_bak
        /// 根据OpenId获取queuerecordhis_bak对象集合
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByOpenId(string input_OpenId)
        {
            // OpenId is a string key sent unchecked. The same OpenId may yield several records,
            // since the reply type is a List.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_OpenId) };
            svcName = "Getqueuerecordhis_baksByOpenId";
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Search counterpart for queuerecordhis_bak. All criteria ride inside args, and the result
        /// is wrapped in a SearchModel, as with Searchqueuetimesplit.
        /// </summary>
        public SearchModel<queuerecordhis_bak> Searchqueuerecordhis_bak(Search_queuerecordhis_bak args)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(args) };
            svcName = "Searchqueuerecordhis_bak";
            return XmlHelper.FromOuterXml<SearchModel<queuerecordhis_bak>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservergroup
        /// 根据ID获取queueservergroup对象,不存在也不报异常
        /// </summary>
        public queueservergroup TryGetqueueservergroupByID(string input_ID)
        {
            // Same body as GetqueueservergroupByID apart from the name string. The
            // lenient-versus-strict difference is not implemented in this client.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            svcName = "TryGetqueueservergroupByID";
            return XmlHelper.FromOuterXml<queueservergroup>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservergroup
        /// 根据ID获取queueservergroup对象,不存在则报异常
        /// </summary>
        public queueservergroup GetqueueservergroupByID(string input_ID)
        {
            // Strict ID lookup for queueservergroup. The argument array is built exactly as in the
            // TryGet variant above.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            svcName = "GetqueueservergroupByID";
            return XmlHelper.FromOuterXml<queueservergroup>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservergroup
        /// 根据GroupName获取queueservergroup对象,不存在也不报异常
        /// </summary>
        public queueservergroup TryGetqueueservergroupByGroupName(string input_GroupName)
        {
            // GroupName is an alternate lookup key beside ID. This client does nothing to enforce
            // that group names are unique; it only forwards the string.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_GroupName) };
            svcName = "TryGetqueueservergroupByGroupName";
            return XmlHelper.FromOuterXml<queueservergroup>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservergroup
        /// 根据GroupName获取queueservergroup对象,不存在则报异常
        /// </summary>
        public queueservergroup GetqueueservergroupByGroupName(string input_GroupName)
        {
            // Strict GroupName lookup. It sends the same one-element array as
            // TryGetqueueservergroupByGroupName, under a different operation name.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_GroupName) };
            svcName = "GetqueueservergroupByGroupName";
            return XmlHelper.FromOuterXml<queueservergroup>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 新增queueservergroup
        /// 返回queueservergroup影响的记录数
        /// </summary>
        public int Insertqueueservergroup(queueservergroup obj)
        {
            // Inserts the whole queueservergroup object as given and returns the int reply without
            // checking it.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "Insertqueueservergroup";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 修改queueservergroup
        /// 返回queueservergroup影响的记录数
        /// </summary>
        public int SavequeueservergroupByID(queueservergroup obj)
        {
            // Both Save variants send the full obj. Which of its fields picks the row is chosen
            // only by the operation name, here the ByID one.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "SavequeueservergroupByID";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 修改queueservergroup
        /// 返回queueservergroup影响的记录数
        /// </summary>
        public int SavequeueservergroupByGroupName(queueservergroup obj)
        {
            // Same payload as SavequeueservergroupByID. Passing the same obj here instead makes
            // the far side match on the GroupName inside obj, so that field must be set.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "SavequeueservergroupByGroupName";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// ByID update: the ID used to find the row is read from obj. No key is passed separately.
        /// </summary>
        public int UpdatequeueservergroupByID(queueservergroup obj)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "UpdatequeueservergroupByID";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// ByGroupName update: identical to the ByID update except for the name string. Changing
        /// GroupName on obj changes which row is targeted.
        /// </summary>
        public int UpdatequeueservergroupByGroupName(queueservergroup obj)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "UpdatequeueservergroupByGroupName";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 删除queueservergroup单个对象
        /// </summary>
        public int DeletequeueservergroupByID(string input_ID)
        {
            // Deletes by ID string only. The returned int count is left for the caller to check.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            svcName = "DeletequeueservergroupByID";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 删除queueservergroup单个对象
        /// </summary>
        public int DeletequeueservergroupByGroupName(string input_GroupName)
        {
            // Deletes by GroupName. If several groups shared a name, how many rows go is up to the
            // far side, and the count would show it.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_GroupName) };
            svcName = "DeletequeueservergroupByGroupName";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查询queueservergroup符合条件的记录数
        /// </summary>
        public decimal Countqueueservergroups()
        {
            // Unfiltered count of queueservergroup records, sent with an empty argument array and
            // returned as decimal.
            string svcName;
            string[] svcArgs = new string[] {  };
            svcName = "Countqueueservergroups";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// ParentID is sent as a string, so a root-level group's parent value must be supplied in
        /// whatever string form is stored.
        /// </summary>
        public decimal CountqueueservergroupsByParentID(string input_ParentID)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ParentID) };
            svcName = "CountqueueservergroupsByParentID";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Counts by Remark text. The string is passed unchanged, with no trimming or case folding
        /// on the client.
        /// </summary>
        public decimal CountqueueservergroupsByRemark(string input_Remark)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_Remark) };
            svcName = "CountqueueservergroupsByRemark";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Counts by ModifiedBy, the same single-string recipe as the Remark count.
        /// </summary>
        public decimal CountqueueservergroupsByModifiedBy(string input_ModifiedBy)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ModifiedBy) };
            svcName = "CountqueueservergroupsByModifiedBy";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// The DateTime filter is serialized whole, time part included.
        /// </summary>
        public decimal CountqueueservergroupsByModifiedTime(DateTime input_ModifiedTime)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ModifiedTime) };
            svcName = "CountqueueservergroupsByModifiedTime";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservergroup
        /// 根据集合获取queueservergroup对象集合
        /// </summary>
        public List<queueservergroup> Getqueueservergroups()
        {
            // No filter argument is sent. The empty array makes this the list counterpart of
            // Countqueueservergroups.
            string svcName;
            string[] svcArgs = new string[] {  };
            svcName = "Getqueueservergroups";
            return XmlHelper.FromOuterXml<List<queueservergroup>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservergroup
        /// 根据ParentID获取queueservergroup对象集合
        /// </summary>
        public List<queueservergroup> GetqueueservergroupsByParentID(string input_ParentID)
        {
            // Lists groups sharing one ParentID value. The reply is read straight into a List with
            // no sorting or filtering applied on the client.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ParentID) };
            svcName = "GetqueueservergroupsByParentID";
            return XmlHelper.FromOuterXml<List<queueservergroup>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservergroup
        /// 根据Remark获取queueservergroup对象集合
        /// </summary>
        public List<queueservergroup> GetqueueservergroupsByRemark(string input_Remark)
        {
            // List lookup by Remark, built exactly like the ParentID one.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_Remark) };
            svcName = "GetqueueservergroupsByRemark";
            return XmlHelper.FromOuterXml<List<queueservergroup>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservergroup
        /// 根据ModifiedBy获取queueservergroup对象集合
        /// </summary>
        public List<queueservergroup> GetqueueservergroupsByModifiedBy(string input_ModifiedBy)
        {
            // List lookup by ModifiedBy, the same recipe with a different name string.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ModifiedBy) };
            svcName = "GetqueueservergroupsByModifiedBy";
            return XmlHelper.FromOuterXml<List<queueservergroup>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservergroup
        /// 根据ModifiedTime获取queueservergroup对象集合
        /// </summary>
        public List<queueservergroup> GetqueueservergroupsByModifiedTime(DateTime input_ModifiedTime)
        {
            // List lookup by ModifiedTime. The full DateTime value is serialized.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ModifiedTime) };
            svcName = "GetqueueservergroupsByModifiedTime";
            return XmlHelper.FromOuterXml<List<queueservergroup>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Search over queueservergroup. Criteria travel inside args, and the SearchModel reply is
        /// returned as deserialized.
        /// </summary>
        public SearchModel<queueservergroup> Searchqueueservergroup(Search_queueservergroup args)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(args) };
            svcName = "Searchqueueservergroup";
            return XmlHelper.FromOuterXml<SearchModel<queueservergroup>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservertype
        /// 根据TypeID获取queueservertype对象,不存在也不报异常
        /// </summary>
        public queueservertype TryGetqueueservertypeByTypeID(string input_TypeID)
        {
            // queueservertype has three alternate single-record keys: TypeID, TypeCode and
            // TypeName. Each has a lenient and a strict lookup that differ only in the operation
            // name.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeID) };
            svcName = "TryGetqueueservertypeByTypeID";
            return XmlHelper.FromOuterXml<queueservertype>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservertype
        /// 根据TypeID获取queueservertype对象,不存在则报异常
        /// </summary>
        public queueservertype GetqueueservertypeByTypeID(string input_TypeID)
        {
            // Strict TypeID lookup. The argument array matches the TryGet variant above.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeID) };
            svcName = "GetqueueservertypeByTypeID";
            return XmlHelper.FromOuterXml<queueservertype>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservertype
        /// 根据TypeCode获取queueservertype对象,不存在也不报异常
        /// </summary>
        public queueservertype TryGetqueueservertypeByTypeCode(string input_TypeCode)
        {
            // Lenient lookup by TypeCode. The string is sent unchecked.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeCode) };
            svcName = "TryGetqueueservertypeByTypeCode";
            return XmlHelper.FromOuterXml<queueservertype>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservertype
        /// 根据TypeCode获取queueservertype对象,不存在则报异常
        /// </summary>
        public queueservertype GetqueueservertypeByTypeCode(string input_TypeCode)
        {
            // Strict lookup by TypeCode.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeCode) };
            svcName = "GetqueueservertypeByTypeCode";
            return XmlHelper.FromOuterXml<queueservertype>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservertype
        /// 根据TypeName获取queueservertype对象,不存在也不报异常
        /// </summary>
        public queueservertype TryGetqueueservertypeByTypeName(string input_TypeName)
        {
            // Lenient lookup by TypeName. No uniqueness of names is enforced here.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeName) };
            svcName = "TryGetqueueservertypeByTypeName";
            return XmlHelper.FromOuterXml<queueservertype>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查找queueservertype
        /// 根据TypeName获取queueservertype对象,不存在则报异常
        /// </summary>
        public queueservertype GetqueueservertypeByTypeName(string input_TypeName)
        {
            // Strict lookup by TypeName.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeName) };
            svcName = "GetqueueservertypeByTypeName";
            return XmlHelper.FromOuterXml<queueservertype>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 新增queueservertype
        /// 返回queueservertype影响的记录数
        /// </summary>
        public int Insertqueueservertype(queueservertype obj)
        {
            // Inserts the full queueservertype object. Nothing is filled in before sending, and
            // the int reply is not checked.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "Insertqueueservertype";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 修改queueservertype
        /// 返回queueservertype影响的记录数
        /// </summary>
        public int SavequeueservertypeByTypeID(queueservertype obj)
        {
            // The three Save variants send the identical full obj. The key the far side matches
            // on, here TypeID, is selected only by the operation name.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "SavequeueservertypeByTypeID";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 修改queueservertype
        /// 返回queueservertype影响的记录数
        /// </summary>
        public int SavequeueservertypeByTypeCode(queueservertype obj)
        {
            // Saves matched by the TypeCode carried inside obj.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "SavequeueservertypeByTypeCode";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 修改queueservertype
        /// 返回queueservertype影响的记录数
        /// </summary>
        public int SavequeueservertypeByTypeName(queueservertype obj)
        {
            // Saves matched by the TypeName carried inside obj.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "SavequeueservertypeByTypeName";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Update by the TypeID inside obj. The payload is the same as the Save variants.
        /// </summary>
        public int UpdatequeueservertypeByTypeID(queueservertype obj)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "UpdatequeueservertypeByTypeID";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Update by TypeCode. Editing TypeCode on obj before calling changes which row is
        /// targeted, not the stored code.
        /// </summary>
        public int UpdatequeueservertypeByTypeCode(queueservertype obj)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "UpdatequeueservertypeByTypeCode";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Update by TypeName, with the same caveat as the TypeCode update: the name on obj selects
        /// the row.
        /// </summary>
        public int UpdatequeueservertypeByTypeName(queueservertype obj)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            svcName = "UpdatequeueservertypeByTypeName";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 删除queueservertype单个对象
        /// </summary>
        public int DeletequeueservertypeByTypeID(string input_TypeID)
        {
            // Delete by TypeID string. The int count is returned unchecked.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeID) };
            svcName = "DeletequeueservertypeByTypeID";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 删除queueservertype单个对象
        /// </summary>
        public int DeletequeueservertypeByTypeCode(string input_TypeCode)
        {
            // Delete by TypeCode string.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeCode) };
            svcName = "DeletequeueservertypeByTypeCode";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 删除queueservertype单个对象
        /// </summary>
        public int DeletequeueservertypeByTypeName(string input_TypeName)
        {
            // Delete by TypeName string.
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeName) };
            svcName = "DeletequeueservertypeByTypeName";
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// 查询queueservertype符合条件的记录数
        /// </summary>
        public decimal Countqueueservertypes()
        {
            // Unfiltered count of queueservertype records, sent with an empty argument array.
            string svcName;
            string[] svcArgs = new string[] {  };
            svcName = "Countqueueservertypes";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Count by GroupID, sent as a string. This client does not check that the group exists.
        /// </summary>
        public decimal CountqueueservertypesByGroupID(string input_GroupID)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_GroupID) };
            svcName = "CountqueueservertypesByGroupID";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Count by GroupName. It filters on the name string directly rather than on GroupID.
        /// </summary>
        public decimal CountqueueservertypesByGroupName(string input_GroupName)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_GroupName) };
            svcName = "CountqueueservertypesByGroupName";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Count by CallPrev. The string is sent unchanged.
        /// </summary>
        public decimal CountqueueservertypesByCallPrev(string input_CallPrev)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_CallPrev) };
            svcName = "CountqueueservertypesByCallPrev";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// CallNumS is typed as a string, so it is compared as text wherever the match happens, not
        /// as a number by this client.
        /// </summary>
        public decimal CountqueueservertypesByCallNumS(string input_CallNumS)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_CallNumS) };
            svcName = "CountqueueservertypesByCallNumS";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Count by CallNumE, also a string.
        /// </summary>
        public decimal CountqueueservertypesByCallNumE(string input_CallNumE)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_CallNumE) };
            svcName = "CountqueueservertypesByCallNumE";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Count by YYType string.
        /// </summary>
        public decimal CountqueueservertypesByYYType(string input_YYType)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYType) };
            svcName = "CountqueueservertypesByYYType";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Count by YYPrev string.
        /// </summary>
        public decimal CountqueueservertypesByYYPrev(string input_YYPrev)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYPrev) };
            svcName = "CountqueueservertypesByYYPrev";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Count by YYNumS, sent as a string like CallNumS.
        /// </summary>
        public decimal CountqueueservertypesByYYNumS(string input_YYNumS)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYNumS) };
            svcName = "CountqueueservertypesByYYNumS";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Count by YYNumE string.
        /// </summary>
        public decimal CountqueueservertypesByYYNumE(string input_YYNumE)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYNumE) };
            svcName = "CountqueueservertypesByYYNumE";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Count by PlayerID string.
        /// </summary>
        public decimal CountqueueservertypesByPlayerID(string input_PlayerID)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_PlayerID) };
            svcName = "CountqueueservertypesByPlayerID";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// ProcessTimeout is an int filter. For example, passing 30 sends the XML form of 30; its
        /// unit is not visible here.
        /// </summary>
        public decimal CountqueueservertypesByProcessTimeout(int input_ProcessTimeout)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ProcessTimeout) };
            svcName = "CountqueueservertypesByProcessTimeout";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Count by NextTypeID string. No check is made that such a type exists.
        /// </summary>
        public decimal CountqueueservertypesByNextTypeID(string input_NextTypeID)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_NextTypeID) };
            svcName = "CountqueueservertypesByNextTypeID";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Count by the int TypeLevel.
        /// </summary>
        public decimal CountqueueservertypesByTypeLevel(int input_TypeLevel)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeLevel) };
            svcName = "CountqueueservertypesByTypeLevel";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// TakeTicketTime is typed as a string, not a DateTime, so it is sent as text with no date
        /// parsing or formatting on the client.
        /// </summary>
        public decimal CountqueueservertypesByTakeTicketTime(string input_TakeTicketTime)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TakeTicketTime) };
            svcName = "CountqueueservertypesByTakeTicketTime";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// This is the first of fourteen int count filters, one for each morning and afternoon from
        /// Monday to Sunday. All fourteen follow the same recipe and differ only in the name
        /// string.
        /// </summary>
        public decimal CountqueueservertypesByMonMorningCount(int input_MonMorningCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_MonMorningCount) };
            svcName = "CountqueueservertypesByMonMorningCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Monday afternoon count filter.
        /// </summary>
        public decimal CountqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_MonAfternoonCount) };
            svcName = "CountqueueservertypesByMonAfternoonCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Tuesday morning count filter.
        /// </summary>
        public decimal CountqueueservertypesByTueMorningCount(int input_TueMorningCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TueMorningCount) };
            svcName = "CountqueueservertypesByTueMorningCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Tuesday afternoon count filter.
        /// </summary>
        public decimal CountqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TueAfternoonCount) };
            svcName = "CountqueueservertypesByTueAfternoonCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Wednesday morning count filter.
        /// </summary>
        public decimal CountqueueservertypesByWedMorningCount(int input_WedMorningCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_WedMorningCount) };
            svcName = "CountqueueservertypesByWedMorningCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Wednesday afternoon count filter.
        /// </summary>
        public decimal CountqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_WedAfternoonCount) };
            svcName = "CountqueueservertypesByWedAfternoonCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Thursday morning count filter.
        /// </summary>
        public decimal CountqueueservertypesByThuMorningCount(int input_ThuMorningCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ThuMorningCount) };
            svcName = "CountqueueservertypesByThuMorningCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Thursday afternoon count filter.
        /// </summary>
        public decimal CountqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ThuAfternoonCount) };
            svcName = "CountqueueservertypesByThuAfternoonCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Friday morning count filter.
        /// </summary>
        public decimal CountqueueservertypesByFriMorningCount(int input_FriMorningCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_FriMorningCount) };
            svcName = "CountqueueservertypesByFriMorningCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Friday afternoon count filter.
        /// </summary>
        public decimal CountqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_FriAfternoonCount) };
            svcName = "CountqueueservertypesByFriAfternoonCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Saturday morning count filter.
        /// </summary>
        public decimal CountqueueservertypesBySatMorningCount(int input_SatMorningCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_SatMorningCount) };
            svcName = "CountqueueservertypesBySatMorningCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Saturday afternoon count filter.
        /// </summary>
        public decimal CountqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_SatAfternoonCount) };
            svcName = "CountqueueservertypesBySatAfternoonCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Sunday morning count filter.
        /// </summary>
        public decimal CountqueueservertypesBySunMorningCount(int input_SunMorningCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_SunMorningCount) };
            svcName = "CountqueueservertypesBySunMorningCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Sunday afternoon count filter, the last of the fourteen weekday pairs.
        /// </summary>
        public decimal CountqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount)
        {
            string svcName;
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_SunAfternoonCount) };
            // As with every count here, the reply is deserialized as decimal and returned without
            // a range or null check.
            svcName = "CountqueueservertypesBySunAfternoonCount";
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
    }
}
