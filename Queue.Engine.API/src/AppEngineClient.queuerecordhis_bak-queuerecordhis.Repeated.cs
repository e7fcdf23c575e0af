/*
 * Gives typed wrappers for remote operations on queue record history data. Each method names an
 * operation in a string and serializes its single argument, or none, with XmlHelper.GetOuterXml.
 * It hands the name and argument array to Exec and turns Exec's result into the declared return
 * type with XmlHelper.FromOuterXml. The methods use only local variables, so they can be called in
 * any order, and nothing here catches exceptions: failures from serializing, from Exec or from
 * deserializing reach the caller directly. Lookups return lists of queuerecordhis_bak or
 * queuerecordhis, counts return decimal, and the write operations return int.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Queue.Helper;

namespace Queue.Engine.API
{
	public abstract partial class AppEngineClient : IDisposable
	{
		/// <summary>
		/// Looks up queuerecordhis_bak records by the IsCall byte. No range check is made here, so
		/// any byte from 0 to 255 is serialized and sent as given.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByIsCall(byte input_IsCall)
		{
			// Exec gets only this string and the argument array, so this text alone picks the
			// remote operation. Renaming the method does not change it, and changing the text
			// without the service side breaks the call.
			string svcName = "Getqueuerecordhis_baksByIsCall";
			// A one-slot array because the operation has exactly one parameter. Slot 0 carries the
			// filter value, so the array's size and order are part of the call contract.
			string[] args = new string[1];
			// The byte is turned into its XML string form before sending. Exec only ever receives
			// strings, whatever the parameter's .NET type.
			args[0] = XmlHelper.GetOuterXml(input_IsCall);
			// The generic argument tells FromOuterXml what to build from the reply. Here that is a
			// list of queuerecordhis_bak, so a reply of another shape fails in deserialization
			// rather than in Exec.
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// A DateTime filter on CallTime. The value goes out exactly as passed: nothing here drops
		/// the time of day or shifts the time zone before serializing.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByCallTime(DateTime input_CallTime)
		{
			string svcName = "Getqueuerecordhis_baksByCallTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CallTime);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// Same pattern as the IsCall lookup, with the IsYY byte as the only argument.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByIsYY(byte input_IsYY)
		{
			string svcName = "Getqueuerecordhis_baksByIsYY";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_IsYY);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// YYNumber is a string filter. It is not trimmed, case-folded or checked for emptiness on
		/// this side before serializing.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByYYNumber(string input_YYNumber)
		{
			string svcName = "Getqueuerecordhis_baksByYYNumber";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_YYNumber);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// Filters on CheckTime. As with the other DateTime filters, the caller's exact value is
		/// what gets serialized.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByCheckTime(DateTime input_CheckTime)
		{
			string svcName = "Getqueuerecordhis_baksByCheckTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CheckTime);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// Byte filter on IsFinish. The mapping of byte values to meanings is not defined in this
		/// code.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByIsFinish(byte input_IsFinish)
		{
			string svcName = "Getqueuerecordhis_baksByIsFinish";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_IsFinish);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// DateTime filter on FinishTime, built the same way as the CallTime and CheckTime lookups.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByFinishTime(DateTime input_FinishTime)
		{
			string svcName = "Getqueuerecordhis_baksByFinishTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_FinishTime);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// Evaluation is matched as a string and sent without any change.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByEvaluation(string input_Evaluation)
		{
			string svcName = "Getqueuerecordhis_baksByEvaluation";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_Evaluation);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// DateTime filter on EvaluationTime.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByEvaluationTime(DateTime input_EvaluationTime)
		{
			string svcName = "Getqueuerecordhis_baksByEvaluationTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_EvaluationTime);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// Sorce is an int filter; a value such as 5 is serialized as an integer, not as text the
		/// caller formats.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksBySorce(int input_Sorce)
		{
			string svcName = "Getqueuerecordhis_baksBySorce";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_Sorce);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// Int filter on QueueLevel. Negative and zero values are passed through without a check.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByQueueLevel(int input_QueueLevel)
		{
			string svcName = "Getqueuerecordhis_baksByQueueLevel";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_QueueLevel);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// String filter on Remark, sent unmodified.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByRemark(string input_Remark)
		{
			string svcName = "Getqueuerecordhis_baksByRemark";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_Remark);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// C1 is a string filter. It is used by name only, and its meaning is not shown here.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByC1(string input_C1)
		{
			string svcName = "Getqueuerecordhis_baksByC1";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_C1);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// String filter on C2, same shape as the C1 lookup.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByC2(string input_C2)
		{
			string svcName = "Getqueuerecordhis_baksByC2";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_C2);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// String filter on C3, same shape as the C1 and C2 lookups.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByC3(string input_C3)
		{
			string svcName = "Getqueuerecordhis_baksByC3";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_C3);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// N1 is a decimal filter. The decimal value is serialized as a decimal, so it is not
		/// rounded through a floating-point type on this side.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByN1(decimal input_N1)
		{
			string svcName = "Getqueuerecordhis_baksByN1";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_N1);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// Decimal filter on N2, same shape as the N1 lookup. It is the last lookup here that
		/// returns queuerecordhis_bak rather than queuerecordhis.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByN2(decimal input_N2)
		{
			string svcName = "Getqueuerecordhis_baksByN2";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_N2);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak> >(Exec(svcName, args));
		}
		/// <summary>
		/// From here on, the methods work on queuerecordhis. The whole object is serialized into
		/// one argument, so every serializable field travels in args[0].
		/// </summary>
		public int Insertqueuerecordhis(queuerecordhis obj)
		{
			string svcName = "Insertqueuerecordhis";
			string[] args = new string[1];
			// The entire record object, not separate fields, becomes the single argument, so the
			// service sees whatever state the object holds at call time.
			args[0] = XmlHelper.GetOuterXml(obj);
			// System.Int32 is the same type as the declared int return. If the reply cannot be
			// read as an integer, the exception from FromOuterXml propagates unhandled.
			return XmlHelper.FromOuterXml<System.Int32>(Exec(svcName, args));
		}
		/// <summary>
		/// Has the same shape as Insertqueuerecordhis and UpdatequeuerecordhisByID. Only the
		/// operation name string tells the three apart, so swapping the names would silently swap
		/// behaviour.
		/// </summary>
		public int SavequeuerecordhisByID(queuerecordhis obj)
		{
			string svcName = "SavequeuerecordhisByID";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(obj);
			// The int result comes straight from the reply. This code does not inspect it or act
			// on any particular value.
			return XmlHelper.FromOuterXml<System.Int32>(Exec(svcName, args));
		}
		/// <summary>
		/// Sends the full record like the save operation; the name says "ByID", but the ID is not
		/// pulled out separately here. It travels inside the serialized object.
		/// </summary>
		public int UpdatequeuerecordhisByID(queuerecordhis obj)
		{
			string svcName = "UpdatequeuerecordhisByID";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(obj);
			return XmlHelper.FromOuterXml<System.Int32>(Exec(svcName, args));
		}
		/// <summary>
		/// Unlike the other write calls, this one sends only the ID string, not a whole record.
		/// </summary>
		public int DeletequeuerecordhisByID(string input_ID)
		{
			string svcName = "DeletequeuerecordhisByID";
			string[] args = new string[1];
			// The ID is serialized as a string, so an ID of another type must be converted to text
			// by the caller first.
			args[0] = XmlHelper.GetOuterXml(input_ID);
			return XmlHelper.FromOuterXml<System.Int32>(Exec(svcName, args));
		}
		/// <summary>
		/// An unfiltered count. The decimal return type is what FromOuterXml is asked to produce,
		/// and it is not converted to int.
		/// </summary>
		public decimal Countqueuerecordhiss()
		{
			string svcName = "Countqueuerecordhiss";
			// A zero-length array, not null, is passed for an operation without parameters, so
			// Exec always receives an array object here.
			string[] args = new string[0];
			// No argument is serialized for this call; only the reply goes through XmlHelper.
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}

		/// <summary>
		/// Counts records matching a Queue string. It mirrors GetqueuerecordhissByQueue but asks
		/// for a decimal instead of a list.
		/// </summary>
		public decimal CountqueuerecordhissByQueue(string input_Queue)
		{
			string svcName = "CountqueuerecordhissByQueue";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_Queue);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the WinID string.
		/// </summary>
		public decimal CountqueuerecordhissByWinID(string input_WinID)
		{
			string svcName = "CountqueuerecordhissByWinID";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_WinID);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the WinName string.
		/// </summary>
		public decimal CountqueuerecordhissByWinName(string input_WinName)
		{
			string svcName = "CountqueuerecordhissByWinName";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_WinName);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the UserID string.
		/// </summary>
		public decimal CountqueuerecordhissByUserID(string input_UserID)
		{
			string svcName = "CountqueuerecordhissByUserID";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_UserID);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the UserName string.
		/// </summary>
		public decimal CountqueuerecordhissByUserName(string input_UserName)
		{
			string svcName = "CountqueuerecordhissByUserName";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_UserName);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the TypeID string.
		/// </summary>
		public decimal CountqueuerecordhissByTypeID(string input_TypeID)
		{
			string svcName = "CountqueuerecordhissByTypeID";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_TypeID);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the TypeName string.
		/// </summary>
		public decimal CountqueuerecordhissByTypeName(string input_TypeName)
		{
			string svcName = "CountqueuerecordhissByTypeName";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_TypeName);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by CreateTime. The exact DateTime passed in, time of day included, is
		/// what gets serialized.
		/// </summary>
		public decimal CountqueuerecordhissByCreateTime(DateTime input_CreateTime)
		{
			string svcName = "CountqueuerecordhissByCreateTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CreateTime);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the StartTime DateTime.
		/// </summary>
		public decimal CountqueuerecordhissByStartTime(DateTime input_StartTime)
		{
			string svcName = "CountqueuerecordhissByStartTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_StartTime);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the EndTime DateTime.
		/// </summary>
		public decimal CountqueuerecordhissByEndTime(DateTime input_EndTime)
		{
			string svcName = "CountqueuerecordhissByEndTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_EndTime);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// WaitTime is an int filter. Units are not defined here, so the caller must use the same
		/// units the stored field uses.
		/// </summary>
		public decimal CountqueuerecordhissByWaitTime(int input_WaitTime)
		{
			string svcName = "CountqueuerecordhissByWaitTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_WaitTime);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// ProcessTime is an int filter, passed the same way as WaitTime.
		/// </summary>
		public decimal CountqueuerecordhissByProcessTime(int input_ProcessTime)
		{
			string svcName = "CountqueuerecordhissByProcessTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_ProcessTime);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the CustomID string.
		/// </summary>
		public decimal CountqueuerecordhissByCustomID(string input_CustomID)
		{
			string svcName = "CountqueuerecordhissByCustomID";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CustomID);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the CustomIDCard string.
		/// </summary>
		public decimal CountqueuerecordhissByCustomIDCard(string input_CustomIDCard)
		{
			string svcName = "CountqueuerecordhissByCustomIDCard";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CustomIDCard);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the CustomName string.
		/// </summary>
		public decimal CountqueuerecordhissByCustomName(string input_CustomName)
		{
			string svcName = "CountqueuerecordhissByCustomName";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CustomName);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the CustomPhone string, sent as given with no reformatting.
		/// </summary>
		public decimal CountqueuerecordhissByCustomPhone(string input_CustomPhone)
		{
			string svcName = "CountqueuerecordhissByCustomPhone";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CustomPhone);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Byte flag count on IsProcessed; the byte is sent unchecked.
		/// </summary>
		public decimal CountqueuerecordhissByIsProcessed(byte input_IsProcessed)
		{
			string svcName = "CountqueuerecordhissByIsProcessed";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_IsProcessed);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Byte flag count on IsAdd.
		/// </summary>
		public decimal CountqueuerecordhissByIsAdd(byte input_IsAdd)
		{
			string svcName = "CountqueuerecordhissByIsAdd";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_IsAdd);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Byte flag count on IsCall. It is the count counterpart of the queuerecordhis_bak lookup
		/// above, but it targets queuerecordhis.
		/// </summary>
		public decimal CountqueuerecordhissByIsCall(byte input_IsCall)
		{
			string svcName = "CountqueuerecordhissByIsCall";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_IsCall);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the CallTime DateTime.
		/// </summary>
		public decimal CountqueuerecordhissByCallTime(DateTime input_CallTime)
		{
			string svcName = "CountqueuerecordhissByCallTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CallTime);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Byte flag count on IsYY.
		/// </summary>
		public decimal CountqueuerecordhissByIsYY(byte input_IsYY)
		{
			string svcName = "CountqueuerecordhissByIsYY";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_IsYY);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the YYNumber string.
		/// </summary>
		public decimal CountqueuerecordhissByYYNumber(string input_YYNumber)
		{
			string svcName = "CountqueuerecordhissByYYNumber";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_YYNumber);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the CheckTime DateTime.
		/// </summary>
		public decimal CountqueuerecordhissByCheckTime(DateTime input_CheckTime)
		{
			string svcName = "CountqueuerecordhissByCheckTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CheckTime);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Byte flag count on IsFinish.
		/// </summary>
		public decimal CountqueuerecordhissByIsFinish(byte input_IsFinish)
		{
			string svcName = "CountqueuerecordhissByIsFinish";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_IsFinish);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the FinishTime DateTime.
		/// </summary>
		public decimal CountqueuerecordhissByFinishTime(DateTime input_FinishTime)
		{
			string svcName = "CountqueuerecordhissByFinishTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_FinishTime);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the Evaluation string.
		/// </summary>
		public decimal CountqueuerecordhissByEvaluation(string input_Evaluation)
		{
			string svcName = "CountqueuerecordhissByEvaluation";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_Evaluation);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the EvaluationTime DateTime.
		/// </summary>
		public decimal CountqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime)
		{
			string svcName = "CountqueuerecordhissByEvaluationTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_EvaluationTime);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the Sorce int.
		/// </summary>
		public decimal CountqueuerecordhissBySorce(int input_Sorce)
		{
			string svcName = "CountqueuerecordhissBySorce";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_Sorce);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the QueueLevel int.
		/// </summary>
		public decimal CountqueuerecordhissByQueueLevel(int input_QueueLevel)
		{
			string svcName = "CountqueuerecordhissByQueueLevel";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_QueueLevel);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the Remark string.
		/// </summary>
		public decimal CountqueuerecordhissByRemark(string input_Remark)
		{
			string svcName = "CountqueuerecordhissByRemark";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_Remark);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the C1 string, used by name only.
		/// </summary>
		public decimal CountqueuerecordhissByC1(string input_C1)
		{
			string svcName = "CountqueuerecordhissByC1";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_C1);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the C2 string.
		/// </summary>
		public decimal CountqueuerecordhissByC2(string input_C2)
		{
			string svcName = "CountqueuerecordhissByC2";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_C2);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the C3 string.
		/// </summary>
		public decimal CountqueuerecordhissByC3(string input_C3)
		{
			string svcName = "CountqueuerecordhissByC3";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_C3);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the N1 decimal.
		/// </summary>
		public decimal CountqueuerecordhissByN1(decimal input_N1)
		{
			string svcName = "CountqueuerecordhissByN1";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_N1);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the N2 decimal.
		/// </summary>
		public decimal CountqueuerecordhissByN2(decimal input_N2)
		{
			string svcName = "CountqueuerecordhissByN2";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_N2);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the N3 decimal, same shape as N1 and N2.
		/// </summary>
		public decimal CountqueuerecordhissByN3(decimal input_N3)
		{
			string svcName = "CountqueuerecordhissByN3";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_N3);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the T1 DateTime.
		/// </summary>
		public decimal CountqueuerecordhissByT1(DateTime input_T1)
		{
			string svcName = "CountqueuerecordhissByT1";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_T1);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the T2 DateTime.
		/// </summary>
		public decimal CountqueuerecordhissByT2(DateTime input_T2)
		{
			string svcName = "CountqueuerecordhissByT2";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_T2);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the T3 DateTime.
		/// </summary>
		public decimal CountqueuerecordhissByT3(DateTime input_T3)
		{
			string svcName = "CountqueuerecordhissByT3";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_T3);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Count filtered by the OpenId string.
		/// </summary>
		public decimal CountqueuerecordhissByOpenId(string input_OpenId)
		{
			string svcName = "CountqueuerecordhissByOpenId";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_OpenId);
			return XmlHelper.FromOuterXml<System.Decimal>(Exec(svcName, args));
		}
		/// <summary>
		/// Fetches queuerecordhis records without a filter, using an empty argument array just like
		/// Countqueuerecordhiss. The whole result is built into one list in memory.
		/// </summary>
		public List<queuerecordhis> Getqueuerecordhiss()
		{
			string svcName = "Getqueuerecordhiss";
			string[] args = new string[0];
			// The reply is read as a list of queuerecordhis. A reply shaped for queuerecordhis_bak
			// would not match this type argument.
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}

		/// <summary>
		/// Lookup by the Queue string. It returns the rows that the matching count method counts,
		/// as a list.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByQueue(string input_Queue)
		{
			string svcName = "GetqueuerecordhissByQueue";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_Queue);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the WinID string.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByWinID(string input_WinID)
		{
			string svcName = "GetqueuerecordhissByWinID";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_WinID);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the WinName string.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByWinName(string input_WinName)
		{
			string svcName = "GetqueuerecordhissByWinName";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_WinName);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the UserID string.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByUserID(string input_UserID)
		{
			string svcName = "GetqueuerecordhissByUserID";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_UserID);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the UserName string.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByUserName(string input_UserName)
		{
			string svcName = "GetqueuerecordhissByUserName";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_UserName);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the TypeID string.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByTypeID(string input_TypeID)
		{
			string svcName = "GetqueuerecordhissByTypeID";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_TypeID);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the TypeName string.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByTypeName(string input_TypeName)
		{
			string svcName = "GetqueuerecordhissByTypeName";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_TypeName);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the CreateTime DateTime, sent exactly as passed.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByCreateTime(DateTime input_CreateTime)
		{
			string svcName = "GetqueuerecordhissByCreateTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CreateTime);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the StartTime DateTime.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByStartTime(DateTime input_StartTime)
		{
			string svcName = "GetqueuerecordhissByStartTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_StartTime);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the EndTime DateTime.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByEndTime(DateTime input_EndTime)
		{
			string svcName = "GetqueuerecordhissByEndTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_EndTime);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the WaitTime int.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByWaitTime(int input_WaitTime)
		{
			string svcName = "GetqueuerecordhissByWaitTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_WaitTime);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the ProcessTime int.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByProcessTime(int input_ProcessTime)
		{
			string svcName = "GetqueuerecordhissByProcessTime";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_ProcessTime);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the CustomID string.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByCustomID(string input_CustomID)
		{
			string svcName = "GetqueuerecordhissByCustomID";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CustomID);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the CustomIDCard string, sent unmodified.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByCustomIDCard(string input_CustomIDCard)
		{
			string svcName = "GetqueuerecordhissByCustomIDCard";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CustomIDCard);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
		/// <summary>
		/// Lookup by the CustomName string. Like every method here, it is one Exec round trip with
		/// no caching between calls.
		/// </summary>
		public List<queuerecordhis> GetqueuerecordhissByCustomName(string input_CustomName)
		{
			string svcName = "GetqueuerecordhissByCustomName";
			string[] args = new string[1];
			args[0] = XmlHelper.GetOuterXml(input_CustomName);
			return XmlHelper.FromOuterXml<List<queuerecordhis> >(Exec(svcName, args));
		}
	}
}
