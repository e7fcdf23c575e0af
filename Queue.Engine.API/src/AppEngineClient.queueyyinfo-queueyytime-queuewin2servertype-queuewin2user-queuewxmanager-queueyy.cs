/*
 * Typed remote calls for six record kinds (queueyyinfo, queueyytime, queuewin2servertype,
 * queuewin2user, queuewxmanager and queueyy), all funnelled through the single abstract Exec
 * transport. Every wrapper follows the same three steps: it turns each argument into an XML string
 * with XmlHelper.GetOuterXml, calls Exec with a service name spelled exactly like the wrapper's
 * own method name, and turns the returned XML back into the declared return type with
 * XmlHelper.FromOuterXml. No fields or cached state live in this part of the class, so calls do
 * not depend on each other and may be made in any order once a concrete subclass supplies Exec.
 * Nothing here catches exceptions, so anything thrown by Exec or by deserialization reaches the
 * caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Queue.Helper;

namespace Queue.Engine.API
{
    /// <summary>
    /// AppEngineService 服务协定的客户端
    /// </summary>
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="svcName">方法名</param>
        /// <param name="svcArgs">方法参数</param>
        ///  <returns>返回值</returns>
        public abstract string Exec(string svcName, string[] svcArgs);

        /// <summary>
        /// Concrete subclasses decide what Dispose releases, since Exec is also theirs; callers
        /// should stop invoking the wrappers after disposal because each one goes straight to Exec.
        /// </summary>
        public abstract void Dispose();

        #region queueyyinfo

        /// <summary>
        /// 获取队列预约信息
        /// </summary>
        /// <param name="input_T3">T3时间</param>
        /// <returns>队列预约信息对象列表</returns> 
        public List<queueyyinfo> GetqueueyyinfosByT3(DateTime input_T3)
        {
            // The service is chosen only by this string, which must stay identical to the name the
            // remote side dispatches on; renaming the C# method does not change it, so the two can
            // drift apart silently.
            string svcName = "GetqueueyyinfosByT3";
            // The DateTime is carried as XML text like every other argument, because Exec accepts
            // only strings; the one-element array means the remote operation is given exactly one
            // parameter.
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_T3) };
            // Exec is the only point where control leaves this class; whatever transport, timeout
            // or failure behaviour applies comes from the subclass implementation.
            var returnXml = Exec(svcName, svcArgs);
            // The reply is read as a whole list in one step, so the caller receives the full
            // result set rather than a stream or page.
            return XmlHelper.FromOuterXml<List<queueyyinfo>>(returnXml);
        }

        /// <summary>
        /// 获取队列预约信息
        /// </summary>
        /// <param name="input_TypeName">类型名</param>
        /// <returns>队列预约信息对象列表</returns> 
        public List<queueyyinfo> GetqueueyyinfosByTypeName(string input_TypeName)
        {
            // Same shape as the T3 lookup, differing only in service name and in sending a string
            // instead of a DateTime.
            string svcName = "GetqueueyyinfosByTypeName";
            // A null type name is passed straight to the serializer without a check here, so how
            // it is encoded depends entirely on XmlHelper.
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_TypeName) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueyyinfo>>(returnXml);
        }

        /// <summary>
        /// 搜索队列预约信息
        /// </summary>
        /// <param name="args">相关参数</param>
        /// <returns>队列预约信息对象搜索模型</returns> 
        public SearchModel<queueyyinfo> Searchqueueyyinfo(Helper.Search_queueyyinfo args)
        {
            // Search calls send the whole criteria object as one serialized argument rather than
            // separate fields, so adding a filter property to Search_queueyyinfo needs no change
            // in this method.
            string svcName = "Searchqueueyyinfo";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(args) };
            var returnXml = Exec(svcName, svcArgs);
            // The result is a SearchModel wrapper instead of a bare list, so callers read the
            // matched items through that model.
            return XmlHelper.FromOuterXml<SearchModel<queueyyinfo>>(returnXml);
        }
        #endregion

        #region queueyytime

        /// <summary>
        /// 尝试获取队列预约时间信息对象
        /// </summary>
        /// <param name="input_Id">Id</param>
        /// <returns>队列预约时间信息</returns> 
        public queueyytime TryGetqueueyytimeById(string input_Id)
        {
            // The client-side code for TryGet and Get is the same apart from the service name; any
            // difference in how a missing record is reported comes from the service's reply, not
            // from logic here.
            string svcName = "TryGetqueueyytimeById";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Id) };
            var returnXml = Exec(svcName, svcArgs);
            // If the reply describes no record, what comes back is whatever FromOuterXml yields
            // for that XML; this method adds no null check or exception of its own.
            return XmlHelper.FromOuterXml<queueyytime>(returnXml);
        }

        /// <summary>
        /// 获取队列预约时间信息对象
        /// </summary>
        /// <param name="input_Id">Id</param>
        /// <returns>队列预约时间信息</returns> 
        public queueyytime GetqueueyytimeById(string input_Id)
        {
            // Paired with TryGetqueueyytimeById above; pick between them by the remote behaviour
            // wanted, since the local steps are identical.
            string svcName = "GetqueueyytimeById";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Id) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queueyytime>(returnXml);
        }

        /// <summary>
        /// 插入队列预约时间信息
        /// </summary>
        /// <param name="obj">队列预约时间信息</param>
        /// <returns>插入结果</returns> 
        public int Insertqueueyytime(queueyytime obj)
        {
            // Insert, Save and Update for queueyytime send the same serialized object and differ
            // only in this name, so the remote operation alone decides between adding, upserting
            // and overwriting.
            string svcName = "Insertqueueyytime";
            // The whole object is serialized, key included, so the Id the service works with is
            // the one set on obj before the call.
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            // The reply is read as an int; its meaning, such as an affected-row count, is set by
            // the service rather than by anything in this method.
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 保存队列预约时间信息
        /// </summary>
        /// <param name="obj">队列预约时间信息</param>
        /// <returns>保存结果</returns> 
        public int SavequeueyytimeById(queueyytime obj)
        {
            // Save takes the whole object and no separate key argument; the ById suffix only names
            // the remote operation, which finds its key inside the serialized record.
            string svcName = "SavequeueyytimeById";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 按Id更新队列预约时间信息
        /// </summary>
        /// <param name="obj">队列预约时间信息</param>
        /// <returns>更新结果</returns> 
        public int UpdatequeueyytimeById(queueyytime obj)
        {
            // Update follows the same path as Save; only the service name differs, and with it the
            // remote rule for records that do not yet exist.
            string svcName = "UpdatequeueyytimeById";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 按Id删除队列预约时间信息
        /// </summary>
        /// <param name="input_Id">Id</param>
        /// <returns>删除结果</returns> 
        public int DeletequeueyytimeById(string input_Id)
        {
            // Deleting needs only the key, so a bare string is sent instead of a full record.
            string svcName = "DeletequeueyytimeById";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Id) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 计算队列预约时间
        /// </summary>
        /// <returns>计数结果</returns> 
        public decimal Countqueueyytimes()
        {
            // Parameterless operations still pass an empty array rather than null, so Exec always
            // receives an array object and the argument count is zero.
            string svcName = "Countqueueyytimes";
            string[] svcArgs = new string[] {  };
            var returnXml = Exec(svcName, svcArgs);
            // Counts are read back as decimal, not int, so callers who need an integer must
            // convert explicitly.
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按日期计算队列预约时间
        /// </summary>
        /// <param name="input_Date">日期</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyytimesByDate(DateTime input_Date)
        {
            // Each CountqueueyytimesByX wrapper sends one filter value; the matching rule, for
            // example whether a DateTime compares exactly or by day, is applied remotely.
            string svcName = "CountqueueyytimesByDate";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Date) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按StartTime计算队列预约时间
        /// </summary>
        /// <param name="input_StartTime">StartTime</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyytimesByStartTime(DateTime input_StartTime)
        {
            // StartTime and EndTime counts share the same argument type, so only the service name
            // keeps them apart; passing the wrong one compiles without error.
            string svcName = "CountqueueyytimesByStartTime";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_StartTime) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按EndTime计算队列预约时间
        /// </summary>
        /// <param name="input_EndTime">EndTime</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyytimesByEndTime(DateTime input_EndTime)
        {
            string svcName = "CountqueueyytimesByEndTime";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_EndTime) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按TypeId计算队列预约时间
        /// </summary>
        /// <param name="input_TypeId">TypeId</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyytimesByTypeId(string input_TypeId)
        {
            // TypeId is passed as a string, so an empty string and null are both forwarded as they
            // are, leaving the service to decide how each matches.
            string svcName = "CountqueueyytimesByTypeId";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_TypeId) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按MaxCount计算队列预约时间
        /// </summary>
        /// <param name="input_MaxCount">MaxCount</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyytimesByMaxCount(int input_MaxCount)
        {
            // The int filter is serialized by the same helper as the other arguments, so a value
            // of 0 is sent like any other number rather than being treated as absent.
            string svcName = "CountqueueyytimesByMaxCount";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_MaxCount) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按HasCount计算队列预约时间
        /// </summary>
        /// <param name="input_HasCount">HasCount</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyytimesByHasCount(int input_HasCount)
        {
            string svcName = "CountqueueyytimesByHasCount";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_HasCount) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按Record计算队列预约时间
        /// </summary>
        /// <param name="input_Record">Record</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyytimesByRecord(byte input_Record)
        {
            // Record is typed as byte here, which limits callers to 0 through 255 at compile time;
            // a wider value would need a different parameter type.
            string svcName = "CountqueueyytimesByRecord";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Record) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 获取队列预约时间列表
        /// </summary>
        /// <returns>队列预约时间信息对象列表</returns> 
        public List<queueyytime> Getqueueyytimes()
        {
            // Returns every queueyytime record the service gives back in a single deserialized
            // list, so the whole set is held in memory at once.
            string svcName = "Getqueueyytimes";
            string[] svcArgs = new string[] {  };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueyytime>>(returnXml);
        }

        /// <summary>
        /// 按日期获取队列预约时间列表
        /// </summary>
        /// <param name="input_Date">日期</param>
        /// <returns>队列预约时间信息对象列表</returns> 
        public List<queueyytime> GetqueueyytimesByDate(DateTime input_Date)
        {
            // The GetqueueyytimesByX list wrappers mirror the CountqueueyytimesByX wrappers one
            // for one, so a count and its list can be fetched with the same filter value.
            string svcName = "GetqueueyytimesByDate";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Date) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueyytime>>(returnXml);
        }

        /// <summary>
        /// 按StartTime获取队列预约时间列表
        /// </summary>
        /// <param name="input_StartTime">StartTime</param>
        /// <returns>队列预约时间信息对象列表</returns> 
        public List<queueyytime> GetqueueyytimesByStartTime(DateTime input_StartTime)
        {
            // Sent as one serialized DateTime; any time-zone handling is whatever XmlHelper and
            // the service apply, not something done in this method.
            string svcName = "GetqueueyytimesByStartTime";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_StartTime) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueyytime>>(returnXml);
        }

        /// <summary>
        /// 按EndTime获取队列预约时间列表
        /// </summary>
        /// <param name="input_EndTime">EndTime</param>
        /// <returns>队列预约时间信息对象列表</returns> 
        public List<queueyytime> GetqueueyytimesByEndTime(DateTime input_EndTime)
        {
            string svcName = "GetqueueyytimesByEndTime";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_EndTime) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueyytime>>(returnXml);
        }

        /// <summary>
        /// 按TypeId获取队列预约时间列表
        /// </summary>
        /// <param name="input_TypeId">TypeId</param>
        /// <returns>队列预约时间信息对象列表</returns> 
        public List<queueyytime> GetqueueyytimesByTypeId(string input_TypeId)
        {
            // Uses the same argument encoding as CountqueueyytimesByTypeId, so the size of this
            // list and that count come from one filter value.
            string svcName = "GetqueueyytimesByTypeId";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_TypeId) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueyytime>>(returnXml);
        }

        /// <summary>
        /// 按MaxCount获取队列预约时间列表
        /// </summary>
        /// <param name="input_MaxCount">MaxCount</param>
        /// <returns>队列预约时间信息对象列表</returns> 
        public List<queueyytime> GetqueueyytimesByMaxCount(int input_MaxCount)
        {
            // Like its count partner, this sends the int without range checks, so negative values
            // reach the service unchanged.
            string svcName = "GetqueueyytimesByMaxCount";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_MaxCount) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueyytime>>(returnXml);
        }

        /// <summary>
        /// 按HasCount获取队列预约时间列表
        /// </summary>
        /// <param name="input_HasCount">HasCount</param>
        /// <returns>队列预约时间信息对象列表</returns> 
        public List<queueyytime> GetqueueyytimesByHasCount(int input_HasCount)
        {
            string svcName = "GetqueueyytimesByHasCount";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_HasCount) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueyytime>>(returnXml);
        }

        /// <summary>
        /// 按Record获取队列预约时间列表
        /// </summary>
        /// <param name="input_Record">Record</param>
        /// <returns>队列预约时间信息对象列表</returns> 
        public List<queueyytime> GetqueueyytimesByRecord(byte input_Record)
        {
            // The byte parameter narrows Record values in the same way as the matching count
            // method.
            string svcName = "GetqueueyytimesByRecord";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Record) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueyytime>>(returnXml);
        }

        /// <summary>
        /// 搜索队列预约时间信息
        /// </summary>
        /// <param name="args">相关参数</param>
        /// <returns>队列预约时间信息对象搜索模型</returns> 
        public SearchModel<queueyytime> Searchqueueyytime(Helper.Search_queueyytime args)
        {
            // Search_queueyytime travels as a single serialized argument, mirroring
            // Searchqueueyyinfo; the paging or sorting it carries is read by the service, not
            // here.
            string svcName = "Searchqueueyytime";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(args) };
            var returnXml = Exec(svcName, svcArgs);
            // SearchModel is built from the reply alone; the client does not merge it with earlier
            // results.
            return XmlHelper.FromOuterXml<SearchModel<queueyytime>>(returnXml);
        }
        #endregion

        #region queuewin2servertype

        /// <summary>
        /// 按TypeID获取队列窗口对应服务类型列表
        /// </summary>
        /// <param name="input_TypeID">TypeID</param>
        /// <returns>队列窗口对应服务类型信息对象列表</returns> 
        public List<queuewin2servertype> Getqueuewin2servertypesByTypeID(string input_TypeID)
        {
            // queuewin2servertype offers only list and search calls in this part of the class;
            // there are no single-record, insert, update or delete wrappers for it here.
            string svcName = "Getqueuewin2servertypesByTypeID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_TypeID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuewin2servertype>>(returnXml);
        }

        /// <summary>
        /// 按Priority获取队列窗口对应服务类型列表
        /// </summary>
        /// <param name="input_Priority">Priority</param>
        /// <returns>队列窗口对应服务类型信息对象列表</returns> 
        public List<queuewin2servertype> Getqueuewin2servertypesByPriority(int input_Priority)
        {
            // Priority is an int filter sent as one argument; which rows it matches is decided
            // remotely.
            string svcName = "Getqueuewin2servertypesByPriority";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Priority) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuewin2servertype>>(returnXml);
        }

        /// <summary>
        /// 搜索队列窗口对应服务类型信息
        /// </summary>
        /// <param name="args">相关参数</param>
        /// <returns>队列窗口对应服务类型信息对象搜索模型</returns> 
        public SearchModel<queuewin2servertype> Searchqueuewin2servertype(Helper.Search_queuewin2servertype args)
        {
            // Follows the common search pattern with its own criteria type,
            // Search_queuewin2servertype.
            string svcName = "Searchqueuewin2servertype";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(args) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<SearchModel<queuewin2servertype>>(returnXml);
        }
        #endregion

        #region queuewin2user

        /// <summary>
        /// 尝试获取用户所属窗口信息对象
        /// </summary>
        /// <param name="input_WinID">WinID</param>
        /// <param name="input_UserID">UserID</param>
        /// <returns>用户所属窗口信息</returns> 
        public queuewin2user TryGetqueuewin2userByWinID_UserID(string input_WinID,string input_UserID)
        {
            // A composite key is sent as two separate XML strings, WinID first and UserID second;
            // the service tells them apart only by their position in the array.
            string svcName = "TryGetqueuewin2userByWinID_UserID";
            // Both values are strings encoded by the same helper and the array carries no
            // parameter names, so swapping these two elements would still compile and send the IDs
            // in reversed roles.
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_WinID),Helper.XmlHelper.GetOuterXml(input_UserID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queuewin2user>(returnXml);
        }

        /// <summary>
        /// 获取用户所属窗口信息对象
        /// </summary>
        /// <param name="input_WinID">WinID</param>
        /// <param name="input_UserID">UserID</param>
        /// <returns>用户所属窗口信息</returns> 
        public queuewin2user Getqueuewin2userByWinID_UserID(string input_WinID,string input_UserID)
        {
            // Same two-part key layout as the TryGet variant, so both must keep the WinID then
            // UserID order.
            string svcName = "Getqueuewin2userByWinID_UserID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_WinID),Helper.XmlHelper.GetOuterXml(input_UserID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queuewin2user>(returnXml);
        }

        /// <summary>
        /// 插入用户所属窗口信息
        /// </summary>
        /// <param name="obj">用户所属窗口信息</param>
        /// <returns>插入结果</returns> 
        public int Insertqueuewin2user(queuewin2user obj)
        {
            // Inserting sends the full queuewin2user object, so both key parts travel inside it
            // rather than as separate arguments.
            string svcName = "Insertqueuewin2user";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 保存用户所属窗口信息
        /// </summary>
        /// <param name="obj">用户所属窗口信息</param>
        /// <returns>保存结果</returns> 
        public int Savequeuewin2userByWinID_UserID(queuewin2user obj)
        {
            // Save by WinID_UserID relies on the key fields inside obj; there is no separate key
            // argument, so changing either ID on the object points the call at another row.
            string svcName = "Savequeuewin2userByWinID_UserID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 更改窗口编号
        /// </summary>
        /// <param name="ooo_input_WinID">原有窗口编号</param>
        /// <param name="new_input_WinID">新窗口编号</param>
        /// <returns>更新的行数</returns> 
        public int Updatequeuewin2user_WinID(string ooo_input_WinID,string new_input_WinID)
        {
            // A rename call sends the old value first and the new one second; for example
            // Updatequeuewin2user_WinID("01","02") builds an array holding the XML for "01" and
            // then for "02".
            string svcName = "Updatequeuewin2user_WinID";
            // Both elements are plain serialized strings, so their order is the only thing marking
            // which is the old WinID and which is the new.
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(ooo_input_WinID),Helper.XmlHelper.GetOuterXml(new_input_WinID) };
            var returnXml = Exec(svcName, svcArgs);
            // The int reply is described in the documentation as the number of rows updated, so 0
            // can mean that no row held the old WinID.
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 更改用户编号
        /// </summary>
        /// <param name="ooo_input_UserID">原有用户编号</param>
        /// <param name="new_input_UserID">新用户编号</param>
        /// <returns>更新的行数</returns> 
        public int Updatequeuewin2user_UserID(string ooo_input_UserID,string new_input_UserID)
        {
            // Mirrors the WinID rename for the UserID column, with the same old-then-new argument
            // order.
            string svcName = "Updatequeuewin2user_UserID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(ooo_input_UserID),Helper.XmlHelper.GetOuterXml(new_input_UserID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 按WinID_UserID更新用户所属窗口信息
        /// </summary>
        /// <param name="obj">用户所属窗口信息</param>
        /// <returns>更新结果</returns> 
        public int Updatequeuewin2userByWinID_UserID(queuewin2user obj)
        {
            // Unlike the two rename calls, this one updates a single row found by the key fields
            // inside obj, so it cannot change the key itself.
            string svcName = "Updatequeuewin2userByWinID_UserID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 按窗口编号删除某窗口下的所有用户匹配
        /// </summary>
        /// <param name="input_WinID">窗口编号</param>
        /// <returns>删除结果</returns> 
        public int Deletequeuewin2usersByWinID(string input_WinID)
        {
            // Removes every link for one window in a single call, unlike
            // Deletequeuewin2userByWinID_UserID, which targets one pair.
            string svcName = "Deletequeuewin2usersByWinID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_WinID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 按用户编号删除某用户匹配的所有窗口
        /// </summary>
        /// <param name="input_UserID">用户编号</param>
        /// <returns>删除结果</returns> 
        public int Deletequeuewin2usersByUserID(string input_UserID)
        {
            // The user-side counterpart of the window-wide delete: one UserID argument, and every
            // matching link is affected remotely.
            string svcName = "Deletequeuewin2usersByUserID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_UserID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 按窗口编号、用户编号删除某窗口下用户
        /// </summary>
        /// <param name="input_WinID">窗口编号</param>
        /// <param name="input_UserID">用户编号</param>
        /// <returns>删除结果</returns> 
        public int Deletequeuewin2userByWinID_UserID(string input_WinID,string input_UserID)
        {
            // Two arguments in WinID then UserID order, the same layout as the lookups, so only
            // one link is addressed.
            string svcName = "Deletequeuewin2userByWinID_UserID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_WinID),Helper.XmlHelper.GetOuterXml(input_UserID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 计算用户所属窗口
        /// </summary>
        /// <returns>计数结果</returns> 
        public decimal Countqueuewin2users()
        {
            // Like the other parameterless counts, an empty array is passed and the reply is read
            // as decimal.
            string svcName = "Countqueuewin2users";
            string[] svcArgs = new string[] {  };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按WinID计算用户所属窗口
        /// </summary>
        /// <param name="input_WinID">WinID</param>
        /// <returns>计数结果</returns> 
        public decimal Countqueuewin2usersByWinID(string input_WinID)
        {
            // Counts links for one window; pairs with Getqueuewin2usersByWinID, which returns the
            // rows themselves.
            string svcName = "Countqueuewin2usersByWinID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_WinID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按UserID计算用户所属窗口
        /// </summary>
        /// <param name="input_UserID">UserID</param>
        /// <returns>计数结果</returns> 
        public decimal Countqueuewin2usersByUserID(string input_UserID)
        {
            // Counts links for one user with the same single-string argument layout as the WinID
            // count.
            string svcName = "Countqueuewin2usersByUserID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_UserID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 获取用户所属窗口列表
        /// </summary>
        /// <returns>用户所属窗口信息对象列表</returns> 
        public List<queuewin2user> Getqueuewin2users()
        {
            // Fetches every window-user link in one list, with no filter argument sent.
            string svcName = "Getqueuewin2users";
            string[] svcArgs = new string[] {  };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuewin2user>>(returnXml);
        }

        /// <summary>
        /// 按WinID获取用户所属窗口列表
        /// </summary>
        /// <param name="input_WinID">WinID</param>
        /// <returns>用户所属窗口信息对象列表</returns> 
        public List<queuewin2user> Getqueuewin2usersByWinID(string input_WinID)
        {
            // Returns the links for one window; the single WinID string is the only argument.
            string svcName = "Getqueuewin2usersByWinID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_WinID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuewin2user>>(returnXml);
        }

        /// <summary>
        /// 按UserID获取用户所属窗口列表
        /// </summary>
        /// <param name="input_UserID">UserID</param>
        /// <returns>用户所属窗口信息对象列表</returns> 
        public List<queuewin2user> Getqueuewin2usersByUserID(string input_UserID)
        {
            // Returns the links for one user, mirroring the WinID list call.
            string svcName = "Getqueuewin2usersByUserID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_UserID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuewin2user>>(returnXml);
        }

        /// <summary>
        /// 搜索用户所属窗口信息
        /// </summary>
        /// <param name="args">相关参数</param>
        /// <returns>用户所属窗口信息对象搜索模型</returns> 
        public SearchModel<queuewin2user> Searchqueuewin2user(Helper.Search_queuewin2user args)
        {
            // Criteria go out as one serialized Search_queuewin2user object and come back as a
            // SearchModel, the same as the other search wrappers.
            string svcName = "Searchqueuewin2user";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(args) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<SearchModel<queuewin2user>>(returnXml);
        }
        #endregion

        #region queuewxmanager

        /// <summary>
        /// 尝试获取公众账户管理信息对象
        /// </summary>
        /// <param name="input_Id">Id</param>
        /// <returns>公众账户管理信息</returns> 
        public queuewxmanager TryGetqueuewxmanagerById(string input_Id)
        {
            // queuewxmanager follows the same single-key Id pattern as queueyytime: TryGet and Get
            // differ locally only in service name.
            string svcName = "TryGetqueuewxmanagerById";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Id) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queuewxmanager>(returnXml);
        }

        /// <summary>
        /// 获取公众账户管理信息对象
        /// </summary>
        /// <param name="input_Id">Id</param>
        /// <returns>公众账户管理信息</returns> 
        public queuewxmanager GetqueuewxmanagerById(string input_Id)
        {
            // Any not-found signalling is produced remotely; this method just deserializes the
            // reply.
            string svcName = "GetqueuewxmanagerById";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Id) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queuewxmanager>(returnXml);
        }

        /// <summary>
        /// 插入公众账户管理信息
        /// </summary>
        /// <param name="obj">公众账户管理信息</param>
        /// <returns>插入结果</returns> 
        public int Insertqueuewxmanager(queuewxmanager obj)
        {
            // Insert, Save and Update for queuewxmanager send the whole object and differ only in
            // the service name, as with queueyytime.
            string svcName = "Insertqueuewxmanager";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 保存公众账户管理信息
        /// </summary>
        /// <param name="obj">公众账户管理信息</param>
        /// <returns>保存结果</returns> 
        public int SavequeuewxmanagerById(queuewxmanager obj)
        {
            // The Id used to find the row comes from inside obj, not from a separate argument.
            string svcName = "SavequeuewxmanagerById";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 按Id更新公众账户管理信息
        /// </summary>
        /// <param name="obj">公众账户管理信息</param>
        /// <returns>更新结果</returns> 
        public int UpdatequeuewxmanagerById(queuewxmanager obj)
        {
            // The ById update locates the row through the serialized object's Id, so that field
            // must be set before calling.
            string svcName = "UpdatequeuewxmanagerById";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 按Id删除公众账户管理信息
        /// </summary>
        /// <param name="input_Id">Id</param>
        /// <returns>删除结果</returns> 
        public int DeletequeuewxmanagerById(string input_Id)
        {
            // Delete needs only the Id string, as with the other single-key deletes in this class.
            string svcName = "DeletequeuewxmanagerById";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Id) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 计算公众账户管理
        /// </summary>
        /// <returns>计数结果</returns> 
        public decimal Countqueuewxmanagers()
        {
            // Count of all queuewxmanager records, returned as decimal from an empty-argument
            // call.
            string svcName = "Countqueuewxmanagers";
            string[] svcArgs = new string[] {  };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按Name计算公众账户管理
        /// </summary>
        /// <param name="input_Name">Name</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueuewxmanagersByName(string input_Name)
        {
            // Name, Icon and Url counts each send one string filter; the match rule, exact or
            // partial, is applied remotely.
            string svcName = "CountqueuewxmanagersByName";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Name) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按Icon计算公众账户管理
        /// </summary>
        /// <param name="input_Icon">Icon</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueuewxmanagersByIcon(string input_Icon)
        {
            string svcName = "CountqueuewxmanagersByIcon";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Icon) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按Url计算公众账户管理
        /// </summary>
        /// <param name="input_Url">Url</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueuewxmanagersByUrl(string input_Url)
        {
            // Url is passed as an opaque string; it is not parsed or checked on the client side.
            string svcName = "CountqueuewxmanagersByUrl";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Url) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按Record计算公众账户管理
        /// </summary>
        /// <param name="input_Record">Record</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueuewxmanagersByRecord(byte input_Record)
        {
            // Record is a byte filter here too, matching the queueyytime Record wrappers in type.
            string svcName = "CountqueuewxmanagersByRecord";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Record) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 获取公众账户管理列表
        /// </summary>
        /// <returns>公众账户管理信息对象列表</returns> 
        public List<queuewxmanager> Getqueuewxmanagers()
        {
            // Fetches all queuewxmanager records in one list, with no filter sent.
            string svcName = "Getqueuewxmanagers";
            string[] svcArgs = new string[] {  };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuewxmanager>>(returnXml);
        }

        /// <summary>
        /// 按Name获取公众账户管理列表
        /// </summary>
        /// <param name="input_Name">Name</param>
        /// <returns>公众账户管理信息对象列表</returns> 
        public List<queuewxmanager> GetqueuewxmanagersByName(string input_Name)
        {
            // The list wrappers for queuewxmanager mirror the count wrappers field for field, each
            // using the same single string argument.
            string svcName = "GetqueuewxmanagersByName";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Name) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuewxmanager>>(returnXml);
        }

        /// <summary>
        /// 按Icon获取公众账户管理列表
        /// </summary>
        /// <param name="input_Icon">Icon</param>
        /// <returns>公众账户管理信息对象列表</returns> 
        public List<queuewxmanager> GetqueuewxmanagersByIcon(string input_Icon)
        {
            // Same shape as the Name list: one serialized string in, one deserialized list out.
            string svcName = "GetqueuewxmanagersByIcon";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Icon) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuewxmanager>>(returnXml);
        }

        /// <summary>
        /// 按Url获取公众账户管理列表
        /// </summary>
        /// <param name="input_Url">Url</param>
        /// <returns>公众账户管理信息对象列表</returns> 
        public List<queuewxmanager> GetqueuewxmanagersByUrl(string input_Url)
        {
            // Url filter for the list call; like the count version, the value is forwarded exactly
            // as given.
            string svcName = "GetqueuewxmanagersByUrl";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Url) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuewxmanager>>(returnXml);
        }

        /// <summary>
        /// 按Record获取公众账户管理列表
        /// </summary>
        /// <param name="input_Record">Record</param>
        /// <returns>公众账户管理信息对象列表</returns> 
        public List<queuewxmanager> GetqueuewxmanagersByRecord(byte input_Record)
        {
            // Byte-typed Record filter, consistent with the other Record wrappers.
            string svcName = "GetqueuewxmanagersByRecord";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_Record) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuewxmanager>>(returnXml);
        }

        /// <summary>
        /// 搜索公众账户管理信息
        /// </summary>
        /// <param name="args">相关参数</param>
        /// <returns>公众账户管理信息对象搜索模型</returns> 
        public SearchModel<queuewxmanager> Searchqueuewxmanager(Helper.Search_queuewxmanager args)
        {
            // Search criteria for queuewxmanager go out as one serialized object and come back in
            // a SearchModel.
            string svcName = "Searchqueuewxmanager";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(args) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<SearchModel<queuewxmanager>>(returnXml);
        }
        #endregion

        #region queueyy

        /// <summary>
        /// 尝试获取队列预约信息对象
        /// </summary>
        /// <param name="input_YYID">预约id</param>
        /// <returns>队列预约信息</returns> 
        public queueyy TryGetqueueyyByYYID(string input_YYID)
        {
            // queueyy is keyed by YYID rather than Id; TryGet and Get again differ locally only in
            // the service name.
            string svcName = "TryGetqueueyyByYYID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_YYID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queueyy>(returnXml);
        }

        /// <summary>
        /// 获取队列预约信息对象
        /// </summary>
        /// <param name="input_YYID">预约id</param>
        /// <returns>队列预约信息</returns> 
        public queueyy GetqueueyyByYYID(string input_YYID)
        {
            // Any difference from TryGetqueueyyByYYID in how a missing YYID is reported lies in
            // the remote operation.
            string svcName = "GetqueueyyByYYID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_YYID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queueyy>(returnXml);
        }

        /// <summary>
        /// 插入队列预约信息
        /// </summary>
        /// <param name="obj">队列预约信息</param>
        /// <returns>插入结果</returns> 
        public int Insertqueueyy(queueyy obj)
        {
            // Inserts a queueyy by sending the complete object; the int reply is defined by the
            // service.
            string svcName = "Insertqueueyy";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 保存队列预约信息
        /// </summary>
        /// <param name="obj">队列预约信息</param>
        /// <returns>保存结果</returns> 
        public int SavequeueyyByYYID(queueyy obj)
        {
            // The YYID used to find the row is taken from inside obj; there is no separate key
            // parameter.
            string svcName = "SavequeueyyByYYID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 按YYID更新队列预约信息
        /// </summary>
        /// <param name="obj">队列预约信息</param>
        /// <returns>更新结果</returns> 
        public int UpdatequeueyyByYYID(queueyy obj)
        {
            // Same argument layout as SavequeueyyByYYID; only the service name, and so the remote
            // rule, differs.
            string svcName = "UpdatequeueyyByYYID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(obj) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 按YYID删除队列预约信息
        /// </summary>
        /// <param name="input_YYID">预约id</param>
        /// <returns>删除结果</returns> 
        public int DeletequeueyyByYYID(string input_YYID)
        {
            // Deletion by YYID sends just the key string.
            string svcName = "DeletequeueyyByYYID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_YYID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(returnXml);
        }

        /// <summary>
        /// 计算队列预约
        /// </summary>
        /// <returns>计数结果</returns> 
        public decimal Countqueueyys()
        {
            // Counts every queueyy record via an empty argument array, with the result read as
            // decimal.
            string svcName = "Countqueueyys";
            string[] svcArgs = new string[] {  };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按CreateTime计算队列预约
        /// </summary>
        /// <param name="input_CreateTime">预约创建时间</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyysByCreateTime(DateTime input_CreateTime)
        {
            // CreateTime is a DateTime filter; whether it matches an exact instant or a wider span
            // is decided remotely.
            string svcName = "CountqueueyysByCreateTime";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_CreateTime) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按TypeID计算队列预约
        /// </summary>
        /// <param name="input_TypeID">预约类型</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyysByTypeID(string input_TypeID)
        {
            // TypeID and TimeID counts both take strings, so only the service name keeps the two
            // filters apart.
            string svcName = "CountqueueyysByTypeID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_TypeID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按TimeID计算队列预约
        /// </summary>
        /// <param name="input_TimeID">预约时间段</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyysByTimeID(string input_TimeID)
        {
            string svcName = "CountqueueyysByTimeID";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_TimeID) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按AllMax计算队列预约
        /// </summary>
        /// <param name="input_AllMax">总数限制</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyysByAllMax(int input_AllMax)
        {
            // AllMax, HasCount and YYTimeout counts each send one int; the parameter documentation
            // gives 0 for YYTimeout as not timed out.
            string svcName = "CountqueueyysByAllMax";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_AllMax) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按HasCount计算队列预约
        /// </summary>
        /// <param name="input_HasCount">计数用</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyysByHasCount(int input_HasCount)
        {
            string svcName = "CountqueueyysByHasCount";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_HasCount) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按YYTimeout计算队列预约
        /// </summary>
        /// <param name="input_YYTimeout">预约超时：0则未超时</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyysByYYTimeout(int input_YYTimeout)
        {
            string svcName = "CountqueueyysByYYTimeout";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_YYTimeout) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按C1计算队列预约
        /// </summary>
        /// <param name="input_C1">目前状态：-2：服务完成，-1：过号，0：未叫过号</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyysByC1(string input_C1)
        {
            // C1 is sent as a string even though its documented states are numbers (-2, -1, 0), so
            // callers must pass them as text such as "-1".
            string svcName = "CountqueueyysByC1";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_C1) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按C2计算队列预约
        /// </summary>
        /// <param name="input_C2">业务开始 哪个窗口服务他</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyysByC2(string input_C2)
        {
            // C2 is a string filter documented as the window serving the entry; it is forwarded
            // unchanged.
            string svcName = "CountqueueyysByC2";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_C2) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按C3计算队列预约
        /// </summary>
        /// <param name="input_C3">暂时未用到</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyysByC3(string input_C3)
        {
            // Same single-string layout as the C1 and C2 counts.
            string svcName = "CountqueueyysByC3";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_C3) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }

        /// <summary>
        /// 按N1计算队列预约
        /// </summary>
        /// <param name="input_N1">当info.state==2:C5为1，则未服务过号超时次数，最大上限为2，否则为取消预约</param>
        /// <returns>计数结果</returns> 
        public decimal CountqueueyysByN1(decimal input_N1)
        {
            // N1 is the only decimal filter in this class; it is serialized like the other
            // arguments and the count comes back as decimal too.
            string svcName = "CountqueueyysByN1";
            string[] svcArgs = new string[] { Helper.XmlHelper.GetOuterXml(input_N1) };
            var returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(returnXml);
        }
        #endregion

    }
}
