/*
 * Exposes client calls for queueuser, queuewin, queuewin2servertype and queuetransferrecord
 * lookups, counts, searches and writes, all built the same way. Each method serializes its
 * arguments with XmlHelper.GetOuterXml into an array of XML strings, one string per parameter in
 * parameter order. It passes a call-name literal and that array to the class's Exec method. It
 * then turns the string Exec returns into the declared result type with XmlHelper.FromOuterXml.
 * The methods share no fields, so all transport, error handling and missing-record behaviour comes
 * from Exec and the reply it gets back.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;

namespace Queue.Engine.API
{
    /// <summary>
    /// 逻辑层客户端
    /// </summary>
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// 根据操作员级别 获取记录
        /// </summary>
        /// <param name="input_Level">操作员级别</param>
        public List<queueuser> GetqueueusersByLevel(int input_Level)
        {
            // The call name is a plain string literal handed to Exec. Renaming the C# method
            // leaves it untouched, so the two stay equal only by hand.
            string methodName = @"GetqueueusersByLevel";
            // Holds one serialized string per parameter. Exec receives the arguments by their
            // position in this array, not by name.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_Level),
            };

            // The element type must be the same queueuser the return type names, because List<T>
            // does not convert between element types. Through the using directive both resolve to
            // Queue.Helper.queueuser.
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据环境特征码 获取记录
        /// </summary>
        /// <param name="input_PhotoHash">环境特征码</param>
        public List<queueuser> GetqueueusersByPhotoHash(string input_PhotoHash)
        {
            // Lookup by the hash string. Unlike the photo overload below, only a short string is
            // sent instead of the image bytes.
            string methodName = @"GetqueueusersByPhotoHash";
            // A null hash is still placed in the array as whatever GetOuterXml produces for null.
            // This method adds no argument check of its own.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_PhotoHash),
            };

            // Several users can share one hash, so the reply is read as a list rather than a
            // single record.
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据环境特征照片 获取记录
        /// </summary>
        /// <param name="input_Photo">环境特征照片</param>
        public List<queueuser> GetqueueusersByPhoto(byte[] input_Photo)
        {
            // Same call shape as the hash lookup, but the raw image is the argument.
            string methodName = @"GetqueueusersByPhoto";
            // The whole byte array is serialized into a single string, so the request text grows
            // with the size of the photo.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_Photo),
            };

            // The result is parsed as a list just like the other queueuser lookups. Callers see no
            // difference in return shape between the photo and hash queries.
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据备注 获取记录
        /// </summary>
        /// <param name="input_Remark">备注</param>
        public List<queueuser> GetqueueusersByRemark(string input_Remark)
        {
            // Remark lookup. The free-text remark is sent exactly as the caller passes it, with no
            // trimming or case change on this side.
            string methodName = @"GetqueueusersByRemark";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_Remark),
            };

            // Whatever FromOuterXml yields for a reply with no matches is returned unchanged. This
            // method adds no empty-list substitution.
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段 获取记录
        /// </summary>
        /// <param name="input_C1">扩展字段</param>
        public List<queueuser> GetqueueusersByC1(string input_C1)
        {
            // C1, C2 and C3 share one body shape. Only the call name and the parameter that is
            // serialized differ between them.
            string methodName = @"GetqueueusersByC1";
            // The string is serialized as given. An empty string and null are not merged or
            // normalized here.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C1),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段 获取记录
        /// </summary>
        /// <param name="input_C2">扩展字段</param>
        public List<queueuser> GetqueueusersByC2(string input_C2)
        {
            // Second of the three string extension-field lookups.
            string methodName = @"GetqueueusersByC2";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C2),
            };

            // Parsed exactly like the C1 reply.
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段 获取记录
        /// </summary>
        /// <param name="input_C3">扩展字段</param>
        public List<queueuser> GetqueueusersByC3(string input_C3)
        {
            // Third string extension-field lookup, built the same way as C1 and C2.
            string methodName = @"GetqueueusersByC3";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C3),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展数字 获取记录
        /// </summary>
        /// <param name="input_N1">扩展数字</param>
        public List<queueuser> GetqueueusersByN1(decimal input_N1)
        {
            // N1 to N3 take decimal values. No rounding or scale adjustment happens on this side
            // before serialization.
            string methodName = @"GetqueueusersByN1";
            // A decimal is a value type, so this argument can never be null, unlike the string
            // lookups above.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N1),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展数字 获取记录
        /// </summary>
        /// <param name="input_N2">扩展数字</param>
        public List<queueuser> GetqueueusersByN2(decimal input_N2)
        {
            // Second numeric extension-field lookup, same shape as N1.
            string methodName = @"GetqueueusersByN2";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N2),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展数字 获取记录
        /// </summary>
        /// <param name="input_N3">扩展数字</param>
        public List<queueuser> GetqueueusersByN3(decimal input_N3)
        {
            // Third numeric extension-field lookup, same shape as N1.
            string methodName = @"GetqueueusersByN3";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N3),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展日期 获取记录
        /// </summary>
        /// <param name="input_T1">扩展日期</param>
        public List<queueuser> GetqueueusersByT1(DateTime input_T1)
        {
            // T1 to T3 send a DateTime. No conversion to UTC and no truncation to a date happen
            // here, so the value reaches Exec exactly as the caller built it.
            string methodName = @"GetqueueusersByT1";
            // DateTime is a value type, so default(DateTime) is the nearest thing to an empty
            // argument. It is serialized like any other date.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_T1),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展日期 获取记录
        /// </summary>
        /// <param name="input_T2">扩展日期</param>
        public List<queueuser> GetqueueusersByT2(DateTime input_T2)
        {
            // Second date extension-field lookup, identical to T1 except for the name.
            string methodName = @"GetqueueusersByT2";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_T2),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展日期 获取记录
        /// </summary>
        /// <param name="input_T3">扩展日期</param>
        public List<queueuser> GetqueueusersByT3(DateTime input_T3)
        {
            // Third date extension-field lookup.
            string methodName = @"GetqueueusersByT3";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_T3),
            };

            // Ends the queueuser lookups. The remaining queueuser access goes through
            // Searchqueueuser below.
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 查询记录
        /// </summary>
        /// <param name="args">查询参数</param>
        public SearchModel<queueuser> Searchqueueuser(Search_queueuser args)
        {
        // Search calls pass one composite argument, in contrast to the single-field lookups above.
        string methodName = @"Searchqueueuser";
            // The whole Search_queueuser object is serialized as one string, so all of its filter
            // fields travel together in a single array slot.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(args),
            };

            // The reply is parsed as a full SearchModel<queueuser> wrapper rather than a bare
            // list. Callers must read the records out of that model.
            return XmlHelper.FromOuterXml<SearchModel<queueuser>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口号 尝试获取记录
        /// </summary>
        /// <param name="input_WinID">窗口号</param>
        public queuewin TryGetqueuewinByWinID(string input_WinID)
        {
            // The Try and plain Get variants send the same argument. The name string is the only
            // difference between the two calls.
            string methodName = @"TryGetqueuewinByWinID";
            // The window number string is the only argument.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinID),
            };

            // This method adds no null check or exception of its own. What a caller gets for an
            // unknown window depends entirely on the reply produced for this call name.
            return XmlHelper.FromOuterXml<queuewin>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口号 获取记录
        /// </summary>
        /// <param name="input_WinID">窗口号</param>
        public queuewin GetqueuewinByWinID(string input_WinID)
        {
            // Built line for line like TryGetqueuewinByWinID except for the name. Any difference
            // in behaviour for a missing window comes from the reply, not from this client code.
            string methodName = @"GetqueuewinByWinID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinID),
            };

            // The result is deserialized straight to a single queuewin, not a list.
            return XmlHelper.FromOuterXml<queuewin>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口序号 尝试获取记录
        /// </summary>
        /// <param name="input_WinNumber">窗口序号</param>
        public queuewin TryGetqueuewinByWinNumber(string input_WinNumber)
        {
            // Same Try/Get pairing as for WinID, but keyed on the window sequence value. That
            // value is passed as a string, not an int.
            string methodName = @"TryGetqueuewinByWinNumber";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinNumber),
            };

            // The result is a single record. If the reply holds no window, FromOuterXml decides
            // what comes back.
            return XmlHelper.FromOuterXml<queuewin>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口序号 获取记录
        /// </summary>
        /// <param name="input_WinNumber">窗口序号</param>
        public queuewin GetqueuewinByWinNumber(string input_WinNumber)
        {
            // Plain variant of the WinNumber lookup. Its client body matches the Try variant apart
            // from the name.
            string methodName = @"GetqueuewinByWinNumber";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinNumber),
            };

            // Parsed to one queuewin, as in the other single-window getters.
            return XmlHelper.FromOuterXml<queuewin>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="obj">添加参数数据对象</param>
        public int Insertqueuewin(queuewin obj)
        {
            // Write calls send the whole record instead of separate key and value arguments.
            string methodName = @"Insertqueuewin";
            // The queuewin is serialized as one object, so whatever fields it carries, key fields
            // included, go in a single array slot.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(obj),
            };

            // The int is whatever the reply string parses to. Nothing here checks it, so callers
            // must test it themselves.
            return XmlHelper.FromOuterXml<int>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口号 保存记录
        /// </summary>
        /// <param name="obj">保存参数数据对象</param>
        public int SavequeuewinByWinID(queuewin obj)
        {
            // SavequeuewinByWinID and SavequeuewinByWinNumber send identical arguments. Only this
            // name string tells the two calls apart.
            string methodName = @"SavequeuewinByWinID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(obj),
            };

            // Same int-from-reply handling as Insertqueuewin.
            return XmlHelper.FromOuterXml<int>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口序号 保存记录
        /// </summary>
        /// <param name="obj">保存参数数据对象</param>
        public int SavequeuewinByWinNumber(queuewin obj)
        {
            // Same object-only argument as the WinID save, under a different call name.
            string methodName = @"SavequeuewinByWinNumber";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(obj),
            };

            // The returned int is passed through unchecked.
            return XmlHelper.FromOuterXml<int>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口号 更新记录
        /// </summary>
        /// <param name="obj">更新参数数据对象</param>
        public int UpdatequeuewinByWinID(queuewin obj)
        {
            // Update by WinID takes the whole object too. No separate key argument exists, so the
            // key has to travel inside obj.
            string methodName = @"UpdatequeuewinByWinID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(obj),
            };

            // The int result is read from the reply with the same FromOuterXml<int> step as the
            // other writes.
            return XmlHelper.FromOuterXml<int>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口序号 更新记录
        /// </summary>
        /// <param name="obj">更新参数数据对象</param>
        public int UpdatequeuewinByWinNumber(queuewin obj)
        {
            // Update keyed by window sequence. Its argument list is identical to the WinID update.
            string methodName = @"UpdatequeuewinByWinNumber";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(obj),
            };

            return XmlHelper.FromOuterXml<int>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口号 删除记录
        /// </summary>
        /// <param name="input_WinID">窗口号</param>
        public int DeletequeuewinByWinID(string input_WinID)
        {
            // Deletes, unlike the other writes, send only the key string and not a record.
            string methodName = @"DeletequeuewinByWinID";
            // A single WinID string is the only argument.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinID),
            };

            // The int result is passed through without interpretation.
            return XmlHelper.FromOuterXml<int>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口序号 删除记录
        /// </summary>
        /// <param name="input_WinNumber">窗口序号</param>
        public int DeletequeuewinByWinNumber(string input_WinNumber)
        {
            // Delete keyed by window sequence, built the same way as the WinID delete.
            string methodName = @"DeletequeuewinByWinNumber";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinNumber),
            };

            // The returned int is not checked here.
            return XmlHelper.FromOuterXml<int>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 获取记录
        /// </summary>
        public decimal Countqueuewins()
        {
            // Counts without a filter send no arguments.
            string methodName = @"Countqueuewins";
            // This array is empty, not null. Exec always receives a real array, even when there is
            // nothing to send.
            string[] argsXml = new string[]{
            };

            // Counts are read back as decimal. A caller that wants an int must cast explicitly,
            // and the cast throws OverflowException if the value exceeds int's range.
            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口名称 获取记录
        /// </summary>
        /// <param name="input_WinName">窗口名称</param>
        public decimal CountqueuewinsByWinName(string input_WinName)
        {
            // Filtered counts take the same single argument as the matching Getqueuewins lookup
            // further down, and differ only in the name and result type.
            string methodName = @"CountqueuewinsByWinName";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinName),
            };

            // The reply is parsed to decimal, the same as every other count in this class.
            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据播报序号 获取记录
        /// </summary>
        /// <param name="input_CallID">播报序号</param>
        public decimal CountqueuewinsByCallID(string input_CallID)
        {
            // Count by CallID. The value is a string even though it is described as a sequence
            // value.
            string methodName = @"CountqueuewinsByCallID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_CallID),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据播报标识 获取记录
        /// </summary>
        /// <param name="input_LEDID">播报标识</param>
        public decimal CountqueuewinsByLEDID(string input_LEDID)
        {
            // Count by LEDID, sent as a string.
            string methodName = @"CountqueuewinsByLEDID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_LEDID),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据大屏幕显示序号 获取记录
        /// </summary>
        /// <param name="input_ShowNumID">大屏幕显示序号</param>
        public decimal CountqueuewinsByShowNumID(string input_ShowNumID)
        {
            // Count by ShowNumID, sent as a string.
            string methodName = @"CountqueuewinsByShowNumID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_ShowNumID),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据满意度评价排序 获取记录
        /// </summary>
        /// <param name="input_EvaluatingID">满意度评价排序</param>
        public decimal CountqueuewinsByEvaluatingID(string input_EvaluatingID)
        {
            // Count by EvaluatingID, sent as a string.
            string methodName = @"CountqueuewinsByEvaluatingID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_EvaluatingID),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据取票机ID 获取记录
        /// </summary>
        /// <param name="input_TackTicketID">取票机ID</param>
        public decimal CountqueuewinsByTackTicketID(string input_TackTicketID)
        {
            // Count by TackTicketID, sent as a string.
            string methodName = @"CountqueuewinsByTackTicketID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_TackTicketID),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据组号 获取记录
        /// </summary>
        /// <param name="input_GroupID">组号</param>
        public decimal CountqueuewinsByGroupID(int input_GroupID)
        {
            // GroupID is the one int-keyed window filter. Like the other value-type arguments it
            // can't be null.
            string methodName = @"CountqueuewinsByGroupID";
            // The int is serialized by GetOuterXml just like the string filters.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_GroupID),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口拼音 获取记录
        /// </summary>
        /// <param name="input_Voice">窗口拼音</param>
        public decimal CountqueuewinsByVoice(string input_Voice)
        {
            // Count by the Voice string.
            string methodName = @"CountqueuewinsByVoice";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_Voice),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据欢迎词 获取记录
        /// </summary>
        /// <param name="input_Welcome">欢迎词</param>
        public decimal CountqueuewinsByWelcome(string input_Welcome)
        {
            // Count by the Welcome text. The whole string is sent verbatim as the filter value.
            string methodName = @"CountqueuewinsByWelcome";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_Welcome),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段 获取记录
        /// </summary>
        /// <param name="input_C1">扩展字段</param>
        public decimal CountqueuewinsByC1(string input_C1)
        {
            // C1 to C3 window counts mirror the queueuser C lookups. Only the entity in the name
            // and the decimal result differ.
            string methodName = @"CountqueuewinsByC1";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C1),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段 获取记录
        /// </summary>
        /// <param name="input_C2">扩展字段</param>
        public decimal CountqueuewinsByC2(string input_C2)
        {
            // Second string extension-field count.
            string methodName = @"CountqueuewinsByC2";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C2),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段 获取记录
        /// </summary>
        /// <param name="input_C3">扩展字段</param>
        public decimal CountqueuewinsByC3(string input_C3)
        {
            // Third string extension-field count.
            string methodName = @"CountqueuewinsByC3";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C3),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展数字 获取记录
        /// </summary>
        /// <param name="input_N1">扩展数字</param>
        public decimal CountqueuewinsByN1(decimal input_N1)
        {
            // Numeric extension-field counts pass the decimal filter value unchanged.
            string methodName = @"CountqueuewinsByN1";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N1),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展数字 获取记录
        /// </summary>
        /// <param name="input_N2">扩展数字</param>
        public decimal CountqueuewinsByN2(decimal input_N2)
        {
            // Second numeric extension-field count.
            string methodName = @"CountqueuewinsByN2";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N2),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展数字 获取记录
        /// </summary>
        /// <param name="input_N3">扩展数字</param>
        public decimal CountqueuewinsByN3(decimal input_N3)
        {
            // Third numeric extension-field count.
            string methodName = @"CountqueuewinsByN3";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N3),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展日期 获取记录
        /// </summary>
        /// <param name="input_T1">扩展日期</param>
        public decimal CountqueuewinsByT1(DateTime input_T1)
        {
            // Date extension-field counts send the DateTime as the caller built it, with no
            // normalization here.
            string methodName = @"CountqueuewinsByT1";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_T1),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展日期 获取记录
        /// </summary>
        /// <param name="input_T2">扩展日期</param>
        public decimal CountqueuewinsByT2(DateTime input_T2)
        {
            // Second date extension-field count.
            string methodName = @"CountqueuewinsByT2";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_T2),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展日期 获取记录
        /// </summary>
        /// <param name="input_T3">扩展日期</param>
        public decimal CountqueuewinsByT3(DateTime input_T3)
        {
            // Third date extension-field count.
            string methodName = @"CountqueuewinsByT3";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_T3),
            };

            // Ends the count methods. The list-returning counterparts with the same filters
            // follow.
            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 获取记录
        /// </summary>
        public List<queuewin> Getqueuewins()
        {
            // Unfiltered list of windows. Like Countqueuewins, it sends an empty argument array.
            string methodName = @"Getqueuewins";
            // An empty array rather than null keeps the Exec call shape the same for calls with no
            // arguments.
            string[] argsXml = new string[]{
            };

            // The whole window list is built from one reply string, so its size depends only on
            // what the reply holds.
            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口名称 获取记录
        /// </summary>
        /// <param name="input_WinName">窗口名称</param>
        public List<queuewin> GetqueuewinsByWinName(string input_WinName)
        {
            // Each filtered window lookup pairs with a Countqueuewins call that takes the same
            // argument. Only the name and the result type differ.
            string methodName = @"GetqueuewinsByWinName";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinName),
            };

            // Several windows may match, so the reply is read as a list.
            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据播报序号 获取记录
        /// </summary>
        /// <param name="input_CallID">播报序号</param>
        public List<queuewin> GetqueuewinsByCallID(string input_CallID)
        {
            // Window lookup by CallID string.
            string methodName = @"GetqueuewinsByCallID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_CallID),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据播报标识 获取记录
        /// </summary>
        /// <param name="input_LEDID">播报标识</param>
        public List<queuewin> GetqueuewinsByLEDID(string input_LEDID)
        {
            // Window lookup by LEDID string.
            string methodName = @"GetqueuewinsByLEDID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_LEDID),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据大屏幕显示序号 获取记录
        /// </summary>
        /// <param name="input_ShowNumID">大屏幕显示序号</param>
        public List<queuewin> GetqueuewinsByShowNumID(string input_ShowNumID)
        {
            // Window lookup by ShowNumID string.
            string methodName = @"GetqueuewinsByShowNumID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_ShowNumID),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据满意度评价排序 获取记录
        /// </summary>
        /// <param name="input_EvaluatingID">满意度评价排序</param>
        public List<queuewin> GetqueuewinsByEvaluatingID(string input_EvaluatingID)
        {
            // Window lookup by EvaluatingID string.
            string methodName = @"GetqueuewinsByEvaluatingID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_EvaluatingID),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据取票机ID 获取记录
        /// </summary>
        /// <param name="input_TackTicketID">取票机ID</param>
        public List<queuewin> GetqueuewinsByTackTicketID(string input_TackTicketID)
        {
            // Window lookup by TackTicketID string.
            string methodName = @"GetqueuewinsByTackTicketID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_TackTicketID),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据组号 获取记录
        /// </summary>
        /// <param name="input_GroupID">组号</param>
        public List<queuewin> GetqueuewinsByGroupID(int input_GroupID)
        {
            // Group lookup, the int-keyed counterpart of CountqueuewinsByGroupID.
            string methodName = @"GetqueuewinsByGroupID";
            // The int group number is serialized into the single argument slot.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_GroupID),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口拼音 获取记录
        /// </summary>
        /// <param name="input_Voice">窗口拼音</param>
        public List<queuewin> GetqueuewinsByVoice(string input_Voice)
        {
            // Window lookup by the Voice string.
            string methodName = @"GetqueuewinsByVoice";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_Voice),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据欢迎词 获取记录
        /// </summary>
        /// <param name="input_Welcome">欢迎词</param>
        public List<queuewin> GetqueuewinsByWelcome(string input_Welcome)
        {
            // Window lookup by the Welcome text.
            string methodName = @"GetqueuewinsByWelcome";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_Welcome),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段 获取记录
        /// </summary>
        /// <param name="input_C1">扩展字段</param>
        public List<queuewin> GetqueuewinsByC1(string input_C1)
        {
            // First of the string extension-field window lookups.
            string methodName = @"GetqueuewinsByC1";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C1),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段 获取记录
        /// </summary>
        /// <param name="input_C2">扩展字段</param>
        public List<queuewin> GetqueuewinsByC2(string input_C2)
        {
            // Second string extension-field window lookup.
            string methodName = @"GetqueuewinsByC2";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C2),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段 获取记录
        /// </summary>
        /// <param name="input_C3">扩展字段</param>
        public List<queuewin> GetqueuewinsByC3(string input_C3)
        {
            // Third string extension-field window lookup.
            string methodName = @"GetqueuewinsByC3";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C3),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展数字 获取记录
        /// </summary>
        /// <param name="input_N1">扩展数字</param>
        public List<queuewin> GetqueuewinsByN1(decimal input_N1)
        {
            // Numeric extension-field window lookup. The decimal is sent without rounding.
            string methodName = @"GetqueuewinsByN1";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N1),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展数字 获取记录
        /// </summary>
        /// <param name="input_N2">扩展数字</param>
        public List<queuewin> GetqueuewinsByN2(decimal input_N2)
        {
            // Second numeric extension-field window lookup.
            string methodName = @"GetqueuewinsByN2";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N2),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展数字 获取记录
        /// </summary>
        /// <param name="input_N3">扩展数字</param>
        public List<queuewin> GetqueuewinsByN3(decimal input_N3)
        {
            // Third numeric extension-field window lookup.
            string methodName = @"GetqueuewinsByN3";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N3),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展日期 获取记录
        /// </summary>
        /// <param name="input_T1">扩展日期</param>
        public List<queuewin> GetqueuewinsByT1(DateTime input_T1)
        {
            // Date extension-field window lookup. The DateTime is sent unmodified.
            string methodName = @"GetqueuewinsByT1";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_T1),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展日期 获取记录
        /// </summary>
        /// <param name="input_T2">扩展日期</param>
        public List<queuewin> GetqueuewinsByT2(DateTime input_T2)
        {
            // Second date extension-field window lookup.
            string methodName = @"GetqueuewinsByT2";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_T2),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展日期 获取记录
        /// </summary>
        /// <param name="input_T3">扩展日期</param>
        public List<queuewin> GetqueuewinsByT3(DateTime input_T3)
        {
            // Third date extension-field window lookup.
            string methodName = @"GetqueuewinsByT3";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_T3),
            };

            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 查询记录
        /// </summary>
        /// <param name="args">查询参数</param>
        public SearchModel<queuewin> Searchqueuewin(Search_queuewin args)
        {
        // Composite window search, the queuewin counterpart of Searchqueueuser.
        string methodName = @"Searchqueuewin";
            // All filter fields of Search_queuewin travel as one serialized object.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(args),
            };

            // The reply is read as a SearchModel<queuewin> wrapper rather than a plain list.
            return XmlHelper.FromOuterXml<SearchModel<queuewin>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口2业务关系表尝试获取记录
        /// </summary>
        public queuewin2servertype TryGetqueuewin2servertypeByWinID_TypeID(string input_WinID,string input_TypeID)
        {
            // The window-to-service-type link is keyed by two strings. This is the only lookup
            // here that sends more than one argument.
            string methodName = @"TryGetqueuewin2servertypeByWinID_TypeID";
            // WinID goes first and TypeID second. Both are strings, so swapping these two lines
            // would still compile but would silently swap the keys Exec receives.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinID),
            XmlHelper.GetOuterXml(input_TypeID),
            };

            // The result is one link record. What an absent pair yields depends on the reply.
            return XmlHelper.FromOuterXml<queuewin2servertype>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口2业务关系表获取记录
        /// </summary>
        public queuewin2servertype Getqueuewin2servertypeByWinID_TypeID(string input_WinID,string input_TypeID)
        {
            // The plain Get variant has the same two-argument order as the Try variant and differs
            // only in the name.
            string methodName = @"Getqueuewin2servertypeByWinID_TypeID";
            // Keep WinID before TypeID here too, matching the Try and Delete variants.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinID),
            XmlHelper.GetOuterXml(input_TypeID),
            };

            return XmlHelper.FromOuterXml<queuewin2servertype>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 添加窗口2业务关系表记录
        /// </summary>
        public int Insertqueuewin2servertype(queuewin2servertype obj)
        {
            // Insert sends the whole link object. The two keys travel inside it rather than as
            // separate arguments.
            string methodName = @"Insertqueuewin2servertype";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(obj),
            };

            // The int reply is returned unchecked.
            return XmlHelper.FromOuterXml<int>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口2业务关系表保存窗口2业务关系表记录
        /// </summary>
        public int Savequeuewin2servertypeByWinID_TypeID(queuewin2servertype obj)
        {
            // Save keyed on the WinID and TypeID pair, yet only the object is sent. Both keys must
            // be set on obj.
            string methodName = @"Savequeuewin2servertypeByWinID_TypeID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(obj),
            };

            // Same unchecked int result as the other writes.
            return XmlHelper.FromOuterXml<int>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口2业务关系表更新窗口2业务关系表记录
        /// </summary>
        public int Updatequeuewin2servertypeByWinID_TypeID(queuewin2servertype obj)
        {
            // Update of a link also sends only the object. The pair of keys comes from its fields.
            string methodName = @"Updatequeuewin2servertypeByWinID_TypeID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(obj),
            };

            return XmlHelper.FromOuterXml<int>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口2业务关系表删除窗口2业务关系表记录
        /// </summary>
        public int Deletequeuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
        {
            // Delete is the one write on links that sends keys instead of a record.
            string methodName = @"Deletequeuewin2servertypeByWinID_TypeID";
            // WinID first, TypeID second, in the same order as both lookups.
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinID),
            XmlHelper.GetOuterXml(input_TypeID),
            };

            // The int reply passes through unchanged.
            return XmlHelper.FromOuterXml<int>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 获取窗口2业务关系表记录
        /// </summary>
        public decimal Countqueuewin2servertypes()
        {
            // Unfiltered link count with an empty argument array.
            string methodName = @"Countqueuewin2servertypes";
            string[] argsXml = new string[]{
            };

            // Read as decimal, like the window counts.
            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口ID 获取窗口2业务关系表记录
        /// </summary>
        /// <param name="input_WinID">窗口ID</param>
        public decimal Countqueuewin2servertypesByWinID(string input_WinID)
        {
            // Counts the links for one window. A window bound to three service types would give 3
            // here, if the reply reports it that way.
            string methodName = @"Countqueuewin2servertypesByWinID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinID),
            };

            // Converting this decimal to int is left to the caller.
            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据业务类型ID 获取窗口2业务关系表记录
        /// </summary>
        /// <param name="input_TypeID">业务类型ID</param>
        public decimal Countqueuewin2servertypesByTypeID(string input_TypeID)
        {
            // Counts the links for one service type, across all windows.
            string methodName = @"Countqueuewin2servertypesByTypeID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_TypeID),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据优先级 获取窗口2业务关系表记录
        /// </summary>
        /// <param name="input_Priority">优先级</param>
        public decimal Countqueuewin2servertypesByPriority(int input_Priority)
        {
            // Priority is an int filter, so it can't be null.
            string methodName = @"Countqueuewin2servertypesByPriority";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_Priority),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 获取窗口2业务关系表记录
        /// </summary>
        public List<queuewin2servertype> Getqueuewin2servertypes()
        {
            // Unfiltered list of every link, built from a single reply string.
            string methodName = @"Getqueuewin2servertypes";
            string[] argsXml = new string[]{
            };

            // Parsed as a list of queuewin2servertype. The element type has to match the declared
            // return type exactly.
            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin2servertype>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据窗口ID 获取窗口2业务关系表记录
        /// </summary>
        /// <param name="input_WinID">窗口ID</param>
        public List<queuewin2servertype> Getqueuewin2servertypesByWinID(string input_WinID)
        {
            // Lists the links for one window. Callers can read each link's fields from the
            // returned records.
            string methodName = @"Getqueuewin2servertypesByWinID";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_WinID),
            };

            // An empty reply list means the window has no linked types, according to whatever
            // FromOuterXml builds from that reply.
            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin2servertype>>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段1 获取转移记录记录
        /// </summary>
        /// <param name="input_C1">扩展字段1</param>
        public decimal CountqueuetransferrecordsByC1(string input_C1)
        {
            // Transfer records appear here only as counts. No lookup or write call for them exists
            // in this class.
            string methodName = @"CountqueuetransferrecordsByC1";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C1),
            };

            // The count is a decimal, consistent with the other count calls.
            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段2 获取转移记录记录
        /// </summary>
        /// <param name="input_C2">扩展字段2</param>
        public decimal CountqueuetransferrecordsByC2(string input_C2)
        {
            // Second string extension-field count for transfer records.
            string methodName = @"CountqueuetransferrecordsByC2";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C2),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据扩展字段3 获取转移记录记录
        /// </summary>
        /// <param name="input_C3">扩展字段3</param>
        public decimal CountqueuetransferrecordsByC3(string input_C3)
        {
            // Third string extension-field count for transfer records.
            string methodName = @"CountqueuetransferrecordsByC3";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_C3),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据预留字段1 获取转移记录记录
        /// </summary>
        /// <param name="input_N1">预留字段1</param>
        public decimal CountqueuetransferrecordsByN1(decimal input_N1)
        {
            // Numeric extension-field counts for transfer records take a decimal that is passed as
            // given.
            string methodName = @"CountqueuetransferrecordsByN1";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N1),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据预留字段2 获取转移记录记录
        /// </summary>
        /// <param name="input_N2">预留字段2</param>
        public decimal CountqueuetransferrecordsByN2(decimal input_N2)
        {
            // Second numeric extension-field count for transfer records.
            string methodName = @"CountqueuetransferrecordsByN2";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N2),
            };

            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

        /// <summary>
        /// 根据预留字段3 获取转移记录记录
        /// </summary>
        /// <param name="input_N3">预留字段3</param>
        public decimal CountqueuetransferrecordsByN3(decimal input_N3)
        {
            // Third numeric extension-field count for transfer records. It follows the same name,
            // serialize and parse steps as every other method in the class.
            string methodName = @"CountqueuetransferrecordsByN3";
            string[] argsXml = new string[]{
            XmlHelper.GetOuterXml(input_N3),
            };

            // The final count reply is read back as decimal like the others.
            return XmlHelper.FromOuterXml<decimal>(
                Exec(methodName, argsXml)
                );
        }

    }
}
