/*
 * Wraps backend operations for four record kinds (queuerecord, queuerecordhis, queueevaluation and
 * queueholiday) as typed methods on AppEngineClient. Every method takes the same path. It names
 * the remote operation with a string equal to its own method name. It turns each argument into an
 * XML string with XmlHelper.GetOuterXml and stores it in a positional string array. It passes the
 * name and the array to Exec, then converts the returned string with XmlHelper.FromOuterXml into
 * the declared return type. None of these methods keeps state or checks its input, so calls need
 * no particular order, and nulls, empty strings and unusual values go to GetOuterXml unchanged.
 */
using Queue.Helper;
using System;
using System.Collections.Generic;

namespace Queue.Engine.API {
	public abstract partial class AppEngineClient : IDisposable {
		#region queuerecord
        ///<summary>query by rules
        ///</summary>
        public List<queuerecord> GetqueuerecordsByN1(decimal input_N1) {
            // This string selects the backend operation. It matches the method name, but the two
            // are independent: renaming the method leaves the call unchanged, while editing this
            // string changes which operation runs.
            string svcName = "GetqueuerecordsByN1";
            // The array length is the number of arguments sent. A single filter value needs one
            // slot.
            string[] svcArgs = new string[1];
            // The backend receives the decimal only in the text form GetOuterXml produces for it.
            svcArgs[0] = XmlHelper.GetOuterXml(input_N1);
            // The reply is parsed as XML by FromOuterXml, so the backend must answer with an XML
            // fragment of the requested type.
            string xml = Exec(svcName, svcArgs);
            // The type argument to FromOuterXml must match the shape the backend returns for this
            // operation, here a list of queuerecord.
            return XmlHelper.FromOuterXml<List<queuerecord>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queuerecord> GetqueuerecordsByN2(decimal input_N2) {
            // Same path as GetqueuerecordsByN1. Only the operation name and the filtered value
            // differ.
            string svcName = "GetqueuerecordsByN2";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_N2);
            string xml = Exec(svcName, svcArgs);
            // Like the other list queries, the reply is converted straight into List<queuerecord>
            // with no post-processing on this side.
            return XmlHelper.FromOuterXml<List<queuerecord>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queuerecord> GetqueuerecordsByN3(decimal input_N3) {
            // Example: GetqueuerecordsByN3(2.5m) builds svcArgs = [GetOuterXml(2.5m)], calls
            // Exec("GetqueuerecordsByN3", svcArgs) and converts the reply into List<queuerecord>.
            string svcName = "GetqueuerecordsByN3";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_N3);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecord>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queuerecord> GetqueuerecordsByT1(DateTime input_T1) {
            string svcName = "GetqueuerecordsByT1";
            string[] svcArgs = new string[1];
            // The whole DateTime value is passed, with no truncation to a date. Whether a match
            // means the same day or the same instant is left to the backend operation.
            svcArgs[0] = XmlHelper.GetOuterXml(input_T1);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecord>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queuerecord> GetqueuerecordsByT2(DateTime input_T2) {
            // Same pattern as GetqueuerecordsByT1, with its own operation name.
            string svcName = "GetqueuerecordsByT2";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_T2);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecord>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queuerecord> GetqueuerecordsByT3(DateTime input_T3) {
            // Same pattern again. The T3 filter takes a DateTime, just like T1 and T2.
            string svcName = "GetqueuerecordsByT3";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_T3);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecord>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queuerecord> GetqueuerecordsByOpenId(string input_OpenId) {
            string svcName = "GetqueuerecordsByOpenId";
            string[] svcArgs = new string[1];
            // A null or empty OpenId is not rejected here. It is handed to GetOuterXml and sent
            // like any other value.
            svcArgs[0] = XmlHelper.GetOuterXml(input_OpenId);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecord>>(xml);
        }


        ///<summary>request the record
        ///</summary>
        public SearchModel<queuerecord> Searchqueuerecord(Search_queuerecord args) {
            // Unlike the single-value queries, the whole Search_queuerecord object is sent as one
            // argument, so every criterion it holds travels in slot 0.
            string svcName = "Searchqueuerecord";
            string[] svcArgs = new string[1];
            // The search object goes through the same GetOuterXml step as a scalar value, so any
            // field it carries is part of the request.
            svcArgs[0]=XmlHelper.GetOuterXml(args);
            string xml = Exec(svcName, svcArgs);
            // Results come back wrapped in SearchModel<queuerecord> rather than as a bare list.
            // Callers read the rows through that model.
            return XmlHelper.FromOuterXml<SearchModel<queuerecord>>(xml);
        }

		#endregion

		#region queuerecordhis

        ///<summary>query the record
        ///</summary>
        public queuerecordhis TryGetqueuerecordhisByID(string input_ID) {
            // The client code is identical to GetqueuerecordhisByID below; only the operation name
            // differs. Any difference in the result for an unknown ID comes from the backend's
            // reply to this name.
            string svcName = "TryGetqueuerecordhisByID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
            string xml = Exec(svcName, svcArgs);
            // The reply is converted into a single queuerecordhis, not a list.
            return XmlHelper.FromOuterXml<queuerecordhis>(xml);
        }


        ///<summary>query the record
        ///</summary>
        public queuerecordhis GetqueuerecordhisByID(string input_ID) {
            // Same request as TryGetqueuerecordhisByID, sent under a different operation name.
            string svcName = "GetqueuerecordhisByID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
            string xml = Exec(svcName, svcArgs);
            // Whatever the backend returns for a missing ID is passed straight to FromOuterXml. No
            // extra check is made here.
            return XmlHelper.FromOuterXml<queuerecordhis>(xml);
        }


        ///<summary>insert the record
        ///</summary>
        public int Insertqueuerecordhis(queuerecordhis obj) {
            // The full record is sent as one argument, so every field set on obj, including its
            // ID, reaches the backend.
            string svcName = "Insertqueuerecordhis";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            string xml = Exec(svcName, svcArgs);
            // The reply is converted into an int and returned without interpretation. Its meaning
            // is whatever the Insert operation reports.
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>save the record
        ///</summary>
        public int SavequeuerecordhisByID(queuerecordhis obj) {
            // Save and Update send exactly the same payload. Only the operation name tells the
            // backend which behaviour to apply.
            string svcName = "SavequeuerecordhisByID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            string xml = Exec(svcName, svcArgs);
            // As with Insert, the int comes straight from the backend reply.
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>update the record
        ///</summary>
        public int UpdatequeuerecordhisByID(queuerecordhis obj) {
            // Apart from the operation name, this is identical to SavequeuerecordhisByID.
            string svcName = "UpdatequeuerecordhisByID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>delete the record
        ///</summary>
        public int DeletequeuerecordhisByID(string input_ID) {
            string svcName = "DeletequeuerecordhisByID";
            string[] svcArgs = new string[1];
            // Only the ID string is sent, not a whole record.
            svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
            string xml = Exec(svcName, svcArgs);
            // The int returned is the backend's reply to the delete, converted as is.
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>the count of the table queuerecordhis
        ///</summary>
        public decimal Countqueuerecordhiss() {
            // With no filter, the count passes a zero-length array rather than null.
            string svcName = "Countqueuerecordhiss";
            string[] svcArgs = new string[0];
            string xml = Exec(svcName, svcArgs);
            // Counts are read as decimal, not int, so callers that need an integer must convert
            // the value themselves.
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByQueue(string input_Queue) {
            // Example: CountqueuerecordhissByQueue("A") sends [GetOuterXml("A")] under
            // "CountqueuerecordhissByQueue" and returns the decimal the backend reports.
            string svcName = "CountqueuerecordhissByQueue";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Queue);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByWinID(string input_WinID) {
            // Counting by WinID and counting by WinName are separate backend operations. The
            // client does not map one onto the other.
            string svcName = "CountqueuerecordhissByWinID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_WinID);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByWinName(string input_WinName) {
            // The window name is sent exactly as given, so any difference in case or spacing
            // reaches the backend unchanged.
            string svcName = "CountqueuerecordhissByWinName";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_WinName);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByUserID(string input_UserID) {
            // Same single-string pattern, filtering on UserID.
            string svcName = "CountqueuerecordhissByUserID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_UserID);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByUserName(string input_UserName) {
            // UserName has its own operation, independent of the UserID count above.
            string svcName = "CountqueuerecordhissByUserName";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_UserName);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByTypeID(string input_TypeID) {
            // Same pattern, with TypeID as the filter.
            string svcName = "CountqueuerecordhissByTypeID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_TypeID);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByTypeName(string input_TypeName) {
            // TypeName is counted through a separate operation from TypeID.
            string svcName = "CountqueuerecordhissByTypeName";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_TypeName);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByCreateTime(DateTime input_CreateTime) {
            string svcName = "CountqueuerecordhissByCreateTime";
            string[] svcArgs = new string[1];
            // The full DateTime is sent. Any rounding to a day or range happens in the backend,
            // not here.
            svcArgs[0] = XmlHelper.GetOuterXml(input_CreateTime);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByStartTime(DateTime input_StartTime) {
            // Same DateTime pattern as the CreateTime count, keyed on StartTime.
            string svcName = "CountqueuerecordhissByStartTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_StartTime);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByEndTime(DateTime input_EndTime) {
            // Same DateTime pattern, keyed on EndTime.
            string svcName = "CountqueuerecordhissByEndTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_EndTime);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByWaitTime(int input_WaitTime) {
            string svcName = "CountqueuerecordhissByWaitTime";
            string[] svcArgs = new string[1];
            // WaitTime is an int and is sent as given. Zero and negative values are not filtered
            // out here.
            svcArgs[0] = XmlHelper.GetOuterXml(input_WaitTime);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByProcessTime(int input_ProcessTime) {
            // Same int pattern as the WaitTime count, keyed on ProcessTime.
            string svcName = "CountqueuerecordhissByProcessTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_ProcessTime);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByCustomID(string input_CustomID) {
            string svcName = "CountqueuerecordhissByCustomID";
            string[] svcArgs = new string[1];
            // CustomID is sent as a string. Like the other string filters, null or empty input is
            // not checked.
            svcArgs[0] = XmlHelper.GetOuterXml(input_CustomID);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByCustomIDCard(string input_CustomIDCard) {
            // Same single-string pattern, keyed on CustomIDCard.
            string svcName = "CountqueuerecordhissByCustomIDCard";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CustomIDCard);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByCustomName(string input_CustomName) {
            // Same single-string pattern, keyed on CustomName.
            string svcName = "CountqueuerecordhissByCustomName";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CustomName);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByCustomPhone(string input_CustomPhone) {
            // The phone value is sent as a string exactly as supplied. The client does no
            // normalising.
            string svcName = "CountqueuerecordhissByCustomPhone";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CustomPhone);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByIsProcessed(byte input_IsProcessed) {
            string svcName = "CountqueuerecordhissByIsProcessed";
            string[] svcArgs = new string[1];
            // The flag is a byte, not a bool, so any value from 0 to 255 can be sent. The client
            // does not restrict it to 0 or 1.
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsProcessed);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByIsAdd(byte input_IsAdd) {
            string svcName = "CountqueuerecordhissByIsAdd";
            string[] svcArgs = new string[1];
            // Same byte-flag pattern as the IsProcessed count.
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsAdd);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByIsCall(byte input_IsCall) {
            string svcName = "CountqueuerecordhissByIsCall";
            string[] svcArgs = new string[1];
            // Same byte-flag pattern, keyed on IsCall.
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsCall);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueuerecordhissByCallTime(DateTime input_CallTime) {
            string svcName = "CountqueuerecordhissByCallTime";
            string[] svcArgs = new string[1];
            // The CallTime DateTime is sent whole, with no trimming to a date.
            svcArgs[0] = XmlHelper.GetOuterXml(input_CallTime);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }
		
		/// <summary>
		/// Follows the same pattern as the other queuerecordhis counts, with a byte flag as the
		/// single argument and a decimal count as the result.
		/// </summary>
		public decimal CountqueuerecordhissByIsYY(byte input_IsYY) {
			string svcName = "CountqueuerecordhissByIsYY";
			string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_IsYY);
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}

		#endregion

		#region queueevaluation

        ///<summary>query the evaluation
        ///</summary>
        public queueevaluation GetqueueevaluationByDescription(string input_Description) {
            string svcName = "GetqueueevaluationByDescription";
            string[] svcArgs = new string[1];
            // The reply is converted into one queueevaluation, not a list, even though the key is
            // a description. If several records share a description, the choice among them depends
            // on the backend reply.
            svcArgs[0] = XmlHelper.GetOuterXml(input_Description);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queueevaluation>(xml);
        }


        ///<summary>insert the evaluation
        ///</summary>
        public int Insertqueueevaluation(queueevaluation obj) {
            string svcName = "Insertqueueevaluation";
            string[] svcArgs = new string[1];
            // The whole evaluation object is sent as the single argument.
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            string xml = Exec(svcName, svcArgs);
            // The int result is the backend's reply, returned unchanged.
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>save the evaluation
        ///</summary>
        public int SavequeueevaluationByID(queueevaluation obj) {
            string svcName = "SavequeueevaluationByID";
            string[] svcArgs = new string[1];
            // Only the operation name separates this from SavequeueevaluationByDescription. The
            // same whole object is sent in both cases.
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>save the evaluation
        ///</summary>
        public int SavequeueevaluationByDescription(queueevaluation obj) {
            string svcName = "SavequeueevaluationByDescription";
            string[] svcArgs = new string[1];
            // The object sent is the same as for SavequeueevaluationByID. The operation name
            // decides which of its fields the backend keys on.
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>update the evaluation
        ///</summary>
        public int UpdatequeueevaluationByID(queueevaluation obj) {
            string svcName = "UpdatequeueevaluationByID";
            string[] svcArgs = new string[1];
            // Identical payload to the Save variants. Only the operation name differs.
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>update the evaluation
        ///</summary>
        public int UpdatequeueevaluationByDescription(queueevaluation obj) {
            string svcName = "UpdatequeueevaluationByDescription";
            string[] svcArgs = new string[1];
            // Same request as UpdatequeueevaluationByID, sent under the Description-keyed
            // operation name.
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>delete the evaluation
        ///</summary>
        public int DeletequeueevaluationByID(string input_ID) {
            string svcName = "DeletequeueevaluationByID";
            string[] svcArgs = new string[1];
            // Only the ID string is sent to delete an evaluation.
            svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>delete the evaluation
        ///</summary>
        public int DeletequeueevaluationByDescription(string input_Description) {
            string svcName = "DeletequeueevaluationByDescription";
            string[] svcArgs = new string[1];
            // Deleting by Description sends just that string. Every record the backend matches on
            // it is affected, as the backend decides.
            svcArgs[0] = XmlHelper.GetOuterXml(input_Description);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>the count of the table queueevaluation
        ///</summary>
        public decimal Countqueueevaluations() {
            string svcName = "Countqueueevaluations";
            // The zero-length array signals that this operation takes no arguments.
            string[] svcArgs = new string[0];
            string xml = Exec(svcName, svcArgs);
            // The total count arrives as a decimal, like every other count in this class.
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueevaluationsByScore(int input_Score) {
            string svcName = "CountqueueevaluationsByScore";
            string[] svcArgs = new string[1];
            // Example: CountqueueevaluationsByScore(5) sends [GetOuterXml(5)] under
            // "CountqueueevaluationsByScore". It returns whatever decimal the backend reports for
            // that score.
            svcArgs[0] = XmlHelper.GetOuterXml(input_Score);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueevaluationsByC1(string input_C1) {
            string svcName = "CountqueueevaluationsByC1";
            string[] svcArgs = new string[1];
            // Same single-string count pattern, keyed on C1.
            svcArgs[0] = XmlHelper.GetOuterXml(input_C1);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueevaluationsByC2(string input_C2) {
            string svcName = "CountqueueevaluationsByC2";
            string[] svcArgs = new string[1];
            // Same single-string count pattern, keyed on C2.
            svcArgs[0] = XmlHelper.GetOuterXml(input_C2);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueevaluationsByC3(string input_C3) {
            string svcName = "CountqueueevaluationsByC3";
            string[] svcArgs = new string[1];
            // Same single-string count pattern, keyed on C3.
            svcArgs[0] = XmlHelper.GetOuterXml(input_C3);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueevaluationsByN1(decimal input_N1) {
            string svcName = "CountqueueevaluationsByN1";
            string[] svcArgs = new string[1];
            // Same decimal-filter count pattern, keyed on N1.
            svcArgs[0] = XmlHelper.GetOuterXml(input_N1);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueevaluationsByN2(decimal input_N2) {
            string svcName = "CountqueueevaluationsByN2";
            string[] svcArgs = new string[1];
            // Same decimal-filter count pattern, keyed on N2.
            svcArgs[0] = XmlHelper.GetOuterXml(input_N2);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueevaluationsByN3(decimal input_N3) {
            string svcName = "CountqueueevaluationsByN3";
            string[] svcArgs = new string[1];
            // Same decimal-filter count pattern, keyed on N3.
            svcArgs[0] = XmlHelper.GetOuterXml(input_N3);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueevaluationsByT1(DateTime input_T1) {
            string svcName = "CountqueueevaluationsByT1";
            string[] svcArgs = new string[1];
            // The T1 DateTime is sent whole, with no truncation.
            svcArgs[0] = XmlHelper.GetOuterXml(input_T1);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueevaluationsByT2(DateTime input_T2) {
            string svcName = "CountqueueevaluationsByT2";
            string[] svcArgs = new string[1];
            // Same DateTime count pattern, keyed on T2.
            svcArgs[0] = XmlHelper.GetOuterXml(input_T2);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueevaluationsByT3(DateTime input_T3) {
            string svcName = "CountqueueevaluationsByT3";
            string[] svcArgs = new string[1];
            // Same DateTime count pattern, keyed on T3.
            svcArgs[0] = XmlHelper.GetOuterXml(input_T3);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>request all of the record
        ///</summary>
        public List<queueevaluation> Getqueueevaluations() {
            string svcName = "Getqueueevaluations";
            // There is no filter and no paging here. The whole list comes back in one reply from a
            // call with an empty argument array.
            string[] svcArgs = new string[0];
            string xml = Exec(svcName, svcArgs);
            // The reply is converted into List<queueevaluation> in a single step.
            return XmlHelper.FromOuterXml<List<queueevaluation>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueevaluation> GetqueueevaluationsByScore(int input_Score) {
            string svcName = "GetqueueevaluationsByScore";
            string[] svcArgs = new string[1];
            // The list counterpart of CountqueueevaluationsByScore: the request is the same, but
            // the reply is read as a list instead of a decimal.
            svcArgs[0] = XmlHelper.GetOuterXml(input_Score);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueevaluation>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueevaluation> GetqueueevaluationsByC1(string input_C1) {
            string svcName = "GetqueueevaluationsByC1";
            string[] svcArgs = new string[1];
            // List query keyed on C1, mirroring CountqueueevaluationsByC1.
            svcArgs[0] = XmlHelper.GetOuterXml(input_C1);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueevaluation>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueevaluation> GetqueueevaluationsByC2(string input_C2) {
            string svcName = "GetqueueevaluationsByC2";
            string[] svcArgs = new string[1];
            // List query keyed on C2, mirroring CountqueueevaluationsByC2.
            svcArgs[0] = XmlHelper.GetOuterXml(input_C2);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueevaluation>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueevaluation> GetqueueevaluationsByC3(string input_C3) {
            string svcName = "GetqueueevaluationsByC3";
            string[] svcArgs = new string[1];
            // List query keyed on C3, mirroring CountqueueevaluationsByC3.
            svcArgs[0] = XmlHelper.GetOuterXml(input_C3);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueevaluation>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueevaluation> GetqueueevaluationsByN1(decimal input_N1) {
            string svcName = "GetqueueevaluationsByN1";
            string[] svcArgs = new string[1];
            // List query keyed on the decimal N1.
            svcArgs[0] = XmlHelper.GetOuterXml(input_N1);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueevaluation>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueevaluation> GetqueueevaluationsByN2(decimal input_N2) {
            string svcName = "GetqueueevaluationsByN2";
            string[] svcArgs = new string[1];
            // List query keyed on the decimal N2.
            svcArgs[0] = XmlHelper.GetOuterXml(input_N2);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueevaluation>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueevaluation> GetqueueevaluationsByN3(decimal input_N3) {
            string svcName = "GetqueueevaluationsByN3";
            string[] svcArgs = new string[1];
            // List query keyed on the decimal N3.
            svcArgs[0] = XmlHelper.GetOuterXml(input_N3);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueevaluation>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueevaluation> GetqueueevaluationsByT1(DateTime input_T1) {
            string svcName = "GetqueueevaluationsByT1";
            string[] svcArgs = new string[1];
            // List query keyed on the DateTime T1, sent whole.
            svcArgs[0] = XmlHelper.GetOuterXml(input_T1);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueevaluation>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueevaluation> GetqueueevaluationsByT2(DateTime input_T2) {
            string svcName = "GetqueueevaluationsByT2";
            string[] svcArgs = new string[1];
            // List query keyed on the DateTime T2, sent whole.
            svcArgs[0] = XmlHelper.GetOuterXml(input_T2);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueevaluation>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueevaluation> GetqueueevaluationsByT3(DateTime input_T3) {
            string svcName = "GetqueueevaluationsByT3";
            string[] svcArgs = new string[1];
            // List query keyed on the DateTime T3, sent whole.
            svcArgs[0] = XmlHelper.GetOuterXml(input_T3);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueevaluation>>(xml);
        }


        ///<summary>request the record
        ///</summary>
        public SearchModel<queueevaluation> Searchqueueevaluation(Search_queueevaluation args) {
            string svcName = "Searchqueueevaluation";
            string[] svcArgs = new string[1];
            // The whole Search_queueevaluation object goes in slot 0, so all of its criteria
            // travel together.
            svcArgs[0]=XmlHelper.GetOuterXml(args);
            string xml = Exec(svcName, svcArgs);
            // Results are wrapped in SearchModel<queueevaluation>, matching Searchqueuerecord's
            // shape for the other record kind.
            return XmlHelper.FromOuterXml<SearchModel<queueevaluation>>(xml);
        }

		#endregion

		#region queueholiday

        ///<summary>query the holiday
        ///</summary>
        public queueholiday TryGetqueueholidayByID(string input_ID) {
            string svcName = "TryGetqueueholidayByID";
            string[] svcArgs = new string[1];
            // The client code is identical to GetqueueholidayByID; only the operation name sent
            // differs.
            svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
            string xml = Exec(svcName, svcArgs);
            // The reply is converted into a single queueholiday.
            return XmlHelper.FromOuterXml<queueholiday>(xml);
        }


        ///<summary>query the holiday
        ///</summary>
        public queueholiday GetqueueholidayByID(string input_ID) {
            string svcName = "GetqueueholidayByID";
            string[] svcArgs = new string[1];
            // Same request as TryGetqueueholidayByID, sent under a different operation name.
            svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queueholiday>(xml);
        }


        ///<summary>insert the holiday
        ///</summary>
        public int Insertqueueholiday(queueholiday obj) {
            string svcName = "Insertqueueholiday";
            string[] svcArgs = new string[1];
            // The whole holiday object is sent as one argument.
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            string xml = Exec(svcName, svcArgs);
            // The int reply from the backend is returned unchanged.
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>save the holiday
        ///</summary>
        public int SavequeueholidayByID(queueholiday obj) {
            string svcName = "SavequeueholidayByID";
            string[] svcArgs = new string[1];
            // Same payload as UpdatequeueholidayByID. Only the operation name tells them apart.
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>update the holiday
        ///</summary>
        public int UpdatequeueholidayByID(queueholiday obj) {
            string svcName = "UpdatequeueholidayByID";
            string[] svcArgs = new string[1];
            // Identical to SavequeueholidayByID apart from the operation name.
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>delete the holiday
        ///</summary>
        public int DeletequeueholidayByID(string input_ID) {
            string svcName = "DeletequeueholidayByID";
            string[] svcArgs = new string[1];
            // Only the ID string is sent to delete a holiday.
            svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(xml);
        }


        ///<summary>the count of the table queueholiday
        ///</summary>
        public decimal Countqueueholidays() {
            string svcName = "Countqueueholidays";
            // Passes an empty argument array for the unfiltered holiday count.
            string[] svcArgs = new string[0];
            string xml = Exec(svcName, svcArgs);
            // The count comes back as a decimal.
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueholidaysByDate(DateTime input_Date) {
            string svcName = "CountqueueholidaysByDate";
            string[] svcArgs = new string[1];
            // The full DateTime is passed. Whether the backend compares only the date part is not
            // decided here.
            svcArgs[0] = XmlHelper.GetOuterXml(input_Date);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueholidaysByRecord(byte input_Record) {
            string svcName = "CountqueueholidaysByRecord";
            string[] svcArgs = new string[1];
            // Record is a byte, so any value from 0 to 255 is sent without range checking.
            svcArgs[0] = XmlHelper.GetOuterXml(input_Record);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>query the count by rules
        ///</summary>
        public decimal CountqueueholidaysByCreateTime(DateTime input_CreateTime) {
            string svcName = "CountqueueholidaysByCreateTime";
            string[] svcArgs = new string[1];
            // Same DateTime count pattern, keyed on CreateTime.
            svcArgs[0] = XmlHelper.GetOuterXml(input_CreateTime);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<decimal>(xml);
        }


        ///<summary>request all of the record
        ///</summary>
        public List<queueholiday> Getqueueholidays() {
            string svcName = "Getqueueholidays";
            // No arguments are sent. Every holiday the backend returns arrives in one list.
            string[] svcArgs = new string[0];
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueholiday>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueholiday> GetqueueholidaysByDate(DateTime input_Date) {
            string svcName = "GetqueueholidaysByDate";
            string[] svcArgs = new string[1];
            // List counterpart of CountqueueholidaysByDate, with the same request and a list
            // reply.
            svcArgs[0] = XmlHelper.GetOuterXml(input_Date);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueholiday>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueholiday> GetqueueholidaysByRecord(byte input_Record) {
            string svcName = "GetqueueholidaysByRecord";
            string[] svcArgs = new string[1];
            // List counterpart of CountqueueholidaysByRecord, sent with the same byte value.
            svcArgs[0] = XmlHelper.GetOuterXml(input_Record);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueholiday>>(xml);
        }


        ///<summary>query by rules
        ///</summary>
        public List<queueholiday> GetqueueholidaysByCreateTime(DateTime input_CreateTime) {
            string svcName = "GetqueueholidaysByCreateTime";
            string[] svcArgs = new string[1];
            // List counterpart of CountqueueholidaysByCreateTime.
            svcArgs[0] = XmlHelper.GetOuterXml(input_CreateTime);
            string xml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueholiday>>(xml);
        }


        ///<summary>request the record
        ///</summary>
        public SearchModel<queueholiday> Searchqueueholiday(Search_queueholiday args) {
            string svcName = "Searchqueueholiday";
            string[] svcArgs = new string[1];
            // The whole Search_queueholiday object is sent as one argument.
            svcArgs[0]=XmlHelper.GetOuterXml(args);
            string xml = Exec(svcName, svcArgs);
            // The reply is wrapped in SearchModel<queueholiday>, like the other Search methods in
            // this class.
            return XmlHelper.FromOuterXml<SearchModel<queueholiday>>(xml);
        }

		#endregion

	}
}
