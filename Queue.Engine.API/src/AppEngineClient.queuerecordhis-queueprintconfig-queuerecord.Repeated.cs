/*
 * Exposes typed remote operations for three record types (queuerecordhis, queueprintconfig and
 * queuerecord) as thin wrappers. Each method puts an operation name string and an array of
 * serialized arguments together, passes both to this instance's Exec method, and turns what Exec
 * returns into the declared type with XmlHelper.FromOuterXml. The methods keep no fields or state
 * of their own. They are linked only through Exec and the static XmlHelper pair, and nothing in
 * this code requires calls in a particular order. Filtered lookups return lists, the ID lookups
 * return a single queuerecord, count methods return a decimal, writes return an int, and
 * Searchqueueprintconfig returns a SearchModel.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;
using System.Collections;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
        #region Schema逻辑方法

        /// <summary>
        /// 获取queuerecordhisS根据input_CustomPhone
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByCustomPhone(string input_CustomPhone)
        {

            // The literal matches the method's own name, as it does in every method here, and it
            // is the only thing that tells Exec which operation to run. Renaming the C# method
            // does not change the name that is sent, so the literal must be edited on its own if
            // the operation name is meant to follow.
            string queryMethodName = "GetqueuerecordhissByCustomPhone";
            // The single argument becomes a string through XmlHelper.GetOuterXml before it goes
            // into the array. No null or empty check is made, so a null phone string is handed to
            // GetOuterXml unchanged.
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_CustomPhone)) };
            // The call is built from two nested steps: Exec runs with the name and the arguments,
            // and its reply goes to FromOuterXml typed as List<queuerecordhis>. This method does
            // not check or replace an empty or null list.
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_IsProcessed
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByIsProcessed(byte input_IsProcessed)
        {

            // The flag is taken as a byte, so any value from 0 to 255 can be passed; nothing here
            // limits it to 0 or 1.
            string queryMethodName = "GetqueuerecordhissByIsProcessed";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_IsProcessed)) };
            // The reply is converted exactly as in the string-keyed lookups; only the parameter
            // type and the operation name differ.
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_IsAdd
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByIsAdd(byte input_IsAdd)
        {

            // Same pattern as the IsProcessed lookup: a byte flag is sent unvalidated under its
            // own operation name.
            string queryMethodName = "GetqueuerecordhissByIsAdd";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_IsAdd)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_IsCall
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByIsCall(byte input_IsCall)
        {

            // The IsCall value is a byte here, but CountqueuerecordsByIsCall further down takes an
            // int, so a caller passing the same value to both has to convert between the two.
            string queryMethodName = "GetqueuerecordhissByIsCall";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_IsCall)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_CallTime
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByCallTime(DateTime input_CallTime)
        {

            // DateTime is a value type, so this parameter is never null; an unset variable arrives
            // as DateTime.MinValue and is serialized like any other date.
            string queryMethodName = "GetqueuerecordhissByCallTime";
            // The whole DateTime, time of day included, goes to GetOuterXml. Nothing in this
            // method cuts it down to a date, so 09:30 and 09:31 on the same day are sent as
            // different values.
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_CallTime)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_IsYY
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByIsYY(byte input_IsYY)
        {

            // Another byte flag lookup; the value is forwarded without any range check.
            string queryMethodName = "GetqueuerecordhissByIsYY";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_IsYY)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_YYNumber
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByYYNumber(string input_YYNumber)
        {

            // YYNumber is a string key, so an empty string and null both reach GetOuterXml as
            // distinct inputs with no check in between.
            string queryMethodName = "GetqueuerecordhissByYYNumber";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_YYNumber)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_CheckTime
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByCheckTime(DateTime input_CheckTime)
        {

            // Same DateTime handling as the CallTime lookup, with the full timestamp serialized.
            string queryMethodName = "GetqueuerecordhissByCheckTime";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_CheckTime)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_IsFinish
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByIsFinish(byte input_IsFinish)
        {

            // The byte flag is forwarded unchecked, as in the other Is… lookups.
            string queryMethodName = "GetqueuerecordhissByIsFinish";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_IsFinish)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_FinishTime
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByFinishTime(DateTime input_FinishTime)
        {

            // Another full-timestamp DateTime argument, serialized as given.
            string queryMethodName = "GetqueuerecordhissByFinishTime";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_FinishTime)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_Evaluation
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByEvaluation(string input_Evaluation)
        {

            // Evaluation is passed as a string, with no trimming or case change before
            // serialization.
            string queryMethodName = "GetqueuerecordhissByEvaluation";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_Evaluation)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_EvaluationTime
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime)
        {

            // The timestamp is passed through unchanged, as in the other DateTime lookups.
            string queryMethodName = "GetqueuerecordhissByEvaluationTime";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_EvaluationTime)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_Sorce
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissBySorce(int input_Sorce)
        {

            // The spelling Sorce appears in both the method name and the literal, so the name that
            // is sent stays the same as the method name.
            string queryMethodName = "GetqueuerecordhissBySorce";
            // The int score is serialized as given; negative values and zero are not rejected
            // here.
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_Sorce)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_QueueLevel
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByQueueLevel(int input_QueueLevel)
        {

            // QueueLevel is an int here and in CountqueuerecordsByQueueLevel, so the same variable
            // can go to both without a cast.
            string queryMethodName = "GetqueuerecordhissByQueueLevel";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_QueueLevel)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_Remark
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByRemark(string input_Remark)
        {

            // The free-text Remark is forwarded exactly as given, with no length limit or escaping
            // applied in this method.
            string queryMethodName = "GetqueuerecordhissByRemark";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_Remark)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_C1
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByC1(string input_C1)
        {

            // C1, C2 and C3 are string keys forwarded unchanged; each one has its own operation
            // name.
            string queryMethodName = "GetqueuerecordhissByC1";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_C1)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_C2
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByC2(string input_C2)
        {

            string queryMethodName = "GetqueuerecordhissByC2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_C2)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_C3
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByC3(string input_C3)
        {

            string queryMethodName = "GetqueuerecordhissByC3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_C3)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_N1
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByN1(decimal input_N1)
        {

            // decimal is a value type with no null case, and no rounding or scale change happens
            // before GetOuterXml, so 1.50m is handed over as 1.50m.
            string queryMethodName = "GetqueuerecordhissByN1";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N1)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_N2
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByN2(decimal input_N2)
        {

            // Same as the N1 lookup, differing only in the operation name that is sent.
            string queryMethodName = "GetqueuerecordhissByN2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N2)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_N3
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByN3(decimal input_N3)
        {

            string queryMethodName = "GetqueuerecordhissByN3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N3)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_T1
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByT1(DateTime input_T1)
        {

            // T1 to T3 follow the DateTime pattern above: the full timestamp is sent and it is
            // never null.
            string queryMethodName = "GetqueuerecordhissByT1";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T1)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_T2
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByT2(DateTime input_T2)
        {

            string queryMethodName = "GetqueuerecordhissByT2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T2)) };
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordhisS根据input_T3
        /// </summary>
        public List<queuerecordhis> GetqueuerecordhissByT3(DateTime input_T3)
        {

            string queryMethodName = "GetqueuerecordhissByT3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T3)) };
            // The last queuerecordhis lookup; the methods after this one move on to the
            // queueprintconfig types.
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(this.Exec(queryMethodName, args));

        }

        #endregion


        #region Schema逻辑方法

        /// <summary>
        /// 获取queueprintconfigCountpageNumbers根据input_C2
        /// </summary>
        public decimal CountqueueprintconfigsByC2(string input_C2)
        {

            // The count methods reuse the same call shape, but the reply is read as a decimal
            // instead of a list.
            string queryMethodName = "CountqueueprintconfigsByC2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_C2)) };
            // FromOuterXml<decimal> gives back a count such as 42 as 42m. A caller that needs an
            // int has to cast it explicitly, and that cast throws OverflowException if the value
            // is outside the int range.
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigCountpageNumbers根据input_C3
        /// </summary>
        public decimal CountqueueprintconfigsByC3(string input_C3)
        {

            string queryMethodName = "CountqueueprintconfigsByC3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_C3)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigCountpageNumbers根据input_N1
        /// </summary>
        public decimal CountqueueprintconfigsByN1(decimal input_N1)
        {

            // A decimal key goes in and a decimal count comes out; the two are unrelated values
            // that happen to share a type.
            string queryMethodName = "CountqueueprintconfigsByN1";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N1)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigCountpageNumbers根据input_N2
        /// </summary>
        public decimal CountqueueprintconfigsByN2(decimal input_N2)
        {

            string queryMethodName = "CountqueueprintconfigsByN2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N2)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigCountpageNumbers根据input_N3
        /// </summary>
        public decimal CountqueueprintconfigsByN3(decimal input_N3)
        {

            string queryMethodName = "CountqueueprintconfigsByN3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N3)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigCountpageNumbers根据input_T1
        /// </summary>
        public decimal CountqueueprintconfigsByT1(DateTime input_T1)
        {

            // Timestamp-keyed count; the full DateTime is sent, as in the list lookups.
            string queryMethodName = "CountqueueprintconfigsByT1";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T1)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigCountpageNumbers根据input_T2
        /// </summary>
        public decimal CountqueueprintconfigsByT2(DateTime input_T2)
        {

            string queryMethodName = "CountqueueprintconfigsByT2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T2)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigCountpageNumbers根据input_T3
        /// </summary>
        public decimal CountqueueprintconfigsByT3(DateTime input_T3)
        {

            string queryMethodName = "CountqueueprintconfigsByT3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T3)) };
            // The count is returned unchecked, so a zero count reaches the caller as 0m and is not
            // treated as an error.
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        #endregion


        #region Schema逻辑方法

        /// <summary>
        /// 获取queueprintconfigS
        /// </summary>
        public List<queueprintconfig> Getqueueprintconfigs()
        {

            // This is the only queueprintconfig list method without a filter; it is told apart
            // from the filtered ones by its name and its empty argument list.
            string queryMethodName = "Getqueueprintconfigs";
            // An empty array, not null, is passed, so Exec receives an argument list of length
            // zero rather than a missing one.
            string[] args = new string[] { };
            // The reply is read as List<queueprintconfig>, the same type the filtered lookups
            // below return.
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigS根据input_Content
        /// </summary>
        public List<queueprintconfig> GetqueueprintconfigsByContent(string input_Content)
        {

            // Content is a string filter forwarded without trimming or a null check.
            string queryMethodName = "GetqueueprintconfigsByContent";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_Content)) };
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigS根据input_C1
        /// </summary>
        public List<queueprintconfig> GetqueueprintconfigsByC1(string input_C1)
        {

            // The C1 to C3 string lookups for queueprintconfig mirror the queuerecordhis ones,
            // using their own operation names.
            string queryMethodName = "GetqueueprintconfigsByC1";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_C1)) };
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigS根据input_C2
        /// </summary>
        public List<queueprintconfig> GetqueueprintconfigsByC2(string input_C2)
        {

            string queryMethodName = "GetqueueprintconfigsByC2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_C2)) };
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigS根据input_C3
        /// </summary>
        public List<queueprintconfig> GetqueueprintconfigsByC3(string input_C3)
        {

            string queryMethodName = "GetqueueprintconfigsByC3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_C3)) };
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigS根据input_N1
        /// </summary>
        public List<queueprintconfig> GetqueueprintconfigsByN1(decimal input_N1)
        {

            // The decimal key is serialized with its exact value, as in the other N lookups.
            string queryMethodName = "GetqueueprintconfigsByN1";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N1)) };
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigS根据input_N2
        /// </summary>
        public List<queueprintconfig> GetqueueprintconfigsByN2(decimal input_N2)
        {

            string queryMethodName = "GetqueueprintconfigsByN2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N2)) };
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigS根据input_N3
        /// </summary>
        public List<queueprintconfig> GetqueueprintconfigsByN3(decimal input_N3)
        {

            string queryMethodName = "GetqueueprintconfigsByN3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N3)) };
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigS根据input_T1
        /// </summary>
        public List<queueprintconfig> GetqueueprintconfigsByT1(DateTime input_T1)
        {

            // The full DateTime is serialized; no date-only truncation is applied.
            string queryMethodName = "GetqueueprintconfigsByT1";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T1)) };
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigS根据input_T2
        /// </summary>
        public List<queueprintconfig> GetqueueprintconfigsByT2(DateTime input_T2)
        {

            string queryMethodName = "GetqueueprintconfigsByT2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T2)) };
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queueprintconfigS根据input_T3
        /// </summary>
        public List<queueprintconfig> GetqueueprintconfigsByT3(DateTime input_T3)
        {

            string queryMethodName = "GetqueueprintconfigsByT3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T3)) };
            // The last queueprintconfig list lookup before the search method.
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(this.Exec(queryMethodName, args));

        }
        #endregion

        /// <summary>
        /// Unlike the lookups above, this takes one criteria object and returns a SearchModel
        /// wrapper instead of a bare list; it also sits outside any region.
        /// </summary>
        public SearchModel<queueprintconfig> Searchqueueprintconfig(Search_queueprintconfig args)
        {
            // var is used here, but the values are the same types as in the other methods: a
            // string name and a string array.
            var queryMethodName = "Searchqueueprintconfig";
            // The whole criteria object is serialized as one argument instead of one argument per
            // field, so adding a field to Search_queueprintconfig does not change this array. A
            // null args is passed on without a check.
            var invokeArgs = new string[] { XmlHelper.GetOuterXml(args) };
            // The reply is read as SearchModel<queueprintconfig>; what that model holds besides
            // the records is set by that type.
            return XmlHelper.FromOuterXml< SearchModel<queueprintconfig>>(this.Exec(queryMethodName, invokeArgs));
        }

        #region Schema逻辑方法

        /// <summary>
        /// 尝试获取queuerecord根据ID
        /// </summary>
        public queuerecord TryGetqueuerecordByID(string input_ID)
        {

            // On the client side this is identical to GetqueuerecordByID; only the operation name
            // differs, so any difference in how a missing ID is handled depends on Exec's side of
            // the call.
            string queryMethodName = "TryGetqueuerecordByID";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_ID)) };
            // The reply is read as a single queuerecord, not a list; this method does not turn an
            // absent record into null or an exception.
            return XmlHelper.FromOuterXml<queuerecord>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecord根据ID
        /// </summary>
        public queuerecord GetqueuerecordByID(string input_ID)
        {

            // A single record is fetched by a string ID that is serialized without validation.
            string queryMethodName = "GetqueuerecordByID";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_ID)) };
            return XmlHelper.FromOuterXml<queuerecord>(this.Exec(queryMethodName, args));

        }


        /// <summary>
        /// 添加queuerecord
        /// </summary>
        public int Insertqueuerecord(queuerecord obj)
        {

            // The whole record object is serialized as one argument, so every field it carries is
            // sent, not just the changed ones.
            string queryMethodName = "Insertqueuerecord";
            string[] args = new string[] { (XmlHelper.GetOuterXml(obj)) };
            // The int is whatever FromOuterXml produces from Exec's reply. It is not checked here,
            // so a zero result reaches the caller unchanged.
            return XmlHelper.FromOuterXml<int>(this.Exec(queryMethodName, args));

        }


        /// <summary>
        /// 保存queuerecord根据ID
        /// </summary>
        public int SavequeuerecordByID(queuerecord obj)
        {

            // Save and Update below have the same client-side body and differ only in the
            // operation name they send.
            string queryMethodName = "SavequeuerecordByID";
            string[] args = new string[] { (XmlHelper.GetOuterXml(obj)) };
            return XmlHelper.FromOuterXml<int>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 更新queuerecord根据ID
        /// </summary>
        public int UpdatequeuerecordByID(queuerecord obj)
        {

            // Takes the full record, like Save; the ID used for matching is inside obj, not passed
            // separately.
            string queryMethodName = "UpdatequeuerecordByID";
            string[] args = new string[] { (XmlHelper.GetOuterXml(obj)) };
            return XmlHelper.FromOuterXml<int>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 删除queuerecord根据ID
        /// </summary>
        public int DeletequeuerecordByID(string input_ID)
        {

            // Delete needs only the ID string, unlike Save and Update, which send the whole
            // record.
            string queryMethodName = "DeletequeuerecordByID";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_ID)) };
            // The int result is returned unchanged, with no check that anything was removed.
            return XmlHelper.FromOuterXml<int>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers
        /// </summary>
        public decimal Countqueuerecords()
        {

            // An unfiltered count, sent with an empty argument array, the same way Getqueuerecords
            // is.
            string queryMethodName = "Countqueuerecords";
            string[] args = new string[] { };
            // The total is read as a decimal, like every other count here.
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_Queue
        /// </summary>
        public decimal CountqueuerecordsByQueue(string input_Queue)
        {

            // Each queuerecord count sends one filter value under its own operation name, matching
            // the list lookups in shape.
            string queryMethodName = "CountqueuerecordsByQueue";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_Queue)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_WinNumber
        /// </summary>
        public decimal CountqueuerecordsByWinNumber(string input_WinNumber)
        {

            string queryMethodName = "CountqueuerecordsByWinNumber";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_WinNumber)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_TypeID
        /// </summary>
        public decimal CountqueuerecordsByTypeID(string input_TypeID)
        {

            string queryMethodName = "CountqueuerecordsByTypeID";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_TypeID)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_TypeName
        /// </summary>
        public decimal CountqueuerecordsByTypeName(string input_TypeName)
        {

            string queryMethodName = "CountqueuerecordsByTypeName";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_TypeName)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_CreateTime
        /// </summary>
        public decimal CountqueuerecordsByCreateTime(DateTime input_CreateTime)
        {

            // The full CreateTime timestamp is sent, so the count depends on the time of day as
            // well as the date.
            string queryMethodName = "CountqueuerecordsByCreateTime";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_CreateTime)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_CustomID
        /// </summary>
        public decimal CountqueuerecordsByCustomID(string input_CustomID)
        {

            string queryMethodName = "CountqueuerecordsByCustomID";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_CustomID)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_CustomIDCard
        /// </summary>
        public decimal CountqueuerecordsByCustomIDCard(string input_CustomIDCard)
        {

            // The ID-card string is forwarded as given, with no format check.
            string queryMethodName = "CountqueuerecordsByCustomIDCard";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_CustomIDCard)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_CustomName
        /// </summary>
        public decimal CountqueuerecordsByCustomName(string input_CustomName)
        {

            string queryMethodName = "CountqueuerecordsByCustomName";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_CustomName)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_CustomPhone
        /// </summary>
        public decimal CountqueuerecordsByCustomPhone(string input_CustomPhone)
        {

            string queryMethodName = "CountqueuerecordsByCustomPhone";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_CustomPhone)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_IsYY
        /// </summary>
        public decimal CountqueuerecordsByIsYY(byte input_IsYY)
        {

            // The byte flag is forwarded unchecked, as in the queuerecordhis IsYY lookup.
            string queryMethodName = "CountqueuerecordsByIsYY";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_IsYY)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_YYNumber
        /// </summary>
        public decimal CountqueuerecordsByYYNumber(string input_YYNumber)
        {

            string queryMethodName = "CountqueuerecordsByYYNumber";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_YYNumber)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_Check
        /// </summary>
        public decimal CountqueuerecordsByCheck(byte input_Check)
        {

            // Check is a byte, so values other than 0 and 1 can be sent.
            string queryMethodName = "CountqueuerecordsByCheck";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_Check)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_CheckTime
        /// </summary>
        public decimal CountqueuerecordsByCheckTime(DateTime input_CheckTime)
        {

            string queryMethodName = "CountqueuerecordsByCheckTime";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_CheckTime)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_QueueLevel
        /// </summary>
        public decimal CountqueuerecordsByQueueLevel(int input_QueueLevel)
        {

            // The int level is serialized as given; negative levels are not rejected.
            string queryMethodName = "CountqueuerecordsByQueueLevel";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_QueueLevel)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_IsAdd
        /// </summary>
        public decimal CountqueuerecordsByIsAdd(byte input_IsAdd)
        {

            string queryMethodName = "CountqueuerecordsByIsAdd";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_IsAdd)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_IsCall
        /// </summary>
        public decimal CountqueuerecordsByIsCall(int input_IsCall)
        {

            // IsCall is an int here, while GetqueuerecordhissByIsCall above takes a byte, so a
            // byte variable widens to int implicitly here but an int needs a cast for the other
            // method.
            string queryMethodName = "CountqueuerecordsByIsCall";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_IsCall)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_Remark
        /// </summary>
        public decimal CountqueuerecordsByRemark(string input_Remark)
        {

            // Remark is forwarded as free text, exactly as in the list lookup.
            string queryMethodName = "CountqueuerecordsByRemark";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_Remark)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_C1
        /// </summary>
        public decimal CountqueuerecordsByC1(string input_C1)
        {

            string queryMethodName = "CountqueuerecordsByC1";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_C1)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_C2
        /// </summary>
        public decimal CountqueuerecordsByC2(string input_C2)
        {

            string queryMethodName = "CountqueuerecordsByC2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_C2)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_C3
        /// </summary>
        public decimal CountqueuerecordsByC3(string input_C3)
        {

            string queryMethodName = "CountqueuerecordsByC3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_C3)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_N1
        /// </summary>
        public decimal CountqueuerecordsByN1(decimal input_N1)
        {

            // The decimal filter and the decimal result are separate values; only the second comes
            // back from Exec.
            string queryMethodName = "CountqueuerecordsByN1";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N1)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_N2
        /// </summary>
        public decimal CountqueuerecordsByN2(decimal input_N2)
        {

            string queryMethodName = "CountqueuerecordsByN2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N2)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_N3
        /// </summary>
        public decimal CountqueuerecordsByN3(decimal input_N3)
        {

            string queryMethodName = "CountqueuerecordsByN3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_N3)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_T1
        /// </summary>
        public decimal CountqueuerecordsByT1(DateTime input_T1)
        {

            // Same timestamp handling as the other T1 to T3 methods.
            string queryMethodName = "CountqueuerecordsByT1";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T1)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_T2
        /// </summary>
        public decimal CountqueuerecordsByT2(DateTime input_T2)
        {

            string queryMethodName = "CountqueuerecordsByT2";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T2)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_T3
        /// </summary>
        public decimal CountqueuerecordsByT3(DateTime input_T3)
        {

            string queryMethodName = "CountqueuerecordsByT3";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_T3)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        /// <summary>
        /// 获取queuerecordCountpageNumbers根据input_OpenId
        /// </summary>
        public decimal CountqueuerecordsByOpenId(string input_OpenId)
        {

            // OpenId is a string key forwarded without a null or empty check; this is the last
            // count method.
            string queryMethodName = "CountqueuerecordsByOpenId";
            string[] args = new string[] { (XmlHelper.GetOuterXml(input_OpenId)) };
            return XmlHelper.FromOuterXml<decimal>(this.Exec(queryMethodName, args));

        }

        #endregion

        #region Schema逻辑方法

        /// <summary>
        /// 获取queuerecordS
        /// </summary>
        public List<queuerecord> Getqueuerecords()
        {

            // Fetches every queuerecord with no filter; it is the only list method for this type.
            string queryMethodName = "Getqueuerecords";
            // The empty array matches the one in Countqueuerecords, so the two calls differ only
            // in their names.
            string[] args = new string[] { };
            // The reply is read as List<queuerecord>; this method applies no paging or size limit,
            // so the list holds whatever FromOuterXml builds from Exec's reply.
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(queryMethodName, args));

        }

        #endregion
    }
}
