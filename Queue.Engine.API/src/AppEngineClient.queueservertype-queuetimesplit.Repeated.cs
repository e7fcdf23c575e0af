/*
 * Gives callers one method per remote queueservertype and queuetimesplit operation: counts, list
 * lookups by a single field, a search, and for queuetimesplit also reads and writes of a single
 * record. Every method takes the same path. It fixes a service name, turns each argument into an
 * XML string with XmlHelper.GetOuterXml, and hands the name and the string array to Exec. It then
 * converts Exec's result to the declared return type with XmlHelper.FromOuterXml. No method here
 * keeps state, checks its input or catches errors, so the methods can be called in any order and
 * anything Exec or XmlHelper throws reaches the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Queue.Helper;
using System.ServiceModel;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
		#region queueservertype

        /// <summary>
        /// Sends the N3 decimal as the only argument and reads the reply as a decimal, so counts
        /// come back as decimal and a caller needing an int must convert.
        /// </summary>
        public decimal CountqueueservertypesByN3(decimal input_N3)
        {
            // The service name matches the method name exactly, and it alone selects the remote
            // operation. Renaming the method leaves the call unchanged, while editing this string
            // alone points it at another operation.
            const string svcName = "CountqueueservertypesByN3";
            // The argument array holds one XML string per parameter, in parameter order; here that
            // is a single element built from the value as given.
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_N3) };
            // The generic type passed to FromOuterXml must match what the remote operation replies
            // with, or the conversion of Exec's result will not produce a decimal.
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The T1 DateTime is serialized by GetOuterXml like any other value; this method does no
        /// rounding or time-zone conversion of its own.
        /// </summary>
        public decimal CountqueueservertypesByT1(DateTime input_T1)
        {
            const string svcName = "CountqueueservertypesByT1";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T1) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Same path as the T1 count, with T2 as the field and the service name changed to match.
        /// </summary>
        public decimal CountqueueservertypesByT2(DateTime input_T2)
        {
            const string svcName = "CountqueueservertypesByT2";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T2) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Same path as the T1 count, with T3 as the field; only the name string and parameter
        /// differ.
        /// </summary>
        public decimal CountqueueservertypesByT3(DateTime input_T3)
        {
            const string svcName = "CountqueueservertypesByT3";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T3) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// IsAutoYY is passed as a raw byte, so any value from 0 to 255 is sent without a range
        /// check here.
        /// </summary>
        public decimal CountqueueservertypesByIsAutoYY(byte input_IsAutoYY)
        {
            const string svcName = "CountqueueservertypesByIsAutoYY";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsAutoYY) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Example: CountqueueservertypesByYYDay(3) sends the name CountqueueservertypesByYYDay
        /// with a one-element array holding GetOuterXml(3), then returns the decimal parsed from
        /// Exec's result.
        /// </summary>
        public decimal CountqueueservertypesByYYDay(int input_YYDay)
        {
            const string svcName = "CountqueueservertypesByYYDay";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYDay) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// IsbwUser is another byte filter; like IsAutoYY it is forwarded unchecked.
        /// </summary>
        public decimal CountqueueservertypesByIsbwUser(byte input_IsbwUser)
        {
            const string svcName = "CountqueueservertypesByIsbwUser";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsbwUser) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// AutoYYCount is an int filter; negative values pass through to the remote side, since
        /// nothing here bounds them.
        /// </summary>
        public decimal CountqueueservertypesByAutoYYCount(int input_AutoYYCount)
        {
            const string svcName = "CountqueueservertypesByAutoYYCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_AutoYYCount) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Fetches every queueservertype record with no filter and deserializes the reply as a
        /// List&lt;queueservertype&gt;.
        /// </summary>
        public List<queueservertype> Getqueueservertypes()
        {
            const string svcName = "Getqueueservertypes";
            // An empty array, not null, is built, so Exec gets an argument list of length zero for
            // parameterless operations.
            string[] svcArgs = new string[] { };
            // The whole reply becomes one list in a single call; there is no paging or limit on
            // the client side.
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
        }
        
		/// <summary>
		/// String filters such as GroupID are serialized as given; an empty or null string is not
		/// rejected here and goes to GetOuterXml unchanged.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByGroupID(string input_GroupID)
		{
			const string svcName = "GetqueueservertypesByGroupID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_GroupID) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// GroupName lookup; it differs from the GroupID lookup only in its service name and
		/// parameter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByGroupName(string input_GroupName)
		{
			const string svcName = "GetqueueservertypesByGroupName";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_GroupName) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// CallPrev is matched as a string; any trimming or case handling is left to the remote
		/// operation.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByCallPrev(string input_CallPrev)
		{
			const string svcName = "GetqueueservertypesByCallPrev";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_CallPrev) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// CallNumS lookup, sent as a string even though callers may hold it as a number.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByCallNumS(string input_CallNumS)
		{
			const string svcName = "GetqueueservertypesByCallNumS";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_CallNumS) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// CallNumE lookup, the same string path as CallNumS.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByCallNumE(string input_CallNumE)
		{
			const string svcName = "GetqueueservertypesByCallNumE";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_CallNumE) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// YYType lookup by string.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByYYType(string input_YYType)
		{
			const string svcName = "GetqueueservertypesByYYType";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYType) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// YYPrev lookup; same shape as the CallPrev lookup.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByYYPrev(string input_YYPrev)
		{
			const string svcName = "GetqueueservertypesByYYPrev";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYPrev) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// YYNumS string lookup.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByYYNumS(string input_YYNumS)
		{
			const string svcName = "GetqueueservertypesByYYNumS";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYNumS) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// YYNumE string lookup.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByYYNumE(string input_YYNumE)
		{
			const string svcName = "GetqueueservertypesByYYNumE";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYNumE) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// PlayerID lookup; the ID is passed as a string, not parsed.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByPlayerID(string input_PlayerID)
		{
			const string svcName = "GetqueueservertypesByPlayerID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_PlayerID) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// ProcessTimeout is an int filter; no unit conversion happens here, so the caller must use
		/// whatever unit the stored value uses.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByProcessTimeout(int input_ProcessTimeout)
		{
			const string svcName = "GetqueueservertypesByProcessTimeout";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ProcessTimeout) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// NextTypeID lookup by string.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByNextTypeID(string input_NextTypeID)
		{
			const string svcName = "GetqueueservertypesByNextTypeID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_NextTypeID) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// TypeLevel lookup by int.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByTypeLevel(int input_TypeLevel)
		{
			const string svcName = "GetqueueservertypesByTypeLevel";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TypeLevel) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// TakeTicketTime is a string filter rather than a DateTime, so the caller supplies the
		/// exact text form to match.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByTakeTicketTime(string input_TakeTicketTime)
		{
			const string svcName = "GetqueueservertypesByTakeTicketTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TakeTicketTime) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// This method and the thirteen after it, one morning and one afternoon count for each
		/// weekday, share this shape and differ only in field and service name.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByMonMorningCount(int input_MonMorningCount)
		{
			const string svcName = "GetqueueservertypesByMonMorningCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_MonMorningCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Monday afternoon count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount)
		{
			const string svcName = "GetqueueservertypesByMonAfternoonCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_MonAfternoonCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Tuesday morning count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByTueMorningCount(int input_TueMorningCount)
		{
			const string svcName = "GetqueueservertypesByTueMorningCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TueMorningCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Tuesday afternoon count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount)
		{
			const string svcName = "GetqueueservertypesByTueAfternoonCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_TueAfternoonCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Wednesday morning count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByWedMorningCount(int input_WedMorningCount)
		{
			const string svcName = "GetqueueservertypesByWedMorningCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_WedMorningCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Wednesday afternoon count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount)
		{
			const string svcName = "GetqueueservertypesByWedAfternoonCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_WedAfternoonCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Thursday morning count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByThuMorningCount(int input_ThuMorningCount)
		{
			const string svcName = "GetqueueservertypesByThuMorningCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ThuMorningCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Thursday afternoon count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount)
		{
			const string svcName = "GetqueueservertypesByThuAfternoonCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ThuAfternoonCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Friday morning count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByFriMorningCount(int input_FriMorningCount)
		{
			const string svcName = "GetqueueservertypesByFriMorningCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_FriMorningCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Friday afternoon count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount)
		{
			const string svcName = "GetqueueservertypesByFriAfternoonCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_FriAfternoonCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
	
		
		/// <summary>
		/// Saturday morning count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesBySatMorningCount(int input_SatMorningCount)
		{
			const string svcName = "GetqueueservertypesBySatMorningCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_SatMorningCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Saturday afternoon count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount)
		{
			const string svcName = "GetqueueservertypesBySatAfternoonCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_SatAfternoonCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Sunday morning count filter.
		/// </summary>
		public List<queueservertype> GetqueueservertypesBySunMorningCount(int input_SunMorningCount)
		{
			const string svcName = "GetqueueservertypesBySunMorningCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_SunMorningCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Sunday afternoon count filter, the last of the fourteen weekday filters.
		/// </summary>
		public List<queueservertype> GetqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount)
		{
			const string svcName = "GetqueueservertypesBySunAfternoonCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_SunAfternoonCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// IsPassword, IsID, IsIC, IsCard and IsTerminated each take a byte and forward it
		/// unchecked, like the other byte flags.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByIsPassword(byte input_IsPassword)
		{
			const string svcName = "GetqueueservertypesByIsPassword";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsPassword) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		public List<queueservertype> GetqueueservertypesByIsID(byte input_IsID)
		{
			const string svcName = "GetqueueservertypesByIsID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsID) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		public List<queueservertype> GetqueueservertypesByIsIC(byte input_IsIC)
		{
			const string svcName = "GetqueueservertypesByIsIC";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsIC) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		public List<queueservertype> GetqueueservertypesByIsCard(byte input_IsCard)
		{
			const string svcName = "GetqueueservertypesByIsCard";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsCard) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		public List<queueservertype> GetqueueservertypesByIsTerminated(byte input_IsTerminated)
		{
			const string svcName = "GetqueueservertypesByIsTerminated";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsTerminated) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// AllowCallCount lookup by int.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByAllowCallCount(int input_AllowCallCount)
		{
			const string svcName = "GetqueueservertypesByAllowCallCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_AllowCallCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// RecallCount lookup by int.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByRecallCount(int input_RecallCount)
		{
			const string svcName = "GetqueueservertypesByRecallCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_RecallCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Remark is matched as a string; a long or empty remark is sent as given.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByRemark(string input_Remark)
		{
			const string svcName = "GetqueueservertypesByRemark";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_Remark) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// PrintConfigId lookup by string.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByPrintConfigId(string input_PrintConfigId)
		{
			const string svcName = "GetqueueservertypesByPrintConfigId";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_PrintConfigId) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// C1, C2 and C3 are string lookups with identical code apart from the name and field.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByC1(string input_C1)
		{
			const string svcName = "GetqueueservertypesByC1";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_C1) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		public List<queueservertype> GetqueueservertypesByC2(string input_C2)
		{
			const string svcName = "GetqueueservertypesByC2";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_C2) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		public List<queueservertype> GetqueueservertypesByC3(string input_C3)
		{
			const string svcName = "GetqueueservertypesByC3";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_C3) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}

		/// <summary>
		/// N1, N2 and N3 take decimal values, so exact decimal equality on the remote side decides
		/// which records match.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByN1(decimal input_N1)
		{
			const string svcName = "GetqueueservertypesByN1";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_N1) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		public List<queueservertype> GetqueueservertypesByN2(decimal input_N2)
		{
			const string svcName = "GetqueueservertypesByN2";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_N2) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		public List<queueservertype> GetqueueservertypesByN3(decimal input_N3)
		{
			const string svcName = "GetqueueservertypesByN3";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_N3) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// T1, T2 and T3 take DateTime values; as with the T counts, the serialized form is set by
		/// XmlHelper alone.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByT1(DateTime input_T1)
		{
			const string svcName = "GetqueueservertypesByT1";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T1) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		public List<queueservertype> GetqueueservertypesByT2(DateTime input_T2)
		{
			const string svcName = "GetqueueservertypesByT2";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T2) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		public List<queueservertype> GetqueueservertypesByT3(DateTime input_T3)
		{
			const string svcName = "GetqueueservertypesByT3";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_T3) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// List lookup by the IsAutoYY byte, mirroring the count by the same field.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByIsAutoYY(byte input_IsAutoYY)
		{
			const string svcName = "GetqueueservertypesByIsAutoYY";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsAutoYY) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// List lookup by YYDay, mirroring CountqueueservertypesByYYDay.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByYYDay(int input_YYDay)
		{
			const string svcName = "GetqueueservertypesByYYDay";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_YYDay) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// List lookup by the IsbwUser byte.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByIsbwUser(byte input_IsbwUser)
		{
			const string svcName = "GetqueueservertypesByIsbwUser";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_IsbwUser) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// List lookup by AutoYYCount.
		/// </summary>
		public List<queueservertype> GetqueueservertypesByAutoYYCount(int input_AutoYYCount)
		{
			const string svcName = "GetqueueservertypesByAutoYYCount";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_AutoYYCount) };
            return XmlHelper.FromOuterXml<List<queueservertype>>(Exec(svcName, svcArgs));
		}

        /// <summary>
        /// Takes one whole Search_queueservertype object as its single XML argument and returns a
        /// SearchModel&lt;queueservertype&gt;, not a bare list. What is filtered and how results
        /// are shaped is defined by those types and the remote operation.
        /// </summary>
        public SearchModel<queueservertype> Searchqueueservertype(Search_queueservertype args)
        { 
            const string svcName = "Searchqueueservertype";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(args) };
            return XmlHelper.FromOuterXml<SearchModel<queueservertype>>(Exec(svcName, svcArgs));
        }

        #endregion

    	#region queuetimesplit

		/// <summary>
		/// The client code is identical to GetqueuetimesplitByID except for the service name, so
		/// any difference for a missing ID comes only from what Exec returns for each name.
		/// </summary>
		public queuetimesplit TryGetqueuetimesplitByID(string input_ID)
		{
			const string svcName = "TryGetqueuetimesplitByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            return XmlHelper.FromOuterXml<queuetimesplit>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Single-record read by string ID, deserialized as one queuetimesplit rather than a list.
		/// </summary>
		public queuetimesplit GetqueuetimesplitByID(string input_ID)
		{
			const string svcName = "GetqueuetimesplitByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            return XmlHelper.FromOuterXml<queuetimesplit>(Exec(svcName, svcArgs));
		}

		/// <summary>
		/// Sends the whole object as one XML argument and returns the int parsed from the reply.
		/// </summary>
		public int Insertqueuetimesplit(queuetimesplit obj)
		{
			const string svcName = "Insertqueuetimesplit";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Save and Update have the same client code and differ only in the operation name sent;
		/// which one inserts or overwrites is decided remotely.
		/// </summary>
		public int SavequeuetimesplitByID(queuetimesplit obj)
		{
			const string svcName = "SavequeuetimesplitByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
		}

		/// <summary>
		/// Update by ID; the ID travels inside the serialized object rather than as a separate
		/// argument.
		/// </summary>
		public int UpdatequeuetimesplitByID(queuetimesplit obj)
		{
			const string svcName = "UpdatequeuetimesplitByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(obj) };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
		}

		/// <summary>
		/// Delete takes only the ID string and returns the int from the reply.
		/// </summary>
		public int DeletequeuetimesplitByID(string input_ID)
		{
			const string svcName = "DeletequeuetimesplitByID";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_ID) };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
		}

		/// <summary>
		/// Counts all queuetimesplit records with an empty argument array, returning decimal like
		/// the queueservertype counts.
		/// </summary>
		public decimal Countqueuetimesplits()
		{
			const string svcName = "Countqueuetimesplits";
            string[] svcArgs = new string[] { };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
		}

		/// <summary>
		/// Count filtered by StartTime, serialized through GetOuterXml with no conversion here.
		/// </summary>
		public decimal CountqueuetimesplitsByStartTime(DateTime input_StartTime)
		{
			const string svcName = "CountqueuetimesplitsByStartTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_StartTime) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// Count filtered by EndTime, the same path as the StartTime count.
		/// </summary>
		public decimal CountqueuetimesplitsByEndTime(DateTime input_EndTime)
		{
			const string svcName = "CountqueuetimesplitsByEndTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_EndTime) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
		}

		/// <summary>
		/// Fetches every queuetimesplit in one call, with no paging.
		/// </summary>
		public List<queuetimesplit> Getqueuetimesplits()
		{
			const string svcName = "Getqueuetimesplits";
            string[] svcArgs = new string[] { };
            return XmlHelper.FromOuterXml<List<queuetimesplit>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// List lookup by StartTime, matching the StartTime count's argument form.
		/// </summary>
		public List<queuetimesplit> GetqueuetimesplitsByStartTime(DateTime input_StartTime)
		{
			const string svcName = "GetqueuetimesplitsByStartTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_StartTime) };
            return XmlHelper.FromOuterXml<List<queuetimesplit>>(Exec(svcName, svcArgs));
		}
		/// <summary>
		/// List lookup by EndTime, matching the EndTime count's argument form.
		/// </summary>
		public List<queuetimesplit> GetqueuetimesplitsByEndTime(DateTime input_EndTime)
		{
			const string svcName = "GetqueuetimesplitsByEndTime";
            string[] svcArgs = new string[] { XmlHelper.GetOuterXml(input_EndTime) };
            // If the remote reply changes shape, the type given to FromOuterXml here must change
            // with it.
            return XmlHelper.FromOuterXml<List<queuetimesplit>>(Exec(svcName, svcArgs));
		}

        #endregion
	}
}
