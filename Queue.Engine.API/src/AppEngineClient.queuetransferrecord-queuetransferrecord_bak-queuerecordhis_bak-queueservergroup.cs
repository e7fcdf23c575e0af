/*
 * Wraps remote operations on queuetransferrecord, queuetransferrecord_bak, queuerecordhis_bak and
 * queueservergroup records as typed methods of the abstract AppEngineClient. Every method follows
 * one path: it puts an operation name in a string, serializes each argument to XML with
 * XmlHelper.GetOuterXml, passes the name and argument array to the class's Exec method, and
 * decodes the returned string with XmlHelper.FromOuterXml into its declared return type. The
 * methods keep no fields or state of their own. They catch nothing, so any exception raised while
 * serializing, executing or decoding reaches the caller unchanged.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;
using System.Xml.Serialization;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// Returns the queuetransferrecord list for the given IdCardNo. Every method below has the
        /// same four steps, so changes to this pattern belong in all of them.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByIdCardNo(string input_IdCardNo)
        {
            // Only this literal tells Exec which operation to run; the C# method name plays no
            // part. Renaming the method leaves the call unchanged, but editing this string changes
            // the operation that is invoked.
            string svcName = "GetqueuetransferrecordsByIdCardNo";
            // Each argument becomes its own XML fragment, and the array holds one element per
            // parameter in parameter order. Here that is a single fragment for the IdCardNo
            // string.
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IdCardNo) };
            // The reply comes back as a string, and nothing checks it before it is decoded on the
            // next line.
            string output = Exec(svcName, svcArgs);
            // The reply must hold XML for a List<queuetransferrecord>; a reply of another shape is
            // handled by FromOuterXml, not by this method.
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(output);
        }

        /// <summary>
        /// Same flow as the IdCardNo lookup, with QueueMachineId as the single string argument.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByQueueMachineId(string input_QueueMachineId)
        {
            string svcName = "GetqueuetransferrecordsByQueueMachineId";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_QueueMachineId) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(output);
        }

        /// <summary>
        /// The whole DateTime is serialized, including its time of day. Nothing here rounds or
        /// truncates it to a date, so the value reaches Exec exactly as the caller built it.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByTakeTime(DateTime input_TakeTime)
        {
            string svcName = "GetqueuetransferrecordsByTakeTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TakeTime) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(output);
        }

        /// <summary>
        /// Lookup by UserCode; the string is serialized as given, with no trimming or case change
        /// on this side.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByUserCode(string input_UserCode)
        {
            string svcName = "GetqueuetransferrecordsByUserCode";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_UserCode) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(output);
        }

        /// <summary>
        /// Lookup by ResultMsg. The message text travels as an XML fragment, so characters that are
        /// special in XML are left to GetOuterXml to encode.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByResultMsg(string input_ResultMsg)
        {
            string svcName = "GetqueuetransferrecordsByResultMsg";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ResultMsg) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(output);
        }

        /// <summary>
        /// Lookup by ResultCode, which is passed as a string rather than a number, so a code such
        /// as 0 must be given as "0".
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByResultCode(string input_ResultCode)
        {
            string svcName = "GetqueuetransferrecordsByResultCode";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ResultCode) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(output);
        }

        /// <summary>
        /// Lookup by BusinessNo. It uses the same argument layout as the OldBusinessNo lookup below
        /// but a different operation name.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByBusinessNo(string input_BusinessNo)
        {
            string svcName = "GetqueuetransferrecordsByBusinessNo";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_BusinessNo) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(output);
        }

        /// <summary>
        /// Lookup by OldBusinessNo. Only the svcName literal separates it from the BusinessNo
        /// lookup above.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByOldBusinessNo(string input_OldBusinessNo)
        {
            string svcName = "GetqueuetransferrecordsByOldBusinessNo";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_OldBusinessNo) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(output);
        }

        /// <summary>
        /// Sends the whole Search_queuetransferrecord object as one argument, so every criterion it
        /// carries travels in a single fragment. The reply is decoded into a
        /// SearchModel&lt;queuetransferrecord&gt; rather than a plain list.
        /// </summary>
        public SearchModel<queuetransferrecord> Searchqueuetransferrecord(Search_queuetransferrecord args)
        {
            string svcName = "Searchqueuetransferrecord";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(args) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<SearchModel<queuetransferrecord>>(output);
        }

        /// <summary>
        /// On this side TryGet and Get are identical, with the same string ID and the same return
        /// type. Any difference when no record has the ID comes from the operation named, not from
        /// this code.
        /// </summary>
        public queuetransferrecord_bak TryGetqueuetransferrecord_bakByID(string input_ID)
        {
            string svcName = "TryGetqueuetransferrecord_bakByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queuetransferrecord_bak>(output);
        }

        /// <summary>
        /// Differs from TryGetqueuetransferrecord_bakByID only in the svcName literal sent to Exec.
        /// </summary>
        public queuetransferrecord_bak Getqueuetransferrecord_bakByID(string input_ID)
        {
            string svcName = "Getqueuetransferrecord_bakByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queuetransferrecord_bak>(output);
        }

        /// <summary>
        /// Serializes the entire queuetransferrecord_bak object as the one argument. The int
        /// decoded from the reply is returned without being checked or interpreted here.
        /// </summary>
        public int Insertqueuetransferrecord_bak(queuetransferrecord_bak obj)
        {
            string svcName = "Insertqueuetransferrecord_bak";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(output);
        }

        /// <summary>
        /// Sends the same payload as Updatequeuetransferrecord_bakByID below. The two differ only
        /// by operation name, so any difference between save and update is decided by Exec's
        /// target.
        /// </summary>
        public int Savequeuetransferrecord_bakByID(queuetransferrecord_bak obj)
        {
            string svcName = "Savequeuetransferrecord_bakByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(output);
        }

        /// <summary>
        /// Passes the full object, not just its ID. Whatever fields the object holds are serialized
        /// and sent along with it.
        /// </summary>
        public int Updatequeuetransferrecord_bakByID(queuetransferrecord_bak obj)
        {
            string svcName = "Updatequeuetransferrecord_bakByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(output);
        }

        /// <summary>
        /// Unlike insert, save and update, delete sends only the ID string, never the object.
        /// </summary>
        public int Deletequeuetransferrecord_bakByID(string input_ID)
        {
            string svcName = "Deletequeuetransferrecord_bakByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(output);
        }

        /// <summary>
        /// Counts come back as decimal, not int. A caller that needs an int must convert, for
        /// example (int)42m gives 42; an explicit cast from a decimal outside the int range throws
        /// OverflowException.
        /// </summary>
        public decimal Countqueuetransferrecord_baks()
        {
            string svcName = "Countqueuetransferrecord_baks";
            // A zero-length array, not null, is what Exec receives for an operation that takes no
            // arguments.
            string[] svcArgs = new string[] {  };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// RecordType is an int here, serialized as a number rather than as text.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByRecordType(int input_RecordType)
        {
            string svcName = "Countqueuetransferrecord_baksByRecordType";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_RecordType) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// Counts by CreatedTime. The full DateTime value, time portion included, is sent.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByCreatedTime(DateTime input_CreatedTime)
        {
            string svcName = "Countqueuetransferrecord_baksByCreatedTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_CreatedTime) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// QueueID is passed as a string.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByQueueID(string input_QueueID)
        {
            string svcName = "Countqueuetransferrecord_baksByQueueID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_QueueID) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// The C1, C2 and C3 counts all take a string and differ only in their svcName literal.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByC1(string input_C1)
        {
            string svcName = "Countqueuetransferrecord_baksByC1";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_C1) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// String filter C2. The flow is the same as the C1 count.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByC2(string input_C2)
        {
            string svcName = "Countqueuetransferrecord_baksByC2";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_C2) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// String filter C3. The flow is the same as the C1 count.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByC3(string input_C3)
        {
            string svcName = "Countqueuetransferrecord_baksByC3";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_C3) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// The N1, N2 and N3 counts take a decimal filter. Both the argument and the result are
        /// decimal.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByN1(decimal input_N1)
        {
            string svcName = "Countqueuetransferrecord_baksByN1";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_N1) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// Decimal filter N2. The flow is the same as the N1 count.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByN2(decimal input_N2)
        {
            string svcName = "Countqueuetransferrecord_baksByN2";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_N2) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// Decimal filter N3. The flow is the same as the N1 count.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByN3(decimal input_N3)
        {
            string svcName = "Countqueuetransferrecord_baksByN3";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_N3) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// The T1, T2 and T3 counts take a DateTime filter, sent untruncated.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByT1(DateTime input_T1)
        {
            string svcName = "Countqueuetransferrecord_baksByT1";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T1) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// DateTime filter T2. The flow is the same as the T1 count.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByT2(DateTime input_T2)
        {
            string svcName = "Countqueuetransferrecord_baksByT2";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T2) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// DateTime filter T3, the last count for this record type.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByT3(DateTime input_T3)
        {
            string svcName = "Countqueuetransferrecord_baksByT3";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T3) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// From here on the queuerecordhis_bak lookups each return a
        /// List&lt;queuerecordhis_bak&gt;. This one filters by CallTime.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByCallTime(DateTime input_CallTime)
        {
            string svcName = "Getqueuerecordhis_baksByCallTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_CallTime) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// IsYY is a byte, so the argument must fit 0 to 255; an int variable needs an explicit
        /// cast, for example (byte)1.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByIsYY(byte input_IsYY)
        {
            string svcName = "Getqueuerecordhis_baksByIsYY";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsYY) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// YYNumber is a string, so unlike the byte IsYY filter it is sent as text.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByYYNumber(string input_YYNumber)
        {
            string svcName = "Getqueuerecordhis_baksByYYNumber";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYNumber) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// Filters by CheckTime with the full DateTime value.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByCheckTime(DateTime input_CheckTime)
        {
            string svcName = "Getqueuerecordhis_baksByCheckTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_CheckTime) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// IsFinish is a byte like IsYY, and it is serialized as a byte value.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByIsFinish(byte input_IsFinish)
        {
            string svcName = "Getqueuerecordhis_baksByIsFinish";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsFinish) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// Filters by FinishTime.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByFinishTime(DateTime input_FinishTime)
        {
            string svcName = "Getqueuerecordhis_baksByFinishTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_FinishTime) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// Evaluation is a string filter.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByEvaluation(string input_Evaluation)
        {
            string svcName = "Getqueuerecordhis_baksByEvaluation";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_Evaluation) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// Filters by EvaluationTime, a DateTime sent with its time part.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByEvaluationTime(DateTime input_EvaluationTime)
        {
            string svcName = "Getqueuerecordhis_baksByEvaluationTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_EvaluationTime) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// Sorce is an int filter; the name is used as it stands in both the method and the
        /// operation literal.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksBySorce(int input_Sorce)
        {
            string svcName = "Getqueuerecordhis_baksBySorce";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_Sorce) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// QueueLevel is an int filter.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByQueueLevel(int input_QueueLevel)
        {
            string svcName = "Getqueuerecordhis_baksByQueueLevel";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_QueueLevel) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// Remark is a string filter.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByRemark(string input_Remark)
        {
            string svcName = "Getqueuerecordhis_baksByRemark";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_Remark) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// The C1 to C3 list lookups mirror the C1 to C3 counts for queuetransferrecord_bak, but
        /// they return records instead of a decimal.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByC1(string input_C1)
        {
            string svcName = "Getqueuerecordhis_baksByC1";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_C1) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// String filter C2.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByC2(string input_C2)
        {
            string svcName = "Getqueuerecordhis_baksByC2";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_C2) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// String filter C3.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByC3(string input_C3)
        {
            string svcName = "Getqueuerecordhis_baksByC3";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_C3) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// The N1 to N3 list lookups take a decimal argument.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByN1(decimal input_N1)
        {
            string svcName = "Getqueuerecordhis_baksByN1";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_N1) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// Decimal filter N2.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByN2(decimal input_N2)
        {
            string svcName = "Getqueuerecordhis_baksByN2";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_N2) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// Decimal filter N3.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByN3(decimal input_N3)
        {
            string svcName = "Getqueuerecordhis_baksByN3";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_N3) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// The T1 to T3 list lookups take a DateTime argument.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByT1(DateTime input_T1)
        {
            string svcName = "Getqueuerecordhis_baksByT1";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T1) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// DateTime filter T2.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByT2(DateTime input_T2)
        {
            string svcName = "Getqueuerecordhis_baksByT2";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T2) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// DateTime filter T3.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByT3(DateTime input_T3)
        {
            string svcName = "Getqueuerecordhis_baksByT3";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T3) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// OpenId is a string filter.
        /// </summary>
        public List<queuerecordhis_bak> Getqueuerecordhis_baksByOpenId(string input_OpenId)
        {
            string svcName = "Getqueuerecordhis_baksByOpenId";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_OpenId) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// Like the queuetransferrecord search, the whole criteria object is one argument and the
        /// result is a SearchModel.
        /// </summary>
        public SearchModel<queuerecordhis_bak> Searchqueuerecordhis_bak(Search_queuerecordhis_bak args)
        {
            string svcName = "Searchqueuerecordhis_bak";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(args) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<SearchModel<queuerecordhis_bak>>(output);
        }

        /// <summary>
        /// queueservergroup records can be looked up by two keys, ID and GroupName, and each key
        /// has its own Get, TryGet, Save, Update and Delete operation.
        /// </summary>
        public queueservergroup TryGetqueueservergroupByID(string input_ID)
        {
            string svcName = "TryGetqueueservergroupByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queueservergroup>(output);
        }

        /// <summary>
        /// Only the svcName literal separates this from TryGetqueueservergroupByID.
        /// </summary>
        public queueservergroup GetqueueservergroupByID(string input_ID)
        {
            string svcName = "GetqueueservergroupByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queueservergroup>(output);
        }

        /// <summary>
        /// Looks up by GroupName, passed as a string.
        /// </summary>
        public queueservergroup TryGetqueueservergroupByGroupName(string input_GroupName)
        {
            string svcName = "TryGetqueueservergroupByGroupName";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_GroupName) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queueservergroup>(output);
        }

        /// <summary>
        /// Only the svcName literal separates this from TryGetqueueservergroupByGroupName.
        /// </summary>
        public queueservergroup GetqueueservergroupByGroupName(string input_GroupName)
        {
            string svcName = "GetqueueservergroupByGroupName";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_GroupName) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queueservergroup>(output);
        }

        /// <summary>
        /// Sends the whole object and returns the decoded int unchanged.
        /// </summary>
        public int Insertqueueservergroup(queueservergroup obj)
        {
            string svcName = "Insertqueueservergroup";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(output);
        }

        /// <summary>
        /// This save and SavequeueservergroupByGroupName send identical payloads. Which field
        /// identifies the target record is decided by the named operation, not here.
        /// </summary>
        public int SavequeueservergroupByID(queueservergroup obj)
        {
            string svcName = "SavequeueservergroupByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(output);
        }

        /// <summary>
        /// Same object payload as the ID save; only the operation name differs.
        /// </summary>
        public int SavequeueservergroupByGroupName(queueservergroup obj)
        {
            string svcName = "SavequeueservergroupByGroupName";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(output);
        }

        /// <summary>
        /// Update by ID. It sends the same payload as the save variants.
        /// </summary>
        public int UpdatequeueservergroupByID(queueservergroup obj)
        {
            string svcName = "UpdatequeueservergroupByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(output);
        }

        /// <summary>
        /// Update by GroupName. The object is serialized whole, so its ID field is sent too.
        /// </summary>
        public int UpdatequeueservergroupByGroupName(queueservergroup obj)
        {
            string svcName = "UpdatequeueservergroupByGroupName";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(output);
        }

        /// <summary>
        /// Delete by ID sends just the key string.
        /// </summary>
        public int DeletequeueservergroupByID(string input_ID)
        {
            string svcName = "DeletequeueservergroupByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(output);
        }

        /// <summary>
        /// Delete by GroupName. Only the name string is sent.
        /// </summary>
        public int DeletequeueservergroupByGroupName(string input_GroupName)
        {
            string svcName = "DeletequeueservergroupByGroupName";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_GroupName) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(output);
        }

        /// <summary>
        /// Counts all groups using an empty argument array, and the result is a decimal.
        /// </summary>
        public decimal Countqueueservergroups()
        {
            string svcName = "Countqueueservergroups";
            string[] svcArgs = new string[] {  };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// ParentID is a string filter for the count.
        /// </summary>
        public decimal CountqueueservergroupsByParentID(string input_ParentID)
        {
            string svcName = "CountqueueservergroupsByParentID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ParentID) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// Counts by Remark.
        /// </summary>
        public decimal CountqueueservergroupsByRemark(string input_Remark)
        {
            string svcName = "CountqueueservergroupsByRemark";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_Remark) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// Counts by ModifiedBy.
        /// </summary>
        public decimal CountqueueservergroupsByModifiedBy(string input_ModifiedBy)
        {
            string svcName = "CountqueueservergroupsByModifiedBy";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ModifiedBy) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// Counts by ModifiedTime with the full DateTime value.
        /// </summary>
        public decimal CountqueueservergroupsByModifiedTime(DateTime input_ModifiedTime)
        {
            string svcName = "CountqueueservergroupsByModifiedTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ModifiedTime) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(output);
        }

        /// <summary>
        /// Fetches every group. Like the unfiltered count, it sends a zero-length argument array.
        /// </summary>
        public List<queueservergroup> Getqueueservergroups()
        {
            string svcName = "Getqueueservergroups";
            string[] svcArgs = new string[] {  };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueservergroup>>(output);
        }

        /// <summary>
        /// Lists groups by ParentID. It takes the same argument as CountqueueservergroupsByParentID
        /// but returns the records themselves.
        /// </summary>
        public List<queueservergroup> GetqueueservergroupsByParentID(string input_ParentID)
        {
            string svcName = "GetqueueservergroupsByParentID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ParentID) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueservergroup>>(output);
        }

        /// <summary>
        /// Lists groups by Remark.
        /// </summary>
        public List<queueservergroup> GetqueueservergroupsByRemark(string input_Remark)
        {
            string svcName = "GetqueueservergroupsByRemark";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_Remark) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueservergroup>>(output);
        }

        /// <summary>
        /// Lists groups by ModifiedBy.
        /// </summary>
        public List<queueservergroup> GetqueueservergroupsByModifiedBy(string input_ModifiedBy)
        {
            string svcName = "GetqueueservergroupsByModifiedBy";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ModifiedBy) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueservergroup>>(output);
        }

        /// <summary>
        /// Lists groups by ModifiedTime. As with every DateTime filter here, the value is sent
        /// untruncated.
        /// </summary>
        public List<queueservergroup> GetqueueservergroupsByModifiedTime(DateTime input_ModifiedTime)
        {
            string svcName = "GetqueueservergroupsByModifiedTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ModifiedTime) };
            string output = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueservergroup>>(output);
        }
    }
}
