/*
 * Wraps a set of remote operations as typed methods: each method turns its arguments into XML
 * strings with XmlHelper.GetOuterXml, passes them with a fixed operation name to the class's Exec
 * member, and turns the returned XML string back into the declared return type with
 * XmlHelper.FromOuterXml. The methods cover counts, list lookups, single-record lookups, inserts,
 * saves, updates, deletes and paged searches for customers and customer groups, plus evaluation,
 * appointment, time-slot, user, holiday and template-send records. In this part, no method keeps
 * state between calls or depends on another having run first, so callers may invoke them in any
 * order. Each operation name literal equals its method name, but renaming a method leaves the
 * literal, and so what Exec receives, unchanged.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;
namespace Queue.Engine.API 
{
	public abstract partial class AppEngineClient : IDisposable
	{
		/// <summary>
		/// Counts customers matching a group id; the count is read back as decimal rather than int,
		/// so a caller needing an int must convert it.
		/// </summary>
		public decimal CountqueuecustomersByGroupId(string input_GroupId)
		{
			// This literal is the only thing telling Exec which operation to run, because many
			// methods here send an identically shaped one-element array; a typo sends the request
			// to a different operation or none.
			string svcName = "CountqueuecustomersByGroupId";
			// Arguments travel as an array of XML strings in parameter order; Exec receives
			// positions, not names, so reordering elements changes what each position carries.
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_GroupId), 
			};
			// Every method funnels through this one call, so all transport, error handling and
			// disposal behaviour comes from Exec, not from this method.
			string xml = Exec(svcName, svcArgs);
			// The generic type argument decides how the reply is parsed; it has to agree with what
			// the operation returns, or deserialization yields a wrong value or fails.
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// Same pattern as the group-id count, but the grade is serialized from an int, so the XML
		/// form follows XmlHelper's handling of integers rather than strings.
		/// </summary>
		public decimal CountqueuecustomersByGrade(int input_Grade)
		{
			string svcName = "CountqueuecustomersByGrade";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_Grade), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomersByC1(string input_C1)
		{
			string svcName = "CountqueuecustomersByC1";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_C1), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomersByC2(string input_C2)
		{
			string svcName = "CountqueuecustomersByC2";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_C2), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomersByC3(string input_C3)
		{
			string svcName = "CountqueuecustomersByC3";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_C3), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// The numeric filters N1 to N3 are sent as decimal values; a whole number such as 5 is
		/// passed as decimal 5, and its XML form comes from XmlHelper.
		/// </summary>
		public decimal CountqueuecustomersByN1(decimal input_N1)
		{
			string svcName = "CountqueuecustomersByN1";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_N1), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomersByN2(decimal input_N2)
		{
			string svcName = "CountqueuecustomersByN2";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_N2), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomersByN3(decimal input_N3)
		{
			string svcName = "CountqueuecustomersByN3";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_N3), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// The T1 to T3 filters send a full DateTime, time part included, so a match on a date
		/// alone depends on how the receiving side compares the serialized value.
		/// </summary>
		public decimal CountqueuecustomersByT1(DateTime input_T1)
		{
			string svcName = "CountqueuecustomersByT1";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_T1), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomersByT2(DateTime input_T2)
		{
			string svcName = "CountqueuecustomersByT2";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_T2), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomersByT3(DateTime input_T3)
		{
			string svcName = "CountqueuecustomersByT3";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_T3), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// Returns every customer record with no filter, so the list size is bounded only by what
		/// Exec returns.
		/// </summary>
		public List<queuecustomer> Getqueuecustomers()
		{
			string svcName = "Getqueuecustomers";
			// An explicit string[] type is needed here because an implicitly typed new[] with no
			// elements has no type for the compiler to infer; Exec still gets an empty, non-null
			// array.
			string[] svcArgs = new string[]
			{ 
			};
			string xml = Exec(svcName, svcArgs);
			// The reply is parsed as a list; whether a lookup with no matches yields an empty list
			// or something else depends on the XML that Exec returns.
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByName(string input_Name)
		{
			string svcName = "GetqueuecustomersByName";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_Name), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByCardInfo(string input_CardInfo)
		{
			string svcName = "GetqueuecustomersByCardInfo";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_CardInfo), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByPhone(string input_Phone)
		{
			string svcName = "GetqueuecustomersByPhone";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_Phone), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		/// <summary>
		/// The flag is sent as a byte, so a value such as 1 is serialized as a byte rather than a
		/// bool.
		/// </summary>
		public List<queuecustomer> GetqueuecustomersByIsBlack(byte input_IsBlack)
		{
			string svcName = "GetqueuecustomersByIsBlack";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_IsBlack), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByWXID(string input_WXID)
		{
			string svcName = "GetqueuecustomersByWXID";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_WXID), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByGroupId(string input_GroupId)
		{
			string svcName = "GetqueuecustomersByGroupId";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_GroupId), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByGrade(int input_Grade)
		{
			string svcName = "GetqueuecustomersByGrade";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_Grade), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByC1(string input_C1)
		{
			string svcName = "GetqueuecustomersByC1";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_C1), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByC2(string input_C2)
		{
			string svcName = "GetqueuecustomersByC2";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_C2), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByC3(string input_C3)
		{
			string svcName = "GetqueuecustomersByC3";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_C3), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByN1(decimal input_N1)
		{
			string svcName = "GetqueuecustomersByN1";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_N1), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByN2(decimal input_N2)
		{
			string svcName = "GetqueuecustomersByN2";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_N2), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByN3(decimal input_N3)
		{
			string svcName = "GetqueuecustomersByN3";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_N3), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		/// <summary>
		/// The time filters here mirror the count methods above: the same DateTime argument that a
		/// count method tallies is here used to fetch the matching records.
		/// </summary>
		public List<queuecustomer> GetqueuecustomersByT1(DateTime input_T1)
		{
			string svcName = "GetqueuecustomersByT1";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_T1), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByT2(DateTime input_T2)
		{
			string svcName = "GetqueuecustomersByT2";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_T2), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		public List<queuecustomer> GetqueuecustomersByT3(DateTime input_T3)
		{
			string svcName = "GetqueuecustomersByT3";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_T3), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomer>>(xml);
		}
		//--------------------------------------------------
		//searchqueuecustomer
		//--------------------------------------------------
		public SearchModel<queuecustomer> Searchqueuecustomer(Search_queuecustomer args)
		{
			// The whole search object is serialized as one XML argument, so all criteria, paging
			// included if the type carries it, travel inside that single element.
			string svcName = "Searchqueuecustomer";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(args),
			};
			string xml = Exec(svcName, svcArgs);
			// SearchModel wraps the queuecustomer results, so the reply has to match that
			// wrapper's XML shape, not a bare list.
			return XmlHelper.FromOuterXml<SearchModel<queuecustomer>>(
				xml);
		}
		/// <summary>
		/// On the client side this does exactly what GetqueuecustomergroupByID does; only the
		/// operation name differs, so any difference on an unknown ID comes from the reply Exec
		/// returns.
		/// </summary>
		public queuecustomergroup TryGetqueuecustomergroupByID(string input_ID)
		{
			string svcName = "TryGetqueuecustomergroupByID";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_ID), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queuecustomergroup>(
				xml);
		}
		/// <summary>
		/// Sends the ID as a single string argument and parses the reply as one group object.
		/// </summary>
		public queuecustomergroup GetqueuecustomergroupByID(string input_ID)
		{
			string svcName = "GetqueuecustomergroupByID";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_ID), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queuecustomergroup>(
				xml);
		}
		/// <summary>
		/// The whole group object is serialized as one argument; the int result is parsed from the
		/// reply, and its meaning is set by the operation, not by this method.
		/// </summary>
		public int Insertqueuecustomergroup(queuecustomergroup obj)
		{
			string svcName = "Insertqueuecustomergroup";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(obj), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(xml);
		}
		/// <summary>
		/// Identical to the insert and update methods except for the operation name, so choosing
		/// between insert, save and update changes only which operation Exec runs.
		/// </summary>
		public int SavequeuecustomergroupByID(queuecustomergroup obj)
		{
			string svcName = "SavequeuecustomergroupByID";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(obj), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(xml);
		}
		/// <summary>
		/// Same single-object argument and int reply as the insert and save methods.
		/// </summary>
		public int UpdatequeuecustomergroupByID(queuecustomergroup obj)
		{
			string svcName = "UpdatequeuecustomergroupByID";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(obj), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(xml);
		}
		/// <summary>
		/// Unlike insert, save and update, delete sends only the ID string, not the whole object.
		/// </summary>
		public int DeletequeuecustomergroupByID(string input_ID)
		{
			string svcName = "DeletequeuecustomergroupByID";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_ID), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(xml);
		}
		/// <summary>
		/// Counts all groups with no filter; like the other counts here it returns decimal, read
		/// directly from the reply.
		/// </summary>
		public decimal Countqueuecustomergroups()
		{
			string svcName = "Countqueuecustomergroups";
			// Empty string[] for the same type-inference reason as in the unfiltered customer
			// list.
			string[] svcArgs = new string[]
			{ 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomergroupsByName(string input_Name)
		{
			string svcName = "CountqueuecustomergroupsByName";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_Name), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomergroupsByParentId(string input_ParentId)
		{
			string svcName = "CountqueuecustomergroupsByParentId";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_ParentId), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomergroupsByRemark(string input_Remark)
		{
			string svcName = "CountqueuecustomergroupsByRemark";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_Remark), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// CreateTime and ModifyTime are sent as full DateTime values, matching the DateTime
		/// filters used for customers.
		/// </summary>
		public decimal CountqueuecustomergroupsByCreateTime(DateTime input_CreateTime)
		{
			string svcName = "CountqueuecustomergroupsByCreateTime";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_CreateTime), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomergroupsByCreateUserId(string input_CreateUserId)
		{
			string svcName = "CountqueuecustomergroupsByCreateUserId";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_CreateUserId), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomergroupsByModifyTime(DateTime input_ModifyTime)
		{
			string svcName = "CountqueuecustomergroupsByModifyTime";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_ModifyTime), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		public decimal CountqueuecustomergroupsByModifyUserId(string input_ModifyUserId)
		{
			string svcName = "CountqueuecustomergroupsByModifyUserId";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_ModifyUserId), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// Unfiltered group list; the reply is parsed as List of queuecustomergroup.
		/// </summary>
		public List<queuecustomergroup> Getqueuecustomergroups()
		{
			string svcName = "Getqueuecustomergroups";
			string[] svcArgs = new string[]
			{ 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomergroup>>(xml);
		}
		public List<queuecustomergroup> GetqueuecustomergroupsByName(string input_Name)
		{
			string svcName = "GetqueuecustomergroupsByName";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_Name), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomergroup>>(xml);
		}
		public List<queuecustomergroup> GetqueuecustomergroupsByParentId(string input_ParentId)
		{
			string svcName = "GetqueuecustomergroupsByParentId";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_ParentId), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomergroup>>(xml);
		}
		public List<queuecustomergroup> GetqueuecustomergroupsByRemark(string input_Remark)
		{
			string svcName = "GetqueuecustomergroupsByRemark";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_Remark), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomergroup>>(xml);
		}
		public List<queuecustomergroup> GetqueuecustomergroupsByCreateTime(DateTime input_CreateTime)
		{
			string svcName = "GetqueuecustomergroupsByCreateTime";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_CreateTime), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomergroup>>(xml);
		}
		public List<queuecustomergroup> GetqueuecustomergroupsByCreateUserId(string input_CreateUserId)
		{
			string svcName = "GetqueuecustomergroupsByCreateUserId";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_CreateUserId), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomergroup>>(xml);
		}
		public List<queuecustomergroup> GetqueuecustomergroupsByModifyTime(DateTime input_ModifyTime)
		{
			string svcName = "GetqueuecustomergroupsByModifyTime";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_ModifyTime), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomergroup>>(xml);
		}
		public List<queuecustomergroup> GetqueuecustomergroupsByModifyUserId(string input_ModifyUserId)
		{
			string svcName = "GetqueuecustomergroupsByModifyUserId";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_ModifyUserId), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queuecustomergroup>>(xml);
		}
		//--------------------------------------------------
		//searchqueuecustomergroup
		//--------------------------------------------------
		public SearchModel<queuecustomergroup> Searchqueuecustomergroup(Search_queuecustomergroup args)
		{
			string svcName = "Searchqueuecustomergroup";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(args),
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<SearchModel<queuecustomergroup>>(
				xml);
		}
		/// <summary>
		/// Evaluations are fetched by ID with the same Try and plain pair as groups; both build the
		/// same one-element argument array and only the operation name differs.
		/// </summary>
		public queueevaluation TryGetqueueevaluationByID(string input_ID)
		{
			string svcName = "TryGetqueueevaluationByID";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_ID), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queueevaluation>(xml);
		}
		public queueevaluation GetqueueevaluationByID(string input_ID)
		{
			string svcName = "GetqueueevaluationByID";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_ID), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queueevaluation>(xml);
		}
		/// <summary>
		/// Looks an evaluation up by its description text and parses the reply as a single object,
		/// not a list.
		/// </summary>
		public queueevaluation TryGetqueueevaluationByDescription(string input_Description)
		{
			string svcName = "TryGetqueueevaluationByDescription";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_Description), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queueevaluation>(
				xml);
		}
		/// <summary>
		/// Four arguments are sent in the order openid, startTime, endTime, typeId; typeId comes
		/// last here, whereas the time-slot methods below put it first.
		/// </summary>
		public List<queueyyinfo> GetYYInfoByOpenId(string openid, DateTime startTime, DateTime endTime, string typeId)
		{
			string svcName = "GetYYInfoByOpenId";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(openid), 
				XmlHelper.GetOuterXml(startTime), 
				XmlHelper.GetOuterXml(endTime), 
				XmlHelper.GetOuterXml(typeId), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueyyinfo>>(xml);
		}
		/// <summary>
		/// Takes the same four-argument shape as GetYYInfoByOpenId, but parses the reply as one
		/// queueyyinfo instead of a list, so the reply XML must describe a single record.
		/// </summary>
		public queueyyinfo GetYYInfoByIdCardNo(string idcardNo, DateTime startTime, DateTime endTime, string typeId)
		{
			string svcName = "GetYYInfoByIdCardNo";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(idcardNo), 
				XmlHelper.GetOuterXml(startTime), 
				XmlHelper.GetOuterXml(endTime), 
				XmlHelper.GetOuterXml(typeId), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queueyyinfo>(xml);
		}
		/// <summary>
		/// Takes only the openid and no time window, so whatever records the operation returns for
		/// that id come back as a list.
		/// </summary>
		public List<queueyyinfo> FindMyYY(string openid)
		{
			string svcName = "FindMyYY";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(openid), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueyyinfo>>(xml);
		}
		/// <summary>
		/// Unlike the other save methods, which return an int, this one parses the reply as a
		/// queueyyinfo object.
		/// </summary>
		public queueyyinfo SaveQueueYYInfo(queueyyinfo yyinfo)
		{
			string svcName = "SaveQueueYYInfo";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(yyinfo), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queueyyinfo>(xml);
		}
		/// <summary>
		/// Sends typeId, startTime, endTime in that order; for example, a call with type "A" and a
		/// one-day window sends three XML strings in exactly that sequence.
		/// </summary>
		public List<queueyytime> CheckYYTime(string typeId, DateTime startTime, DateTime endTime)
		{
			string svcName = "CheckYYTime";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(typeId), 
				XmlHelper.GetOuterXml(startTime), 
				XmlHelper.GetOuterXml(endTime), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueyytime>>(xml);
		}
		/// <summary>
		/// Takes a single DateTime instead of a start and end pair, so the array holds two
		/// elements: typeId, then time.
		/// </summary>
		public List<queueyytime> QueueYYTimeService_GetByDate(string typeId, DateTime time)
		{
			string svcName = "QueueYYTimeService_GetByDate";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(typeId), 
				XmlHelper.GetOuterXml(time), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueyytime>>(xml);
		}
		/// <summary>
		/// Same three arguments, same order and same return type as CheckYYTime and
		/// GetYYTimeByDate; the three methods differ only in the operation name sent.
		/// </summary>
		public List<queueyytime> GetYYTimeByRecord(string typeId, DateTime startTime, DateTime endTime)
		{
			string svcName = "GetYYTimeByRecord";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(typeId), 
				XmlHelper.GetOuterXml(startTime), 
				XmlHelper.GetOuterXml(endTime), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueyytime>>(xml);
		}
		/// <summary>
		/// Argument order typeId, startTime, endTime matches CheckYYTime, so swapping between these
		/// methods needs no change at the call site.
		/// </summary>
		public List<queueyytime> GetYYTimeByDate(string typeId, DateTime startTime, DateTime endTime)
		{
			string svcName = "GetYYTimeByDate";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(typeId), 
				XmlHelper.GetOuterXml(startTime), 
				XmlHelper.GetOuterXml(endTime), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueyytime>>(xml);
		}
		//--------------------------------------------------
		//searchqueuebwuser_simple
		//--------------------------------------------------
		public SearchModel<queuebwuser> QueuebwUserService_SearchSimple(Search_queuebwuser args)
		{
			// The search object for users is sent as one XML argument, and the reply is parsed
			// into a SearchModel of queuebwuser.
			string svcName = "QueuebwUserService_SearchSimple";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(args),
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<SearchModel<queuebwuser>>(
				xml);
		}
		//--------------------------------------------------
		//searchqueueholiday_simple
		//--------------------------------------------------
		public SearchModel<queueholiday> QueueHolidayService_SearchSimple(Search_queueholiday args)
		{
			// Holiday search follows the same single-argument search pattern, with the reply
			// parsed into a SearchModel of queueholiday.
			string svcName = "QueueHolidayService_SearchSimple";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(args),
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<SearchModel<queueholiday>>(
				xml);
		}
		/// <summary>
		/// Like the other Try and plain ID lookups, this builds the same request as
		/// Getqueue_wx_templatenewssendByid; only the operation name differs.
		/// </summary>
		public queue_wx_templatenewssend TryGetqueue_wx_templatenewssendByid(string input_id)
		{
			string svcName = "TryGetqueue_wx_templatenewssendByid";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_id), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queue_wx_templatenewssend>(
				xml);
		}
		public queue_wx_templatenewssend Getqueue_wx_templatenewssendByid(string input_id)
		{
			string svcName = "Getqueue_wx_templatenewssendByid";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_id), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queue_wx_templatenewssend>(
				xml);
		}
		/// <summary>
		/// Sends the whole template-send object and parses an int from the reply, matching the
		/// group insert.
		/// </summary>
		public int Insertqueue_wx_templatenewssend(queue_wx_templatenewssend obj)
		{
			string svcName = "Insertqueue_wx_templatenewssend";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(obj), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(xml);
		}
		/// <summary>
		/// Save and update for this record take the same object argument and return an int, so only
		/// the operation name tells them apart.
		/// </summary>
		public int Savequeue_wx_templatenewssendByid(queue_wx_templatenewssend obj)
		{
			string svcName = "Savequeue_wx_templatenewssendByid";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(obj), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(xml);
		}
		public int Updatequeue_wx_templatenewssendByid(queue_wx_templatenewssend obj)
		{
			string svcName = "Updatequeue_wx_templatenewssendByid";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(obj), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(xml);
		}
		/// <summary>
		/// Deletes by the lowercase-named id string alone, as the group delete does with its ID.
		/// </summary>
		public int Deletequeue_wx_templatenewssendByid(string input_id)
		{
			string svcName = "Deletequeue_wx_templatenewssendByid";
			string[] svcArgs = new []
			{ 
				XmlHelper.GetOuterXml(input_id), 
			};
			string xml = Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<int>(xml);
		}
		/// <summary>
		/// Unfiltered count of template-send records, returned as decimal like the other counts.
		/// </summary>
		public decimal Countqueue_wx_templatenewssends()
		{
			string svcName = "Countqueue_wx_templatenewssends";
			// Empty array typed explicitly for the same reason as in the other no-argument
			// methods, so Exec gets a zero-length array.
			string[] svcArgs = new string[]
			{ 
			};
			string xml = Exec(svcName, svcArgs);
			// The reply is parsed as decimal; a reply that is not a decimal in XmlHelper's format
			// makes this call fail instead of returning a count.
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
	}
}
