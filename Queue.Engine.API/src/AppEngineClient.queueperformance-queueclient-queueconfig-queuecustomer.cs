/*
 * Client-side wrappers that turn typed calls on queue performance, client, config and customer
 * records into named remote operations. Each public method serializes its arguments with
 * XmlHelper.GetOuterXml into a string array, passes that array to Exec along with an operation
 * name spelled the same as the method, and deserializes the returned string with
 * XmlHelper.FromOuterXml into the declared return type. None of these methods reads or writes a
 * field, so they share no state here and need no particular call order. Most filters return lists,
 * keyed lookups return one record, counts return decimal, and writes return int.
 */
using System;
using System.Collections.Generic;

using Queue.Helper;
using HELPER = Queue.Helper;

namespace Queue.Engine.API
{
	public abstract partial class AppEngineClient : IDisposable
	{
		/// <summary>
		/// Filters queueperformance records by an exact int volume. The client does no filtering
		/// itself: the value goes out as XML, and the list is taken as is from the reply.
		/// </summary>
		public List<queueperformance> GetqueueperformancesByBusinessVolume(int input_BusinessVolume)
		{
			// The operation name is a plain string literal, so renaming the method does not change
			// what is requested. The literal and the method name have to be kept in step by hand.
			var str = Exec("GetqueueperformancesByBusinessVolume",
				new string[]{
					XmlHelper.GetOuterXml(input_BusinessVolume),
				}
			);
			// FromOuterXml is given the full generic type List<queueperformance>, so the reply has
			// to have that shape to deserialize into the list.
			return XmlHelper.FromOuterXml<List<queueperformance>>(str);
		}
		/// <summary>
		/// The score is a decimal rather than a double, so a value such as 0.1 is held exactly
		/// before GetOuterXml serializes it.
		/// </summary>
		public List<queueperformance> GetqueueperformancesByBusinessScore(decimal input_BusinessScore)
		{
			var str = Exec("GetqueueperformancesByBusinessScore",
				new string[]{
					XmlHelper.GetOuterXml(input_BusinessScore),
				}
			);
			return XmlHelper.FromOuterXml<List<queueperformance>>(str);
		}
		/// <summary>
		/// Same pattern as the BusinessVolume lookup, but the operation name selects the GS field;
		/// the two methods differ only in the literal.
		/// </summary>
		public List<queueperformance> GetqueueperformancesByGSBusinessVolume(int input_GSBusinessVolume)
		{
			var str = Exec("GetqueueperformancesByGSBusinessVolume",
				new string[]{
					XmlHelper.GetOuterXml(input_GSBusinessVolume),
				}
			);
			return XmlHelper.FromOuterXml<List<queueperformance>>(str);
		}
		public List<queueperformance> GetqueueperformancesByGSBusinessScore(decimal input_GSBusinessScore)
		{
			var str = Exec("GetqueueperformancesByGSBusinessScore",
				new string[]{
					XmlHelper.GetOuterXml(input_GSBusinessScore),
				}
			);
			return XmlHelper.FromOuterXml<List<queueperformance>>(str);
		}
		/// <summary>
		/// SumScore is also decimal, so the lookup sends the caller's value with no binary rounding
		/// on the client side.
		/// </summary>
		public List<queueperformance> GetqueueperformancesBySumScore(decimal input_SumScore)
		{
			var str = Exec("GetqueueperformancesBySumScore",
				new string[]{
					XmlHelper.GetOuterXml(input_SumScore),
				}
			);
			return XmlHelper.FromOuterXml<List<queueperformance>>(str);
		}
		/// <summary>
		/// Although it counts queueclient rows, it sits among the queueperformance members. It
		/// takes the same DateTime as GetqueueclientsByT3 but returns only a decimal count, so the
		/// client never deserializes any records for it.
		/// </summary>
		public decimal CountqueueclientsByT3(DateTime input_T3)
		{
			var str = Exec("CountqueueclientsByT3",
				new string[]{
					XmlHelper.GetOuterXml(input_T3),
				}
			);
			// A count of three arrives as 3m. A caller that needs an int must convert it, for
			// example with Convert.ToInt32, which throws OverflowException if the value is outside
			// int range.
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public List<queueclient> Getqueueclients()
		{
			// With no parameter, Exec still gets an array, just an empty one rather than null, so
			// every call hands it an array with one element per method parameter.
			var str = Exec("Getqueueclients",
				new string[]{
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		/// <summary>
		/// A null input_Customer is still passed to GetOuterXml. This method adds no null or empty
		/// check of its own, so what gets sent is whatever that helper writes.
		/// </summary>
		public List<queueclient> GetqueueclientsByCustomer(string input_Customer)
		{
			var str = Exec("GetqueueclientsByCustomer",
				new string[]{
					XmlHelper.GetOuterXml(input_Customer),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByIC(string input_IC)
		{
			var str = Exec("GetqueueclientsByIC",
				new string[]{
					XmlHelper.GetOuterXml(input_IC),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByID(string input_ID)
		{
			var str = Exec("GetqueueclientsByID",
				new string[]{
					XmlHelper.GetOuterXml(input_ID),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByCardInfo(string input_CardInfo)
		{
			var str = Exec("GetqueueclientsByCardInfo",
				new string[]{
					XmlHelper.GetOuterXml(input_CardInfo),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByPhone(string input_Phone)
		{
			var str = Exec("GetqueueclientsByPhone",
				new string[]{
					XmlHelper.GetOuterXml(input_Phone),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		/// <summary>
		/// IsBack is a byte, so any value from 0 to 255 can be sent; the client does not restrict
		/// it to 0 or 1.
		/// </summary>
		public List<queueclient> GetqueueclientsByIsBack(byte input_IsBack)
		{
			var str = Exec("GetqueueclientsByIsBack",
				new string[]{
					XmlHelper.GetOuterXml(input_IsBack),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByWXID(string input_WXID)
		{
			var str = Exec("GetqueueclientsByWXID",
				new string[]{
					XmlHelper.GetOuterXml(input_WXID),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		/// <summary>
		/// C1 to C3 are string filters and N1 to N3 are decimal filters. Each method differs from
		/// its neighbours only in the operation literal and the parameter type.
		/// </summary>
		public List<queueclient> GetqueueclientsByC1(string input_C1)
		{
			var str = Exec("GetqueueclientsByC1",
				new string[]{
					XmlHelper.GetOuterXml(input_C1),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByC2(string input_C2)
		{
			var str = Exec("GetqueueclientsByC2",
				new string[]{
					XmlHelper.GetOuterXml(input_C2),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByC3(string input_C3)
		{
			var str = Exec("GetqueueclientsByC3",
				new string[]{
					XmlHelper.GetOuterXml(input_C3),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByN1(decimal input_N1)
		{
			var str = Exec("GetqueueclientsByN1",
				new string[]{
					XmlHelper.GetOuterXml(input_N1),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByN2(decimal input_N2)
		{
			var str = Exec("GetqueueclientsByN2",
				new string[]{
					XmlHelper.GetOuterXml(input_N2),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByN3(decimal input_N3)
		{
			var str = Exec("GetqueueclientsByN3",
				new string[]{
					XmlHelper.GetOuterXml(input_N3),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		/// <summary>
		/// T1, T2 and T3 take a full DateTime. The client neither truncates the value nor converts
		/// its time zone before serializing, so the caller must pass the exact value it means to
		/// match.
		/// </summary>
		public List<queueclient> GetqueueclientsByT1(DateTime input_T1)
		{
			var str = Exec("GetqueueclientsByT1",
				new string[]{
					XmlHelper.GetOuterXml(input_T1),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByT2(DateTime input_T2)
		{
			var str = Exec("GetqueueclientsByT2",
				new string[]{
					XmlHelper.GetOuterXml(input_T2),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		public List<queueclient> GetqueueclientsByT3(DateTime input_T3)
		{
			var str = Exec("GetqueueclientsByT3",
				new string[]{
					XmlHelper.GetOuterXml(input_T3),
				}
			);
			return XmlHelper.FromOuterXml<List<queueclient>>(str);
		}
		/// <summary>
		/// Unlike the single-value filters, the whole Search_queueclient object goes out as one
		/// array element, so every criterion it carries travels in a single call.
		/// </summary>
		public SearchModel<queueclient> Searchqueueclient(Search_queueclient args)
		{
			var str = Exec("Searchqueueclient",
				new string[]{
					XmlHelper.GetOuterXml(args),
				}
			);
			// The result is a SearchModel<queueclient> rather than a bare list, so whatever the
			// wrapper holds besides the records arrives in the same reply.
			return XmlHelper.FromOuterXml<SearchModel<queueclient>>(str);
		}
		/// <summary>
		/// TryGet and Get for the same key have identical client code and the same return type. Any
		/// difference between them, such as the result for an ID that matches nothing, comes only
		/// from what the remote operation returns.
		/// </summary>
		public queueconfig TryGetqueueconfigByID(string input_ID)
		{
			var str = Exec("TryGetqueueconfigByID",
				new string[]{
					XmlHelper.GetOuterXml(input_ID),
				}
			);
			return XmlHelper.FromOuterXml<queueconfig>(str);
		}
		public queueconfig GetqueueconfigByID(string input_ID)
		{
			var str = Exec("GetqueueconfigByID",
				new string[]{
					XmlHelper.GetOuterXml(input_ID),
				}
			);
			return XmlHelper.FromOuterXml<queueconfig>(str);
		}
		/// <summary>
		/// Insert, Save and Update each send the whole queueconfig object as their only argument.
		/// No key is passed separately, so for the ByID variants the ID must already be set on obj.
		/// </summary>
		public int Insertqueueconfig(queueconfig obj)
		{
			var str = Exec("Insertqueueconfig",
				new string[]{
					XmlHelper.GetOuterXml(obj),
				}
			);
			// The int is deserialized from the reply and handed back as is; the client neither
			// interprets nor checks it.
			return XmlHelper.FromOuterXml<int>(str);
		}
		/// <summary>
		/// Save and Update send the same payload and differ only in the operation literal, so their
		/// distinct behaviour depends entirely on the remote side.
		/// </summary>
		public int SavequeueconfigByID(queueconfig obj)
		{
			var str = Exec("SavequeueconfigByID",
				new string[]{
					XmlHelper.GetOuterXml(obj),
				}
			);
			return XmlHelper.FromOuterXml<int>(str);
		}
		public int UpdatequeueconfigByID(queueconfig obj)
		{
			var str = Exec("UpdatequeueconfigByID",
				new string[]{
					XmlHelper.GetOuterXml(obj),
				}
			);
			return XmlHelper.FromOuterXml<int>(str);
		}
		/// <summary>
		/// Delete sends only the key string, not an object, so no other field is read on the client
		/// side.
		/// </summary>
		public int DeletequeueconfigByID(string input_ID)
		{
			var str = Exec("DeletequeueconfigByID",
				new string[]{
					XmlHelper.GetOuterXml(input_ID),
				}
			);
			return XmlHelper.FromOuterXml<int>(str);
		}
		/// <summary>
		/// The queueconfig counts mirror the Get...s filters below, field for field. Each returns a
		/// decimal by the same route as CountqueueclientsByT3, and the empty-array form here counts
		/// with no filter.
		/// </summary>
		public decimal Countqueueconfigs()
		{
			var str = Exec("Countqueueconfigs",
				new string[]{
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsByFlag(string input_Flag)
		{
			var str = Exec("CountqueueconfigsByFlag",
				new string[]{
					XmlHelper.GetOuterXml(input_Flag),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsBySysName(string input_SysName)
		{
			var str = Exec("CountqueueconfigsBySysName",
				new string[]{
					XmlHelper.GetOuterXml(input_SysName),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsByRemarks(string input_Remarks)
		{
			var str = Exec("CountqueueconfigsByRemarks",
				new string[]{
					XmlHelper.GetOuterXml(input_Remarks),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		/// <summary>
		/// IsDisabled is passed as a raw byte. As with IsBack, the client does not limit the value
		/// to 0 or 1.
		/// </summary>
		public decimal CountqueueconfigsByIsDisabled(byte input_IsDisabled)
		{
			var str = Exec("CountqueueconfigsByIsDisabled",
				new string[]{
					XmlHelper.GetOuterXml(input_IsDisabled),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsByMoreInfo(string input_MoreInfo)
		{
			var str = Exec("CountqueueconfigsByMoreInfo",
				new string[]{
					XmlHelper.GetOuterXml(input_MoreInfo),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsByC1(string input_C1)
		{
			var str = Exec("CountqueueconfigsByC1",
				new string[]{
					XmlHelper.GetOuterXml(input_C1),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsByC2(string input_C2)
		{
			var str = Exec("CountqueueconfigsByC2",
				new string[]{
					XmlHelper.GetOuterXml(input_C2),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsByC3(string input_C3)
		{
			var str = Exec("CountqueueconfigsByC3",
				new string[]{
					XmlHelper.GetOuterXml(input_C3),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsByN1(decimal input_N1)
		{
			var str = Exec("CountqueueconfigsByN1",
				new string[]{
					XmlHelper.GetOuterXml(input_N1),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsByN2(decimal input_N2)
		{
			var str = Exec("CountqueueconfigsByN2",
				new string[]{
					XmlHelper.GetOuterXml(input_N2),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsByN3(decimal input_N3)
		{
			var str = Exec("CountqueueconfigsByN3",
				new string[]{
					XmlHelper.GetOuterXml(input_N3),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		/// <summary>
		/// A count keyed on a DateTime matches only what the remote side compares against the
		/// serialized value. The client sends the caller's DateTime unchanged.
		/// </summary>
		public decimal CountqueueconfigsByT1(DateTime input_T1)
		{
			var str = Exec("CountqueueconfigsByT1",
				new string[]{
					XmlHelper.GetOuterXml(input_T1),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsByT2(DateTime input_T2)
		{
			var str = Exec("CountqueueconfigsByT2",
				new string[]{
					XmlHelper.GetOuterXml(input_T2),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueueconfigsByT3(DateTime input_T3)
		{
			var str = Exec("CountqueueconfigsByT3",
				new string[]{
					XmlHelper.GetOuterXml(input_T3),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		/// <summary>
		/// Returns every queueconfig in the reply as one list. Nothing here pages or limits the
		/// result, so a large reply is deserialized into memory in full.
		/// </summary>
		public List<queueconfig> Getqueueconfigs()
		{
			var str = Exec("Getqueueconfigs",
				new string[]{
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByFlag(string input_Flag)
		{
			var str = Exec("GetqueueconfigsByFlag",
				new string[]{
					XmlHelper.GetOuterXml(input_Flag),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsBySysName(string input_SysName)
		{
			var str = Exec("GetqueueconfigsBySysName",
				new string[]{
					XmlHelper.GetOuterXml(input_SysName),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByRemarks(string input_Remarks)
		{
			var str = Exec("GetqueueconfigsByRemarks",
				new string[]{
					XmlHelper.GetOuterXml(input_Remarks),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		/// <summary>
		/// Takes the same byte as CountqueueconfigsByIsDisabled; call the count instead when only
		/// the number is needed, so the records are never deserialized.
		/// </summary>
		public List<queueconfig> GetqueueconfigsByIsDisabled(byte input_IsDisabled)
		{
			var str = Exec("GetqueueconfigsByIsDisabled",
				new string[]{
					XmlHelper.GetOuterXml(input_IsDisabled),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByMoreInfo(string input_MoreInfo)
		{
			var str = Exec("GetqueueconfigsByMoreInfo",
				new string[]{
					XmlHelper.GetOuterXml(input_MoreInfo),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByC1(string input_C1)
		{
			var str = Exec("GetqueueconfigsByC1",
				new string[]{
					XmlHelper.GetOuterXml(input_C1),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByC2(string input_C2)
		{
			var str = Exec("GetqueueconfigsByC2",
				new string[]{
					XmlHelper.GetOuterXml(input_C2),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByC3(string input_C3)
		{
			var str = Exec("GetqueueconfigsByC3",
				new string[]{
					XmlHelper.GetOuterXml(input_C3),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByN1(decimal input_N1)
		{
			var str = Exec("GetqueueconfigsByN1",
				new string[]{
					XmlHelper.GetOuterXml(input_N1),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByN2(decimal input_N2)
		{
			var str = Exec("GetqueueconfigsByN2",
				new string[]{
					XmlHelper.GetOuterXml(input_N2),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByN3(decimal input_N3)
		{
			var str = Exec("GetqueueconfigsByN3",
				new string[]{
					XmlHelper.GetOuterXml(input_N3),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByT1(DateTime input_T1)
		{
			var str = Exec("GetqueueconfigsByT1",
				new string[]{
					XmlHelper.GetOuterXml(input_T1),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByT2(DateTime input_T2)
		{
			var str = Exec("GetqueueconfigsByT2",
				new string[]{
					XmlHelper.GetOuterXml(input_T2),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		public List<queueconfig> GetqueueconfigsByT3(DateTime input_T3)
		{
			var str = Exec("GetqueueconfigsByT3",
				new string[]{
					XmlHelper.GetOuterXml(input_T3),
				}
			);
			return XmlHelper.FromOuterXml<List<queueconfig>>(str);
		}
		/// <summary>
		/// Same shape as Searchqueueclient: one search object in, one SearchModel out, with the
		/// config type in both places.
		/// </summary>
		public SearchModel<queueconfig> Searchqueueconfig(Search_queueconfig args)
		{
			var str = Exec("Searchqueueconfig",
				new string[]{
					XmlHelper.GetOuterXml(args),
				}
			);
			return XmlHelper.FromOuterXml<SearchModel<queueconfig>>(str);
		}
		/// <summary>
		/// queuecustomer has two keys, ID and CardId, and each has its own TryGet, Get, Save,
		/// Update and Delete. The chosen key is encoded only in the operation name.
		/// </summary>
		public queuecustomer TryGetqueuecustomerByID(string input_ID)
		{
			var str = Exec("TryGetqueuecustomerByID",
				new string[]{
					XmlHelper.GetOuterXml(input_ID),
				}
			);
			return XmlHelper.FromOuterXml<queuecustomer>(str);
		}
		public queuecustomer GetqueuecustomerByID(string input_ID)
		{
			var str = Exec("GetqueuecustomerByID",
				new string[]{
					XmlHelper.GetOuterXml(input_ID),
				}
			);
			return XmlHelper.FromOuterXml<queuecustomer>(str);
		}
		/// <summary>
		/// Same client code as TryGetqueuecustomerByID, but the lookup string is sent under the
		/// CardId operation, so a card value passed to the ID variant goes to a different
		/// operation.
		/// </summary>
		public queuecustomer TryGetqueuecustomerByCardId(string input_CardId)
		{
			var str = Exec("TryGetqueuecustomerByCardId",
				new string[]{
					XmlHelper.GetOuterXml(input_CardId),
				}
			);
			return XmlHelper.FromOuterXml<queuecustomer>(str);
		}
		public queuecustomer GetqueuecustomerByCardId(string input_CardId)
		{
			var str = Exec("GetqueuecustomerByCardId",
				new string[]{
					XmlHelper.GetOuterXml(input_CardId),
				}
			);
			return XmlHelper.FromOuterXml<queuecustomer>(str);
		}
		/// <summary>
		/// Insert has no key suffix. The whole object is serialized, and the int reply is returned
		/// without any check.
		/// </summary>
		public int Insertqueuecustomer(queuecustomer obj)
		{
			var str = Exec("Insertqueuecustomer",
				new string[]{
					XmlHelper.GetOuterXml(obj),
				}
			);
			return XmlHelper.FromOuterXml<int>(str);
		}
		/// <summary>
		/// The ByID suffix is all that separates this from SavequeuecustomerByCardId. Both send the
		/// same object, so obj must carry whichever key the chosen operation names.
		/// </summary>
		public int SavequeuecustomerByID(queuecustomer obj)
		{
			var str = Exec("SavequeuecustomerByID",
				new string[]{
					XmlHelper.GetOuterXml(obj),
				}
			);
			return XmlHelper.FromOuterXml<int>(str);
		}
		/// <summary>
		/// Sends the whole object as SavequeuecustomerByID does. Here the CardId property on obj is
		/// the one the operation name refers to, so it must be filled in.
		/// </summary>
		public int SavequeuecustomerByCardId(queuecustomer obj)
		{
			var str = Exec("SavequeuecustomerByCardId",
				new string[]{
					XmlHelper.GetOuterXml(obj),
				}
			);
			return XmlHelper.FromOuterXml<int>(str);
		}
		public int UpdatequeuecustomerByID(queuecustomer obj)
		{
			var str = Exec("UpdatequeuecustomerByID",
				new string[]{
					XmlHelper.GetOuterXml(obj),
				}
			);
			return XmlHelper.FromOuterXml<int>(str);
		}
		/// <summary>
		/// Update by CardId sends the whole object; with no separate key argument, the CardId
		/// cannot be changed through obj and matched on its old value in the same call.
		/// </summary>
		public int UpdatequeuecustomerByCardId(queuecustomer obj)
		{
			var str = Exec("UpdatequeuecustomerByCardId",
				new string[]{
					XmlHelper.GetOuterXml(obj),
				}
			);
			return XmlHelper.FromOuterXml<int>(str);
		}
		/// <summary>
		/// Delete by ID sends only the key string. The int result is returned unchecked, so the
		/// caller must inspect it to see what the remote side reports.
		/// </summary>
		public int DeletequeuecustomerByID(string input_ID)
		{
			var str = Exec("DeletequeuecustomerByID",
				new string[]{
					XmlHelper.GetOuterXml(input_ID),
				}
			);
			return XmlHelper.FromOuterXml<int>(str);
		}
		/// <summary>
		/// The CardId counterpart of DeletequeuecustomerByID. The same string can produce different
		/// results depending on which of the two is called.
		/// </summary>
		public int DeletequeuecustomerByCardId(string input_CardId)
		{
			var str = Exec("DeletequeuecustomerByCardId",
				new string[]{
					XmlHelper.GetOuterXml(input_CardId),
				}
			);
			return XmlHelper.FromOuterXml<int>(str);
		}
		/// <summary>
		/// An unfiltered count of customers, sent with an empty argument array and returned as a
		/// decimal.
		/// </summary>
		public decimal Countqueuecustomers()
		{
			var str = Exec("Countqueuecustomers",
				new string[]{
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueuecustomersByName(string input_Name)
		{
			var str = Exec("CountqueuecustomersByName",
				new string[]{
					XmlHelper.GetOuterXml(input_Name),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueuecustomersByCardInfo(string input_CardInfo)
		{
			var str = Exec("CountqueuecustomersByCardInfo",
				new string[]{
					XmlHelper.GetOuterXml(input_CardInfo),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		public decimal CountqueuecustomersByPhone(string input_Phone)
		{
			var str = Exec("CountqueuecustomersByPhone",
				new string[]{
					XmlHelper.GetOuterXml(input_Phone),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		/// <summary>
		/// The customer field is IsBlack, while the queueclient field is IsBack. Both are bytes
		/// passed straight through with no range check.
		/// </summary>
		public decimal CountqueuecustomersByIsBlack(byte input_IsBlack)
		{
			var str = Exec("CountqueuecustomersByIsBlack",
				new string[]{
					XmlHelper.GetOuterXml(input_IsBlack),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
		/// <summary>
		/// The last of the customer counts. Like the others, it returns a decimal and does no
		/// client-side validation of the WXID string.
		/// </summary>
		public decimal CountqueuecustomersByWXID(string input_WXID)
		{
			var str = Exec("CountqueuecustomersByWXID",
				new string[]{
					XmlHelper.GetOuterXml(input_WXID),
				}
			);
			return XmlHelper.FromOuterXml<decimal>(str);
		}
	}
}
