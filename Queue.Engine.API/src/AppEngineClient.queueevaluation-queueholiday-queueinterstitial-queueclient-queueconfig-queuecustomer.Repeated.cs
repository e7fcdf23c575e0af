/*
 * Wraps remote operations on queue evaluation, holiday, interstitial, client, config and customer
 * records in typed C# methods. Each method fills a string array with one XmlHelper.GetOuterXml
 * result per parameter and passes it to the inherited Exec under an operation name equal to its
 * own method name. It then converts Exec's result into the declared return type with
 * XmlHelper.FromOuterXml. No method here reads or writes any field, so calls do not depend on each
 * other's order. Transport, errors and timeouts are whatever Exec provides.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;
namespace Queue.Engine.API
{
    /// <summary>
    /// App.Engine服务端模拟API访问类
    /// </summary>
    public abstract partial class AppEngineClient : IDisposable
    {

            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueevaluationsByT1(System.DateTime input_T1)
            {
                // The constant is the method's own name, and every method in this class keeps that
                // match. Renaming the C# method leaves the remote call unchanged, but editing this
                // string changes which operation Exec is asked to run.
                const string svcName = "CountqueueevaluationsByT1";
                // The array length equals the parameter count, which is one here. Position in the
                // array is the only thing that ties a value to its parameter, so a second
                // parameter would have to be appended in a fixed, agreed order.
                string[] svcArgs = new string[1];
                // The DateTime is passed by value to GetOuterXml. Its Kind and sub-second
                // precision reach Exec only as far as that serializer writes them.
                svcArgs[0] = XmlHelper.GetOuterXml(input_T1);
                
                // Exec is the only way out of this class. Nothing in any method here catches
                // exceptions, so whatever Exec throws reaches the caller unchanged.
                var result = this.Exec(svcName,svcArgs);
                // Counts come back as decimal, not int. An explicit (int) cast of a decimal larger
                // than int.MaxValue throws OverflowException whether or not the code runs in a
                // checked context.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueevaluationsByT2(System.DateTime input_T2)
            {
                // Differs from CountqueueevaluationsByT1 only in this name and in which parameter
                // it serializes, so a change to one of the three T counts usually belongs in all
                // three.
                const string svcName = "CountqueueevaluationsByT2";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_T2);
                
                var result = this.Exec(svcName,svcArgs);
                // No fallback value is supplied. If the result cannot be read as a decimal,
                // FromOuterXml alone decides whether that throws or returns something.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueevaluationsByT3(System.DateTime input_T3)
            {
                // Third of the date-based evaluation counts. Its result pairs with
                // GetqueueevaluationsByT3 further down, which sends the same kind of argument
                // under a different operation name.
                const string svcName = "CountqueueevaluationsByT3";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_T3);
                
                var result = this.Exec(svcName,svcArgs);
                // A result of zero is returned as is, like any other count. This method does not
                // treat it as an error.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 获取数据列表
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueevaluation> Getqueueevaluations()
            {
                // One of the parameterless operations. Its output is not narrowed by any filter
                // sent from this side.
                const string svcName = "Getqueueevaluations";
                // A zero-length array is sent rather than null, so every method in this class
                // hands Exec a non-null array.
                string[] svcArgs = new string[0];
                
                var result = this.Exec(svcName,svcArgs);
                // The whole list is deserialized from a single result in one step, and nothing
                // here limits its length. Searchqueueevaluation is the method in this file that
                // takes a paging argument instead.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueevaluation> GetqueueevaluationsByScore(int input_Score)
            {
                // Filters evaluations on the int Score field. The int is serialized the same way
                // as the DateTime and decimal arguments elsewhere, through GetOuterXml.
                const string svcName = "GetqueueevaluationsByScore";
                string[] svcArgs = new string[1];
                // For input_Score = 5, the array holds exactly one element: the text GetOuterXml
                // produces for the int 5.
                svcArgs[0] = XmlHelper.GetOuterXml(input_Score);
                
                var result = this.Exec(svcName,svcArgs);
                // Callers should not assume a non-null or non-empty list. The method returns
                // whatever FromOuterXml produces for the result, without a check of its own.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueevaluation> GetqueueevaluationsByC1(string input_C1)
            {
                // First of three string filters on evaluations. C1, C2 and C3 share this shape and
                // differ only in the operation name.
                const string svcName = "GetqueueevaluationsByC1";
                string[] svcArgs = new string[1];
                // A null or empty input_C1 is passed straight to GetOuterXml, because this method
                // does no argument check of its own.
                svcArgs[0] = XmlHelper.GetOuterXml(input_C1);
                
                var result = this.Exec(svcName,svcArgs);
                // The list is typed as List<queueevaluation> and is read back with the same
                // generic type as Getqueueevaluations, so all evaluation lookups produce
                // interchangeable collections.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueevaluation> GetqueueevaluationsByC2(string input_C2)
            {
                // String filter on C2. It takes the same argument type and returns the same result
                // type as the C1 and C3 lookups.
                const string svcName = "GetqueueevaluationsByC2";
                string[] svcArgs = new string[1];
                // Whitespace and case in input_C2 are kept exactly as given. Any trimming or
                // normalization has to happen before this call.
                svcArgs[0] = XmlHelper.GetOuterXml(input_C2);
                
                var result = this.Exec(svcName,svcArgs);
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueevaluation> GetqueueevaluationsByC3(string input_C3)
            {
                // String filter on C3, and the last string lookup for evaluations.
                const string svcName = "GetqueueevaluationsByC3";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_C3);
                
                var result = this.Exec(svcName,svcArgs);
                // Deserialization failures here surface from FromOuterXml, after Exec has already
                // returned. Exec itself has succeeded by then.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueevaluation> GetqueueevaluationsByN1(decimal input_N1)
            {
                // First of three decimal filters on evaluations. Passing an int literal works
                // through C#'s implicit int-to-decimal conversion.
                const string svcName = "GetqueueevaluationsByN1";
                string[] svcArgs = new string[1];
                // In C#, 1.0m and 1.00m compare equal but have different scales. The text
                // GetOuterXml writes for each is up to that serializer, so the matching is decided
                // outside this method.
                svcArgs[0] = XmlHelper.GetOuterXml(input_N1);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the same list type as the other evaluation lookups. Only the operation
                // name and argument type differ.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueevaluation> GetqueueevaluationsByN2(decimal input_N2)
            {
                // Decimal filter on N2, built exactly like the N1 lookup.
                const string svcName = "GetqueueevaluationsByN2";
                string[] svcArgs = new string[1];
                // The decimal is boxed into GetOuterXml's argument. It is not rounded or
                // range-checked here.
                svcArgs[0] = XmlHelper.GetOuterXml(input_N2);
                
                var result = this.Exec(svcName,svcArgs);
                // The result is read as a list even if the operation matches a single record.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueevaluation> GetqueueevaluationsByN3(decimal input_N3)
            {
                // Decimal filter on N3, the last numeric lookup for evaluations.
                const string svcName = "GetqueueevaluationsByN3";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_N3);
                
                var result = this.Exec(svcName,svcArgs);
                // Nothing is cached. Each call makes a new Exec request even when input_N3
                // repeats.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueevaluation> GetqueueevaluationsByT1(System.DateTime input_T1)
            {
                // Lists evaluations by T1, the list counterpart of CountqueueevaluationsByT1. The
                // two take the same DateTime, so a caller can compare this list's Count with that
                // result.
                const string svcName = "GetqueueevaluationsByT1";
                string[] svcArgs = new string[1];
                // A DateTime default (DateTime.MinValue) is serialized like any other value. This
                // method does not treat it as "no filter".
                svcArgs[0] = XmlHelper.GetOuterXml(input_T1);
                
                var result = this.Exec(svcName,svcArgs);
                // The list's element type matches the other evaluation lookups, so the results can
                // be merged directly.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueevaluation> GetqueueevaluationsByT2(System.DateTime input_T2)
            {
                // List lookup on T2, paired with CountqueueevaluationsByT2.
                const string svcName = "GetqueueevaluationsByT2";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_T2);
                
                var result = this.Exec(svcName,svcArgs);
                // Exceptions from Exec or FromOuterXml propagate, because there is no try/catch in
                // this method.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueevaluation> GetqueueevaluationsByT3(System.DateTime input_T3)
            {
                // List lookup on T3, the last of the date filters on evaluations.
                const string svcName = "GetqueueevaluationsByT3";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_T3);
                
                var result = this.Exec(svcName,svcArgs);
                // Same deserialization target as every other evaluation list, so no conversion is
                // needed between lookups.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 高性能分页，以Score作为唯一索引支持滚动搜索
            /// </summary>
            public Queue.Helper.SearchModel<Queue.Helper.queueevaluation> Searchqueueevaluation(Queue.Helper.Search_queueevaluation args)
            {
                // Unlike the Get methods, this one takes a single criteria object,
                // Search_queueevaluation, and returns a SearchModel wrapper instead of a bare
                // List.
                const string svcName = "Searchqueueevaluation";
                string[] svcArgs = new string[1];
                // All criteria fields travel inside this one serialized element rather than as
                // separate array entries. Adding a field to Search_queueevaluation therefore
                // changes the payload without changing the array length.
                svcArgs[0] = XmlHelper.GetOuterXml(args);
                
                var result = this.Exec(svcName,svcArgs);
                // The generic argument must match the element type the operation returns. Here
                // that is SearchModel<queueevaluation>, read in one FromOuterXml call.
                return XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queueevaluation>>(result);
            }
            
            /// <summary>
            /// 尝试获取queueholidayByID
            /// </summary>
            public Queue.Helper.queueholiday TryGetqueueholidayByID(string input_ID)
            {
                // Start of the holiday operations. TryGet and Get below build identical arrays and
                // deserialize to the same type, so on this side they differ only in this name.
                const string svcName = "TryGetqueueholidayByID";
                string[] svcArgs = new string[1];
                // The ID is sent as a string. Its format is not validated before serialization.
                svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
                
                var result = this.Exec(svcName,svcArgs);
                // Whatever the operation returns for an unknown ID is handed to the caller
                // unchanged through FromOuterXml. This method adds no null check.
                return XmlHelper.FromOuterXml<Queue.Helper.queueholiday>(result);
            }
            
            /// <summary>
            /// 获取queueholidayByID
            /// </summary>
            public Queue.Helper.queueholiday GetqueueholidayByID(string input_ID)
            {
                // Sends the same argument shape as TryGetqueueholidayByID but under a different
                // operation name.
                const string svcName = "GetqueueholidayByID";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
                
                var result = this.Exec(svcName,svcArgs);
                // Any special handling for a missing record has to come from Exec or FromOuterXml,
                // because this method passes their outcome straight through.
                return XmlHelper.FromOuterXml<Queue.Helper.queueholiday>(result);
            }
            
            /// <summary>
            /// 插入对象
            /// </summary>
            public int Insertqueueholiday(Queue.Helper.queueholiday obj)
            {
                // The first of four write operations on holidays. Insert, Save and Update all send
                // one whole queueholiday object, while Delete sends only an ID.
                const string svcName = "Insertqueueholiday";
                string[] svcArgs = new string[1];
                // The entire object, ID included, is serialized into the single array element. Any
                // field set on obj before the call is part of the request.
                svcArgs[0] = XmlHelper.GetOuterXml(obj);
                
                var result = this.Exec(svcName,svcArgs);
                // The int result is returned without interpretation. Deciding what a given value
                // means is left to the caller.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 保存queueholidayByID记录，如果ID不存在则自动插入
            /// </summary>
            public int SavequeueholidayByID(Queue.Helper.queueholiday obj)
            {
                // Differs from Insertqueueholiday and UpdatequeueholidayByID only in the operation
                // name. The argument and the int result are built identically.
                const string svcName = "SavequeueholidayByID";
                string[] svcArgs = new string[1];
                // The ID used to match an existing record travels inside obj, so it must be set on
                // the object before this call.
                svcArgs[0] = XmlHelper.GetOuterXml(obj);
                
                var result = this.Exec(svcName,svcArgs);
                // Like the other write operations, this method returns an int and never throws on
                // its own behalf.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 通过queueholidayByID字段更新记录
            /// </summary>
            public int UpdatequeueholidayByID(Queue.Helper.queueholiday obj)
            {
                // Same payload as Save and Insert. Which record is affected depends on the ID
                // inside obj.
                const string svcName = "UpdatequeueholidayByID";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(obj);
                
                var result = this.Exec(svcName,svcArgs);
                // The int is returned as is. Callers comparing the outcomes of Update and Save get
                // values of the same type.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 通过queueholidayByID字段删除数据
            /// </summary>
            public int DeletequeueholidayByID(string input_ID)
            {
                // The only holiday write that takes a bare ID string instead of the full object.
                // Callers holding an object must pass its ID.
                const string svcName = "DeletequeueholidayByID";
                string[] svcArgs = new string[1];
                // The ID is serialized the same way as in GetqueueholidayByID, so one value can be
                // used for lookup and deletion alike.
                svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
                
                var result = this.Exec(svcName,svcArgs);
                // No local state changes after a delete, because the class keeps no cache. Later
                // Get calls go through Exec again.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 查询数据库记录数量
            /// </summary>
            public decimal Countqueueholidays()
            {
                // Parameterless count of holidays. It returns a decimal like every count method
                // here.
                const string svcName = "Countqueueholidays";
                // The empty array matches the zero parameters of this method.
                string[] svcArgs = new string[0];
                
                var result = this.Exec(svcName,svcArgs);
                // Read as decimal, so a caller assigning the result to an int must cast
                // explicitly.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueholidaysByDate(System.DateTime input_Date)
            {
                // Count of holidays filtered by a DateTime Date value.
                const string svcName = "CountqueueholidaysByDate";
                string[] svcArgs = new string[1];
                // The whole DateTime, time of day included, is handed to GetOuterXml. Nothing here
                // strips the time part to leave only the date.
                svcArgs[0] = XmlHelper.GetOuterXml(input_Date);
                
                var result = this.Exec(svcName,svcArgs);
                // The same decimal result type as Countqueueholidays, so unfiltered and filtered
                // counts can be compared directly.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueholidaysByRecord(byte input_Record)
            {
                // The Record filter is a byte, so only values 0 through 255 can be expressed.
                const string svcName = "CountqueueholidaysByRecord";
                string[] svcArgs = new string[1];
                // An int such as 300 cast to byte in an unchecked context becomes 44, because 300
                // minus 256 is 44. Out-of-range values therefore need checking before the cast,
                // not here.
                svcArgs[0] = XmlHelper.GetOuterXml(input_Record);
                
                var result = this.Exec(svcName,svcArgs);
                // The decimal result is independent of the byte argument's range. A count can
                // exceed 255 even though the filter cannot.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueholidaysByCreateTime(System.DateTime input_CreateTime)
            {
                // Count by CreateTime. It takes the same DateTime type as the Date filter but
                // sends a different operation name.
                const string svcName = "CountqueueholidaysByCreateTime";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_CreateTime);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns a decimal count, paired with GetqueueholidaysByCreateTime below.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 获取数据列表
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueholiday> Getqueueholidays()
            {
                // Returns all holidays in one call, with no paging.
                const string svcName = "Getqueueholidays";
                string[] svcArgs = new string[0];
                
                var result = this.Exec(svcName,svcArgs);
                // The whole collection is deserialized in memory at once, so its size is bounded
                // only by the result.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueholiday>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueholiday> GetqueueholidaysByDate(System.DateTime input_Date)
            {
                // List counterpart of CountqueueholidaysByDate. It takes the same DateTime
                // argument.
                const string svcName = "GetqueueholidaysByDate";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_Date);
                
                var result = this.Exec(svcName,svcArgs);
                // The result is typed List<queueholiday>, matching the element type of
                // Getqueueholidays.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueholiday>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueholiday> GetqueueholidaysByRecord(byte input_Record)
            {
                // List lookup by the byte Record field. The 0–255 limit noted for the count
                // version applies here too.
                const string svcName = "GetqueueholidaysByRecord";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_Record);
                
                var result = this.Exec(svcName,svcArgs);
                // Deserialized with the same generic type as the other holiday lists.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueholiday>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueholiday> GetqueueholidaysByCreateTime(System.DateTime input_CreateTime)
            {
                // List lookup by CreateTime, paired with its count method above.
                const string svcName = "GetqueueholidaysByCreateTime";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_CreateTime);
                
                var result = this.Exec(svcName,svcArgs);
                // Like every list here, this one may hold any number of elements, and no limit is
                // applied.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueholiday>>(result);
            }
            
            /// <summary>
            /// 高性能分页，以ID作为唯一索引支持滚动搜索
            /// </summary>
            public Queue.Helper.SearchModel<Queue.Helper.queueholiday> Searchqueueholiday(Queue.Helper.Search_queueholiday args)
            {
                // Paged counterpart of Getqueueholidays. All criteria go in one
                // Search_queueholiday object.
                const string svcName = "Searchqueueholiday";
                string[] svcArgs = new string[1];
                // One array element carries every criteria field, so the array length stays one
                // whatever the search object contains.
                svcArgs[0] = XmlHelper.GetOuterXml(args);
                
                var result = this.Exec(svcName,svcArgs);
                // The result is a SearchModel<queueholiday> wrapper rather than a List, so callers
                // read elements through that type.
                return XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queueholiday>>(result);
            }
            
            /// <summary>
            /// 尝试获取queueinterstitialByID
            /// </summary>
            public Queue.Helper.queueinterstitial TryGetqueueinterstitialByID(string input_ID)
            {
                // Start of the interstitial operations. They follow the same
                // TryGet/Get/Insert/Save/Update/Delete order as the holiday group.
                const string svcName = "TryGetqueueinterstitialByID";
                string[] svcArgs = new string[1];
                // A string ID is serialized unchanged. No trimming or format check is done here.
                svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns a single queueinterstitial. What arrives for an unknown ID is whatever
                // FromOuterXml yields.
                return XmlHelper.FromOuterXml<Queue.Helper.queueinterstitial>(result);
            }
            
            /// <summary>
            /// 获取queueinterstitialByID
            /// </summary>
            public Queue.Helper.queueinterstitial GetqueueinterstitialByID(string input_ID)
            {
                // The same argument and result types as TryGetqueueinterstitialByID. Only the
                // operation name differs.
                const string svcName = "GetqueueinterstitialByID";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
                
                var result = this.Exec(svcName,svcArgs);
                // There is no null check on the deserialized object before it is returned.
                return XmlHelper.FromOuterXml<Queue.Helper.queueinterstitial>(result);
            }
            
            /// <summary>
            /// 插入对象
            /// </summary>
            public int Insertqueueinterstitial(Queue.Helper.queueinterstitial obj)
            {
                // Sends the whole queueinterstitial object. The companion Save and Update methods
                // below build the same payload.
                const string svcName = "Insertqueueinterstitial";
                string[] svcArgs = new string[1];
                // A null obj is passed straight to GetOuterXml, because this method does not check
                // it.
                svcArgs[0] = XmlHelper.GetOuterXml(obj);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the operation's int result uninterpreted.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 保存queueinterstitialByID记录，如果ID不存在则自动插入
            /// </summary>
            public int SavequeueinterstitialByID(Queue.Helper.queueinterstitial obj)
            {
                // Save differs from Insert only in the operation name, so the object must carry
                // its ID for the record to be matched.
                const string svcName = "SavequeueinterstitialByID";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(obj);
                
                var result = this.Exec(svcName,svcArgs);
                // The same int result type as Insert and Update, so callers can treat all three
                // writes alike.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 通过queueinterstitialByID字段更新记录
            /// </summary>
            public int UpdatequeueinterstitialByID(Queue.Helper.queueinterstitial obj)
            {
                // Update by ID. The ID is taken from inside obj, not from a separate argument.
                const string svcName = "UpdatequeueinterstitialByID";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(obj);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the int as is, without deciding success or failure.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 通过queueinterstitialByID字段删除数据
            /// </summary>
            public int DeletequeueinterstitialByID(string input_ID)
            {
                // Delete takes only the ID, so callers with a full object pass its ID field.
                const string svcName = "DeletequeueinterstitialByID";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
                
                var result = this.Exec(svcName,svcArgs);
                // The int result is returned unchanged. Repeating the call sends a fresh request,
                // because nothing is remembered between calls.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 查询数据库记录数量
            /// </summary>
            public decimal Countqueueinterstitials()
            {
                // Parameterless count of interstitials.
                const string svcName = "Countqueueinterstitials";
                string[] svcArgs = new string[0];
                
                var result = this.Exec(svcName,svcArgs);
                // Read as decimal. A caller needing an int must cast explicitly.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
        
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueinterstitialsByDeviceId(string input_DeviceId)
            {
                // Count of interstitials matching a DeviceId string.
                const string svcName = "CountqueueinterstitialsByDeviceId";
                string[] svcArgs = new string[1];
                // The DeviceId is sent exactly as given, so case and whitespace differences reach
                // Exec unchanged.
                svcArgs[0] = XmlHelper.GetOuterXml(input_DeviceId);
                
                var result = this.Exec(svcName,svcArgs);
                // Decimal result, comparable directly with Countqueueinterstitials.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueinterstitialsByDeviceName(string input_DeviceName)
            {
                // Count by DeviceName. It uses the same argument type as the DeviceId count but a
                // different operation name.
                const string svcName = "CountqueueinterstitialsByDeviceName";
                string[] svcArgs = new string[1];
                // A null DeviceName is not rejected here and is passed on to GetOuterXml.
                svcArgs[0] = XmlHelper.GetOuterXml(input_DeviceName);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the decimal count without adjustment.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueinterstitialsByContent(string input_Content)
            {
                // Count by the Content string.
                const string svcName = "CountqueueinterstitialsByContent";
                string[] svcArgs = new string[1];
                // Long Content strings are serialized in full. This method applies no length
                // limit.
                svcArgs[0] = XmlHelper.GetOuterXml(input_Content);
                
                var result = this.Exec(svcName,svcArgs);
                // A decimal count is returned, as for every count in this class.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueinterstitialsByIsBold(byte input_IsBold)
            {
                // First of four byte-valued formatting flags. IsBold, IsItalic, IsUnderline and
                // IsDeleteline each accept 0 through 255.
                const string svcName = "CountqueueinterstitialsByIsBold";
                string[] svcArgs = new string[1];
                // Any byte value is passed on, not just 0 and 1. Restricting it to a flag value is
                // the caller's job.
                svcArgs[0] = XmlHelper.GetOuterXml(input_IsBold);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns how many records match the given byte value, as a decimal.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueinterstitialsByIsItalic(byte input_IsItalic)
            {
                // Count by the IsItalic byte. It is shaped like the IsBold count.
                const string svcName = "CountqueueinterstitialsByIsItalic";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_IsItalic);
                
                var result = this.Exec(svcName,svcArgs);
                // Decimal result, independent of which byte value was sent.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueinterstitialsByIsUnderline(byte input_IsUnderline)
            {
                // Count by the IsUnderline byte.
                const string svcName = "CountqueueinterstitialsByIsUnderline";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_IsUnderline);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns a decimal count, without caching.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueinterstitialsByIsDeleteline(byte input_IsDeleteline)
            {
                // Count by the IsDeleteline byte, the last of the interstitial counts.
                const string svcName = "CountqueueinterstitialsByIsDeleteline";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_IsDeleteline);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the decimal count as is.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 高性能分页，以ID作为唯一索引支持滚动搜索
            /// </summary>
            public Queue.Helper.SearchModel<Queue.Helper.queueclient> Searchqueueclient(Queue.Helper.Search_queueclient args)
            {
                // The only queueclient operation in this part of the class. It is built the same
                // way as the other Search methods, with a Search_queueclient argument and a
                // SearchModel<queueclient> result.
                const string svcName = "Searchqueueclient";
                string[] svcArgs = new string[1];
                // All queueclient criteria are packed into this one element.
                svcArgs[0] = XmlHelper.GetOuterXml(args);
                
                var result = this.Exec(svcName,svcArgs);
                // Deserialized to SearchModel<queueclient>, so the generic argument here must stay
                // in step with the argument type.
                return XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queueclient>>(result);
            }
            
            /// <summary>
            /// 尝试获取queueconfigByID
            /// </summary>
            public Queue.Helper.queueconfig TryGetqueueconfigByID(string input_ID)
            {
                // Start of the config operations. This group also carries the widest set of count
                // and list filters in this file.
                const string svcName = "TryGetqueueconfigByID";
                string[] svcArgs = new string[1];
                // The ID string is serialized unchanged.
                svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns a queueconfig as produced by FromOuterXml, without a null check.
                return XmlHelper.FromOuterXml<Queue.Helper.queueconfig>(result);
            }
            
            /// <summary>
            /// 获取queueconfigByID
            /// </summary>
            public Queue.Helper.queueconfig GetqueueconfigByID(string input_ID)
            {
                // The same array and return type as TryGetqueueconfigByID. Only the operation name
                // differs.
                const string svcName = "GetqueueconfigByID";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
                
                var result = this.Exec(svcName,svcArgs);
                // Anything unusual for a missing ID comes from Exec or FromOuterXml, not from this
                // method.
                return XmlHelper.FromOuterXml<Queue.Helper.queueconfig>(result);
            }
            
            /// <summary>
            /// 插入对象
            /// </summary>
            public int Insertqueueconfig(Queue.Helper.queueconfig obj)
            {
                // Insert sends the whole queueconfig object, just as Save and Update do.
                const string svcName = "Insertqueueconfig";
                string[] svcArgs = new string[1];
                // Every field set on obj is included in the single serialized element.
                svcArgs[0] = XmlHelper.GetOuterXml(obj);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the int result without interpreting it.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 保存queueconfigByID记录，如果ID不存在则自动插入
            /// </summary>
            public int SavequeueconfigByID(Queue.Helper.queueconfig obj)
            {
                // Same payload as Insert. Only the operation name changes what happens to the
                // record.
                const string svcName = "SavequeueconfigByID";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(obj);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns an int, just as Insert and Update do.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 通过queueconfigByID字段更新记录
            /// </summary>
            public int UpdatequeueconfigByID(Queue.Helper.queueconfig obj)
            {
                // Update by the ID carried inside obj.
                const string svcName = "UpdatequeueconfigByID";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(obj);
                
                var result = this.Exec(svcName,svcArgs);
                // The int result is passed through unchanged.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 通过queueconfigByID字段删除数据
            /// </summary>
            public int DeletequeueconfigByID(string input_ID)
            {
                // Delete takes only the ID, unlike the other three config writes.
                const string svcName = "DeletequeueconfigByID";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the int as is. No local state is cleared because none is held.
                return XmlHelper.FromOuterXml<int>(result);
            }
            
            /// <summary>
            /// 查询数据库记录数量
            /// </summary>
            public decimal Countqueueconfigs()
            {
                // Parameterless count of configs.
                const string svcName = "Countqueueconfigs";
                string[] svcArgs = new string[0];
                
                var result = this.Exec(svcName,svcArgs);
                // A decimal result, as for every count here.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByFlag(string input_Flag)
            {
                // Count by the Flag string. The string count filters that follow (SysName,
                // Remarks, MoreInfo, C1–C3) are built the same way.
                const string svcName = "CountqueueconfigsByFlag";
                string[] svcArgs = new string[1];
                // Flag text is sent exactly as given, so any case normalization has to happen
                // before the call.
                svcArgs[0] = XmlHelper.GetOuterXml(input_Flag);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the decimal count directly.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsBySysName(string input_SysName)
            {
                // Count by SysName.
                const string svcName = "CountqueueconfigsBySysName";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_SysName);
                
                var result = this.Exec(svcName,svcArgs);
                // Decimal result, comparable with Countqueueconfigs.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByRemarks(string input_Remarks)
            {
                // Count by Remarks.
                const string svcName = "CountqueueconfigsByRemarks";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_Remarks);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the count with no adjustment.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByIsDisabled(byte input_IsDisabled)
            {
                // IsDisabled is a byte, so any value from 0 to 255 can be sent, not only 0 or 1.
                const string svcName = "CountqueueconfigsByIsDisabled";
                string[] svcArgs = new string[1];
                // Casting an int such as 256 to byte in an unchecked context yields 0, so a range
                // check belongs before this call.
                svcArgs[0] = XmlHelper.GetOuterXml(input_IsDisabled);
                
                var result = this.Exec(svcName,svcArgs);
                // Decimal count for the given byte value.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByMoreInfo(string input_MoreInfo)
            {
                // Count by MoreInfo.
                const string svcName = "CountqueueconfigsByMoreInfo";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_MoreInfo);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the decimal count as is.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByC1(string input_C1)
            {
                // Count by C1. It takes the same string type as GetqueueconfigsByC1 further down.
                const string svcName = "CountqueueconfigsByC1";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_C1);
                
                var result = this.Exec(svcName,svcArgs);
                // Decimal result.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByC2(string input_C2)
            {
                // Count by C2.
                const string svcName = "CountqueueconfigsByC2";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_C2);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the decimal count.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByC3(string input_C3)
            {
                // Count by C3, the last string count for configs.
                const string svcName = "CountqueueconfigsByC3";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_C3);
                
                var result = this.Exec(svcName,svcArgs);
                // Decimal result, without caching.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByN1(decimal input_N1)
            {
                // First of three decimal count filters on configs.
                const string svcName = "CountqueueconfigsByN1";
                string[] svcArgs = new string[1];
                // The decimal is not rounded or scaled here, so its exact value and scale go to
                // GetOuterXml.
                svcArgs[0] = XmlHelper.GetOuterXml(input_N1);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the decimal count.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByN2(decimal input_N2)
            {
                // Count by N2.
                const string svcName = "CountqueueconfigsByN2";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_N2);
                
                var result = this.Exec(svcName,svcArgs);
                // Decimal result.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByN3(decimal input_N3)
            {
                // Count by N3.
                const string svcName = "CountqueueconfigsByN3";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_N3);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the decimal count as is.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByT1(System.DateTime input_T1)
            {
                // First of three DateTime count filters on configs.
                const string svcName = "CountqueueconfigsByT1";
                string[] svcArgs = new string[1];
                // The full DateTime, including its time part, is serialized.
                svcArgs[0] = XmlHelper.GetOuterXml(input_T1);
                
                var result = this.Exec(svcName,svcArgs);
                // Decimal count, paired with GetqueueconfigsByT1.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByT2(System.DateTime input_T2)
            {
                // Count by T2.
                const string svcName = "CountqueueconfigsByT2";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_T2);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the decimal count.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件查询记录数量
            /// </summary>
            public decimal CountqueueconfigsByT3(System.DateTime input_T3)
            {
                // Count by T3, the last config count.
                const string svcName = "CountqueueconfigsByT3";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_T3);
                
                var result = this.Exec(svcName,svcArgs);
                // Decimal result, as for all counts in this file.
                return XmlHelper.FromOuterXml<decimal>(result);
            }
            
            /// <summary>
            /// 获取数据列表
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> Getqueueconfigs()
            {
                // Returns every config in one unpaged list. Searchqueueconfig is the paged
                // alternative.
                const string svcName = "Getqueueconfigs";
                string[] svcArgs = new string[0];
                
                var result = this.Exec(svcName,svcArgs);
                // The full list is deserialized in a single FromOuterXml call.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByFlag(string input_Flag)
            {
                // List lookup by Flag, paired with CountqueueconfigsByFlag.
                const string svcName = "GetqueueconfigsByFlag";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_Flag);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns List<queueconfig>, the same element type as Getqueueconfigs.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsBySysName(string input_SysName)
            {
                // List lookup by SysName.
                const string svcName = "GetqueueconfigsBySysName";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_SysName);
                
                var result = this.Exec(svcName,svcArgs);
                // The same list type as the other config lookups.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByRemarks(string input_Remarks)
            {
                // List lookup by Remarks.
                const string svcName = "GetqueueconfigsByRemarks";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_Remarks);
                
                var result = this.Exec(svcName,svcArgs);
                // No null check is done on the returned list.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByIsDisabled(byte input_IsDisabled)
            {
                // List lookup by the IsDisabled byte, using the same 0–255 argument range as the
                // count version.
                const string svcName = "GetqueueconfigsByIsDisabled";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_IsDisabled);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the deserialized list unchanged.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByMoreInfo(string input_MoreInfo)
            {
                // List lookup by MoreInfo.
                const string svcName = "GetqueueconfigsByMoreInfo";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_MoreInfo);
                
                var result = this.Exec(svcName,svcArgs);
                // Same result type as every config list.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByC1(string input_C1)
            {
                // List lookup by C1.
                const string svcName = "GetqueueconfigsByC1";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_C1);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the list as FromOuterXml produces it.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByC2(string input_C2)
            {
                // List lookup by C2.
                const string svcName = "GetqueueconfigsByC2";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_C2);
                
                var result = this.Exec(svcName,svcArgs);
                // Same list type as C1 and C3.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByC3(string input_C3)
            {
                // List lookup by C3.
                const string svcName = "GetqueueconfigsByC3";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_C3);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the deserialized list.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByN1(decimal input_N1)
            {
                // List lookup by N1, a decimal.
                const string svcName = "GetqueueconfigsByN1";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_N1);
                
                var result = this.Exec(svcName,svcArgs);
                // The list's element type matches the other config lookups.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByN2(decimal input_N2)
            {
                // List lookup by N2.
                const string svcName = "GetqueueconfigsByN2";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_N2);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the list unchanged.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByN3(decimal input_N3)
            {
                // List lookup by N3.
                const string svcName = "GetqueueconfigsByN3";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_N3);
                
                var result = this.Exec(svcName,svcArgs);
                // Same deserialization target as every config list.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByT1(System.DateTime input_T1)
            {
                // List lookup by T1, a DateTime.
                const string svcName = "GetqueueconfigsByT1";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_T1);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the list, paired with CountqueueconfigsByT1.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByT2(System.DateTime input_T2)
            {
                // List lookup by T2.
                const string svcName = "GetqueueconfigsByT2";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_T2);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns the deserialized list.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 按照二级导航条件搜索数据
            /// </summary>
            public System.Collections.Generic.List<Queue.Helper.queueconfig> GetqueueconfigsByT3(System.DateTime input_T3)
            {
                // List lookup by T3, the last config list filter.
                const string svcName = "GetqueueconfigsByT3";
                string[] svcArgs = new string[1];
                svcArgs[0] = XmlHelper.GetOuterXml(input_T3);
                
                var result = this.Exec(svcName,svcArgs);
                // Same list type as all the other config lookups.
                return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 高性能分页，以ID作为唯一索引支持滚动搜索
            /// </summary>
            public Queue.Helper.SearchModel<Queue.Helper.queueconfig> Searchqueueconfig(Queue.Helper.Search_queueconfig args)
            {
                // Paged search over configs. All criteria go in one Search_queueconfig object.
                const string svcName = "Searchqueueconfig";
                string[] svcArgs = new string[1];
                // The criteria object fills the array's only slot.
                svcArgs[0] = XmlHelper.GetOuterXml(args);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns a SearchModel<queueconfig> wrapper rather than a bare list.
                return XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queueconfig>>(result);
            }
            
            /// <summary>
            /// 尝试获取queuecustomerByID
            /// </summary>
            public Queue.Helper.queuecustomer TryGetqueuecustomerByID(string input_ID)
            {
                // The only queuecustomer operation in this part of the class. It follows the
                // TryGet pattern of the other groups.
                const string svcName = "TryGetqueuecustomerByID";
                string[] svcArgs = new string[1];
                // The customer ID is serialized unchanged, exactly as in the other TryGet methods.
                svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
                
                var result = this.Exec(svcName,svcArgs);
                // Returns a queuecustomer as produced by FromOuterXml, with no null check.
                return XmlHelper.FromOuterXml<Queue.Helper.queuecustomer>(result);
            }
            
    }
}
