/*
 * Gives one typed client method per remote operation for five record kinds. Every method follows
 * the same three steps. It names the operation with a string equal to the method's own name. It
 * turns each argument into XML text with XmlHelper.GetOuterXml and packs the results into a string
 * array. It then passes both to Exec and reads the reply back into the declared return type with
 * XmlHelper.FromOuterXml. The methods keep no state of their own and need no call order among
 * themselves, since anything shared between calls sits behind Exec. Replies come in five shapes:
 * single records, int results for writes, decimal counts, lists and SearchModel pages.
 */
using System.Collections.Generic;
using Queue.Helper;
using System.Xml.Serialization;
using System;
using System.ServiceModel;

namespace Queue.Engine.API
{ 
	public abstract partial class AppEngineClient : IDisposable
	{
		/// <summary>
		/// This method shows the pattern used everywhere below. For input_ID "42", svcName becomes
		/// "GetqueuecustomerByID", svcArgs holds one string (the XML form of "42"), Exec carries
		/// both, and the reply text is read back as a queuecustomer. Changing the wire format
		/// therefore means changing XmlHelper, not these methods.
		/// </summary>
		public queuecustomer GetqueuecustomerByID(string input_ID)
        {
		    // The operation name is the only thing telling Exec which remote call to make, so it
		    // must stay equal to the remote name. A method copied from a neighbour without
		    // renaming this string would quietly run the neighbour's operation instead.
		    string svcName = "GetqueuecustomerByID";
			// Exec sees arguments only by their position in this array. An operation with several
			// arguments would need this order to follow the remote signature; here there is a
			// single slot.
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_ID)};
			var objOutput = Exec(svcName, svcArgs);
			// The type parameter decides how the reply is read. If the remote side returned a
			// different shape, the mismatch would surface here in FromOuterXml, not in Exec.
			return XmlHelper.FromOuterXml<queuecustomer>(objOutput);
		}
		/// <summary>
		/// Apart from the operation name, this body is identical to GetqueuecustomerByCardId below.
		/// Any difference in how the two handle a card id with no match therefore comes from the
		/// remote side, not from this client.
		/// </summary>
		public queuecustomer TryGetqueuecustomerByCardId(string input_CardId)
        {
		    string svcName = "TryGetqueuecustomerByCardId";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_CardId)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queuecustomer>(objOutput);
		}
		/// <summary>
		/// The reply is read with the same FromOuterXml&lt;queuecustomer&gt; call as the Try form.
		/// So what a caller gets when nothing matches depends on what the remote side sends and how
		/// FromOuterXml reads it.
		/// </summary>
		public queuecustomer GetqueuecustomerByCardId(string input_CardId)
        {
		    string svcName = "GetqueuecustomerByCardId";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_CardId)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queuecustomer>(objOutput);
		}
		/// <summary>
		/// The whole object is sent as one XML argument, and the int the remote side sends back is
		/// returned. Nothing here checks that value, so a caller that needs to know whether a row
		/// was written must read the result itself.
		/// </summary>
		public int Insertqueuecustomer(queuecustomer obj)
        {
		    string svcName = "Insertqueuecustomer";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		/// <summary>
		/// The Save and Update variants send exactly the same argument, the full object. Only the
		/// operation name string distinguishes SavequeuecustomerByID from UpdatequeuecustomerByID
		/// or from the ByCardId forms.
		/// </summary>
		public int SavequeuecustomerByID(queuecustomer obj)
        {
		    string svcName = "SavequeuecustomerByID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		/// <summary>
		/// No field of obj is checked before sending. The object goes to GetOuterXml as passed, and
		/// the int reply comes back unchanged.
		/// </summary>
		public int SavequeuecustomerByCardId(queuecustomer obj)
        {
		    string svcName = "SavequeuecustomerByCardId";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		public int UpdatequeuecustomerByID(queuecustomer obj)
        {
		    string svcName = "UpdatequeuecustomerByID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		/// <summary>
		/// The body is the same as UpdatequeuecustomerByID except for the name. Swapping the two
		/// strings would silently change which remote update runs, and the compiler would not
		/// notice.
		/// </summary>
		public int UpdatequeuecustomerByCardId(queuecustomer obj)
        {
		    string svcName = "UpdatequeuecustomerByCardId";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		/// <summary>
		/// Deletes take only the key value, not an object, so the serialized argument is a bare
		/// string. The int result is handed back without interpretation.
		/// </summary>
		public int DeletequeuecustomerByID(string input_ID)
        {
		    string svcName = "DeletequeuecustomerByID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_ID)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		public int DeletequeuecustomerByCardId(string input_CardId)
        {
		    string svcName = "DeletequeuecustomerByCardId";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_CardId)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		/// <summary>
		/// Counts with no filter still pass an array to Exec, just an empty one. Every method here
		/// builds a new array, so Exec never receives a null svcArgs from this class.
		/// </summary>
		public decimal Countqueuecustomers()
        {
		    string svcName = "Countqueuecustomers";
			string[] svcArgs = new string[]{};
			var objOutput = Exec(svcName, svcArgs);
			// Counts come back as decimal, not int. An explicit cast to int throws
			// OverflowException for a value outside int range, for example 3000000000, so callers
			// narrowing the result should allow for that.
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByName(string input_Name)
        {
		    string svcName = "CountqueuecustomersByName";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Name)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByCardInfo(string input_CardInfo)
        {
		    string svcName = "CountqueuecustomersByCardInfo";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_CardInfo)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByPhone(string input_Phone)
        {
		    string svcName = "CountqueuecustomersByPhone";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Phone)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		/// <summary>
		/// Value-type filters such as this byte go through the same GetOuterXml call as strings, so
		/// a byte of 1 travels as XML text just as a name would. The client does no range check on
		/// it.
		/// </summary>
		public decimal CountqueuecustomersByIsBlack(byte input_IsBlack)
        {
		    string svcName = "CountqueuecustomersByIsBlack";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_IsBlack)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByWXID(string input_WXID)
        {
		    string svcName = "CountqueuecustomersByWXID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_WXID)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByGroupId(string input_GroupId)
        {
		    string svcName = "CountqueuecustomersByGroupId";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_GroupId)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		/// <summary>
		/// The int grade is sent as given. Zero or negative grades are not rejected before the
		/// call.
		/// </summary>
		public decimal CountqueuecustomersByGrade(int input_Grade)
        {
		    string svcName = "CountqueuecustomersByGrade";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Grade)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByC1(string input_C1)
        {
		    string svcName = "CountqueuecustomersByC1";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_C1)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByC2(string input_C2)
        {
		    string svcName = "CountqueuecustomersByC2";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_C2)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByC3(string input_C3)
        {
		    string svcName = "CountqueuecustomersByC3";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_C3)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		/// <summary>
		/// The client does no rounding or rescaling of the decimal before handing it to
		/// GetOuterXml. The value sent is exactly the one the caller supplied.
		/// </summary>
		public decimal CountqueuecustomersByN1(decimal input_N1)
        {
		    string svcName = "CountqueuecustomersByN1";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_N1)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByN2(decimal input_N2)
        {
		    string svcName = "CountqueuecustomersByN2";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_N2)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByN3(decimal input_N3)
        {
		    string svcName = "CountqueuecustomersByN3";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_N3)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		/// <summary>
		/// The DateTime is passed to GetOuterXml as is, including its time of day and Kind. The
		/// client does not strip the time, so a caller wanting a whole day has to know how the
		/// remote side compares values.
		/// </summary>
		public decimal CountqueuecustomersByT1(DateTime input_T1)
        {
		    string svcName = "CountqueuecustomersByT1";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_T1)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByT2(DateTime input_T2)
        {
		    string svcName = "CountqueuecustomersByT2";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_T2)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuecustomersByT3(DateTime input_T3)
        {
		    string svcName = "CountqueuecustomersByT3";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_T3)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		/// <summary>
		/// This list has no filter, and FromOuterXml reads the entire reply into one List in
		/// memory, so its size grows with the number of stored rows. Searchqueuecustomer below
		/// takes a filter object instead.
		/// </summary>
		public List<queuecustomer> Getqueuecustomers()
        {
		    string svcName = "Getqueuecustomers";
			string[] svcArgs = new string[]{};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		/// <summary>
		/// Each ByX list method mirrors the Count method with the same suffix, sending the same
		/// single argument under a Get name. A count and its matching list can therefore be
		/// requested with identical inputs.
		/// </summary>
		public List<queuecustomer> GetqueuecustomersByName(string input_Name)
        {
		    string svcName = "GetqueuecustomersByName";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Name)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByCardInfo(string input_CardInfo)
        {
		    string svcName = "GetqueuecustomersByCardInfo";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_CardInfo)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByPhone(string input_Phone)
        {
		    string svcName = "GetqueuecustomersByPhone";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Phone)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		/// <summary>
		/// The byte filter matches CountqueuecustomersByIsBlack. Because both calls send the same
		/// value the same way, a caller can pair the count with this list to check the result size.
		/// </summary>
		public List<queuecustomer> GetqueuecustomersByIsBlack(byte input_IsBlack)
        {
		    string svcName = "GetqueuecustomersByIsBlack";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_IsBlack)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByWXID(string input_WXID)
        {
		    string svcName = "GetqueuecustomersByWXID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_WXID)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByGroupId(string input_GroupId)
        {
		    string svcName = "GetqueuecustomersByGroupId";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_GroupId)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByGrade(int input_Grade)
        {
		    string svcName = "GetqueuecustomersByGrade";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Grade)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByC1(string input_C1)
        {
		    string svcName = "GetqueuecustomersByC1";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_C1)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByC2(string input_C2)
        {
		    string svcName = "GetqueuecustomersByC2";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_C2)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByC3(string input_C3)
        {
		    string svcName = "GetqueuecustomersByC3";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_C3)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByN1(decimal input_N1)
        {
		    string svcName = "GetqueuecustomersByN1";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_N1)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByN2(decimal input_N2)
        {
		    string svcName = "GetqueuecustomersByN2";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_N2)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByN3(decimal input_N3)
        {
		    string svcName = "GetqueuecustomersByN3";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_N3)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		/// <summary>
		/// The DateTime is sent unmodified, as in the matching count. Two calls with values that
		/// differ only in milliseconds produce different arguments.
		/// </summary>
		public List<queuecustomer> GetqueuecustomersByT1(DateTime input_T1)
        {
		    string svcName = "GetqueuecustomersByT1";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_T1)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByT2(DateTime input_T2)
        {
		    string svcName = "GetqueuecustomersByT2";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_T2)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		public List<queuecustomer> GetqueuecustomersByT3(DateTime input_T3)
        {
		    string svcName = "GetqueuecustomersByT3";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_T3)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(objOutput);
		}
		/// <summary>
		/// Search takes one Search_queuecustomer object, serialized whole, and gets back a
		/// SearchModel&lt;queuecustomer&gt;. Whatever filter or paging fields that object carries
		/// are applied by the remote side, since the client only forwards them.
		/// </summary>
		public SearchModel<queuecustomer> Searchqueuecustomer(Search_queuecustomer args)
        {
		    string svcName = "Searchqueuecustomer";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(args)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<SearchModel<queuecustomer>>(objOutput);
		}
		/// <summary>
		/// queuecustomergroup is read here with a TryGet by ID, built exactly like the customer
		/// lookups with a single string argument and a typed reply.
		/// </summary>
		public queuecustomergroup TryGetqueuecustomergroupByID(string input_ID)
        {
		    string svcName = "TryGetqueuecustomergroupByID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_ID)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queuecustomergroup>(objOutput);
		}
		/// <summary>
		/// This record kind is reached only through search here. The method forwards a
		/// Search_queue_wx_templatenewssend object and reads the reply as a SearchModel of that
		/// type.
		/// </summary>
		public SearchModel<queue_wx_templatenewssend> Searchqueue_wx_templatenewssend(Search_queue_wx_templatenewssend args)
        {
		    string svcName = "Searchqueue_wx_templatenewssend";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(args)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<SearchModel<queue_wx_templatenewssend>>(objOutput);
		}
		/// <summary>
		/// Attendance records are keyed by KQID rather than ID. The lookups and Delete take a KQID
		/// string, and the Save and Update operations are named ByKQID.
		/// </summary>
		public queueattendance TryGetqueueattendanceByKQID(string input_KQID)
        {
		    string svcName = "TryGetqueueattendanceByKQID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_KQID)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queueattendance>(objOutput);
		}
		public queueattendance GetqueueattendanceByKQID(string input_KQID)
        {
		    string svcName = "GetqueueattendanceByKQID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_KQID)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queueattendance>(objOutput);
		}
		/// <summary>
		/// The insert operation name has no key suffix. The object is sent whole, as for the
		/// customer insert, and the int reply is passed back unchecked.
		/// </summary>
		public int Insertqueueattendance(queueattendance obj)
        {
		    string svcName = "Insertqueueattendance";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		public int SavequeueattendanceByKQID(queueattendance obj)
        {
		    string svcName = "SavequeueattendanceByKQID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		/// <summary>
		/// Save and Update for attendance both send the whole object. Only the operation name
		/// decides which remote action runs on it.
		/// </summary>
		public int UpdatequeueattendanceByKQID(queueattendance obj)
        {
		    string svcName = "UpdatequeueattendanceByKQID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		/// <summary>
		/// Delete sends only the KQID string, the same kind of argument GetqueueattendanceByKQID
		/// takes. The int reply is returned as the remote side produced it.
		/// </summary>
		public int DeletequeueattendanceByKQID(string input_KQID)
        {
		    string svcName = "DeletequeueattendanceByKQID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_KQID)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		/// <summary>
		/// As with customers, the total count uses an empty argument array and arrives as a
		/// decimal.
		/// </summary>
		public decimal Countqueueattendances()
        {
		    string svcName = "Countqueueattendances";
			string[] svcArgs = new string[]{};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueueattendancesByName(string input_Name)
        {
		    string svcName = "CountqueueattendancesByName";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Name)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueueattendancesByCode(string input_Code)
        {
		    string svcName = "CountqueueattendancesByCode";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Code)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueueattendancesByWinNumber(string input_WinNumber)
        {
		    string svcName = "CountqueueattendancesByWinNumber";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_WinNumber)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueueattendancesByRemark(string input_Remark)
        {
		    string svcName = "CountqueueattendancesByRemark";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Remark)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		/// <summary>
		/// State is a byte, so callers cannot pass values above 255. No further check is made
		/// before sending.
		/// </summary>
		public decimal CountqueueattendancesByState(byte input_State)
        {
		    string svcName = "CountqueueattendancesByState";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_State)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		/// <summary>
		/// The InWorkTime and AfterWorkTime counts differ only in operation name and parameter
		/// name. In both, the DateTime is sent unmodified.
		/// </summary>
		public decimal CountqueueattendancesByInWorkTime(DateTime input_InWorkTime)
        {
		    string svcName = "CountqueueattendancesByInWorkTime";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_InWorkTime)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueueattendancesByAfterWorkTime(DateTime input_AfterWorkTime)
        {
		    string svcName = "CountqueueattendancesByAfterWorkTime";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_AfterWorkTime)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		/// <summary>
		/// All attendance rows come back in one reply, read as List&lt;queueattendance&gt;. Like
		/// Getqueuecustomers, this call has no paging argument.
		/// </summary>
		public List<queueattendance> Getqueueattendances()
        {
		    string svcName = "Getqueueattendances";
			string[] svcArgs = new string[]{};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(objOutput);
		}
		public List<queueattendance> GetqueueattendancesByName(string input_Name)
        {
		    string svcName = "GetqueueattendancesByName";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Name)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(objOutput);
		}
		public List<queueattendance> GetqueueattendancesByCode(string input_Code)
        {
		    string svcName = "GetqueueattendancesByCode";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Code)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(objOutput);
		}
		public List<queueattendance> GetqueueattendancesByWinNumber(string input_WinNumber)
        {
		    string svcName = "GetqueueattendancesByWinNumber";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_WinNumber)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(objOutput);
		}
		public List<queueattendance> GetqueueattendancesByRemark(string input_Remark)
        {
		    string svcName = "GetqueueattendancesByRemark";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Remark)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(objOutput);
		}
		public List<queueattendance> GetqueueattendancesByState(byte input_State)
        {
		    string svcName = "GetqueueattendancesByState";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_State)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(objOutput);
		}
		public List<queueattendance> GetqueueattendancesByInWorkTime(DateTime input_InWorkTime)
        {
		    string svcName = "GetqueueattendancesByInWorkTime";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_InWorkTime)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(objOutput);
		}
		public List<queueattendance> GetqueueattendancesByAfterWorkTime(DateTime input_AfterWorkTime)
        {
		    string svcName = "GetqueueattendancesByAfterWorkTime";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_AfterWorkTime)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(objOutput);
		}
		/// <summary>
		/// Attendance search mirrors Searchqueuecustomer: one filter object goes in and one
		/// SearchModel comes out, with no filtering done on the client.
		/// </summary>
		public SearchModel<queueattendance> Searchqueueattendance(Search_queueattendance args)
        {
		    string svcName = "Searchqueueattendance";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(args)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<SearchModel<queueattendance>>(objOutput);
		}
		/// <summary>
		/// queuebwuser is keyed by an ID string. The TryGet and Get methods below differ only in
		/// the operation name sent to Exec.
		/// </summary>
		public queuebwuser TryGetqueuebwuserByID(string input_ID)
        {
		    string svcName = "TryGetqueuebwuserByID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_ID)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queuebwuser>(objOutput);
		}
		public queuebwuser GetqueuebwuserByID(string input_ID)
        {
		    string svcName = "GetqueuebwuserByID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_ID)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queuebwuser>(objOutput);
		}
		/// <summary>
		/// Insert and SavequeuebwuserByID both send the whole queuebwuser and return an int. A
		/// caller choosing between them relies on the remote behaviour behind each name.
		/// </summary>
		public int Insertqueuebwuser(queuebwuser obj)
        {
		    string svcName = "Insertqueuebwuser";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		public int SavequeuebwuserByID(queuebwuser obj)
        {
		    string svcName = "SavequeuebwuserByID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		public int UpdatequeuebwuserByID(queuebwuser obj)
        {
		    string svcName = "UpdatequeuebwuserByID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		public int DeletequeuebwuserByID(string input_ID)
        {
		    string svcName = "DeletequeuebwuserByID";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_ID)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(objOutput);
		}
		/// <summary>
		/// This is the total count of queuebwuser records, sent with an empty argument array and
		/// returned as a decimal.
		/// </summary>
		public decimal Countqueuebwusers()
        {
		    string svcName = "Countqueuebwusers";
			string[] svcArgs = new string[]{};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuebwusersByPhone(string input_Phone)
        {
		    string svcName = "CountqueuebwusersByPhone";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Phone)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		/// <summary>
		/// IdCardNo is sent as an ordinary string with no format check on the client, so any string
		/// the caller passes reaches the remote side.
		/// </summary>
		public decimal CountqueuebwusersByIdCardNo(string input_IdCardNo)
        {
		    string svcName = "CountqueuebwusersByIdCardNo";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_IdCardNo)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuebwusersByName(string input_Name)
        {
		    string svcName = "CountqueuebwusersByName";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Name)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuebwusersByType(byte input_Type)
        {
		    string svcName = "CountqueuebwusersByType";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Type)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		public decimal CountqueuebwusersByCreateTime(DateTime input_CreateTime)
        {
		    string svcName = "CountqueuebwusersByCreateTime";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_CreateTime)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		/// <summary>
		/// Record is a byte like Type. Both go through GetOuterXml as plain small numbers without
		/// validation.
		/// </summary>
		public decimal CountqueuebwusersByRecord(byte input_Record)
        {
		    string svcName = "CountqueuebwusersByRecord";
			string[] svcArgs = new string[]{XmlHelper.GetOuterXml(input_Record)};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(objOutput);
		}
		/// <summary>
		/// Returns an unfiltered list of every queuebwuser, read whole into memory from one reply
		/// in the same way as the other Get-all methods.
		/// </summary>
		public List<queuebwuser> Getqueuebwusers()
        {
		    string svcName = "Getqueuebwusers";
			string[] svcArgs = new string[]{};
			var objOutput = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuebwuser>>(objOutput);
		}
	}
}
