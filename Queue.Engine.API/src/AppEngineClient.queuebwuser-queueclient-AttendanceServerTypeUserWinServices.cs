/*
 * Every public method here works the same way: it names a remote operation with a string equal to
 * its own method name, turns each argument into an XML string with XmlHelper.GetOuterXml, and
 * stores those strings in an array in parameter order. It then hands the name and the array to
 * Exec and turns the returned XML string back into its own return type with
 * XmlHelper.FromOuterXml. The methods share no fields and need no call order. Their only common
 * dependency is the Exec implementation supplied by the subclass, which alone decides how each
 * named operation is carried out. The operations cover queuebwuser and queueclient records,
 * attendance queries, server types, users, windows, window-to-type links and history records.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using Queue.Helper;

namespace Queue.Engine.API
{
    /// <summary>
    /// 表示访问 Queue App 的信道端类。此类允许使用者使用此 API。使用者继承此类并实现此类定义的
    /// <see cref="Exec(string, string[])"/> 抽象方法。
    /// </summary>
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// 根据指定的领购补发记录更新该记录的所有字段。
        /// </summary>
        /// <param name="obj">一个待保存的领购补发记录。该记录的主键必须有效，字段中至少有一个为有效值，否则会抛出异常。字段中的非法值将保存为 null 。</param>
        /// <returns>操作影响的行数。</returns>
        public int UpdatequeuebwuserByID(queuebwuser obj)
        {
            // prepare args
            string serviceName = "UpdatequeuebwuserByID";
            // The whole queuebwuser object goes over as one XML element, so the array always has
            // length 1. Which fields are written is decided by whatever handles
            // "UpdatequeuebwuserByID" behind Exec. The int that comes back is the affected-row
            // count reported there, not something computed on the client.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(obj)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }
        /// <summary>
        /// 删除相同ID的所有记录。
        /// </summary>
        /// <param name="input_ID">该记录的ID。</param>
        /// <returns>操作影响的行数。</returns>
        public int DeletequeuebwuserByID(string input_ID)
        {
            // prepare args
            string serviceName = "DeletequeuebwuserByID";
            // The ID is serialized as a plain string argument. The method does no null or empty
            // check of its own, so whatever GetOuterXml produces for such input is exactly what
            // Exec receives.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_ID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }

        /// <summary>
        /// 返回未被删除的领购补发记录的数量。
        /// </summary>
        /// <returns>数量。</returns>
        public decimal Countqueuebwusers()
        {
            // prepare args
            string serviceName = "Countqueuebwusers";
            // A parameterless call still passes a zero-length array rather than null, so Exec can
            // always read serviceArgs.Length. The count comes back as decimal, so callers who need
            // an int must cast it explicitly.
            string[] serviceArgs = new string[]
            { 
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的电话查询数量。
        /// </summary>
        /// <param name="input_Phone">电话。</param>
        /// <returns>数量。</returns>
        public decimal CountqueuebwusersByPhone(string input_Phone)
        {
            // prepare args
            string serviceName = "CountqueuebwusersByPhone";
            // A single phone string is the only argument. The result XML is read as decimal,
            // matching the other count methods in this group, even though a count is a whole
            // number.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_Phone)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的身份证号查询数量。
        /// </summary>
        /// <param name="input_IdCardNo">身份证号。</param>
        /// <returns>数量。</returns>
        public decimal CountqueuebwusersByIdCardNo(string input_IdCardNo)
        {
            // prepare args
            string serviceName = "CountqueuebwusersByIdCardNo";
            // The operation name and the single-argument layout differ from the phone variant only
            // in the text of serviceName. Changing either string without changing the service side
            // would route the call to a different or unknown operation.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_IdCardNo)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的姓名查询数量。
        /// </summary>
        /// <param name="input_Name">姓名。</param>
        /// <returns>数量。</returns>
        public decimal CountqueuebwusersByName(string input_Name)
        {
            // prepare args
            string serviceName = "CountqueuebwusersByName";
            // The name is passed unchanged, with no trimming or case folding on the client. Any
            // normalization depends entirely on the operation named "CountqueuebwusersByName".
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_Name)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的类型查询数量。
        /// </summary>
        /// <param name="input_Type">类型。</param>
        /// <returns>数量。</returns>
        public decimal CountqueuebwusersByType(byte input_Type)
        {
            // prepare args
            string serviceName = "CountqueuebwusersByType";
            // Because the parameter is a byte, callers can only pass values 0 to 255. For example,
            // type 1 is serialized as the byte value 1 before reaching Exec.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_Type)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的创建时间查询数量。
        /// </summary>
        /// <param name="input_CreateTime">创建时间。</param>
        /// <returns>数量。</returns>
        public decimal CountqueuebwusersByCreateTime(DateTime input_CreateTime)
        {
            // prepare args
            string serviceName = "CountqueuebwusersByCreateTime";
            // The full DateTime, including the time of day, is serialized. The client does not
            // truncate it to a date, so a value such as 08:30 on a given day is sent with its
            // 08:30 component intact.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_CreateTime)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的是否报备查询数量。
        /// </summary>
        /// <param name="input_Record">是否报备。</param>
        /// <returns>数量。</returns>
        public decimal CountqueuebwusersByRecord(byte input_Record)
        {
            // prepare args
            string serviceName = "CountqueuebwusersByRecord";
            // The record flag is typed as byte rather than bool, so values other than 0 and 1 can
            // be sent. The client imposes no further range on it.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_Record)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }

        /// <summary>
        /// 返回领购补发记录。
        /// </summary>
        /// <returns>领购补发记录集合。</returns>
        public List<queuebwuser> Getqueuebwusers()
        {
            // prepare args
            string serviceName = "Getqueuebwusers";
            // Like the count-all call, this sends an empty argument array. The response XML is
            // read as a List of queuebwuser, so how many records come back, and whether an empty
            // result arrives as an empty list, depends on what Exec returns.
            string[] serviceArgs = new string[]
            { 
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queuebwuser>>(xml);
        }
        /// <summary>
        /// 根据指定的电话返回记录。
        /// </summary>
        /// <param name="input_Phone">电话。</param>
        /// <returns>领购补发记录集合。</returns>
        public List<queuebwuser> GetqueuebwusersByPhone(string input_Phone)
        {
            // prepare args
            string serviceName = "GetqueuebwusersByPhone";
            // The phone string is the only positional argument. The returned XML is read as a list
            // because several records may share one phone, unlike the single-object lookups
            // elsewhere in this class.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_Phone)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queuebwuser>>(xml);
        }
        /// <summary>
        /// 根据指定的身份证号返回记录。
        /// </summary>
        /// <param name="input_IdCardNo">身份证号。</param>
        /// <returns>领购补发记录集合。</returns>
        public List<queuebwuser> GetqueuebwusersByIdCardNo(string input_IdCardNo)
        {
            // prepare args
            string serviceName = "GetqueuebwusersByIdCardNo";
            // The ID-card number travels as an unmodified string. Any format validation, such as
            // length, is not done here and is left to the named operation.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_IdCardNo)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queuebwuser>>(xml);
        }
        /// <summary>
        /// 根据指定的姓名返回记录。
        /// </summary>
        /// <param name="input_Name">姓名。</param>
        /// <returns>领购补发记录集合。</returns>
        public List<queuebwuser> GetqueuebwusersByName(string input_Name)
        {
            // prepare args
            string serviceName = "GetqueuebwusersByName";
            // The method has the same single-argument shape as the other Get…By methods. Only
            // serviceName and the argument value distinguish what Exec is asked to do.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_Name)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queuebwuser>>(xml);
        }
        /// <summary>
        /// 根据指定的类型返回记录。
        /// </summary>
        /// <param name="input_Type">类型。</param>
        /// <returns>领购补发记录集合。</returns>
        public List<queuebwuser> GetqueuebwusersByType(byte input_Type)
        {
            // prepare args
            string serviceName = "GetqueuebwusersByType";
            // The byte type value is serialized directly, so valid inputs are limited to 0 to 255
            // at compile time. The result is a list of queuebwuser records.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_Type)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queuebwuser>>(xml);
        }
        /// <summary>
        /// 根据指定的创建时间返回记录。
        /// </summary>
        /// <param name="input_CreateTime">创建时间。</param>
        /// <returns>领购补发记录集合。</returns>
        public List<queuebwuser> GetqueuebwusersByCreateTime(DateTime input_CreateTime)
        {
            // prepare args
            string serviceName = "GetqueuebwusersByCreateTime";
            // The DateTime is sent with full precision, as in the matching count method. Callers
            // who want all records for a day cannot get them just by passing midnight unless the
            // operation itself treats the value that way.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_CreateTime)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queuebwuser>>(xml);
        }
        /// <summary>
        /// 根据指定的是否报备返回记录。
        /// </summary>
        /// <param name="input_Record">是否报备。</param>
        /// <returns>领购补发记录集合。</returns>
        public List<queuebwuser> GetqueuebwusersByRecord(byte input_Record)
        {
            // prepare args
            string serviceName = "GetqueuebwusersByRecord";
            // This mirrors CountqueuebwusersByRecord with the same byte argument. It returns the
            // records as a list instead of a decimal count, so the two can be used together for
            // count-then-fetch flows.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_Record)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queuebwuser>>(xml);
        }

        /// <summary>
        /// 根据指定的查询条件分页查询。
        /// </summary>
        /// <param name="args">查询条件。</param>
        /// <returns>分页查询结果。</returns>
        public SearchModel<queuebwuser> Searchqueuebwuser(Search_queuebwuser args)
        {
            // prepare args
            string serviceName = "Searchqueuebwuser";
            // The search criteria object, which may carry paging and filter fields, is serialized
            // as a single element. The reply is read as SearchModel of queuebwuser, so paging
            // metadata and rows come back together in one deserialized object.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(args)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<SearchModel<queuebwuser>>(xml);
        }

        /// <summary>
        /// 根据指定的ClientID尝试返回其对应的记录，如果没有则返回 null 。
        /// </summary>
        /// <param name="input_ClientID">ClientID。</param>
        /// <returns>翻牌器客户端记录。</returns>
        public queueclient TryGetqueueclientByClientID(string input_ClientID)
        {
            // prepare args
            string serviceName = "TryGetqueueclientByClientID";
            // The client code for this try-lookup is identical to GetqueueclientByClientID except
            // for the operation name. Whether a missing record yields null or a default object is
            // therefore decided entirely by the operation behind Exec.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_ClientID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<queueclient>(xml);
        }
        /// <summary>
        /// 根据指定的ClientID返回其对应的记录，如果没有则返回默认值。
        /// </summary>
        /// <param name="input_ClientID">ClientID。</param>
        /// <returns>翻牌器客户端记录。</returns>
        public queueclient GetqueueclientByClientID(string input_ClientID)
        {
            // prepare args
            string serviceName = "GetqueueclientByClientID";
            // The ClientID string is the only argument, and the result is read as one queueclient.
            // Callers relying on the documented default-instead-of-null behaviour depend on the
            // named operation, not on this wrapper.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_ClientID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<queueclient>(xml);
        }
        /// <summary>
        /// 向数据库添加指定的翻牌器客户端记录。
        /// </summary>
        /// <param name="obj">一个待添加的翻牌器客户端记录。该记录的主键必须有效，字段中至少有一个为有效值，否则会抛出异常。字段中的非法值将保存为 null 。</param>
        /// <returns>操作影响的行数。</returns>
        public int Insertqueueclient(queueclient obj)
        {
            // prepare args
            string serviceName = "Insertqueueclient";
            // The full queueclient object is serialized as one element. The primary-key and
            // at-least-one-field rules described above are not checked here, so any exception for
            // violating them would come from the Exec path.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(obj)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }
        /// <summary>
        /// 向数据库保存所指定的翻牌器客户端记录。如果数据库中已存在，则更新该记录；否则添加该记录。
        /// </summary>
        /// <param name="obj">一个待保存的翻牌器客户端记录。该记录的主键必须有效，字段中至少有一个为有效值，否则会抛出异常。字段中的非法值将保存为 null 。</param>
        /// <returns>操作影响的行数。</returns>
        public int SavequeueclientByClientID(queueclient obj)
        {
            // prepare args
            string serviceName = "SavequeueclientByClientID";
            // Insert, save and update for queueclient all send the same one-element array built
            // from the object. Only the serviceName string selects whether the call inserts,
            // upserts or updates.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(obj)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }
        /// <summary>
        /// 根据指定的翻牌器客户端记录更新该记录的所有字段。
        /// </summary>
        /// <param name="obj">一个待保存的翻牌器客户端记录。该记录的主键必须有效，字段中至少有一个为有效值，否则会抛出异常。字段中的非法值将保存为 null 。</param>
        /// <returns>操作影响的行数。</returns>
        public int UpdatequeueclientByClientID(queueclient obj)
        {
            // prepare args
            string serviceName = "UpdatequeueclientByClientID";
            // The object is sent whole, not as a list of changed fields. The returned int reports
            // affected rows, so a result of 0 signals that nothing matched on the processing side.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(obj)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }
        /// <summary>
        /// 删除相同ClientID的所有记录。
        /// </summary>
        /// <param name="input_ClientID">该记录的ClientID。</param>
        /// <returns>操作影响的行数。</returns>
        public int DeletequeueclientByClientID(string input_ClientID)
        {
            // prepare args
            string serviceName = "DeletequeueclientByClientID";
            // Deletion is keyed by the ClientID string alone. The returned int can be greater than
            // 1 if several rows share that ClientID, as the summary's wording about all matching
            // records allows.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_ClientID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }

        /// <summary>
        /// 返回未被删除的翻牌器客户端记录的数量。
        /// </summary>
        /// <returns>数量。</returns>
        public decimal Countqueueclients()
        {
            // prepare args
            string serviceName = "Countqueueclients";
            // The queueclient count takes no arguments and sends an empty array. Any soft-delete
            // filtering implied by the summary happens on the operation side, since no flag is
            // sent from here.
            string[] serviceArgs = new string[]
            { 
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的客户名称查询数量。
        /// </summary>
        /// <param name="input_Customer">客户名称。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByCustomer(string input_Customer)
        {
            // prepare args
            string serviceName = "CountqueueclientsByCustomer";
            // The customer name is forwarded as given. The decimal result should be cast by
            // callers expecting an integer count.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_Customer)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的咨询内容查询数量。
        /// </summary>
        /// <param name="input_IC">咨询内容。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByIC(string input_IC)
        {
            // prepare args
            string serviceName = "CountqueueclientsByIC";
            // This has the same single-string shape as the other queueclient counts. The IC value
            // is serialized without transformation before being handed to Exec.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_IC)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的ID查询数量。
        /// </summary>
        /// <param name="input_ID">ID。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByID(string input_ID)
        {
            // prepare args
            string serviceName = "CountqueueclientsByID";
            // Although ID is the key in other methods, here it is used as a count filter and
            // answers with a decimal. The result tells how many records carry the given ID rather
            // than returning them.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_ID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的证件信息查询数量。
        /// </summary>
        /// <param name="input_CardInfo">证件信息。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByCardInfo(string input_CardInfo)
        {
            // prepare args
            string serviceName = "CountqueueclientsByCardInfo";
            // CardInfo is sent as one string argument. The client performs no parsing or
            // validation of it.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_CardInfo)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的咨询人电话查询数量。
        /// </summary>
        /// <param name="input_Phone">咨询人电话。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByPhone(string input_Phone)
        {
            // prepare args
            string serviceName = "CountqueueclientsByPhone";
            // This matches CountqueuebwusersByPhone in shape but targets queueclient records. Only
            // the operation name keeps the two entities apart, so copying one method to make the
            // other requires updating serviceName.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_Phone)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的是否回访查询数量。
        /// </summary>
        /// <param name="input_IsBack">是否回访。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByIsBack(byte input_IsBack)
        {
            // prepare args
            string serviceName = "CountqueueclientsByIsBack";
            // IsBack is a byte, so any value from 0 to 255 can be sent. The client does not
            // restrict it to two states.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_IsBack)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的微信ID查询数量。
        /// </summary>
        /// <param name="input_WXID">微信ID。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByWXID(string input_WXID)
        {
            // prepare args
            string serviceName = "CountqueueclientsByWXID";
            // The WXID string is serialized as the single positional argument, and the count
            // returns as decimal.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_WXID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的自定义字段C1查询数量。
        /// </summary>
        /// <param name="input_C1">自定义字段C1。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByC1(string input_C1)
        {
            // prepare args
            string serviceName = "CountqueueclientsByC1";
            // The custom text field C1 is sent as a string. C1, C2 and C3 differ only in
            // serviceName and the argument they forward.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_C1)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的自定义字段C2查询数量。
        /// </summary>
        /// <param name="input_C2">自定义字段C2。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByC2(string input_C2)
        {
            // prepare args
            string serviceName = "CountqueueclientsByC2";
            // This is the same pattern as C1. A mismatch between the string
            // "CountqueueclientsByC2" and the operation name would send the call to the wrong
            // handler without any compile-time error.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_C2)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的自定义字段C3查询数量。
        /// </summary>
        /// <param name="input_C3">自定义字段C3。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByC3(string input_C3)
        {
            // prepare args
            string serviceName = "CountqueueclientsByC3";
            // C3 completes the three text custom fields. Each is queried independently, with no
            // combined filter offered here.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_C3)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的自定义字段N1查询数量。
        /// </summary>
        /// <param name="input_N1">自定义字段N1。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByN1(decimal input_N1)
        {
            // prepare args
            string serviceName = "CountqueueclientsByN1";
            // N1 is a decimal, so values such as 12.5 are serialized with their fractional part.
            // Equality matching on such values depends on the operation side.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_N1)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的自定义字段N2查询数量。
        /// </summary>
        /// <param name="input_N2">自定义字段N2。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByN2(decimal input_N2)
        {
            // prepare args
            string serviceName = "CountqueueclientsByN2";
            // This is the same decimal-argument pattern as N1. Both the argument and the result
            // are decimal, which makes it easy to swap the two values by mistake.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_N2)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的自定义字段N3查询数量。
        /// </summary>
        /// <param name="input_N3">自定义字段N3。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByN3(decimal input_N3)
        {
            // prepare args
            string serviceName = "CountqueueclientsByN3";
            // N3 is the last of the numeric custom fields. It is serialized and decoded exactly
            // like N1 and N2.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_N3)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的自定义字段T1查询数量。
        /// </summary>
        /// <param name="input_T1">自定义字段T1。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByT1(DateTime input_T1)
        {
            // prepare args
            string serviceName = "CountqueueclientsByT1";
            // T1 is a DateTime sent with its full time component, like the create-time filters. It
            // is not rounded to a date on the client.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_T1)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
        /// <summary>
        /// 根据指定的自定义字段T2查询数量。
        /// </summary>
        /// <param name="input_T2">自定义字段T2。</param>
        /// <returns>数量。</returns>
        public decimal CountqueueclientsByT2(DateTime input_T2)
        {
            // prepare args
            string serviceName = "CountqueueclientsByT2";
            // T2 mirrors T1. Both produce a one-element argument array and a decimal count.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(input_T2)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<decimal>(xml);
        }

        /// <summary>
        /// 生成新的ID。
        /// </summary>
        /// <returns>新的ID。</returns>
        public long NewID()
        {
            // prepare args
            string serviceName = "NewID";
            // NewID sends no arguments, and the reply is read as long. Because the ID is produced
            // behind Exec, repeated calls depend on that side for uniqueness rather than on any
            // client counter.
            string[] serviceArgs = new string[]
            { 
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<long>(xml);
        }

        /// <summary>
        /// 返回当前时间。
        /// </summary>
        /// <returns>当前时间。</returns>
        public DateTime Now()
        {
            // prepare args
            string serviceName = "Now";
            // The current time is taken from the Exec reply, not read from the local machine's
            // clock. Two clients therefore see the same source of time if they share one Exec
            // target.
            string[] serviceArgs = new string[]
            { 
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<DateTime>(xml);
        }

        /// <summary>
        /// 插入考勤信息
        /// </summary>
        /// <param name="account">账号</param>
        /// <param name="name">姓名</param>
        /// <param name="winnumber">窗口编号</param>
        /// <returns>影响的行数</returns>
        public int queueattendanceService_QueueKQInfo(string account, string name, string winnumber)
        {
            // prepare args
            string serviceName = "queueattendanceService_QueueKQInfo";
            // Three strings are sent in the fixed order account, name, winnumber. Swapping
            // arguments at the call site would still compile, because all three are strings.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(account)
                ,
                XmlHelper.GetOuterXml(name)
                ,
                XmlHelper.GetOuterXml(winnumber)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }

        /// <summary>
        /// 插入下班考勤信息
        /// </summary>
        /// <param name="account">账号</param>
        /// <param name="name">姓名</param>
        /// <param name="winnumber">窗口编号</param>
        /// <returns>影响的行数</returns>
        public int queueattendanceService_QueueAfterWork(string account, string name, string winnumber)
        {
            // prepare args
            string serviceName = "queueattendanceService_QueueAfterWork";
            // This has the same three-string layout and order as
            // queueattendanceService_QueueKQInfo. Only the service name separates the two
            // attendance entries.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(account)
                ,
                XmlHelper.GetOuterXml(name)
                ,
                XmlHelper.GetOuterXml(winnumber)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }

        /// <summary>
        /// 获取用户记录
        /// </summary>
        /// <param name="group">组别</param>
        /// <param name="username">用户名</param>
        /// <param name="starttime">开始时间</param>
        /// <param name="endtime">结束时间</param>
        /// <returns>string json</returns>
        public string QueueAttendanceService_GetQueueAttendancesRow(List<string> group, List<string> username, string starttime, string endtime, string origin, string limit)
        {
            // prepare args
            string serviceName = "QueueAttendanceService_GetQueueAttendancesRow";
            // The six arguments are placed at indexes 0 to 5: group, username, starttime, endtime,
            // origin, limit. The two lists are serialized whole, the times travel as strings in
            // whatever format the caller chose, and the JSON text comes back wrapped in XML, so
            // FromOuterXml of string yields the raw JSON.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(group)
                ,
                XmlHelper.GetOuterXml(username)
                ,
                XmlHelper.GetOuterXml(starttime)
                ,
                XmlHelper.GetOuterXml(endtime)
                ,
                XmlHelper.GetOuterXml(origin)
                ,
                XmlHelper.GetOuterXml(limit)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<string>(xml);
        }

        /// <summary>
        /// 获得用户记录
        /// </summary>
        /// <returns>string json</returns>
        public string QueueAttendanceService_GetQueueAttendances(string orign, string limit)
        {
            // prepare args
            string serviceName = "QueueAttendanceService_GetQueueAttendances";
            // Only orign and limit are sent, both as strings, so no numeric range check happens on
            // the client. The result is JSON text extracted from the XML reply.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(orign)
                ,
                XmlHelper.GetOuterXml(limit)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<string>(xml);
        }

        /// <summary>
        /// 获得用户领取最多的小窗口记录
        /// </summary>
        /// <returns>string json封装</returns>
        public string QueueAttebdanceService_GroupUserWinNumber(string offset, string limit, string seprator)
        {
            // prepare args
            string serviceName = "QueueAttebdanceService_GroupUserWinNumber";
            // Three strings are sent in the order offset, limit, seprator. All are passed
            // unparsed, so even the numeric-looking offset and limit are whatever text the caller
            // gives.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(offset)
                ,
                XmlHelper.GetOuterXml(limit)
                ,
                XmlHelper.GetOuterXml(seprator)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<string>(xml);
        }

        /// <summary>
        /// 获取工作概述
        /// </summary>
        /// <returns>string json封装</returns>
        public string QueueAttendanceService_GetOverview(string origin, string limit)
        {
            // prepare args
            string serviceName = "QueueAttendanceService_GetOverview";
            // The reply is JSON carried as a string, which callers must parse themselves. origin
            // and limit are forwarded in that order.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(origin)
                ,
                XmlHelper.GetOuterXml(limit)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<string>(xml);
        }

        /// <summary>
        /// 获取考勤明细
        /// </summary>
        /// <returns>string json封装</returns>
        public string QueueAttendanceService_GetAttendance(List<string> groups, List<string> names, string start, string end, string origin, string limit)
        {
            // prepare args
            string serviceName = "QueueAttendanceService_GetAttendance";
            // The argument layout matches QueueAttendanceService_GetAttendancesRow: two lists at
            // indexes 0 and 1, four strings at 2 to 5. Only the service name differs, so both must
            // be kept aligned with their operations when parameters change.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(groups)
                ,
                XmlHelper.GetOuterXml(names)
                ,
                XmlHelper.GetOuterXml(start)
                ,
                XmlHelper.GetOuterXml(end)
                ,
                XmlHelper.GetOuterXml(origin)
                ,
                XmlHelper.GetOuterXml(limit)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<string>(xml);
        }

        /// <summary>
        /// 根据类别名查找
        /// </summary>
        /// <param name="groupId">所属的组</param>
        /// <returns>List</returns>
        public List<queueservertype> QueueServerTypeService_GetByTypeName(string groupId, string filter)
        {
            // prepare args
            string serviceName = "QueueServerTypeService_GetByTypeName";
            // groupId is at index 0 and filter at index 1. The filter string is forwarded as is,
            // and the reply is read as a list of queueservertype.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(groupId)
                ,
                XmlHelper.GetOuterXml(filter)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queueservertype>>(xml);
        }

        /// <summary>
        /// 获得可选类别
        /// </summary>
        /// <returns>List 类别</returns>
        public List<queueservertype> QueueServerTypeService_GetByWinID(string winID)
        {
            // prepare args
            string serviceName = "QueueServerTypeService_GetByWinID";
            // A single window ID string is the only argument. The list of server types returned is
            // whatever the operation deems selectable for that window.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(winID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queueservertype>>(xml);
        }

        /// <summary>
        /// 跟据GroupID查询
        /// </summary>
        /// <param name="args">查询参数</param>
        /// <param name="groupIDs">筛选条件</param>
        /// <returns>Search对象</returns>
        public SearchModel<queueservertype> QueueServerTypeService_SearchByGroupIDs(Search_queueservertype args, List<string> groupIDs)
        {
            // prepare args
            string serviceName = "QueueServerTypeService_SearchByGroupIDs";
            // The search criteria and the list of group IDs are serialized as two separate
            // elements. The result wraps the matching queueservertype rows in a SearchModel with
            // its paging data.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(args)
                ,
                XmlHelper.GetOuterXml(groupIDs)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<SearchModel<queueservertype>>(xml);
        }

        /// <returns>List queueservertype</returns>
        public List<queueservertype> QueueServerTypeService_GetByPlayerID(string playerID)
        {
            // prepare args
            string serviceName = "QueueServerTypeService_GetByPlayerID";
            // playerID is the sole argument. The result is decoded as a list of queueservertype,
            // the same shape as the by-window lookups.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(playerID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queueservertype>>(xml);
        }

        /// <summary>
        /// 服务下拉框
        /// </summary>
        /// <param name="args">查询参数</param>
        /// <returns>SearchModel 服务类型下拉框</returns>
        public SearchModel<queueservertype> QueueServerTypeService_SearchCombo(Search_queueservertype args)
        {
            // prepare args
            string serviceName = "QueueServerTypeService_SearchCombo";
            // This uses the same one-argument criteria shape as the other Search methods. The
            // reply is decoded as SearchModel of queueservertype, suitable for populating a combo
            // list.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(args)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<SearchModel<queueservertype>>(xml);
        }

        /// <summary>
        /// 跟据窗口编号获取可领取的类型信息
        /// </summary>
        /// <param name="winNumber">窗口编号</param>
        /// <returns>List - 服务类型</returns>
        public List<queueservertype> QueueServerTypeService_GetByWinNumber(string winNumber)
        {
            // prepare args
            string serviceName = "QueueServerTypeService_GetByWinNumber";
            // This lookup is keyed by window number rather than window ID. Callers must pass the
            // number string, since both are plain strings and a mix-up compiles.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(winNumber)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queueservertype>>(xml);
        }

        /// <summary>
        /// 根据当前用户获得用户链表
        /// </summary>
        /// <returns>List queueuserInfo</returns>
        public List<queueuser> QueueUserService_GetAllQueueUser()
        {
            // prepare args
            string serviceName = "QueueUserService_GetAllQueueUser";
            // No arguments are sent, so any restriction to the "current user" in the summary comes
            // from state on the Exec side. The reply is a list of queueuser.
            string[] serviceArgs = new string[]
            { 
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queueuser>>(xml);
        }

        /// <summary>
        /// 根据窗口获得用户
        /// </summary>
        /// <param name="winID">窗口ID</param>
        /// <returns>属于窗口的用户 List</returns>
        public List<queueuser> QueueUserService_GetByWinID(string winID)
        {
            // prepare args
            string serviceName = "QueueUserService_GetByWinID";
            // The window ID is the single argument, and a list of queueuser is returned for that
            // window.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(winID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queueuser>>(xml);
        }

        /// <summary>
        /// 根据组别获得用户
        /// </summary>
        /// <param name="groupID">群组ID</param>
        public List<queueuser> QueueUserService_GetByGroupID(string groupID)
        {
            // prepare args
            string serviceName = "QueueUserService_GetByGroupID";
            // The group ID string is forwarded alone. Users belonging to the group come back as a
            // list.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(groupID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queueuser>>(xml);
        }

        /// <summary>
        /// 预约最多人数放号时间表方法
        /// </summary>
        /// <param name="typeId">服务类型</param>
        /// <param name="time">时间段</param>
        /// <param name="date">日期</param>
        /// <param name="isweek">是否周</param>
        /// <param name="yycount">预约人数</param>
        public int Savequeueyytimesbydate(string typeId, string time, DateTime date, int isweek, string yycount)
        {
            // prepare args
            string serviceName = "Savequeueyytimesbydate";
            // Five arguments of mixed types are serialized one by one, in this order: typeId,
            // time, date, isweek, yycount. For example, isweek 1 is sent as an int and yycount
            // "20" as text, so no numeric conversion of yycount happens here.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(typeId)
                ,
                XmlHelper.GetOuterXml(time)
                ,
                XmlHelper.GetOuterXml(date)
                ,
                XmlHelper.GetOuterXml(isweek)
                ,
                XmlHelper.GetOuterXml(yycount)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }

        /// <summary>
        /// 检查用户登录
        /// </summary>
        /// <param name="winID">所属的窗口</param>
        /// <param name="account">账号</param>
        /// <param name="password">密码</param>
        /// <returns>true - 用户名密码都正确 false - 其他情况</returns>
        public bool QueueUserService_CheckUserLogin(string winID, string account, string password)
        {
            // prepare args
            string serviceName = "QueueUserService_CheckUserLogin";
            // The arguments go in the order winID, account, password. The reply is decoded as
            // bool, and the summary says true means both the account and the password matched.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(winID)
                ,
                XmlHelper.GetOuterXml(account)
                ,
                XmlHelper.GetOuterXml(password)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<bool>(xml);
        }

        /// <summary>
        /// 组合查询，用户查询的简单实现没有连表操作
        /// </summary>
        /// <param name="args">查询参数</param>
        /// <returns>SearchModel 用户查询包括所属的窗口</returns>
        public SearchModel<queueuser> QueueUserService_SearchSimple(Search_queueuser args)
        {
            // prepare args
            string serviceName = "QueueUserService_SearchSimple";
            // The criteria object is the only argument. The result is a SearchModel of queueuser
            // whose contents are determined by the "QueueUserService_SearchSimple" operation.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(args)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<SearchModel<queueuser>>(xml);
        }

        /// <summary>
        /// 组合查询，用户查询的简单实现没有连表操作(!!!WARNING!!! 按姓名排序，连续相同的姓名会被过滤在只留一个)
        /// </summary>
        /// <param name="args">查询参数</param>
        /// <returns>SearchModel 用户查询包括所属的窗口</returns>
        public SearchModel<queueuser> QueueUserService_SearchSimple_byname(Search_queueuser args)
        {
            // prepare args
            string serviceName = "QueueUserService_SearchSimple_byname";
            // The client call is identical to QueueUserService_SearchSimple apart from the name.
            // The duplicate-name filtering described in the summary happens behind Exec, so the
            // row count can be lower than the unfiltered search.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(args)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<SearchModel<queueuser>>(xml);
        }

        /// <summary>
        /// 可选的窗口
        /// </summary>
        /// <param name="args">查询参数</param>
        /// <returns>Search</returns>
        public SearchModel<queueuser> QueueUserService_SearchCombo(Search_queueuser args)
        {
            // prepare args
            string serviceName = "QueueUserService_SearchCombo";
            // Despite returning SearchModel of queueuser, the summary describes selectable
            // windows. The wrapper only forwards the criteria and decodes the reply in that
            // declared type.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(args)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<SearchModel<queueuser>>(xml);
        }

        /// <summary>
        /// 根据窗口编号获取对象
        /// </summary>
        /// <param name="winnumber">窗口编号</param>
        /// <returns>单个窗口对象</returns>
        public queuewin QueueWinService_GetWinByWinNumber(string winnumber)
        {
            // prepare args
            string serviceName = "QueueWinService_GetWinByWinNumber";
            // The window number is sent as a string, and a single queuewin is decoded. Whether an
            // unknown number yields null depends on the reply XML.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(winnumber)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<queuewin>(xml);
        }

        /// <summary>
        /// 查询窗口无人在处理的总人数
        /// </summary>
        /// <param name="winID">窗口标识码</param>
        /// <returns>总人数</returns>
        public int QueueWinService_GetWaitPersionByWinID(string winID)
        {
            // prepare args
            string serviceName = "QueueWinService_GetWaitPersionByWinID";
            // The count arrives as an int here, unlike the decimal counts earlier in this class.
            // Callers can use it directly without casting.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(winID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }

        /// <summary>
        /// 根据服务窗口获取只能从服务窗口排队的人数
        /// </summary>
        /// <param name="winNumber">窗口编号</param>
        /// <returns>如果该编号未存在，则返回-1</returns>
        public int QueueRecordHisService_GetProcessPersionByWinNumber(string winNumber)
        {
            // prepare args
            string serviceName = "QueueRecordHisService_GetProcessPersionByWinNumber";
            // The int reply is passed through untouched, so the -1 for an unknown window number
            // must be tested by callers. The client never turns it into an exception.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(winNumber)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }

        /// <summary>
        /// 排序查询
        /// </summary>
        /// <param name="args">查询参数</param>
        /// <returns>将查询的结果进行封装到 Search 对象中返回</returns>
        public SearchModel<queuewin> SearchAllqueuewin(Search_queuewin args)
        {
            // prepare args
            string serviceName = "SearchAllqueuewin";
            // The window search criteria are serialized as one element. The sorted rows come back
            // inside SearchModel of queuewin.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(args)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<SearchModel<queuewin>>(xml);
        }

        /// <summary>
        /// 查询显示屏可显示的窗口编号列表,这些窗口都是正在运行.没有人处理.且有等候人员的
        /// </summary>
        /// <param name="typeID">服务类型ID</param>
        /// <returns>可显示的窗口编号列表</returns>
        public List<string> QueueWinService_GetWaitWinNumberByTypeID(string typeID)
        {
            // prepare args
            string serviceName = "QueueWinService_GetWaitWinNumberByTypeID";
            // The reply is a list of window-number strings rather than queuewin objects. The
            // filtering to running, unattended windows that have people waiting happens behind
            // Exec.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(typeID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<string>>(xml);
        }

        /// <summary>
        /// 查询可以发送消息的窗口信息
        /// </summary>
        /// <param name="deviceID">设备ID</param>
        /// <returns>List 窗口</returns>
        public List<queuewin> QueueWinService_TryGetWinByDeviceId(string deviceID)
        {
            // prepare args
            string serviceName = "QueueWinService_TryGetWinByDeviceId";
            // Despite the Try prefix, the result is a list, so "no windows" may arrive as an empty
            // list or as null depending on the reply. Callers should allow for both.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(deviceID)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queuewin>>(xml);
        }

        /// <summary>
        /// 获取某个类型ID下的所有窗口
        /// </summary>
        /// <param name="typeId">类型ID</param>
        /// <returns>List窗口</returns>
        public List<queuewin> QueueWinService_GetWinByTypeId(string typeId)
        {
            // prepare args
            string serviceName = "QueueWinService_GetWinByTypeId";
            // The type ID is the single argument, and every window the operation links to that
            // type comes back as a list.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(typeId)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<queuewin>>(xml);
        }

        /// <summary>
        /// 获得类型ID,Name 并且判断类型是否已被优先办理选中
        /// </summary>
        /// <param name="winID">窗口标识码</param>
        /// <param name="groupId">组ID</param>
        /// <returns>字符串格式json</returns>
        public string QueueWinService_GetTypesWithPriority(string winID, string groupId, string typeName)
        {
            // prepare args
            string serviceName = "QueueWinService_GetTypesWithPriority";
            // The arguments go in the order winID, groupId, typeName. The JSON result, including
            // each type's priority-selected flag, is returned as raw text for the caller to parse.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(winID)
                ,
                XmlHelper.GetOuterXml(groupId)
                ,
                XmlHelper.GetOuterXml(typeName)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<string>(xml);
        }

        /// <summary>
        /// 删除服务类型与窗口的关系表 父表删除
        /// </summary>
        /// <returns>操作的行数</returns>
        public int Deletequeuewin2servertypesByTypeID(string typeid)
        {
            // prepare args
            string serviceName = "Deletequeuewin2servertypesByTypeID";
            // The relation rows are removed by type ID, and the returned int counts them. Zero
            // means no window was linked to that type.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(typeid)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }

        /// <summary>
        /// 删除服务类型与窗口的关系表 父表删除
        /// </summary>
        public int Deletequeuewin2servertypesByWinID(string winid)
        {
            // prepare args
            string serviceName = "Deletequeuewin2servertypesByWinID";
            // This is the window-keyed twin of the type-keyed delete. The same one-string layout
            // is used, and the int reports the rows removed.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(winid)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }

        /// <summary>
        /// 设置优先办理的类型 (先删除表中的数据在添加新数据)
        /// </summary>
        /// <param name="list">传进来的服务类型至少为 1</param>
        /// <param name="winId">窗口ID不允许为空</param>
        /// <returns>整型 操作影响的行数</returns>
        public int QueueWin2ServerTypeService_SetTypePriority(List<queuewin2servertype> list, string winId)
        {
            // prepare args
            string serviceName = "QueueWin2ServerTypeService_SetTypePriority";
            // The list and winId are sent as two elements. The at-least-one-item and non-empty
            // winId rules in the summary are not enforced here, so an empty list reaches Exec
            // unchanged; the delete-then-insert happens on the operation side.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(list)
                ,
                XmlHelper.GetOuterXml(winId)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<int>(xml);
        }

        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="winnumber">窗口编号</param>
        /// <param name="staffname">办理人</param>
        /// <returns>服务记录列表</returns>
        public List<QueueRecordHisModel> GetQueueRecordHisApi(DateTime startTime, DateTime endTime, string winnumber, string staffname)
        {
            // prepare args
            string serviceName = "GetQueueRecordHisApi";
            // Four arguments go in the order startTime, endTime, winnumber, staffname. Unlike the
            // attendance queries, the times are real DateTime values here, so their format is
            // fixed by serialization rather than by the caller.
            string[] serviceArgs = new string[]
            { 
                XmlHelper.GetOuterXml(startTime)
                ,
                XmlHelper.GetOuterXml(endTime)
                ,
                XmlHelper.GetOuterXml(winnumber)
                ,
                XmlHelper.GetOuterXml(staffname)
            };
            // execute
            string xml = Exec(serviceName, serviceArgs);
            // process results
            return XmlHelper.FromOuterXml<List<QueueRecordHisModel>>(xml);
        }
    }
}
