/*
 * Wraps named operations on queueservertype, queuerecordhis and queuerecordhis_bak records as
 * typed methods of the abstract partial AppEngineClient. Every method takes the same path. It sets
 * a service name string equal to its own method name, then serializes each parameter with
 * XmlHelper.GetOuterXml into a string array in parameter order. It hands both to Exec and reads
 * Exec's result back with XmlHelper.FromOuterXml, using the method's return type. None of these
 * methods reads or writes a field, so they share no state beyond whatever Exec uses, and nothing
 * here requires calls in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Queue.Helper;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {

    #region Function_queueservertype

    /// <summary>
    /// Lookup by one string value. The parameter is serialized as the only element of svcArgs, and
    /// the reply is read as a List&lt;queueservertype&gt;, so the caller gets whatever list
    /// FromOuterXml builds from Exec's result.
    /// </summary>
    public List<queueservertype> GetqueueservertypesByNextTypeID(string input_NextTypeID)
    {
        // The name string is the only value that differs between wrappers with the same parameter
        // type, so it alone tells Exec which operation is wanted. If it is edited apart from the
        // method name, this method keeps its signature but asks for a different operation.
        var svcName = "GetqueueservertypesByNextTypeID";
        // The array carries arguments by position only, with no parameter names, so element order
        // is the sole link between a value and the parameter it fills. Here there is exactly one
        // element.
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_NextTypeID) };
        var ret = Exec(svcName, svcArgs);
        // The generic type argument fixes how the reply is read. It has to agree with what the
        // operation named above yields, because nothing in this method inspects the reply before
        // converting it.
        return XmlHelper.FromOuterXml<List<queueservertype>>(ret);
    }

    /// <summary>
    /// Example: for input_TypeLevel = 3 the array holds one entry, GetOuterXml(3). There is no
    /// range check, so zero or negative levels reach Exec unchanged.
    /// </summary>
    public List<queueservertype> GetqueueservertypesByTypeLevel(int input_TypeLevel)
    {
        var svcName = "GetqueueservertypesByTypeLevel";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeLevel) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queueservertype>>(ret);
    }

    /// <summary>
    /// TakeTicketTime is taken as a string, not a DateTime, so no parsing or format check happens
    /// here. The text is serialized exactly as the caller gives it.
    /// </summary>
    public List<queueservertype> GetqueueservertypesByTakeTicketTime(string input_TakeTicketTime)
    {
        var svcName = "GetqueueservertypesByTakeTicketTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_TakeTicketTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queueservertype>>(ret);
    }

    /// <summary>
    /// Same shape as the TypeLevel lookup, with only the name string and parameter changed. A new
    /// lookup is added by copying this pattern and changing both of them together.
    /// </summary>
    public List<queueservertype> GetqueueservertypesByMonMorningCount(int input_MonMorningCount)
    {
        var svcName = "GetqueueservertypesByMonMorningCount";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_MonMorningCount) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queueservertype>>(ret);
    }

    #endregion

    #region Function_queuerecordhis

    /// <summary>
    /// The Count wrappers read their reply as decimal, not int. Each otherwise uses the same
    /// single-argument pattern as the list lookups, with one serialized value in, one converted
    /// value out.
    /// </summary>
    public decimal CountqueuerecordhissByYYNumber(string input_YYNumber)
    {
        var svcName = "CountqueuerecordhissByYYNumber";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYNumber) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    /// <summary>
    /// The DateTime is serialized whole, so its time-of-day part and its Kind reach Exec exactly as
    /// passed. This wrapper does no truncation to a date and no time-zone conversion.
    /// </summary>
    public decimal CountqueuerecordhissByCheckTime(DateTime input_CheckTime)
    {
        var svcName = "CountqueuerecordhissByCheckTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_CheckTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    /// <summary>
    /// A byte parameter accepts every value from 0 to 255. No mapping to true or false is done
    /// here, so 2 is sent just as 0 or 1 would be.
    /// </summary>
    public decimal CountqueuerecordhissByIsFinish(byte input_IsFinish)
    {
        var svcName = "CountqueuerecordhissByIsFinish";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsFinish) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    public decimal CountqueuerecordhissByFinishTime(DateTime input_FinishTime)
    {
        var svcName = "CountqueuerecordhissByFinishTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_FinishTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    /// <summary>
    /// Evaluation is a string here, though the related EvaluationTime is a DateTime and Sorce an
    /// int. Each wrapper serializes its own parameter type independently.
    /// </summary>
    public decimal CountqueuerecordhissByEvaluation(string input_Evaluation)
    {
        var svcName = "CountqueuerecordhissByEvaluation";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_Evaluation) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    public decimal CountqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime)
    {
        var svcName = "CountqueuerecordhissByEvaluationTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_EvaluationTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    /// <summary>
    /// Sorce is used exactly as spelled in the name string. Changing that spelling in the string
    /// alone would make this wrapper request a different operation name.
    /// </summary>
    public decimal CountqueuerecordhissBySorce(int input_Sorce)
    {
        var svcName = "CountqueuerecordhissBySorce";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_Sorce) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    /// <summary>
    /// The int is passed straight to GetOuterXml. With no bounds check here, any int value,
    /// including int.MinValue, is sent.
    /// </summary>
    public decimal CountqueuerecordhissByQueueLevel(int input_QueueLevel)
    {
        var svcName = "CountqueuerecordhissByQueueLevel";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_QueueLevel) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    public decimal CountqueuerecordhissByRemark(string input_Remark)
    {
        var svcName = "CountqueuerecordhissByRemark";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_Remark) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    /// <summary>
    /// C1, C2 and C3 counts differ only in their name strings. Each sends exactly one serialized
    /// string argument and reads back a decimal.
    /// </summary>
    public decimal CountqueuerecordhissByC1(string input_C1)
    {
        var svcName = "CountqueuerecordhissByC1";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_C1) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    public decimal CountqueuerecordhissByC2(string input_C2)
    {
        var svcName = "CountqueuerecordhissByC2";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_C2) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    public decimal CountqueuerecordhissByC3(string input_C3)
    {
        var svcName = "CountqueuerecordhissByC3";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_C3) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    /// <summary>
    /// The decimal argument is handed to GetOuterXml without rounding or scaling. Whatever
    /// precision the caller supplies goes into the serialized value.
    /// </summary>
    public decimal CountqueuerecordhissByN1(decimal input_N1)
    {
        var svcName = "CountqueuerecordhissByN1";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_N1) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    public decimal CountqueuerecordhissByN2(decimal input_N2)
    {
        var svcName = "CountqueuerecordhissByN2";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_N2) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    public decimal CountqueuerecordhissByN3(decimal input_N3)
    {
        var svcName = "CountqueuerecordhissByN3";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_N3) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    /// <summary>
    /// T1, T2 and T3 follow the DateTime pattern of CheckTime: the full value, time-of-day
    /// included, is serialized unchanged.
    /// </summary>
    public decimal CountqueuerecordhissByT1(DateTime input_T1)
    {
        var svcName = "CountqueuerecordhissByT1";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_T1) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    public decimal CountqueuerecordhissByT2(DateTime input_T2)
    {
        var svcName = "CountqueuerecordhissByT2";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_T2) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    public decimal CountqueuerecordhissByT3(DateTime input_T3)
    {
        var svcName = "CountqueuerecordhissByT3";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_T3) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    /// <summary>
    /// Last of the Count wrappers. Every Count method here takes one parameter and returns decimal,
    /// and each has a list-returning twin further down with the same argument.
    /// </summary>
    public decimal CountqueuerecordhissByOpenId(string input_OpenId)
    {
        var svcName = "CountqueuerecordhissByOpenId";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_OpenId) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<decimal>(ret);
    }

    /// <summary>
    /// The only wrapper with no parameters. It returns the List&lt;queuerecordhis&gt; read from
    /// Exec's reply to a call that carries no criteria at all.
    /// </summary>
    public List<queuerecordhis> Getqueuerecordhiss()
    {
        var svcName = "Getqueuerecordhiss";
        // An empty array, not null, so Exec still receives an array object whose length is 0. Each
        // other wrapper here passes length 1.
        var svcArgs = new string[] { };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// List lookups start here. Each mirrors the Count wrappers in its argument but reads the reply
    /// as List&lt;queuerecordhis&gt; instead of decimal.
    /// </summary>
    public List<queuerecordhis> GetqueuerecordhissByQueue(string input_Queue)
    {
        var svcName = "GetqueuerecordhissByQueue";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_Queue) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByWinID(string input_WinID)
    {
        var svcName = "GetqueuerecordhissByWinID";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_WinID) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByWinName(string input_WinName)
    {
        var svcName = "GetqueuerecordhissByWinName";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_WinName) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByUserID(string input_UserID)
    {
        var svcName = "GetqueuerecordhissByUserID";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_UserID) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByUserName(string input_UserName)
    {
        var svcName = "GetqueuerecordhissByUserName";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_UserName) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByTypeID(string input_TypeID)
    {
        var svcName = "GetqueuerecordhissByTypeID";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeID) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByTypeName(string input_TypeName)
    {
        var svcName = "GetqueuerecordhissByTypeName";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeName) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// The CreateTime value is serialized with its time-of-day. The operation therefore receives
    /// the full timestamp, not just a date.
    /// </summary>
    public List<queuerecordhis> GetqueuerecordhissByCreateTime(DateTime input_CreateTime)
    {
        var svcName = "GetqueuerecordhissByCreateTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_CreateTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByStartTime(DateTime input_StartTime)
    {
        var svcName = "GetqueuerecordhissByStartTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_StartTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByEndTime(DateTime input_EndTime)
    {
        var svcName = "GetqueuerecordhissByEndTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_EndTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// WaitTime is an int passed unchanged. Units, sign and range are not checked or converted
    /// here.
    /// </summary>
    public List<queuerecordhis> GetqueuerecordhissByWaitTime(int input_WaitTime)
    {
        var svcName = "GetqueuerecordhissByWaitTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_WaitTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByProcessTime(int input_ProcessTime)
    {
        var svcName = "GetqueuerecordhissByProcessTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_ProcessTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByCustomID(string input_CustomID)
    {
        var svcName = "GetqueuerecordhissByCustomID";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_CustomID) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// CustomIDCard is a plain string argument, sent as given with no trimming or format check in
    /// this method.
    /// </summary>
    public List<queuerecordhis> GetqueuerecordhissByCustomIDCard(string input_CustomIDCard)
    {
        var svcName = "GetqueuerecordhissByCustomIDCard";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_CustomIDCard) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByCustomName(string input_CustomName)
    {
        var svcName = "GetqueuerecordhissByCustomName";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_CustomName) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByCustomPhone(string input_CustomPhone)
    {
        var svcName = "GetqueuerecordhissByCustomPhone";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_CustomPhone) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// byte flag argument. As with the byte Count wrappers, any value 0 to 255 is sent as is.
    /// </summary>
    public List<queuerecordhis> GetqueuerecordhissByIsProcessed(byte input_IsProcessed)
    {
        var svcName = "GetqueuerecordhissByIsProcessed";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsProcessed) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByIsAdd(byte input_IsAdd)
    {
        var svcName = "GetqueuerecordhissByIsAdd";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsAdd) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByIsCall(byte input_IsCall)
    {
        var svcName = "GetqueuerecordhissByIsCall";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsCall) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByCallTime(DateTime input_CallTime)
    {
        var svcName = "GetqueuerecordhissByCallTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_CallTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByIsYY(byte input_IsYY)
    {
        var svcName = "GetqueuerecordhissByIsYY";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsYY) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// Takes the same argument as CountqueuerecordhissByYYNumber. It differs only in the name
    /// string and in reading the reply as a list rather than a decimal.
    /// </summary>
    public List<queuerecordhis> GetqueuerecordhissByYYNumber(string input_YYNumber)
    {
        var svcName = "GetqueuerecordhissByYYNumber";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYNumber) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByCheckTime(DateTime input_CheckTime)
    {
        var svcName = "GetqueuerecordhissByCheckTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_CheckTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByIsFinish(byte input_IsFinish)
    {
        var svcName = "GetqueuerecordhissByIsFinish";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsFinish) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByFinishTime(DateTime input_FinishTime)
    {
        var svcName = "GetqueuerecordhissByFinishTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_FinishTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// Evaluation list lookup. Same string argument as its Count twin; only the name and reply type
    /// change.
    /// </summary>
    public List<queuerecordhis> GetqueuerecordhissByEvaluation(string input_Evaluation)
    {
        var svcName = "GetqueuerecordhissByEvaluation";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_Evaluation) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime)
    {
        var svcName = "GetqueuerecordhissByEvaluationTime";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_EvaluationTime) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// Keeps the Sorce spelling of its Count twin. Both name strings must stay consistent with the
    /// operation names that Exec is given.
    /// </summary>
    public List<queuerecordhis> GetqueuerecordhissBySorce(int input_Sorce)
    {
        var svcName = "GetqueuerecordhissBySorce";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_Sorce) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByQueueLevel(int input_QueueLevel)
    {
        var svcName = "GetqueuerecordhissByQueueLevel";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_QueueLevel) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByRemark(string input_Remark)
    {
        var svcName = "GetqueuerecordhissByRemark";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_Remark) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByC1(string input_C1)
    {
        var svcName = "GetqueuerecordhissByC1";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_C1) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByC2(string input_C2)
    {
        var svcName = "GetqueuerecordhissByC2";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_C2) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByC3(string input_C3)
    {
        var svcName = "GetqueuerecordhissByC3";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_C3) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// decimal argument, serialized without rounding. The N2 and N3 versions below follow the same
    /// pattern with their own name strings.
    /// </summary>
    public List<queuerecordhis> GetqueuerecordhissByN1(decimal input_N1)
    {
        var svcName = "GetqueuerecordhissByN1";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_N1) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByN2(decimal input_N2)
    {
        var svcName = "GetqueuerecordhissByN2";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_N2) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByN3(decimal input_N3)
    {
        var svcName = "GetqueuerecordhissByN3";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_N3) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// DateTime list lookups T1 to T3. Each serializes the full value, like CheckTime and
    /// FinishTime.
    /// </summary>
    public List<queuerecordhis> GetqueuerecordhissByT1(DateTime input_T1)
    {
        var svcName = "GetqueuerecordhissByT1";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_T1) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByT2(DateTime input_T2)
    {
        var svcName = "GetqueuerecordhissByT2";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_T2) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    public List<queuerecordhis> GetqueuerecordhissByT3(DateTime input_T3)
    {
        var svcName = "GetqueuerecordhissByT3";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_T3) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// Last single-field list lookup. From here on, wrappers take a criteria object or a record ID
    /// instead of one field value.
    /// </summary>
    public List<queuerecordhis> GetqueuerecordhissByOpenId(string input_OpenId)
    {
        var svcName = "GetqueuerecordhissByOpenId";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_OpenId) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<List<queuerecordhis>>(ret);
    }

    /// <summary>
    /// The whole Search_queuerecordhis object is serialized into one array element, so every
    /// criterion it holds travels as a single value. The reply is read as
    /// SearchModel&lt;queuerecordhis&gt;, a wrapper type rather than a bare list.
    /// </summary>
    public SearchModel<queuerecordhis> Searchqueuerecordhis(Search_queuerecordhis args)
    {
        var svcName = "Searchqueuerecordhis";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(args) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<SearchModel<queuerecordhis>>(ret);
      }

    #endregion

    #region Function_queuerecordhis_bak

    /// <summary>
    /// Body is identical to Getqueuerecordhis_bakByID apart from the name string. Any difference
    /// between them, such as the result for an ID with no record, comes from the named operation,
    /// not from this code.
    /// </summary>
    public queuerecordhis_bak TryGetqueuerecordhis_bakByID(string input_ID)
    {
        var svcName = "TryGetqueuerecordhis_bakByID";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<queuerecordhis_bak>(ret);
    }

    /// <summary>
    /// Reads a single queuerecordhis_bak, not a list, from the reply to a one-ID request.
    /// </summary>
    public queuerecordhis_bak Getqueuerecordhis_bakByID(string input_ID)
    {
        var svcName = "Getqueuerecordhis_bakByID";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<queuerecordhis_bak>(ret);
    }

    /// <summary>
    /// Sends the entire record as one serialized element, so every field the serializer writes is
    /// included. The reply is read as an int.
    /// </summary>
    public int Insertqueuerecordhis_bak(queuerecordhis_bak obj)
    {
        var svcName = "Insertqueuerecordhis_bak";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<int>(ret);
    }

    /// <summary>
    /// Same argument and reply shape as the insert and update wrappers. Only the name string
    /// differs, so the client side treats all three the same.
    /// </summary>
    public int Savequeuerecordhis_bakByID(queuerecordhis_bak obj)
    {
        var svcName = "Savequeuerecordhis_bakByID";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<int>(ret);
    }

    /// <summary>
    /// Update sends the full object, not only changed fields. Whatever the object holds when this
    /// is called is what gets serialized.
    /// </summary>
    public int Updatequeuerecordhis_bakByID(queuerecordhis_bak obj)
    {
        var svcName = "Updatequeuerecordhis_bakByID";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<int>(ret);
    }

    /// <summary>
    /// Delete sends only the ID string, so other field values a caller may hold play no part. Like
    /// the other ID-based writes, it reads its reply as an int.
    /// </summary>
    public int Deletequeuerecordhis_bakByID(string input_ID)
    {
        var svcName = "Deletequeuerecordhis_bakByID";
        var svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
        var ret = Exec(svcName, svcArgs);
        return XmlHelper.FromOuterXml<int>(ret);
    }

    #endregion
    }

}
