/*
 * Wraps named operations on queueservertype, queuerecordhis and queuerecordhis_bak records behind
 * typed C# methods, each built the same way. A method fixes an operation name, turns each argument
 * into a string with XmlHelper.GetOuterXml and packs the strings into an array. It then passes the
 * name and the array to this.Exec and decodes what Exec returns with XmlHelper.FromOuterXml into
 * its declared return type. No method keeps state, checks its input or calls another, so they can
 * be called in any order, and the outcome for null, empty or unmatched input depends on Exec and
 * on how FromOuterXml reads its result.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using Queue.Helper;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {

        
        #region 数据库交互
        //queueservertype 的查询
        public decimal CountqueueservertypesByIsPassword(byte input_IsPassword)
        {
            // The literal is all that tells Exec which operation to run. In every method here it
            // is spelled exactly like the C# method name, but nothing ties the two together.
            // Renaming a method without its string keeps the old operation, and a typo in the
            // string alone changes what runs without any compile error.
            string method = "CountqueueservertypesByIsPassword";
            // The array length is the argument count Exec receives, here one. The byte is neither
            // range-checked nor mapped, so any value from 0 to 255 reaches GetOuterXml as given.
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsPassword) };
            // Exec's result goes straight into FromOuterXml<decimal>. The count is a decimal only
            // because that is the type requested here. Nothing rounds it, checks it or catches a
            // decode failure, so any exception from Exec or FromOuterXml reaches the caller.
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// Matches the IsPassword count in shape. Only the operation literal and the parameter name
        /// differ, so the literal alone decides what is counted.
        /// </summary>
        public decimal CountqueueservertypesByIsID(byte input_IsID)
        {
            string method = "CountqueueservertypesByIsID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsID) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// IsIC, IsCard and IsTerminated follow the same byte-flag pattern. To add another flag
        /// count, copy one of them and change the method name and its literal together, keeping the
        /// two spelled the same.
        /// </summary>
        public decimal CountqueueservertypesByIsIC(byte input_IsIC)
        {
            string method = "CountqueueservertypesByIsIC";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsIC) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal CountqueueservertypesByIsCard(byte input_IsCard)
        {
            string method = "CountqueueservertypesByIsCard";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsCard) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal CountqueueservertypesByIsTerminated(byte input_IsTerminated)
        {
            string method = "CountqueueservertypesByIsTerminated";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsTerminated) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// Takes an int rather than a byte. Negative or very large values are not rejected here.
        /// For example, AllowCallCount 3 becomes a one-element array holding GetOuterXml(3), passed
        /// with the name "CountqueueservertypesByAllowCallCount".
        /// </summary>
        public decimal CountqueueservertypesByAllowCallCount(int input_AllowCallCount)
        {
            string method = "CountqueueservertypesByAllowCallCount";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_AllowCallCount) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// Same int-argument shape as AllowCallCount. Only the operation literal and parameter name
        /// change.
        /// </summary>
        public decimal CountqueueservertypesByRecallCount(int input_RecallCount)
        {
            string method = "CountqueueservertypesByRecallCount";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_RecallCount) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// A string argument may be null or empty. This method passes either to GetOuterXml
        /// unchanged, and what that yields is not handled here.
        /// </summary>
        public decimal CountqueueservertypesByRemark(string input_Remark)
        {
            string method = "CountqueueservertypesByRemark";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_Remark) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal CountqueueservertypesByPrintConfigId(string input_PrintConfigId)
        {
            string method = "CountqueueservertypesByPrintConfigId";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_PrintConfigId) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// The C1, C2 and C3 counts differ only in their literals and all take a string. Swapping
        /// two literals would quietly count against the other operation, and the compiler could not
        /// catch it.
        /// </summary>
        public decimal CountqueueservertypesByC1(string input_C1)
        {
            string method = "CountqueueservertypesByC1";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_C1) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal CountqueueservertypesByC2(string input_C2)
        {
            string method = "CountqueueservertypesByC2";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_C2) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal CountqueueservertypesByC3(string input_C3)
        {
            string method = "CountqueueservertypesByC3";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_C3) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }


        //queuerecordhis 的查询
        public List<queuerecordhis> GetqueuerecordhissByOpenId(string input_OpenId)
        {
            // Returns a whole list decoded in one FromOuterXml call. Nothing here turns a null
            // result into an empty list, so a caller cannot assume the list is non-null when no
            // records match.
            string method = "GetqueuerecordhissByOpenId";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_OpenId) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(method, param));
        }

        /// <summary>
        /// All search arguments arrive as one Search_queuerecordhis object and are serialized into
        /// one string, so Exec always gets a one-element array. The result, a list plus whatever
        /// else SearchModel carries, is decoded in one step.
        /// </summary>
        public SearchModel<queuerecordhis> Searchqueuerecordhis(Search_queuerecordhis args)
        {
            string method = "Searchqueuerecordhis";
            string[] param = new string[1] { XmlHelper.GetOuterXml(args) };
            return XmlHelper.FromOuterXml<SearchModel<queuerecordhis>>(this.Exec(method, param));
        }
        #endregion

        #region queuerecordhis_bak
        /// <summary>
        /// TryGet and Get below send identical requests apart from the operation literal. Any
        /// difference in behaviour when no record has the given ID comes from how Exec handles each
        /// operation, not from this code.
        /// </summary>
        public queuerecordhis_bak TryGetqueuerecordhis_bakByID(string input_ID)
        {
            string method = "TryGetqueuerecordhis_bakByID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_ID) };
            return XmlHelper.FromOuterXml<queuerecordhis_bak>(this.Exec(method, param));
        }

        /// <summary>
        /// Uses the same ID-only argument and return type as TryGet. Only the operation name
        /// differs, and this method adds no null or missing-record check of its own.
        /// </summary>
        public queuerecordhis_bak Getqueuerecordhis_bakByID(string input_ID)
        {
            string method = "Getqueuerecordhis_bakByID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_ID) };
            return XmlHelper.FromOuterXml<queuerecordhis_bak>(this.Exec(method, param));
        }

        /// <summary>
        /// Serializes the whole object as the single argument. The Int32 result is whatever
        /// FromOuterXml decodes from Exec's reply. This method neither interprets that number nor
        /// throws on any particular value.
        /// </summary>
        public Int32 Insertqueuerecordhis_bak(queuerecordhis_bak obj)
        {
            string method = "Insertqueuerecordhis_bak";
            string[] param = new string[1] { XmlHelper.GetOuterXml(obj) };
            return XmlHelper.FromOuterXml<Int32>(this.Exec(method, param));
        }

        /// <summary>
        /// Save and Update below take the same argument and return type and differ only in the
        /// operation literal. Picking one of them only picks which operation Exec runs.
        /// </summary>
        public Int32 Savequeuerecordhis_bakByID(queuerecordhis_bak obj)
        {
            string method = "Savequeuerecordhis_bakByID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(obj) };
            return XmlHelper.FromOuterXml<Int32>(this.Exec(method, param));
        }

        /// <summary>
        /// Same request shape as Save. Callers go by the Int32 result because nothing here checks
        /// it.
        /// </summary>
        public Int32 Updatequeuerecordhis_bakByID(queuerecordhis_bak obj)
        {
            string method = "Updatequeuerecordhis_bakByID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(obj) };
            return XmlHelper.FromOuterXml<Int32>(this.Exec(method, param));
        }

        /// <summary>
        /// Deletes by ID, so only the ID string is sent, not the full object as in Insert, Save and
        /// Update. The Int32 result is passed back unchecked.
        /// </summary>
        public Int32 Deletequeuerecordhis_bakByID(string input_ID)
        {
            string method = "Deletequeuerecordhis_bakByID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_ID) };
            return XmlHelper.FromOuterXml<Int32>(this.Exec(method, param));
        }

        /// <summary>
        /// Takes no filter, so the request carries only the operation name and an empty argument
        /// list.
        /// </summary>
        public decimal Countqueuerecordhis_baks()
        {
            string method = "Countqueuerecordhis_baks";
            // An empty array rather than null, so Exec always receives an array, here with zero
            // arguments.
            string[] param = new string[0]  ;
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// Counts by one string value, following the same steps as the queueservertype counts. A
        /// null queue string is passed to GetOuterXml as it is.
        /// </summary>
        public decimal Countqueuerecordhis_baksByQueue(string input_Queue)
        {
            string method = "Countqueuerecordhis_baksByQueue";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_Queue) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// WinID and WinName below differ only in the literal and parameter name. Both take a
        /// string, so passing one where the other is meant still compiles.
        /// </summary>
        public decimal Countqueuerecordhis_baksByWinID(string input_WinID)
        {
            string method = "Countqueuerecordhis_baksByWinID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_WinID) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByWinName(string input_WinName)
        {
            string method = "Countqueuerecordhis_baksByWinName";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_WinName) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// UserID and UserName form the same string-argument pair as WinID and WinName, with the
        /// same risk of a mixed-up literal.
        /// </summary>
        public decimal Countqueuerecordhis_baksByUserID(string input_UserID)
        {
            string method = "Countqueuerecordhis_baksByUserID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_UserID) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByUserName(string input_UserName)
        {
            string method = "Countqueuerecordhis_baksByUserName";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_UserName) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// TypeID and TypeName are another string pair. The operation literal is the only thing
        /// that separates them.
        /// </summary>
        public decimal Countqueuerecordhis_baksByTypeID(string input_TypeID)
        {
            string method = "Countqueuerecordhis_baksByTypeID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_TypeID) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByTypeName(string input_TypeName)
        {
            string method = "Countqueuerecordhis_baksByTypeName";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_TypeName) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// The DateTime goes to GetOuterXml untouched. Nothing here converts time zones or drops
        /// the time of day first, so two values on the same date but with different times are sent
        /// as different arguments.
        /// </summary>
        public decimal Countqueuerecordhis_baksByCreateTime(DateTime input_CreateTime)
        {
            string method = "Countqueuerecordhis_baksByCreateTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CreateTime) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// StartTime and EndTime below follow the same DateTime pattern as CreateTime, with no
        /// adjustment of the value before it is serialized.
        /// </summary>
        public decimal Countqueuerecordhis_baksByStartTime(DateTime input_StartTime)
        {
            string method = "Countqueuerecordhis_baksByStartTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_StartTime) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByEndTime(DateTime input_EndTime)
        {
            string method = "Countqueuerecordhis_baksByEndTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_EndTime) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// WaitTime and ProcessTime are int arguments. Their units are not shown, and no range or
        /// sign check is done before serializing.
        /// </summary>
        public decimal Countqueuerecordhis_baksByWaitTime(int input_WaitTime)
        {
            string method = "Countqueuerecordhis_baksByWaitTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_WaitTime) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByProcessTime(int input_ProcessTime)
        {
            string method = "Countqueuerecordhis_baksByProcessTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_ProcessTime) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// The four Custom counts that follow all take strings. Only their literals route them to
        /// different operations.
        /// </summary>
        public decimal Countqueuerecordhis_baksByCustomID(string input_CustomID)
        {
            string method = "Countqueuerecordhis_baksByCustomID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CustomID) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByCustomIDCard(string input_CustomIDCard)
        {
            string method = "Countqueuerecordhis_baksByCustomIDCard";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CustomIDCard) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByCustomName(string input_CustomName)
        {
            string method = "Countqueuerecordhis_baksByCustomName";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CustomName) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByCustomPhone(string input_CustomPhone)
        {
            string method = "Countqueuerecordhis_baksByCustomPhone";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CustomPhone) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// Byte flags from here on, IsProcessed, IsAdd, IsCall, IsYY and IsFinish, are not limited
        /// to 0 and 1. Any byte value is serialized as given.
        /// </summary>
        public decimal Countqueuerecordhis_baksByIsProcessed(byte input_IsProcessed)
        {
            string method = "Countqueuerecordhis_baksByIsProcessed";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsProcessed) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByIsAdd(byte input_IsAdd)
        {
            string method = "Countqueuerecordhis_baksByIsAdd";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsAdd) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByIsCall(byte input_IsCall)
        {
            string method = "Countqueuerecordhis_baksByIsCall";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsCall) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// CallTime is another DateTime argument, passed unchanged like CreateTime.
        /// </summary>
        public decimal Countqueuerecordhis_baksByCallTime(DateTime input_CallTime)
        {
            string method = "Countqueuerecordhis_baksByCallTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CallTime) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// IsYY uses the byte-flag pattern, and YYNumber below is its string counterpart. Neither
        /// is checked before serializing.
        /// </summary>
        public decimal Countqueuerecordhis_baksByIsYY(byte input_IsYY)
        {
            string method = "Countqueuerecordhis_baksByIsYY";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsYY) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByYYNumber(string input_YYNumber)
        {
            string method = "Countqueuerecordhis_baksByYYNumber";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_YYNumber) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// CheckTime and FinishTime below take DateTime values. The same note as CreateTime
        /// applies: the full value, time included, is what gets serialized.
        /// </summary>
        public decimal Countqueuerecordhis_baksByCheckTime(DateTime input_CheckTime)
        {
            string method = "Countqueuerecordhis_baksByCheckTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CheckTime) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByIsFinish(byte input_IsFinish)
        {
            string method = "Countqueuerecordhis_baksByIsFinish";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsFinish) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByFinishTime(DateTime input_FinishTime)
        {
            string method = "Countqueuerecordhis_baksByFinishTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_FinishTime) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// Evaluation is a string and EvaluationTime below its DateTime companion. Each is sent as
        /// a separate operation with one argument.
        /// </summary>
        public decimal Countqueuerecordhis_baksByEvaluation(string input_Evaluation)
        {
            string method = "Countqueuerecordhis_baksByEvaluation";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_Evaluation) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByEvaluationTime(DateTime input_EvaluationTime)
        {
            string method = "Countqueuerecordhis_baksByEvaluationTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_EvaluationTime) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// Sorce is used as spelled. The literal must keep the same spelling, or Exec receives a
        /// different operation name.
        /// </summary>
        public decimal Countqueuerecordhis_baksBySorce(int input_Sorce)
        {
            string method = "Countqueuerecordhis_baksBySorce";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_Sorce) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// QueueLevel is an int argument with no range check here.
        /// </summary>
        public decimal Countqueuerecordhis_baksByQueueLevel(int input_QueueLevel)
        {
            string method = "Countqueuerecordhis_baksByQueueLevel";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_QueueLevel) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// Remark and C1 to C3 mirror the queueservertype string counts above. Only the table part
        /// of the literal differs.
        /// </summary>
        public decimal Countqueuerecordhis_baksByRemark(string input_Remark)
        {
            string method = "Countqueuerecordhis_baksByRemark";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_Remark) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByC1(string input_C1)
        {
            string method = "Countqueuerecordhis_baksByC1";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_C1) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByC2(string input_C2)
        {
            string method = "Countqueuerecordhis_baksByC2";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_C2) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByC3(string input_C3)
        {
            string method = "Countqueuerecordhis_baksByC3";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_C3) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// N1 to N3 take decimal arguments, so a fractional value reaches GetOuterXml as a decimal
        /// rather than being rounded to an integer first.
        /// </summary>
        public decimal Countqueuerecordhis_baksByN1(decimal input_N1)
        {
            string method = "Countqueuerecordhis_baksByN1";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_N1) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByN2(decimal input_N2)
        {
            string method = "Countqueuerecordhis_baksByN2";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_N2) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByN3(decimal input_N3)
        {
            string method = "Countqueuerecordhis_baksByN3";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_N3) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// T1 to T3 are DateTime arguments, serialized without any conversion, like the other time
        /// fields.
        /// </summary>
        public decimal Countqueuerecordhis_baksByT1(DateTime input_T1)
        {
            string method = "Countqueuerecordhis_baksByT1";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_T1) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByT2(DateTime input_T2)
        {
            string method = "Countqueuerecordhis_baksByT2";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_T2) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        public decimal Countqueuerecordhis_baksByT3(DateTime input_T3)
        {
            string method = "Countqueuerecordhis_baksByT3";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_T3) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// The last count, by OpenId. It shares its argument type with GetqueuerecordhissByOpenId
        /// but runs a different operation on the _bak records.
        /// </summary>
        public decimal Countqueuerecordhis_baksByOpenId(string input_OpenId)
        {
            string method = "Countqueuerecordhis_baksByOpenId";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_OpenId) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(method, param));
        }

        /// <summary>
        /// Returns every record that the operation yields, since no argument narrows the request.
        /// The empty array below matches the one in Countqueuerecordhis_baks.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baks()
        {
            string method = "Getqueuerecordhis_baks";
            string[] param = new string[0]  ;
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        /// <summary>
        /// The list getters from here on reuse the count parameters but decode a
        /// List&lt;queuerecordhis_bak&gt; instead of a decimal. For the same argument, a count and
        /// a list are two separate Exec calls, so each one reflects its own call.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByQueue(string input_Queue)
        {
            string method = "Getqueuerecordhis_baksByQueue";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_Queue) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        /// <summary>
        /// Same string-argument pattern as the Queue list. A null result is not replaced with an
        /// empty list.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByWinID(string input_WinID)
        {
            string method = "Getqueuerecordhis_baksByWinID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_WinID) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        public List<queuerecordhis_bak> Getqueuerecordhis_baksByWinName(string input_WinName)
        {
            string method = "Getqueuerecordhis_baksByWinName";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_WinName) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        /// <summary>
        /// The user filters repeat the WinID and WinName pairing, with the same risk of one string
        /// parameter being used for the other.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByUserID(string input_UserID)
        {
            string method = "Getqueuerecordhis_baksByUserID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_UserID) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        public List<queuerecordhis_bak> Getqueuerecordhis_baksByUserName(string input_UserName)
        {
            string method = "Getqueuerecordhis_baksByUserName";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_UserName) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        /// <summary>
        /// The type filters take strings. Only the literal tells TypeID and TypeName apart.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByTypeID(string input_TypeID)
        {
            string method = "Getqueuerecordhis_baksByTypeID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_TypeID) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        public List<queuerecordhis_bak> Getqueuerecordhis_baksByTypeName(string input_TypeName)
        {
            string method = "Getqueuerecordhis_baksByTypeName";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_TypeName) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        /// <summary>
        /// The DateTime list getters pass the full value, time of day included. Nothing here widens
        /// a single instant to a whole day.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByCreateTime(DateTime input_CreateTime)
        {
            string method = "Getqueuerecordhis_baksByCreateTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CreateTime) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        public List<queuerecordhis_bak> Getqueuerecordhis_baksByStartTime(DateTime input_StartTime)
        {
            string method = "Getqueuerecordhis_baksByStartTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_StartTime) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        public List<queuerecordhis_bak> Getqueuerecordhis_baksByEndTime(DateTime input_EndTime)
        {
            string method = "Getqueuerecordhis_baksByEndTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_EndTime) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        /// <summary>
        /// The int list getters do no range checks before GetOuterXml.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByWaitTime(int input_WaitTime)
        {
            string method = "Getqueuerecordhis_baksByWaitTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_WaitTime) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        public List<queuerecordhis_bak> Getqueuerecordhis_baksByProcessTime(int input_ProcessTime)
        {
            string method = "Getqueuerecordhis_baksByProcessTime";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_ProcessTime) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        /// <summary>
        /// The Custom list getters mirror the Custom counts above and differ from them only in the
        /// return type.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomID(string input_CustomID)
        {
            string method = "Getqueuerecordhis_baksByCustomID";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CustomID) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        public List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomIDCard(string input_CustomIDCard)
        {
            string method = "Getqueuerecordhis_baksByCustomIDCard";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CustomIDCard) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        public List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomName(string input_CustomName)
        {
            string method = "Getqueuerecordhis_baksByCustomName";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CustomName) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        public List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomPhone(string input_CustomPhone)
        {
            string method = "Getqueuerecordhis_baksByCustomPhone";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_CustomPhone) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        /// <summary>
        /// Byte flag list getter. Any byte value, not only 0 or 1, is serialized and sent.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByIsProcessed(byte input_IsProcessed)
        {
            string method = "Getqueuerecordhis_baksByIsProcessed";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsProcessed) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }

        /// <summary>
        /// The last list getter repeats the IsProcessed pattern with its own literal. Callers again
        /// cannot assume a non-null list.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByIsAdd(byte input_IsAdd)
        {
            string method = "Getqueuerecordhis_baksByIsAdd";
            string[] param = new string[1] { XmlHelper.GetOuterXml(input_IsAdd) };
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(this.Exec(method, param));
        }
        #endregion    
    }
}
