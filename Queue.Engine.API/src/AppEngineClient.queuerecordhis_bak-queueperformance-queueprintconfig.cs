/*
 * Typed client wrappers: each call becomes a method name plus string arguments handed to
 * this.Exec, and the string reply is turned back into a typed result. Every method follows the
 * same steps: set a method name equal to its own member name, serialize its parameters in order
 * with XmlHelper.GetOuterXml into a string array, call Exec once, and pass the reply to
 * XmlHelper.FromOuterXml<T> for its declared return type. Three record types are covered.
 * queuerecordhis_bak rows can be counted or listed by a single property value, queueperformance
 * rows can be listed or searched, and queueprintconfig records can be read and written by key. The
 * methods keep nothing between calls; all they share is Exec and XmlHelper.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
	{
		#region AppEngine - Count Entitys by Property or GroupId
		
		/// <summary>
		/// Counts queuerecordhis_bak rows with no filter. The result is read as decimal, not int,
		/// so a caller that casts it, as in (int)Countqueuerecordhis_baks(), gets an
		/// OverflowException if the reply exceeds int.MaxValue.
		/// </summary>
		public decimal Countqueuerecordhis_baks()
        {
			// Each method string in this file equals the C# member's own name. Keep the two in
			// step when renaming, because the string, not the C# name, is what Exec receives.
			string method = "Countqueuerecordhis_baks";
			// An empty initializer gives Exec a zero-length array, not null. The trailing commas
			// in the initializers below are legal C# and do not add an element, so each filtered
			// method sends exactly one argument.
			string[] args = {
			};
			// No method here wraps Exec or FromOuterXml in try/catch. An exception from Exec, or
			// from a reply that does not deserialize to the requested type, reaches the caller
			// unchanged.
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		/// <summary>
		/// Filters the count by one column value. input_Queue is passed on without a null or empty
		/// check, so the outcome for null depends on GetOuterXml and on the reply.
		/// </summary>
		public decimal Countqueuerecordhis_baksByQueue(string input_Queue)
        {
			string method = "Countqueuerecordhis_baksByQueue";
			// GetOuterXml takes object, so strings, numbers, bytes and dates all pass through the
			// same call.
			string[] args = {
				XmlHelper.GetOuterXml(input_Queue),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByWinID(string input_WinID)
        {
			string method = "Countqueuerecordhis_baksByWinID";
			string[] args = {
				XmlHelper.GetOuterXml(input_WinID),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByWinName(string input_WinName)
        {
			string method = "Countqueuerecordhis_baksByWinName";
			string[] args = {
				XmlHelper.GetOuterXml(input_WinName),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByUserID(string input_UserID)
        {
			string method = "Countqueuerecordhis_baksByUserID";
			string[] args = {
				XmlHelper.GetOuterXml(input_UserID),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByUserName(string input_UserName)
        {
			string method = "Countqueuerecordhis_baksByUserName";
			string[] args = {
				XmlHelper.GetOuterXml(input_UserName),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByTypeID(string input_TypeID)
        {
			string method = "Countqueuerecordhis_baksByTypeID";
			string[] args = {
				XmlHelper.GetOuterXml(input_TypeID),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByTypeName(string input_TypeName)
        {
			string method = "Countqueuerecordhis_baksByTypeName";
			string[] args = {
				XmlHelper.GetOuterXml(input_TypeName),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		/// <summary>
		/// Takes a whole DateTime rather than a date, so the time of day is part of the value given
		/// to GetOuterXml. Two calls on the same day with different times send different arguments.
		/// </summary>
		public decimal Countqueuerecordhis_baksByCreateTime(DateTime input_CreateTime)
        {
			string method = "Countqueuerecordhis_baksByCreateTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_CreateTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByStartTime(DateTime input_StartTime)
        {
			string method = "Countqueuerecordhis_baksByStartTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_StartTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByEndTime(DateTime input_EndTime)
        {
			string method = "Countqueuerecordhis_baksByEndTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_EndTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		/// <summary>
		/// The int is boxed and goes through the same object-typed GetOuterXml as the strings, so
		/// its serialized form is whatever that helper writes for an int.
		/// </summary>
		public decimal Countqueuerecordhis_baksByWaitTime(int input_WaitTime)
        {
			string method = "Countqueuerecordhis_baksByWaitTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_WaitTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByProcessTime(int input_ProcessTime)
        {
			string method = "Countqueuerecordhis_baksByProcessTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_ProcessTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByCustomID(string input_CustomID)
        {
			string method = "Countqueuerecordhis_baksByCustomID";
			string[] args = {
				XmlHelper.GetOuterXml(input_CustomID),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		/// <summary>
		/// This method and Countqueuerecordhis_baksByCustomID both take one string and build
		/// identical args. Only the method string chooses the column, so swapping the two names
		/// would count the other column without any error.
		/// </summary>
		public decimal Countqueuerecordhis_baksByCustomIDCard(string input_CustomIDCard)
        {
			string method = "Countqueuerecordhis_baksByCustomIDCard";
			string[] args = {
				XmlHelper.GetOuterXml(input_CustomIDCard),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByCustomName(string input_CustomName)
        {
			string method = "Countqueuerecordhis_baksByCustomName";
			string[] args = {
				XmlHelper.GetOuterXml(input_CustomName),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByCustomPhone(string input_CustomPhone)
        {
			string method = "Countqueuerecordhis_baksByCustomPhone";
			string[] args = {
				XmlHelper.GetOuterXml(input_CustomPhone),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		/// <summary>
		/// The flag filters IsProcessed, IsAdd, IsCall, IsYY and IsFinish take byte, not bool. Any
		/// value from 0 to 255 can be sent, and nothing here limits it to 0 or 1.
		/// </summary>
		public decimal Countqueuerecordhis_baksByIsProcessed(byte input_IsProcessed)
        {
			string method = "Countqueuerecordhis_baksByIsProcessed";
			string[] args = {
				XmlHelper.GetOuterXml(input_IsProcessed),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByIsAdd(byte input_IsAdd)
        {
			string method = "Countqueuerecordhis_baksByIsAdd";
			string[] args = {
				XmlHelper.GetOuterXml(input_IsAdd),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByIsCall(byte input_IsCall)
        {
			string method = "Countqueuerecordhis_baksByIsCall";
			string[] args = {
				XmlHelper.GetOuterXml(input_IsCall),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByCallTime(DateTime input_CallTime)
        {
			string method = "Countqueuerecordhis_baksByCallTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_CallTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByIsYY(byte input_IsYY)
        {
			string method = "Countqueuerecordhis_baksByIsYY";
			string[] args = {
				XmlHelper.GetOuterXml(input_IsYY),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		/// <summary>
		/// YYNumber is taken as a string, so its characters, leading zeros included, reach
		/// GetOuterXml unchanged.
		/// </summary>
		public decimal Countqueuerecordhis_baksByYYNumber(string input_YYNumber)
        {
			string method = "Countqueuerecordhis_baksByYYNumber";
			string[] args = {
				XmlHelper.GetOuterXml(input_YYNumber),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByCheckTime(DateTime input_CheckTime)
        {
			string method = "Countqueuerecordhis_baksByCheckTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_CheckTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByIsFinish(byte input_IsFinish)
        {
			string method = "Countqueuerecordhis_baksByIsFinish";
			string[] args = {
				XmlHelper.GetOuterXml(input_IsFinish),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByFinishTime(DateTime input_FinishTime)
        {
			string method = "Countqueuerecordhis_baksByFinishTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_FinishTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByEvaluation(string input_Evaluation)
        {
			string method = "Countqueuerecordhis_baksByEvaluation";
			string[] args = {
				XmlHelper.GetOuterXml(input_Evaluation),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByEvaluationTime(DateTime input_EvaluationTime)
        {
			string method = "Countqueuerecordhis_baksByEvaluationTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_EvaluationTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		/// <summary>
		/// Sorce is used as spelled both in the member name and in the method string. A rename must
		/// change both, or Exec receives a name that no longer matches.
		/// </summary>
		public decimal Countqueuerecordhis_baksBySorce(int input_Sorce)
        {
			string method = "Countqueuerecordhis_baksBySorce";
			string[] args = {
				XmlHelper.GetOuterXml(input_Sorce),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByQueueLevel(int input_QueueLevel)
        {
			string method = "Countqueuerecordhis_baksByQueueLevel";
			string[] args = {
				XmlHelper.GetOuterXml(input_QueueLevel),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		/// <summary>
		/// Remark is passed exactly as given. No trimming or case folding happens before
		/// serialization, so "abc " and "abc" are different arguments.
		/// </summary>
		public decimal Countqueuerecordhis_baksByRemark(string input_Remark)
        {
			string method = "Countqueuerecordhis_baksByRemark";
			string[] args = {
				XmlHelper.GetOuterXml(input_Remark),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByC1(string input_C1)
        {
			string method = "Countqueuerecordhis_baksByC1";
			string[] args = {
				XmlHelper.GetOuterXml(input_C1),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByC2(string input_C2)
        {
			string method = "Countqueuerecordhis_baksByC2";
			string[] args = {
				XmlHelper.GetOuterXml(input_C2),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByC3(string input_C3)
        {
			string method = "Countqueuerecordhis_baksByC3";
			string[] args = {
				XmlHelper.GetOuterXml(input_C3),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		/// <summary>
		/// N1 to N3 are the only decimal-typed filters in the count group. A value such as 1.50m
		/// reaches GetOuterXml with its fraction; this method does no rounding.
		/// </summary>
		public decimal Countqueuerecordhis_baksByN1(decimal input_N1)
        {
			string method = "Countqueuerecordhis_baksByN1";
			string[] args = {
				XmlHelper.GetOuterXml(input_N1),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByN2(decimal input_N2)
        {
			string method = "Countqueuerecordhis_baksByN2";
			string[] args = {
				XmlHelper.GetOuterXml(input_N2),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByN3(decimal input_N3)
        {
			string method = "Countqueuerecordhis_baksByN3";
			string[] args = {
				XmlHelper.GetOuterXml(input_N3),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		/// <summary>
		/// T1 to T3 follow the same whole-DateTime rule as the other time filters above.
		/// </summary>
		public decimal Countqueuerecordhis_baksByT1(DateTime input_T1)
        {
			string method = "Countqueuerecordhis_baksByT1";
			string[] args = {
				XmlHelper.GetOuterXml(input_T1),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByT2(DateTime input_T2)
        {
			string method = "Countqueuerecordhis_baksByT2";
			string[] args = {
				XmlHelper.GetOuterXml(input_T2),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		public decimal Countqueuerecordhis_baksByT3(DateTime input_T3)
        {
			string method = "Countqueuerecordhis_baksByT3";
			string[] args = {
				XmlHelper.GetOuterXml(input_T3),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		
		/// <summary>
		/// OpenId is the last count wrapper. Like every filtered count above, it sends an args
		/// array of length 1 and reads the reply as decimal.
		/// </summary>
		public decimal Countqueuerecordhis_baksByOpenId(string input_OpenId)
        {
			string method = "Countqueuerecordhis_baksByOpenId";
			string[] args = {
				XmlHelper.GetOuterXml(input_OpenId),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<decimal>(output);
        }
		#endregion
		
		#region AppEngine - Get Entitys by Property or GroupId
		
		/// <summary>
		/// Returns every queuerecordhis_bak row in one reply, with no paging parameter, unlike
		/// Searchqueueperformance further down. Large tables therefore arrive as a single
		/// deserialized list.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baks()
        {
			string method = "Getqueuerecordhis_baks";
			// Empty initializer again: the unfiltered fetch sends a zero-length args array.
			string[] args = {
			};
			string output  = this.Exec(method, args);
			// FromOuterXml is given the list type, so the reply must describe a whole list.
			// Whether an empty result becomes an empty list or null is decided by XmlHelper.
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		/// <summary>
		/// Each Get...By method here has a Count...By counterpart with the same suffix and
		/// parameter type. For the same filter value the pair sends identical args and differs only
		/// in the method string and in the type the reply is read as.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByQueue(string input_Queue)
        {
			string method = "Getqueuerecordhis_baksByQueue";
			string[] args = {
				XmlHelper.GetOuterXml(input_Queue),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByWinID(string input_WinID)
        {
			string method = "Getqueuerecordhis_baksByWinID";
			string[] args = {
				XmlHelper.GetOuterXml(input_WinID),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByWinName(string input_WinName)
        {
			string method = "Getqueuerecordhis_baksByWinName";
			string[] args = {
				XmlHelper.GetOuterXml(input_WinName),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByUserID(string input_UserID)
        {
			string method = "Getqueuerecordhis_baksByUserID";
			string[] args = {
				XmlHelper.GetOuterXml(input_UserID),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByUserName(string input_UserName)
        {
			string method = "Getqueuerecordhis_baksByUserName";
			string[] args = {
				XmlHelper.GetOuterXml(input_UserName),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByTypeID(string input_TypeID)
        {
			string method = "Getqueuerecordhis_baksByTypeID";
			string[] args = {
				XmlHelper.GetOuterXml(input_TypeID),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByTypeName(string input_TypeName)
        {
			string method = "Getqueuerecordhis_baksByTypeName";
			string[] args = {
				XmlHelper.GetOuterXml(input_TypeName),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		/// <summary>
		/// Matches on the whole DateTime as given, time of day included, like the time-based count
		/// filters.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByCreateTime(DateTime input_CreateTime)
        {
			string method = "Getqueuerecordhis_baksByCreateTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_CreateTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByStartTime(DateTime input_StartTime)
        {
			string method = "Getqueuerecordhis_baksByStartTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_StartTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByEndTime(DateTime input_EndTime)
        {
			string method = "Getqueuerecordhis_baksByEndTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_EndTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		/// <summary>
		/// Same int handling as the WaitTime count: the value is boxed and serialized by
		/// GetOuterXml with no range check.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByWaitTime(int input_WaitTime)
        {
			string method = "Getqueuerecordhis_baksByWaitTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_WaitTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByProcessTime(int input_ProcessTime)
        {
			string method = "Getqueuerecordhis_baksByProcessTime";
			string[] args = {
				XmlHelper.GetOuterXml(input_ProcessTime),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomID(string input_CustomID)
        {
			string method = "Getqueuerecordhis_baksByCustomID";
			string[] args = {
				XmlHelper.GetOuterXml(input_CustomID),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		/// <summary>
		/// Only the method string separates this from the CustomID fetch, since both send one
		/// serialized string.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomIDCard(string input_CustomIDCard)
        {
			string method = "Getqueuerecordhis_baksByCustomIDCard";
			string[] args = {
				XmlHelper.GetOuterXml(input_CustomIDCard),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomName(string input_CustomName)
        {
			string method = "Getqueuerecordhis_baksByCustomName";
			string[] args = {
				XmlHelper.GetOuterXml(input_CustomName),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomPhone(string input_CustomPhone)
        {
			string method = "Getqueuerecordhis_baksByCustomPhone";
			string[] args = {
				XmlHelper.GetOuterXml(input_CustomPhone),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		/// <summary>
		/// The byte flag is not range-checked here either; 2 or 255 are sent as readily as 0 or 1.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByIsProcessed(byte input_IsProcessed)
        {
			string method = "Getqueuerecordhis_baksByIsProcessed";
			string[] args = {
				XmlHelper.GetOuterXml(input_IsProcessed),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByIsAdd(byte input_IsAdd)
        {
			string method = "Getqueuerecordhis_baksByIsAdd";
			string[] args = {
				XmlHelper.GetOuterXml(input_IsAdd),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		
		/// <summary>
		/// The list from FromOuterXml is returned directly. The client neither copies nor filters
		/// it further.
		/// </summary>
		public List<queuerecordhis_bak> Getqueuerecordhis_baksByIsCall(byte input_IsCall)
        {
			string method = "Getqueuerecordhis_baksByIsCall";
			string[] args = {
				XmlHelper.GetOuterXml(input_IsCall),
			};
			string output  = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queuerecordhis_bak>>(output);
        }
		#endregion

		#region AppEngine - Get Entitys by Property or GroupId --Table : queueperformance
		/// <summary>
		/// The queueperformance wrappers start here. They use the same Exec and FromOuterXml path
		/// but read the reply as List&lt;queueperformance&gt;. Score filters take decimal, so a
		/// score such as 87.5m goes to GetOuterXml unrounded.
		/// </summary>
		public List<queueperformance> GetqueueperformancesByCalculatedScore(decimal input_CalculatedScore)
		{
			string method = "GetqueueperformancesByCalculatedScore";
			string[] args = {
				XmlHelper.GetOuterXml(input_CalculatedScore),
			};
			string output = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queueperformance>>(output);
		}

		public List<queueperformance> GetqueueperformancesByReceiveScore(decimal input_ReceiveScore)
		{
			string method = "GetqueueperformancesByReceiveScore";
			string[] args = {
				XmlHelper.GetOuterXml(input_ReceiveScore),
			};
			string output = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queueperformance>>(output);
		}

		public List<queueperformance> GetqueueperformancesByServiceScore(decimal input_ServiceScore)
		{
			string method = "GetqueueperformancesByServiceScore";
			string[] args = {
				XmlHelper.GetOuterXml(input_ServiceScore),
			};
			string output = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queueperformance>>(output);
		}

		public List<queueperformance> GetqueueperformancesByAttendanceScore(decimal input_AttendanceScore)
		{
			string method = "GetqueueperformancesByAttendanceScore";
			string[] args = {
				XmlHelper.GetOuterXml(input_AttendanceScore),
			};
			string output = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queueperformance>>(output);
		}

		public List<queueperformance> GetqueueperformancesByOtherScore(decimal input_OtherScore)
		{
			string method = "GetqueueperformancesByOtherScore";
			string[] args = {
				XmlHelper.GetOuterXml(input_OtherScore),
			};
			string output = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queueperformance>>(output);
		}

		public List<queueperformance> GetqueueperformancesByTotalScore(decimal input_TotalScore)
		{
			string method = "GetqueueperformancesByTotalScore";
			string[] args = {
				XmlHelper.GetOuterXml(input_TotalScore),
			};
			string output = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queueperformance>>(output);
		}

		/// <summary>
		/// GroupId is the only string filter in the queueperformance group. Like the others, it is
		/// passed through without a null or empty check.
		/// </summary>
		public List<queueperformance> GetqueueperformancesByGroupId(string input_GroupId)
		{
			string method = "GetqueueperformancesByGroupId";
			string[] args = {
				XmlHelper.GetOuterXml(input_GroupId),
			};
			string output = this.Exec(method, args);
			return XmlHelper.FromOuterXml<List<queueperformance>>(output);
		}
		#endregion

		#region AppEngine - Search Functions With Paging --Table : queueperformance
		/// <summary>
		/// The whole Search_queueperformance object is serialized as the single argument, so every
		/// property GetOuterXml writes for it travels in one string. The reply is read as
		/// SearchModel&lt;queueperformance&gt; rather than a bare list.
		/// </summary>
		public SearchModel<queueperformance> Searchqueueperformance(Search_queueperformance args)
		{
			string method = "Searchqueueperformance";
			// Named argsStr because the parameter is already called args, and C# does not allow a
			// local to reuse a parameter's name in the same method.
			string[] argsStr = {
				XmlHelper.GetOuterXml(args),
			};
			// Exec receives argsStr, not the Search_queueperformance object. The object exists
			// only as its serialized string from here on.
			string output = this.Exec(method, argsStr);
			return XmlHelper.FromOuterXml<SearchModel<queueperformance>>(output);
		}
		#endregion

		#region AppEngine - TryGet/Get/Insert/Update/Save Entitys by Key --Table : queueprintconfig
		/// <summary>
		/// Builds the same request shape as GetqueueprintconfigByID. On the client side the two
		/// differ only in the method string, so any difference in what an unknown ID yields comes
		/// from the reply Exec returns for each name.
		/// </summary>
		public queueprintconfig TryGetqueueprintconfigByID(string input_ID)
		{
			string method = "TryGetqueueprintconfigByID";
			string[] args = {
				XmlHelper.GetOuterXml(input_ID),
			};
			string output  = this.Exec(method, args);
			// Nothing here turns an empty or negative reply into an exception or a default object.
			// The deserialized value is returned as is.
			return XmlHelper.FromOuterXml<queueprintconfig>(output);
		}

		public queueprintconfig GetqueueprintconfigByID(string input_ID)
		{
			string method = "GetqueueprintconfigByID";
			string[] args = {
				XmlHelper.GetOuterXml(input_ID),
			};
			string output = this.Exec(method, args);
			return XmlHelper.FromOuterXml<queueprintconfig>(output);
		}

		/// <summary>
		/// Insert, Save and Update all serialize the whole queueprintconfig as one argument and
		/// read back an int. Only the method string decides which operation is requested.
		/// </summary>
		public int Insertqueueprintconfig(queueprintconfig obj)
		{
			string method = "Insertqueueprintconfig";
			string[] args = {
				XmlHelper.GetOuterXml(obj),
			};
			string output = this.Exec(method, args);
			// The int comes straight from the reply and is not checked here. A caller that needs
			// to know whether the write took effect must inspect the value itself.
			return XmlHelper.FromOuterXml<int>(output);
		}

		public int SavequeueprintconfigByID(queueprintconfig obj)
		{
			string method = "SavequeueprintconfigByID";
			string[] args = {
				XmlHelper.GetOuterXml(obj),
			};
			string output = this.Exec(method, args);
			return XmlHelper.FromOuterXml<int>(output);
		}

		/// <summary>
		/// There is no separate key parameter, so whatever identifies the record to update has to
		/// be inside the serialized obj before the call.
		/// </summary>
		public int UpdatequeueprintconfigByID(queueprintconfig obj)
		{
			string method = "UpdatequeueprintconfigByID";
			string[] args = {
				XmlHelper.GetOuterXml(obj),
			};
			string output = this.Exec(method, args);
			return XmlHelper.FromOuterXml<int>(output);
		}
		#endregion
	}
}
