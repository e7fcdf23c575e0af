/*
 * Gives callers typed methods for listing, counting, searching, inserting, saving, updating and
 * deleting three kinds of record: queueservertype, queuetimesplit and queuetransferrecord. Each
 * method turns the call into a string request. It names the operation in svcName, serializes each
 * parameter with XmlHelper.GetOuterXml into svcArgs in parameter order, and passes both to the
 * class's Exec. It then parses the returned string with XmlHelper.FromOuterXml into the declared
 * return type. The methods hold no state and need no particular call order; they share only Exec
 * and XmlHelper, and nothing is caught, so any exception from serializing, Exec or parsing reaches
 * the caller unchanged.
 */
using System;
using System.Collections.Generic;

using Queue.Helper;


namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : System.IDisposable
    {
		/// <summary>
		/// Sends one decimal filter and reads back a list of queueservertype. The decimal goes to
		/// GetOuterXml unchanged, with no rounding or range check on this side.
		/// </summary>
		public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByN1(decimal input_N1)
        {
            // Exec receives this string, not the C# method name, to identify the request. Changing
            // the string changes which request is run; renaming the method alone leaves the
            // request exactly as it was.
            string svcName = "GetqueueservertypesByN1";

            // The array length equals the parameter count, here 1, and position carries meaning:
            // slot 0 holds the first parameter. A method with two parameters would need a length-2
            // array filled in the same order.
            string[] svcArgs = new string[1];
			// Each argument becomes its own XML string before the call, so Exec only ever handles
			// strings and never the typed value.
			svcArgs[0] = XmlHelper.GetOuterXml(input_N1);;

			// The call is synchronous: the method waits until Exec returns the whole result as one
			// string. No status check or retry happens before that string is parsed.
			string strResult=Exec( svcName, svcArgs);
			
			// Only the type argument tells the parser what shape to read, here a List of
			// queueservertype. If the reply has a different shape, the error comes out of this
			// parse step.
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(strResult);
        }
        
        		/// <summary>
        		/// Builds the same request shape as the N1 variant with a decimal in slot 0; the
        		/// two calls differ only in the svcName string they send.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByN2(decimal input_N2)
        {
            string svcName = "GetqueueservertypesByN2";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_N2);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(strResult);
        }
        
        		/// <summary>
        		/// Same pattern again for N3. Keeping the N1, N2 and N3 strings distinct is all
        		/// that separates the three requests.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByN3(decimal input_N3)
        {
            string svcName = "GetqueueservertypesByN3";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_N3);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(strResult);
        }
        
        		/// <summary>
        		/// Sends a System.DateTime as is; its Kind (local, UTC or unspecified) is not
        		/// converted here, so the request carries whatever GetOuterXml writes for that
        		/// value.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByT1(System.DateTime input_T1)
        {
            string svcName = "GetqueueservertypesByT1";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_T1);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(strResult);
        }
        
        		/// <summary>
        		/// Same DateTime handling as the T1 variant, under the name
        		/// GetqueueservertypesByT2.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByT2(System.DateTime input_T2)
        {
            string svcName = "GetqueueservertypesByT2";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_T2);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(strResult);
        }
        
        		public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByT3(System.DateTime input_T3)
        {
            string svcName = "GetqueueservertypesByT3";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_T3);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(strResult);
        }
        
        		/// <summary>
        		/// Takes a byte rather than a bool, so the filter can be any number from 0 to 255.
        		/// The value is not limited to 0 or 1 before sending.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByIsAutoYY(byte input_IsAutoYY)
        {
            string svcName = "GetqueueservertypesByIsAutoYY";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_IsAutoYY);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(strResult);
        }
        
        		/// <summary>
        		/// The int is sent without checks, so zero and negative values reach Exec just like
        		/// positive ones.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByYYDay(int input_YYDay)
        {
            string svcName = "GetqueueservertypesByYYDay";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_YYDay);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(strResult);
        }
        
        		/// <summary>
        		/// Another byte filter handled exactly like IsAutoYY: no mapping or range check,
        		/// just serialization of the raw value.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByIsbwUser(byte input_IsbwUser)
        {
            string svcName = "GetqueueservertypesByIsbwUser";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_IsbwUser);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(strResult);
        }
        
        		/// <summary>
        		/// An int count filter serialized unchanged; the returned list is whatever
        		/// FromOuterXml reads from the reply, with no size check here.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByAutoYYCount(int input_AutoYYCount)
        {
            string svcName = "GetqueueservertypesByAutoYYCount";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_AutoYYCount);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(strResult);
        }
        
        		/// <summary>
        		/// The string argument goes straight to GetOuterXml with no null or empty check, so
        		/// null or empty input behaves however XmlHelper treats it.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByVoiceConfiguration(string input_VoiceConfiguration)
        {
            string svcName = "GetqueueservertypesByVoiceConfiguration";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_VoiceConfiguration);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(strResult);
        }
        

        /// <summary>
        /// All search criteria travel in one Search_queueservertype object, serialized whole into
        /// the single argument slot. The reply is read as a SearchModel of queueservertype rather
        /// than a plain List. The short generic names resolve through the using Queue.Helper
        /// directive.
        /// </summary>
        public Queue.Helper.SearchModel<queueservertype> Searchqueueservertype(Search_queueservertype args)
        {
            string svcName = "Searchqueueservertype";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(args);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queueservertype>>(strResult);
        }

        

		/// <summary>
		/// TryGetqueuetimesplitByID and GetqueuetimesplitByID build identical requests and parse
		/// the reply the same way. Only the svcName differs, so any difference in how a missing ID
		/// is treated lies outside this method.
		/// </summary>
		public Queue.Helper.queuetimesplit TryGetqueuetimesplitByID(string input_ID)
        {
            string svcName = "TryGetqueuetimesplitByID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_ID);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<Queue.Helper.queuetimesplit>(strResult);
        }
        
        		/// <summary>
        		/// Returns a single queuetimesplit parsed from the reply; this method does not test
        		/// the result for null before returning it.
        		/// </summary>
        		public Queue.Helper.queuetimesplit GetqueuetimesplitByID(string input_ID)
        {
            string svcName = "GetqueuetimesplitByID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_ID);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<Queue.Helper.queuetimesplit>(strResult);
        }
        
        		/// <summary>
        		/// Sends the whole queuetimesplit as one XML argument and returns the int parsed
        		/// from the reply. Nothing from the reply is written back into obj, so a key
        		/// assigned during the insert is not visible on obj afterwards.
        		/// </summary>
        		public int Insertqueuetimesplit(Queue.Helper.queuetimesplit obj)
        {
            string svcName = "Insertqueuetimesplit";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(obj);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<int>(strResult);
        }
        
        		/// <summary>
        		/// Same request shape as Insert and Update: one serialized object in, one int out.
        		/// Only svcName chooses among the three writes, so a wrong string would run a
        		/// different write on the same data.
        		/// </summary>
        		public int SavequeuetimesplitByID(Queue.Helper.queuetimesplit obj)
        {
            string svcName = "SavequeuetimesplitByID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(obj);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<int>(strResult);
        }
        
        		/// <summary>
        		/// Takes the full object even though the name says by ID; the ID travels inside the
        		/// serialized obj, not as a separate argument.
        		/// </summary>
        		public int UpdatequeuetimesplitByID(Queue.Helper.queuetimesplit obj)
        {
            string svcName = "UpdatequeuetimesplitByID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(obj);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<int>(strResult);
        }
        
        		/// <summary>
        		/// Delete sends only the string ID, not the object, and returns the parsed int
        		/// without interpreting it.
        		/// </summary>
        		public int DeletequeuetimesplitByID(string input_ID)
        {
            string svcName = "DeletequeuetimesplitByID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_ID);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<int>(strResult);
        }
        
        		/// <summary>
        		/// With no parameters the argument array is created with length 0 rather than left
        		/// null, so Exec always gets an array. Count results are read as decimal, unlike
        		/// the int returned by the write calls.
        		/// </summary>
        		public decimal Countqueuetimesplits()
        {
            string svcName = "Countqueuetimesplits";

            string[] svcArgs = new string[0];

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// Sends one DateTime filter and reads back a decimal count. A caller comparing it
        		/// with an int list length must convert it explicitly.
        		/// </summary>
        		public decimal CountqueuetimesplitsByStartTime(System.DateTime input_StartTime)
        {
            string svcName = "CountqueuetimesplitsByStartTime";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_StartTime);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetimesplitsByEndTime(System.DateTime input_EndTime)
        {
            string svcName = "CountqueuetimesplitsByEndTime";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_EndTime);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        

		/// <summary>
		/// The unfiltered list also uses an empty argument array. The whole result arrives as one
		/// string, which is parsed at once into a List of queuetimesplit.
		/// </summary>
		public System.Collections.Generic.List<Queue.Helper.queuetimesplit> Getqueuetimesplits()
        {
            string svcName = "Getqueuetimesplits";

            string[] svcArgs = new string[0];

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetimesplit>>(strResult);
        }
        
        		/// <summary>
        		/// Trace: a call with a StartTime value sets svcName to
        		/// "GetqueuetimesplitsByStartTime" and builds a length-1 array holding GetOuterXml
        		/// of that DateTime. Exec returns one string, which FromOuterXml reads as a List of
        		/// queuetimesplit.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queuetimesplit> GetqueuetimesplitsByStartTime(System.DateTime input_StartTime)
        {
            string svcName = "GetqueuetimesplitsByStartTime";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_StartTime);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetimesplit>>(strResult);
        }
        
        		/// <summary>
        		/// Mirrors the StartTime variant with EndTime. Both take a single DateTime, so a
        		/// start-to-end range cannot be expressed through these two methods.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queuetimesplit> GetqueuetimesplitsByEndTime(System.DateTime input_EndTime)
        {
            string svcName = "GetqueuetimesplitsByEndTime";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_EndTime);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetimesplit>>(strResult);
        }
        

        /// <summary>
        /// Search for queuetimesplit works like Searchqueueservertype: one criteria object in slot
        /// 0 and a SearchModel of queuetimesplit back.
        /// </summary>
        public Queue.Helper.SearchModel<queuetimesplit> Searchqueuetimesplit(Search_queuetimesplit args)
        {
            string svcName = "Searchqueuetimesplit";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(args);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queuetimesplit>>(strResult);
        }

        

		/// <summary>
		/// Like the queuetimesplit pair, TryGet and Get for queuetransferrecord differ only in
		/// svcName; the argument and the parse step are the same.
		/// </summary>
		public Queue.Helper.queuetransferrecord TryGetqueuetransferrecordByID(string input_ID)
        {
            string svcName = "TryGetqueuetransferrecordByID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_ID);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<Queue.Helper.queuetransferrecord>(strResult);
        }
        
        		/// <summary>
        		/// Returns one queuetransferrecord parsed from the reply string, with the string ID
        		/// as the only argument.
        		/// </summary>
        		public Queue.Helper.queuetransferrecord GetqueuetransferrecordByID(string input_ID)
        {
            string svcName = "GetqueuetransferrecordByID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_ID);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<Queue.Helper.queuetransferrecord>(strResult);
        }
        
        		/// <summary>
        		/// Insert, Save and Update for queuetransferrecord follow the same rule as for
        		/// queuetimesplit: one serialized object goes out and one int is parsed back, and
        		/// obj itself is never modified.
        		/// </summary>
        		public int Insertqueuetransferrecord(Queue.Helper.queuetransferrecord obj)
        {
            string svcName = "Insertqueuetransferrecord";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(obj);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<int>(strResult);
        }
        
        		public int SavequeuetransferrecordByID(Queue.Helper.queuetransferrecord obj)
        {
            string svcName = "SavequeuetransferrecordByID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(obj);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<int>(strResult);
        }
        
        		/// <summary>
        		/// The ID used for the update is carried inside the serialized queuetransferrecord;
        		/// no separate key argument exists.
        		/// </summary>
        		public int UpdatequeuetransferrecordByID(Queue.Helper.queuetransferrecord obj)
        {
            string svcName = "UpdatequeuetransferrecordByID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(obj);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<int>(strResult);
        }
        
        		/// <summary>
        		/// Deletes by a string ID alone; the int result is passed back to the caller
        		/// unchanged.
        		/// </summary>
        		public int DeletequeuetransferrecordByID(string input_ID)
        {
            string svcName = "DeletequeuetransferrecordByID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_ID);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<int>(strResult);
        }
        
        		/// <summary>
        		/// Unfiltered count with an empty argument array, read as decimal like every other
        		/// count in this class.
        		/// </summary>
        		public decimal Countqueuetransferrecords()
        {
            string svcName = "Countqueuetransferrecords";

            string[] svcArgs = new string[0];

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// Takes the same int that GetqueuetransferrecordsByRecordType takes, so the count
        		/// and the list for one RecordType are requested with identical arguments under
        		/// different names.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByRecordType(int input_RecordType)
        {
            string svcName = "CountqueuetransferrecordsByRecordType";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_RecordType);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// QueueID and Queue are separate string filters with separate service names.
        		/// Passing the value meant for one to the other still serializes without error,
        		/// because both are plain strings.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByQueueID(string input_QueueID)
        {
            string svcName = "CountqueuetransferrecordsByQueueID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_QueueID);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByQueue(string input_Queue)
        {
            string svcName = "CountqueuetransferrecordsByQueue";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_Queue);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// WinNumber is sent as a string, not a number, so leading zeros or spaces reach
        		/// Exec unchanged.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByWinNumber(string input_WinNumber)
        {
            string svcName = "CountqueuetransferrecordsByWinNumber";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_WinNumber);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByTypeName(string input_TypeName)
        {
            string svcName = "CountqueuetransferrecordsByTypeName";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_TypeName);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// A single DateTime is serialized without any conversion of its Kind, the same as
        		/// the other time filters.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByCreatedTime(System.DateTime input_CreatedTime)
        {
            string svcName = "CountqueuetransferrecordsByCreatedTime";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_CreatedTime);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// C1, C2 and C3 are three string filters with the same request shape; only the
        		/// svcName separates them.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByC1(string input_C1)
        {
            string svcName = "CountqueuetransferrecordsByC1";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_C1);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByC2(string input_C2)
        {
            string svcName = "CountqueuetransferrecordsByC2";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_C2);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByC3(string input_C3)
        {
            string svcName = "CountqueuetransferrecordsByC3";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_C3);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// N1, N2 and N3 take decimal values and follow the same pattern as the C filters,
        		/// each with its own service name.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByN1(decimal input_N1)
        {
            string svcName = "CountqueuetransferrecordsByN1";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_N1);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByN2(decimal input_N2)
        {
            string svcName = "CountqueuetransferrecordsByN2";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_N2);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByN3(decimal input_N3)
        {
            string svcName = "CountqueuetransferrecordsByN3";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_N3);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// T1, T2 and T3 take DateTime values, serialized as given and counted under
        		/// separate service names.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByT1(System.DateTime input_T1)
        {
            string svcName = "CountqueuetransferrecordsByT1";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_T1);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByT2(System.DateTime input_T2)
        {
            string svcName = "CountqueuetransferrecordsByT2";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_T2);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByT3(System.DateTime input_T3)
        {
            string svcName = "CountqueuetransferrecordsByT3";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_T3);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByEvalResult(string input_EvalResult)
        {
            string svcName = "CountqueuetransferrecordsByEvalResult";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_EvalResult);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// IsProcess is a byte, so any value from 0 to 255 can be sent; nothing here limits
        		/// it to 0 or 1.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByIsProcess(byte input_IsProcess)
        {
            string svcName = "CountqueuetransferrecordsByIsProcess";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_IsProcess);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// The ID card string is sent as given; no trimming, upper-casing or format check
        		/// happens before serialization.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByIdCardNo(string input_IdCardNo)
        {
            string svcName = "CountqueuetransferrecordsByIdCardNo";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_IdCardNo);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByQueueMachineId(string input_QueueMachineId)
        {
            string svcName = "CountqueuetransferrecordsByQueueMachineId";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_QueueMachineId);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// TakeTime is one DateTime like CreatedTime, sent under its own name and read back
        		/// as a decimal count.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByTakeTime(System.DateTime input_TakeTime)
        {
            string svcName = "CountqueuetransferrecordsByTakeTime";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_TakeTime);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByUserCode(string input_UserCode)
        {
            string svcName = "CountqueuetransferrecordsByUserCode";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_UserCode);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByResultMsg(string input_ResultMsg)
        {
            string svcName = "CountqueuetransferrecordsByResultMsg";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_ResultMsg);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// ResultCode is a string filter, so a numeric code must be passed in the same text
        		/// form as it is stored; no conversion is made here.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByResultCode(string input_ResultCode)
        {
            string svcName = "CountqueuetransferrecordsByResultCode";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_ResultCode);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		/// <summary>
        		/// BusinessNo and OldBusinessNo are distinct requests; the value is matched only
        		/// under the name that is sent.
        		/// </summary>
        		public decimal CountqueuetransferrecordsByBusinessNo(string input_BusinessNo)
        {
            string svcName = "CountqueuetransferrecordsByBusinessNo";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_BusinessNo);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        
        		public decimal CountqueuetransferrecordsByOldBusinessNo(string input_OldBusinessNo)
        {
            string svcName = "CountqueuetransferrecordsByOldBusinessNo";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_OldBusinessNo);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<decimal>(strResult);
        }
        

		/// <summary>
		/// The unfiltered list of transfer records uses an empty argument array and parses the
		/// whole reply string into one List in a single step.
		/// </summary>
		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> Getqueuetransferrecords()
        {
            string svcName = "Getqueuetransferrecords";

            string[] svcArgs = new string[0];

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		/// <summary>
        		/// Int filter in slot 0, list out. The pattern matches the count variant, apart
        		/// from the svcName and the List type argument.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByRecordType(int input_RecordType)
        {
            string svcName = "GetqueuetransferrecordsByRecordType";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_RecordType);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		/// <summary>
        		/// Pairs with CountqueuetransferrecordsByQueueID: the same string argument, but the
        		/// reply is read as a List instead of a decimal.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByQueueID(string input_QueueID)
        {
            string svcName = "GetqueuetransferrecordsByQueueID";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_QueueID);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByQueue(string input_Queue)
        {
            string svcName = "GetqueuetransferrecordsByQueue";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_Queue);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		/// <summary>
        		/// WinNumber is again a string, so the list filter matches the text exactly as the
        		/// caller passes it.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByWinNumber(string input_WinNumber)
        {
            string svcName = "GetqueuetransferrecordsByWinNumber";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_WinNumber);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByTypeName(string input_TypeName)
        {
            string svcName = "GetqueuetransferrecordsByTypeName";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_TypeName);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		/// <summary>
        		/// CreatedTime is sent as a single DateTime value, the same way as in the count
        		/// variant.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByCreatedTime(System.DateTime input_CreatedTime)
        {
            string svcName = "GetqueuetransferrecordsByCreatedTime";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_CreatedTime);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		/// <summary>
        		/// The C1, C2 and C3 list filters mirror their count methods argument for argument.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByC1(string input_C1)
        {
            string svcName = "GetqueuetransferrecordsByC1";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_C1);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByC2(string input_C2)
        {
            string svcName = "GetqueuetransferrecordsByC2";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_C2);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByC3(string input_C3)
        {
            string svcName = "GetqueuetransferrecordsByC3";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_C3);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		/// <summary>
        		/// The N1, N2 and N3 list filters take decimals, which reach GetOuterXml unchanged.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByN1(decimal input_N1)
        {
            string svcName = "GetqueuetransferrecordsByN1";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_N1);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByN2(decimal input_N2)
        {
            string svcName = "GetqueuetransferrecordsByN2";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_N2);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByN3(decimal input_N3)
        {
            string svcName = "GetqueuetransferrecordsByN3";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_N3);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		/// <summary>
        		/// The T1, T2 and T3 list filters take DateTime values and serialize them without
        		/// converting their Kind.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByT1(System.DateTime input_T1)
        {
            string svcName = "GetqueuetransferrecordsByT1";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_T1);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByT2(System.DateTime input_T2)
        {
            string svcName = "GetqueuetransferrecordsByT2";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_T2);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByT3(System.DateTime input_T3)
        {
            string svcName = "GetqueuetransferrecordsByT3";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_T3);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		/// <summary>
        		/// The EvalResult string is sent as given and the reply is read as a List of
        		/// queuetransferrecord.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByEvalResult(string input_EvalResult)
        {
            string svcName = "GetqueuetransferrecordsByEvalResult";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_EvalResult);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
        
        		/// <summary>
        		/// A byte filter ends the set. As with the other methods, any failure in Exec or in
        		/// parsing the List is thrown straight to the caller, with no fallback list
        		/// returned.
        		/// </summary>
        		public System.Collections.Generic.List<Queue.Helper.queuetransferrecord> GetqueuetransferrecordsByIsProcess(byte input_IsProcess)
        {
            string svcName = "GetqueuetransferrecordsByIsProcess";

            string[] svcArgs = new string[1];
			svcArgs[0] = XmlHelper.GetOuterXml(input_IsProcess);;

			string strResult=Exec( svcName, svcArgs);
			
			return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord>>(strResult);
        }
    }
}
