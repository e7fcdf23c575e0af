/*
 * Exposes remote operations on transfer records, their backup copies, users and server types as
 * typed methods of one client. Every method takes the same path: it names the operation with a
 * string literal, turns each argument into XML text with XmlHelper.GetOuterXml, passes the name
 * and the argument array to Exec on the same instance, and reads the returned text back into the
 * declared result type with XmlHelper.FromOuterXml. No method here keeps state or touches a field,
 * so the only shared dependency is Exec. Nothing in these methods needs a particular call order.
 */
using Queue.Helper;
using System;
using System.Collections.Generic;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// Counts transfer records matching a T1 value. The count comes back as a decimal, not an
        /// int, so a caller that needs an integer must convert it.
        /// </summary>
        public decimal CountqueuetransferrecordsByT1(DateTime input_T1)
        {
            // The service name is a plain string that the compiler cannot check. It is the only
            // value telling Exec which operation to run, so a misspelling compiles and fails only
            // at run time.
            string svcName = "CountqueuetransferrecordsByT1";
            // Each element of svcArgs holds one argument already rendered as XML text. The
            // position in the array is the order in which Exec receives the arguments.
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T1)
			};
            // FromOuterXml<decimal> parses the text returned by Exec. The type argument here must
            // agree with what the reply encodes, or parsing the reply will not give a count.
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Same shape as the T1 count. Only the service name differs, and that name alone selects
        /// the T2 column on the other side of Exec.
        /// </summary>
        public decimal CountqueuetransferrecordsByT2(DateTime input_T2)
        {
            string svcName = "CountqueuetransferrecordsByT2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T2)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// T3 completes the three DateTime count filters for transfer records. Each one sends a
        /// single serialized DateTime.
        /// </summary>
        public decimal CountqueuetransferrecordsByT3(DateTime input_T3)
        {
            string svcName = "CountqueuetransferrecordsByT3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T3)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Fetches transfer records with no filter. The argument array is empty, not null, so Exec
        /// still receives an array, of length zero.
        /// </summary>
        public List<queuetransferrecord> Getqueuetransferrecords()
        {
            string svcName = "Getqueuetransferrecords";
            // An empty initializer gives a zero-length array. This keeps the call to Exec
            // identical in form to the filtered variants below.
            string[] svcArgs = new string[]{
			};
            // The reply is parsed as a whole List<queuetransferrecord> in one step. There is no
            // paging on this side, so the full result set is built in memory at once.
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// RecordType is an int but goes through the same GetOuterXml call as strings and dates.
        /// Between filter variants, only the argument type and the service name change.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByRecordType(int input_RecordType)
        {
            string svcName = "GetqueuetransferrecordsByRecordType";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_RecordType)
			};
            // The list type parameter must match the record type the reply holds. Here that is
            // queuetransferrecord, while the _bak methods below use queuetransferrecord_bak.
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Filters by CreatedTime. The DateTime is passed to GetOuterXml exactly as the caller
        /// supplied it, with no rounding or conversion in this method.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime)
        {
            string svcName = "GetqueuetransferrecordsByCreatedTime";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_CreatedTime)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// QueueID is a string. It is handed to GetOuterXml unchanged, with no null or empty check
        /// in this method.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByQueueID(string input_QueueID)
        {
            string svcName = "GetqueuetransferrecordsByQueueID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_QueueID)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// C1, C2 and C3 share one body apart from the service name. Adding another string filter
        /// means copying these three steps and changing the literal.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByC1(string input_C1)
        {
            string svcName = "GetqueuetransferrecordsByC1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C1)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord> GetqueuetransferrecordsByC2(string input_C2)
        {
            string svcName = "GetqueuetransferrecordsByC2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C2)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord> GetqueuetransferrecordsByC3(string input_C3)
        {
            string svcName = "GetqueuetransferrecordsByC3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C3)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// N1 to N3 take decimal match values, serialized as given. A value like 1.50 is passed as
        /// the caller's decimal, without rounding here.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByN1(decimal input_N1)
        {
            string svcName = "GetqueuetransferrecordsByN1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N1)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord> GetqueuetransferrecordsByN2(decimal input_N2)
        {
            string svcName = "GetqueuetransferrecordsByN2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N2)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord> GetqueuetransferrecordsByN3(decimal input_N3)
        {
            string svcName = "GetqueuetransferrecordsByN3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N3)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// T1 to T3 list variants mirror the T1 to T3 count methods above. They send the same
        /// single DateTime argument but read the reply as a list, not a decimal.
        /// </summary>
        public List<queuetransferrecord> GetqueuetransferrecordsByT1(DateTime input_T1)
        {
            string svcName = "GetqueuetransferrecordsByT1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T1)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord> GetqueuetransferrecordsByT2(DateTime input_T2)
        {
            string svcName = "GetqueuetransferrecordsByT2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T2)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord> GetqueuetransferrecordsByT3(DateTime input_T3)
        {
            string svcName = "GetqueuetransferrecordsByT3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T3)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Sends the whole Search_queuetransferrecord object as one serialized argument, so every
        /// criterion it carries travels together in svcArgs[0]. The reply is read as a
        /// SearchModel&lt;queuetransferrecord&gt;, not a bare list.
        /// </summary>
        public SearchModel<queuetransferrecord> Searchqueuetransferrecord(Search_queuetransferrecord args)
        {
            string svcName = "Searchqueuetransferrecord";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(args)
			};
            return XmlHelper.FromOuterXml<SearchModel<queuetransferrecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// On this side the method is identical to Getqueuetransferrecord_bakByID except for the
        /// service name. Any difference in how a missing ID is handled lies with the operation Exec
        /// selects by that name.
        /// </summary>
        public queuetransferrecord_bak TryGetqueuetransferrecord_bakByID(string input_ID)
        {
            string svcName = "TryGetqueuetransferrecord_bakByID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_ID)
			};
            // The reply is parsed as one queuetransferrecord_bak object, not a list.
            return XmlHelper.FromOuterXml<queuetransferrecord_bak>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Get by ID sends only the ID string as its single argument.
        /// </summary>
        public queuetransferrecord_bak Getqueuetransferrecord_bakByID(string input_ID)
        {
            string svcName = "Getqueuetransferrecord_bakByID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_ID)
			};
            return XmlHelper.FromOuterXml<queuetransferrecord_bak>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Insert, Save, Update and Delete return an int read from the reply, unlike the counts,
        /// which return decimal. The whole object is serialized, so every property it carries is
        /// sent.
        /// </summary>
        public int Insertqueuetransferrecord_bak(queuetransferrecord_bak obj)
        {
            string svcName = "Insertqueuetransferrecord_bak";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(obj)
			};
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Save and Update send the same serialized backup record. On this side they differ only in
        /// the service name literal.
        /// </summary>
        public int Savequeuetransferrecord_bakByID(queuetransferrecord_bak obj)
        {
            string svcName = "Savequeuetransferrecord_bakByID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(obj)
			};
            // The int result is taken as-is from the reply. This method does not inspect it, so
            // checking the value falls to the caller.
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Update takes the full object, the same as Save. The ID it acts on travels inside the
        /// serialized object, not as a separate argument.
        /// </summary>
        public int Updatequeuetransferrecord_bakByID(queuetransferrecord_bak obj)
        {
            string svcName = "Updatequeuetransferrecord_bakByID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(obj)
			};
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Delete sends only the ID string, not the object. Exactly one key value is in the
        /// request.
        /// </summary>
        public int Deletequeuetransferrecord_bakByID(string input_ID)
        {
            string svcName = "Deletequeuetransferrecord_bakByID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_ID)
			};
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Counts backup records with no filter, using the same empty argument array as the
        /// unfiltered list.
        /// </summary>
        public decimal Countqueuetransferrecord_baks()
        {
            string svcName = "Countqueuetransferrecord_baks";
            string[] svcArgs = new string[]{
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The backup-record counts repeat the transfer-record filters one for one: RecordType,
        /// CreatedTime, QueueID, C1 to C3, N1 to N3 and T1 to T3. Each one sends a single argument.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByRecordType(int input_RecordType)
        {
            string svcName = "Countqueuetransferrecord_baksByRecordType";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_RecordType)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal Countqueuetransferrecord_baksByCreatedTime(DateTime input_CreatedTime)
        {
            string svcName = "Countqueuetransferrecord_baksByCreatedTime";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_CreatedTime)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// QueueID is sent as a string without validation here, the same as in the transfer-record
        /// variant.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByQueueID(string input_QueueID)
        {
            string svcName = "Countqueuetransferrecord_baksByQueueID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_QueueID)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal Countqueuetransferrecord_baksByC1(string input_C1)
        {
            string svcName = "Countqueuetransferrecord_baksByC1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C1)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal Countqueuetransferrecord_baksByC2(string input_C2)
        {
            string svcName = "Countqueuetransferrecord_baksByC2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C2)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal Countqueuetransferrecord_baksByC3(string input_C3)
        {
            string svcName = "Countqueuetransferrecord_baksByC3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C3)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Decimal filter values for N1 to N3 are serialized directly. The count itself also comes
        /// back as a decimal.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByN1(decimal input_N1)
        {
            string svcName = "Countqueuetransferrecord_baksByN1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N1)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal Countqueuetransferrecord_baksByN2(decimal input_N2)
        {
            string svcName = "Countqueuetransferrecord_baksByN2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N2)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal Countqueuetransferrecord_baksByN3(decimal input_N3)
        {
            string svcName = "Countqueuetransferrecord_baksByN3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N3)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// DateTime filters T1 to T3 on backup records. The body matches the transfer-record counts
        /// except for the _bak service name.
        /// </summary>
        public decimal Countqueuetransferrecord_baksByT1(DateTime input_T1)
        {
            string svcName = "Countqueuetransferrecord_baksByT1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T1)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal Countqueuetransferrecord_baksByT2(DateTime input_T2)
        {
            string svcName = "Countqueuetransferrecord_baksByT2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T2)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal Countqueuetransferrecord_baksByT3(DateTime input_T3)
        {
            string svcName = "Countqueuetransferrecord_baksByT3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T3)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Lists backup records with no filter. The full list is parsed from a single reply string.
        /// </summary>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baks()
        {
            string svcName = "Getqueuetransferrecord_baks";
            string[] svcArgs = new string[]{
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The filtered backup-record lists follow the same column order as the counts. Each reads
        /// a List&lt;queuetransferrecord_bak&gt;.
        /// </summary>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByRecordType(int input_RecordType)
        {
            string svcName = "Getqueuetransferrecord_baksByRecordType";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_RecordType)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByCreatedTime(DateTime input_CreatedTime)
        {
            string svcName = "Getqueuetransferrecord_baksByCreatedTime";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_CreatedTime)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Lists backup records for one QueueID string, passed through unchanged.
        /// </summary>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByQueueID(string input_QueueID)
        {
            string svcName = "Getqueuetransferrecord_baksByQueueID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_QueueID)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByC1(string input_C1)
        {
            string svcName = "Getqueuetransferrecord_baksByC1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C1)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByC2(string input_C2)
        {
            string svcName = "Getqueuetransferrecord_baksByC2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C2)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByC3(string input_C3)
        {
            string svcName = "Getqueuetransferrecord_baksByC3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C3)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Decimal column filters for backup records. The match value is serialized as given.
        /// </summary>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByN1(decimal input_N1)
        {
            string svcName = "Getqueuetransferrecord_baksByN1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N1)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByN2(decimal input_N2)
        {
            string svcName = "Getqueuetransferrecord_baksByN2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N2)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByN3(decimal input_N3)
        {
            string svcName = "Getqueuetransferrecord_baksByN3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N3)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// DateTime column filters T1 to T3 for backup records.
        /// </summary>
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByT1(DateTime input_T1)
        {
            string svcName = "Getqueuetransferrecord_baksByT1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T1)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByT2(DateTime input_T2)
        {
            string svcName = "Getqueuetransferrecord_baksByT2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T2)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        public List<queuetransferrecord_bak> Getqueuetransferrecord_baksByT3(DateTime input_T3)
        {
            string svcName = "Getqueuetransferrecord_baksByT3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T3)
			};
            return XmlHelper.FromOuterXml<List<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Sends a Search_queuetransferrecord_bak object as the only argument. The reply is read as
        /// a SearchModel of backup records, the counterpart of Searchqueuetransferrecord.
        /// </summary>
        public SearchModel<queuetransferrecord_bak> Searchqueuetransferrecord_bak(Search_queuetransferrecord_bak args)
        {
            string svcName = "Searchqueuetransferrecord_bak";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(args)
			};
            return XmlHelper.FromOuterXml<SearchModel<queuetransferrecord_bak>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Users have two lookup keys, UserID and Account. Each key has its own TryGet, Get, Save,
        /// Update and Delete service name.
        /// </summary>
        public queueuser TryGetqueueuserByUserID(string input_UserID)
        {
            string svcName = "TryGetqueueuserByUserID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_UserID)
			};
            return XmlHelper.FromOuterXml<queueuser>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Get by UserID sends the same single argument as TryGet. Only the service name tells them
        /// apart on this side.
        /// </summary>
        public queueuser GetqueueuserByUserID(string input_UserID)
        {
            string svcName = "GetqueueuserByUserID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_UserID)
			};
            return XmlHelper.FromOuterXml<queueuser>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Looks a user up by Account instead of UserID. The Account string is the only argument
        /// sent.
        /// </summary>
        public queueuser TryGetqueueuserByAccount(string input_Account)
        {
            string svcName = "TryGetqueueuserByAccount";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_Account)
			};
            return XmlHelper.FromOuterXml<queueuser>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Get by Account parses the reply into a single queueuser, the same as the UserID variant.
        /// </summary>
        public queueuser GetqueueuserByAccount(string input_Account)
        {
            string svcName = "GetqueueuserByAccount";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_Account)
			};
            return XmlHelper.FromOuterXml<queueuser>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Insert has one variant. It sends the whole queueuser, including every key field it
        /// carries, and returns the int read from the reply.
        /// </summary>
        public int Insertqueueuser(queueuser obj)
        {
            string svcName = "Insertqueueuser";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(obj)
			};
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Both Save variants send the same serialized queueuser. The service name alone marks
        /// whether UserID or Account is the key, so choosing the wrong method targets the other
        /// key.
        /// </summary>
        public int SavequeueuserByUserID(queueuser obj)
        {
            string svcName = "SavequeueuserByUserID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(obj)
			};
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Save by Account sends the same object as Save by UserID but names the Account variant.
        /// </summary>
        public int SavequeueuserByAccount(queueuser obj)
        {
            string svcName = "SavequeueuserByAccount";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(obj)
			};
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Update by UserID sends the full object. The UserID it refers to is inside that object.
        /// </summary>
        public int UpdatequeueuserByUserID(queueuser obj)
        {
            string svcName = "UpdatequeueuserByUserID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(obj)
			};
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Update by Account names the Account variant. The object sent is the same as for Update
        /// by UserID.
        /// </summary>
        public int UpdatequeueuserByAccount(queueuser obj)
        {
            string svcName = "UpdatequeueuserByAccount";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(obj)
			};
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Delete by UserID sends only the UserID string.
        /// </summary>
        public int DeletequeueuserByUserID(string input_UserID)
        {
            string svcName = "DeletequeueuserByUserID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_UserID)
			};
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Delete by Account sends only the Account string. Rows are removed through this method or
        /// the UserID one depending on which key the caller holds.
        /// </summary>
        public int DeletequeueuserByAccount(string input_Account)
        {
            string svcName = "DeletequeueuserByAccount";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_Account)
			};
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Counts users with no filter, using an empty argument array.
        /// </summary>
        public decimal Countqueueusers()
        {
            string svcName = "Countqueueusers";
            string[] svcArgs = new string[]{
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The password string is serialized and passed to Exec like any other filter value. It is
        /// not transformed on this side.
        /// </summary>
        public decimal CountqueueusersByPassword(string input_Password)
        {
            string svcName = "CountqueueusersByPassword";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_Password)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// UserName, Sex, GroupID, Job and PowerID counts each send one string argument.
        /// </summary>
        public decimal CountqueueusersByUserName(string input_UserName)
        {
            string svcName = "CountqueueusersByUserName";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_UserName)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueusersBySex(string input_Sex)
        {
            string svcName = "CountqueueusersBySex";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_Sex)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueusersByGroupID(string input_GroupID)
        {
            string svcName = "CountqueueusersByGroupID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_GroupID)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueusersByJob(string input_Job)
        {
            string svcName = "CountqueueusersByJob";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_Job)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueusersByPowerID(string input_PowerID)
        {
            string svcName = "CountqueueusersByPowerID";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_PowerID)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Level is an int filter. It is serialized through the same GetOuterXml call as the string
        /// filters.
        /// </summary>
        public decimal CountqueueusersByLevel(int input_Level)
        {
            string svcName = "CountqueueusersByLevel";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_Level)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// PhotoHash is matched as a string, separately from the photo bytes below.
        /// </summary>
        public decimal CountqueueusersByPhotoHash(string input_PhotoHash)
        {
            string svcName = "CountqueueusersByPhotoHash";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_PhotoHash)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The photo is a byte array. The whole array goes to GetOuterXml in one call and becomes
        /// svcArgs[0].
        /// </summary>
        public decimal CountqueueusersByPhoto(byte[] input_Photo)
        {
            string svcName = "CountqueueusersByPhoto";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_Photo)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Remark is a free-text string sent as the single match value.
        /// </summary>
        public decimal CountqueueusersByRemark(string input_Remark)
        {
            string svcName = "CountqueueusersByRemark";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_Remark)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// C1 to C3 user counts have the same shape as the record counts, with the queueusers
        /// service names.
        /// </summary>
        public decimal CountqueueusersByC1(string input_C1)
        {
            string svcName = "CountqueueusersByC1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C1)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueusersByC2(string input_C2)
        {
            string svcName = "CountqueueusersByC2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C2)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueusersByC3(string input_C3)
        {
            string svcName = "CountqueueusersByC3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_C3)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// N1 to N3 user counts take decimal match values.
        /// </summary>
        public decimal CountqueueusersByN1(decimal input_N1)
        {
            string svcName = "CountqueueusersByN1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N1)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueusersByN2(decimal input_N2)
        {
            string svcName = "CountqueueusersByN2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N2)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueusersByN3(decimal input_N3)
        {
            string svcName = "CountqueueusersByN3";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N3)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Counts users by the T1 DateTime, the same way the record counts do.
        /// </summary>
        public decimal CountqueueusersByT1(DateTime input_T1)
        {
            string svcName = "CountqueueusersByT1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_T1)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Counts server types by N1. It uses the same decimal filter shape and decimal result as
        /// the N1 counts of the other entities.
        /// </summary>
        public decimal CountqueueservertypesByN1(decimal input_N1)
        {
            string svcName = "CountqueueservertypesByN1";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N1)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Counts server types by N2. The body matches the N1 variant except for the service name.
        /// </summary>
        public decimal CountqueueservertypesByN2(decimal input_N2)
        {
            string svcName = "CountqueueservertypesByN2";
            string[] svcArgs = new string[]{
				XmlHelper.GetOuterXml(input_N2)
			};
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
    }
}
