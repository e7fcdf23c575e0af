/*
 * Exposes static read and write operations for queuerecordhis and queuerecordhis_bak records by
 * passing each request straight to an ObjectProxy built from the class's DBProvider and DBConnStr
 * values. Every method opens its own proxy inside a using block, makes one or two proxy calls and
 * lets the using block dispose the proxy when it returns. Count and Get/Load methods create the
 * proxy with two arguments. Insert, Save, Update and Delete pass true as a third argument and call
 * CommitTransaction after their proxy work. No proxy is shared between calls, so two calls made
 * one after the other here never run through the same proxy or commit together.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper {
	public static partial class AppEngineExec {
		#region Countqueuerecordhis
		#region CountqueuerecordhissByN3
		/// <summary>
		/// Count for queuerecordhis filtered by N3; the decimal argument and decimal result are
		/// passed through unchanged, so any conversion of the count to an integer is left to the
		/// caller.
		/// </summary>
		public static decimal CountqueuerecordhissByN3(decimal input_N3) {
			// The return value is computed inside the using block and handed back only after
			// Dispose has run on the proxy; if the proxy call throws, Dispose still runs and the
			// exception reaches the caller.
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.CountqueuerecordhissByN3(input_N3);
			}
		}
		#endregion
		#region CountqueuerecordhissByT1
		/// <summary>
		/// The DateTime is passed on exactly as given, including its Kind, so callers must supply
		/// whatever value the proxy compares against.
		/// </summary>
		public static decimal CountqueuerecordhissByT1(DateTime input_T1) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.CountqueuerecordhissByT1(input_T1);
			}
		}
		#endregion
		#region CountqueuerecordhissByT2
		/// <summary>
		/// Same shape as the T1 count: one proxy, one call, proxy disposed before the result is
		/// returned.
		/// </summary>
		public static decimal CountqueuerecordhissByT2(DateTime input_T2) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.CountqueuerecordhissByT2(input_T2);
			}
		}
		#endregion
		#region CountqueuerecordhissByT3
		/// <summary>
		/// Count by T3, the last of the three DateTime filters; only the proxy method name differs
		/// from the T1 and T2 counts.
		/// </summary>
		public static decimal CountqueuerecordhissByT3(DateTime input_T3) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.CountqueuerecordhissByT3(input_T3);
			}
		}
		#endregion
		#region CountqueuerecordhissByOpenId
		/// <summary>
		/// A null OpenId is not checked here and goes to the proxy as is.
		/// </summary>
		public static decimal CountqueuerecordhissByOpenId(string input_OpenId) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.CountqueuerecordhissByOpenId(input_OpenId);
			}
		}
		#endregion
		#endregion
		#region Getqueuerecordhiss
		#region Getqueuerecordhiss
		/// <summary>
		/// The Get methods here map to Load methods on the proxy; this one takes no filter and
		/// returns whatever list Loadqueuerecordhiss builds.
		/// </summary>
		public static List<queuerecordhis> Getqueuerecordhiss() {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhiss();
			}
		}
		#endregion
		#region GetqueuerecordhissByQueue
		/// <summary>
		/// The returned list comes straight from the proxy, and nothing here copies it or checks it
		/// for null.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByQueue(string input_Queue) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByQueue(input_Queue);
			}
		}
		#endregion
		#region GetqueuerecordhissByWinID
		/// <summary>
		/// Filter by WinID; the string goes to the proxy unchanged, including null or empty values.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByWinID(string input_WinID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByWinID(input_WinID);
			}
		}
		#endregion
		#region GetqueuerecordhissByWinName
		/// <summary>
		/// Filter by WinName; same one-proxy, one-call pattern as the other Get methods.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByWinName(string input_WinName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByWinName(input_WinName);
			}
		}
		#endregion
		#region GetqueuerecordhissByUserID
		/// <summary>
		/// Filter by UserID, forwarded to LoadqueuerecordhissByUserID.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByUserID(string input_UserID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByUserID(input_UserID);
			}
		}
		#endregion
		#region GetqueuerecordhissByUserName
		/// <summary>
		/// Filter by UserName, forwarded unchanged.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByUserName(string input_UserName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByUserName(input_UserName);
			}
		}
		#endregion
		#region GetqueuerecordhissByTypeID
		/// <summary>
		/// Filter by TypeID; the argument is a string here, not a number.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByTypeID(string input_TypeID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByTypeID(input_TypeID);
			}
		}
		#endregion
		#region GetqueuerecordhissByTypeName
		/// <summary>
		/// Filter by TypeName, forwarded to the matching Load method.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByTypeName(string input_TypeName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByTypeName(input_TypeName);
			}
		}
		#endregion
		#region GetqueuerecordhissByCreateTime
		/// <summary>
		/// DateTime filter; the value is forwarded without rounding or changing its Kind, so a
		/// caller wanting a whole day must supply the value the proxy expects.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByCreateTime(DateTime input_CreateTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByCreateTime(input_CreateTime);
			}
		}
		#endregion
		#region GetqueuerecordhissByStartTime
		/// <summary>
		/// DateTime filter on StartTime, forwarded unchanged.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByStartTime(DateTime input_StartTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByStartTime(input_StartTime);
			}
		}
		#endregion
		#region GetqueuerecordhissByEndTime
		/// <summary>
		/// DateTime filter on EndTime, forwarded unchanged.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByEndTime(DateTime input_EndTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByEndTime(input_EndTime);
			}
		}
		#endregion
		#region GetqueuerecordhissByWaitTime
		/// <summary>
		/// WaitTime is taken as an int, unlike the DateTime time fields above, and is passed
		/// through without a range check.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByWaitTime(int input_WaitTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByWaitTime(input_WaitTime);
			}
		}
		#endregion
		#region GetqueuerecordhissByProcessTime
		/// <summary>
		/// ProcessTime is also an int and is forwarded unchanged.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByProcessTime(int input_ProcessTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByProcessTime(input_ProcessTime);
			}
		}
		#endregion
		#region GetqueuerecordhissByCustomID
		/// <summary>
		/// Filter by CustomID, forwarded as a string.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByCustomID(string input_CustomID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByCustomID(input_CustomID);
			}
		}
		#endregion
		#region GetqueuerecordhissByCustomIDCard
		/// <summary>
		/// Filter by CustomIDCard, forwarded as a string.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByCustomIDCard(string input_CustomIDCard) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByCustomIDCard(input_CustomIDCard);
			}
		}
		#endregion
		#region GetqueuerecordhissByCustomName
		/// <summary>
		/// Filter by CustomName, forwarded as a string.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByCustomName(string input_CustomName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByCustomName(input_CustomName);
			}
		}
		#endregion
		#region GetqueuerecordhissByCustomPhone
		/// <summary>
		/// Filter by CustomPhone; the string is passed as given, with no reformatting.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByCustomPhone(string input_CustomPhone) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByCustomPhone(input_CustomPhone);
			}
		}
		#endregion
		#region GetqueuerecordhissByIsProcessed
		/// <summary>
		/// The Is* filters take a byte, so callers pass a numeric byte value rather than a bool;
		/// the value goes to the proxy unchanged.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByIsProcessed(byte input_IsProcessed) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByIsProcessed(input_IsProcessed);
			}
		}
		#endregion
		#region GetqueuerecordhissByIsAdd
		/// <summary>
		/// Byte filter on IsAdd, same handling as IsProcessed.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByIsAdd(byte input_IsAdd) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByIsAdd(input_IsAdd);
			}
		}
		#endregion
		#region GetqueuerecordhissByIsCall
		/// <summary>
		/// Byte filter on IsCall.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByIsCall(byte input_IsCall) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByIsCall(input_IsCall);
			}
		}
		#endregion
		#region GetqueuerecordhissByCallTime
		/// <summary>
		/// DateTime filter on CallTime, forwarded unchanged.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByCallTime(DateTime input_CallTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByCallTime(input_CallTime);
			}
		}
		#endregion
		#region GetqueuerecordhissByIsYY
		/// <summary>
		/// Byte filter on IsYY.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByIsYY(byte input_IsYY) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByIsYY(input_IsYY);
			}
		}
		#endregion
		#region GetqueuerecordhissByYYNumber
		/// <summary>
		/// YYNumber is a string filter, unlike the byte IsYY filter just above.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByYYNumber(string input_YYNumber) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByYYNumber(input_YYNumber);
			}
		}
		#endregion
		#region GetqueuerecordhissByCheckTime
		/// <summary>
		/// DateTime filter on CheckTime.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByCheckTime(DateTime input_CheckTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByCheckTime(input_CheckTime);
			}
		}
		#endregion
		#region GetqueuerecordhissByIsFinish
		/// <summary>
		/// Byte filter on IsFinish.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByIsFinish(byte input_IsFinish) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByIsFinish(input_IsFinish);
			}
		}
		#endregion
		#region GetqueuerecordhissByFinishTime
		/// <summary>
		/// DateTime filter on FinishTime.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByFinishTime(DateTime input_FinishTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByFinishTime(input_FinishTime);
			}
		}
		#endregion
		#region GetqueuerecordhissByEvaluation
		/// <summary>
		/// Evaluation is a string filter, while EvaluationTime below is a DateTime.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByEvaluation(string input_Evaluation) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByEvaluation(input_Evaluation);
			}
		}
		#endregion
		#region GetqueuerecordhissByEvaluationTime
		/// <summary>
		/// DateTime filter on EvaluationTime.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByEvaluationTime(input_EvaluationTime);
			}
		}
		#endregion
		#region GetqueuerecordhissBySorce
		/// <summary>
		/// Sorce is an int filter and is forwarded under that name to LoadqueuerecordhissBySorce.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissBySorce(int input_Sorce) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissBySorce(input_Sorce);
			}
		}
		#endregion
		#region GetqueuerecordhissByQueueLevel
		/// <summary>
		/// QueueLevel is an int filter, forwarded unchanged.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByQueueLevel(int input_QueueLevel) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByQueueLevel(input_QueueLevel);
			}
		}
		#endregion
		#region GetqueuerecordhissByRemark
		/// <summary>
		/// Filter by Remark, forwarded as a string.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByRemark(string input_Remark) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByRemark(input_Remark);
			}
		}
		#endregion
		#region GetqueuerecordhissByC1
		/// <summary>
		/// C1, C2 and C3 are string filters that differ only in which proxy method they call.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByC1(string input_C1) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByC1(input_C1);
			}
		}
		#endregion
		#region GetqueuerecordhissByC2
		public static List<queuerecordhis> GetqueuerecordhissByC2(string input_C2) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByC2(input_C2);
			}
		}
		#endregion
		#region GetqueuerecordhissByC3
		public static List<queuerecordhis> GetqueuerecordhissByC3(string input_C3) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByC3(input_C3);
			}
		}
		#endregion
		#region GetqueuerecordhissByN1
		/// <summary>
		/// N1, N2 and N3 take decimal arguments, matching the decimal type used for counts.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByN1(decimal input_N1) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByN1(input_N1);
			}
		}
		#endregion
		#region GetqueuerecordhissByN2
		/// <summary>
		/// Decimal filter on N2.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByN2(decimal input_N2) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByN2(input_N2);
			}
		}
		#endregion
		#region GetqueuerecordhissByN3
		/// <summary>
		/// Decimal filter on N3.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByN3(decimal input_N3) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByN3(input_N3);
			}
		}
		#endregion
		#region GetqueuerecordhissByT1
		/// <summary>
		/// T1, T2 and T3 are DateTime filters, each forwarded to its own Load method.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByT1(DateTime input_T1) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByT1(input_T1);
			}
		}
		#endregion
		#region GetqueuerecordhissByT2
		/// <summary>
		/// DateTime filter on T2.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByT2(DateTime input_T2) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByT2(input_T2);
			}
		}
		#endregion
		#region GetqueuerecordhissByT3
		/// <summary>
		/// DateTime filter on T3.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByT3(DateTime input_T3) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByT3(input_T3);
			}
		}
		#endregion
		#region GetqueuerecordhissByOpenId
		/// <summary>
		/// Last single-field filter for queuerecordhis; OpenId is forwarded as a string.
		/// </summary>
		public static List<queuerecordhis> GetqueuerecordhissByOpenId(string input_OpenId) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.LoadqueuerecordhissByOpenId(input_OpenId);
			}
		}
		#endregion
		#region Searchqueuerecordhis
		/// <summary>
		/// The Search_queuerecordhis object goes to the proxy as is, and the SearchModel it returns
		/// is handed back without change; the meaning of the arguments comes from the proxy's
		/// Searchqueuerecordhis.
		/// </summary>
		public static SearchModel<queuerecordhis> Searchqueuerecordhis(Search_queuerecordhis args) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Searchqueuerecordhis(args);
			}
		}
		#endregion
		#endregion
		#region queuerecordhis_bak
		#region TryGetqueuerecordhis_bakByID
		/// <summary>
		/// Savequeuerecordhis_bakByID treats a null result from TryLoadqueuerecordhis_bakByID as
		/// "no row with this ID", so callers of this method can use the same null test.
		/// </summary>
		public static queuerecordhis_bak TryGetqueuerecordhis_bakByID(string input_ID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.TryLoadqueuerecordhis_bakByID(input_ID);
			}
		}
		#endregion
		#region Getqueuerecordhis_bakByID
		/// <summary>
		/// Calls Load rather than TryLoad; Save uses the TryLoad form for its existence check, not
		/// this one.
		/// </summary>
		public static queuerecordhis_bak Getqueuerecordhis_bakByID(string input_ID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_bakByID(input_ID);
			}
		}
		#endregion
		#region Insertqueuerecordhis_bak
		/// <summary>
		/// The write methods create the proxy with true as a third argument and call
		/// CommitTransaction before returning, while reads use the two-argument form and never
		/// commit.
		/// </summary>
		public static int Insertqueuerecordhis_bak(queuerecordhis_bak obj) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				// The int from the proxy's insert is kept so it can be returned after the commit.
				int affect = proxy.Insertqueuerecordhis_bak(obj);
				// Commit comes after the insert and before the return; if the insert throws, this
				// line is skipped and the exception leaves the using block with nothing committed
				// here.
				proxy.CommitTransaction();
				return affect;
			}
		}
		#endregion
		#region Savequeuerecordhis_bakByID
		/// <summary>
		/// Works as insert-or-update on the same proxy: it looks up obj.ID, inserts when nothing is
		/// found and updates otherwise, then commits once. For example, when ID "A" has no row,
		/// TryLoad returns null and the method returns the result of Insertqueuerecordhis_bak. When
		/// a row exists, it returns the result of Updatequeuerecordhis_bakByID.
		/// </summary>
		public static int Savequeuerecordhis_bakByID(queuerecordhis_bak obj) {
			// Starts at 0 and is overwritten by whichever branch runs; it is declared outside the
			// using block so it can be returned after the proxy is disposed.
			int affect = 0;
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				// The existence check runs on the same proxy as the write that follows. If obj is
				// null, reading obj.ID throws a NullReferenceException after the proxy has been
				// created, and Dispose still runs.
				if (proxy.TryLoadqueuerecordhis_bakByID(obj.ID) == null) {
					affect = proxy.Insertqueuerecordhis_bak(obj);
				} else {
					// The update branch is reached only when TryLoad returned a non-null record
					// for this ID.
					affect = proxy.Updatequeuerecordhis_bakByID(obj);
				}
				// A single commit covers whichever branch ran; an exception in TryLoad, Insert or
				// Update skips it.
				proxy.CommitTransaction();
			}
			// Returned after the using block has disposed the proxy, so the value is whatever the
			// chosen branch produced.
			return affect;
		}
		#endregion
		#region Updatequeuerecordhis_bakByID
		/// <summary>
		/// Plain update with no existence check, unlike Save: when no row has obj.ID, the update
		/// goes ahead and its result is returned after the commit.
		/// </summary>
		public static int Updatequeuerecordhis_bakByID(queuerecordhis_bak obj) {
			int affect = 0;
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				// The update and the commit below run on the one proxy created with the
				// transactional flag.
				affect = proxy.Updatequeuerecordhis_bakByID(obj);
				proxy.CommitTransaction();
			}
			return affect;
		}
		#endregion
		#region Deletequeuerecordhis_bakByID
		/// <summary>
		/// Deletes by ID string and commits; the result is the proxy's int, returned after
		/// disposal.
		/// </summary>
		public static int Deletequeuerecordhis_bakByID(string input_ID) {
			int affect = 0;
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				// The delete result is stored before the commit, and the commit runs only if the
				// delete returns normally.
				affect = proxy.Deletequeuerecordhis_bakByID(input_ID);
				proxy.CommitTransaction();
			}
			return affect;
		}
		#endregion
		#region Countqueuerecordhis_baks
		#region Countqueuerecordhis_baks
		/// <summary>
		/// Count of all queuerecordhis_bak rows, returned as decimal like every other count here.
		/// </summary>
		public static decimal Countqueuerecordhis_baks() {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baks();
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByQueue
		/// <summary>
		/// Each queuerecordhis_bak count mirrors a queuerecordhis count, but calls the proxy's
		/// _baks method.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByQueue(string input_Queue) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByQueue(input_Queue);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByWinID
		/// <summary>
		/// Count by WinID, forwarded unchanged.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByWinID(string input_WinID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByWinID(input_WinID);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByWinName
		/// <summary>
		/// Count by WinName, forwarded unchanged.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByWinName(string input_WinName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByWinName(input_WinName);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByUserID
		/// <summary>
		/// Count by UserID.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByUserID(string input_UserID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByUserID(input_UserID);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByUserName
		/// <summary>
		/// Count by UserName.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByUserName(string input_UserName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByUserName(input_UserName);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByTypeID
		/// <summary>
		/// Count by TypeID, a string argument.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByTypeID(string input_TypeID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByTypeID(input_TypeID);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByTypeName
		/// <summary>
		/// Count by TypeName.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByTypeName(string input_TypeName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByTypeName(input_TypeName);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByCreateTime
		/// <summary>
		/// DateTime count; the value is passed without any change to its Kind or precision.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByCreateTime(DateTime input_CreateTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByCreateTime(input_CreateTime);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByStartTime
		/// <summary>
		/// DateTime count on StartTime.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByStartTime(DateTime input_StartTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByStartTime(input_StartTime);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByEndTime
		/// <summary>
		/// DateTime count on EndTime.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByEndTime(DateTime input_EndTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByEndTime(input_EndTime);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByWaitTime
		/// <summary>
		/// WaitTime count takes an int, forwarded without a range check.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByWaitTime(int input_WaitTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByWaitTime(input_WaitTime);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByProcessTime
		/// <summary>
		/// ProcessTime count takes an int.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByProcessTime(int input_ProcessTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByProcessTime(input_ProcessTime);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByCustomID
		/// <summary>
		/// Count by CustomID.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByCustomID(string input_CustomID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByCustomID(input_CustomID);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByCustomIDCard
		/// <summary>
		/// Count by CustomIDCard.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByCustomIDCard(string input_CustomIDCard) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByCustomIDCard(input_CustomIDCard);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByCustomName
		/// <summary>
		/// Count by CustomName.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByCustomName(string input_CustomName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByCustomName(input_CustomName);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByCustomPhone
		/// <summary>
		/// Count by CustomPhone; the string is passed as given.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByCustomPhone(string input_CustomPhone) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByCustomPhone(input_CustomPhone);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByIsProcessed
		/// <summary>
		/// The Is* counts take a byte value, passed straight to the proxy.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByIsProcessed(byte input_IsProcessed) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByIsProcessed(input_IsProcessed);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByIsAdd
		/// <summary>
		/// Byte count on IsAdd.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByIsAdd(byte input_IsAdd) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByIsAdd(input_IsAdd);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByIsCall
		/// <summary>
		/// Byte count on IsCall.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByIsCall(byte input_IsCall) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByIsCall(input_IsCall);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByCallTime
		/// <summary>
		/// DateTime count on CallTime.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByCallTime(DateTime input_CallTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByCallTime(input_CallTime);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByIsYY
		/// <summary>
		/// Byte count on IsYY.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByIsYY(byte input_IsYY) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByIsYY(input_IsYY);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByYYNumber
		/// <summary>
		/// String count on YYNumber.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByYYNumber(string input_YYNumber) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByYYNumber(input_YYNumber);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByCheckTime
		/// <summary>
		/// DateTime count on CheckTime.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByCheckTime(DateTime input_CheckTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByCheckTime(input_CheckTime);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByIsFinish
		/// <summary>
		/// Byte count on IsFinish.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByIsFinish(byte input_IsFinish) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByIsFinish(input_IsFinish);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByFinishTime
		/// <summary>
		/// DateTime count on FinishTime.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByFinishTime(DateTime input_FinishTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByFinishTime(input_FinishTime);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByEvaluation
		/// <summary>
		/// String count on Evaluation.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByEvaluation(string input_Evaluation) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByEvaluation(input_Evaluation);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByEvaluationTime
		/// <summary>
		/// DateTime count on EvaluationTime.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByEvaluationTime(DateTime input_EvaluationTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByEvaluationTime(input_EvaluationTime);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksBySorce
		/// <summary>
		/// Int count on Sorce, name used as the proxy spells it.
		/// </summary>
		public static decimal Countqueuerecordhis_baksBySorce(int input_Sorce) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksBySorce(input_Sorce);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByQueueLevel
		/// <summary>
		/// Int count on QueueLevel.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByQueueLevel(int input_QueueLevel) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByQueueLevel(input_QueueLevel);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByRemark
		/// <summary>
		/// String count on Remark.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByRemark(string input_Remark) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByRemark(input_Remark);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByC1
		/// <summary>
		/// C1 to C3 counts take strings and differ only in the proxy method they call.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByC1(string input_C1) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByC1(input_C1);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByC2
		public static decimal Countqueuerecordhis_baksByC2(string input_C2) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByC2(input_C2);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByC3
		public static decimal Countqueuerecordhis_baksByC3(string input_C3) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByC3(input_C3);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByN1
		/// <summary>
		/// N1 to N3 counts take decimal arguments.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByN1(decimal input_N1) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByN1(input_N1);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByN2
		/// <summary>
		/// Decimal count on N2.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByN2(decimal input_N2) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByN2(input_N2);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByN3
		/// <summary>
		/// Decimal count on N3.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByN3(decimal input_N3) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByN3(input_N3);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByT1
		/// <summary>
		/// T1 to T3 counts take DateTime arguments forwarded unchanged.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByT1(DateTime input_T1) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByT1(input_T1);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByT2
		/// <summary>
		/// DateTime count on T2.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByT2(DateTime input_T2) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByT2(input_T2);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByT3
		/// <summary>
		/// DateTime count on T3.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByT3(DateTime input_T3) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByT3(input_T3);
			}
		}
		#endregion
		#region Countqueuerecordhis_baksByOpenId
		/// <summary>
		/// Last queuerecordhis_bak count; OpenId goes to the proxy as a string.
		/// </summary>
		public static decimal Countqueuerecordhis_baksByOpenId(string input_OpenId) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Countqueuerecordhis_baksByOpenId(input_OpenId);
			}
		}
		#endregion
		#endregion
		#region Getqueuerecordhis_baks
		#region Getqueuerecordhis_baks
		/// <summary>
		/// Loads every queuerecordhis_bak row through Loadqueuerecordhis_baks, with no filter, on a
		/// proxy used only for this call.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baks() {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baks();
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByQueue
		/// <summary>
		/// Each queuerecordhis_bak list method calls the Load..._baksBy... method for the same
		/// field.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByQueue(string input_Queue) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByQueue(input_Queue);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByWinID
		/// <summary>
		/// Filter by WinID, forwarded unchanged.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByWinID(string input_WinID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByWinID(input_WinID);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByWinName
		/// <summary>
		/// Filter by WinName.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByWinName(string input_WinName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByWinName(input_WinName);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByUserID
		/// <summary>
		/// Filter by UserID.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByUserID(string input_UserID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByUserID(input_UserID);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByUserName
		/// <summary>
		/// Filter by UserName.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByUserName(string input_UserName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByUserName(input_UserName);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByTypeID
		/// <summary>
		/// Filter by TypeID, a string.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByTypeID(string input_TypeID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByTypeID(input_TypeID);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByTypeName
		/// <summary>
		/// Filter by TypeName.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByTypeName(string input_TypeName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByTypeName(input_TypeName);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByCreateTime
		/// <summary>
		/// DateTime filter on CreateTime, forwarded unchanged.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByCreateTime(DateTime input_CreateTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByCreateTime(input_CreateTime);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByStartTime
		/// <summary>
		/// DateTime filter on StartTime.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByStartTime(DateTime input_StartTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByStartTime(input_StartTime);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByEndTime
		/// <summary>
		/// DateTime filter on EndTime.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByEndTime(DateTime input_EndTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByEndTime(input_EndTime);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByWaitTime
		/// <summary>
		/// Int filter on WaitTime.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByWaitTime(int input_WaitTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByWaitTime(input_WaitTime);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByProcessTime
		/// <summary>
		/// Int filter on ProcessTime.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByProcessTime(int input_ProcessTime) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByProcessTime(input_ProcessTime);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByCustomID
		/// <summary>
		/// Filter by CustomID.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomID(string input_CustomID) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByCustomID(input_CustomID);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByCustomIDCard
		/// <summary>
		/// Filter by CustomIDCard.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomIDCard(string input_CustomIDCard) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByCustomIDCard(input_CustomIDCard);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByCustomName
		/// <summary>
		/// Filter by CustomName.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomName(string input_CustomName) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByCustomName(input_CustomName);
			}
		}
		#endregion
		#region Getqueuerecordhis_baksByCustomPhone
		/// <summary>
		/// Filter by CustomPhone; like every list method here, it returns the proxy's list after
		/// the proxy is disposed.
		/// </summary>
		public static List<queuerecordhis_bak> Getqueuerecordhis_baksByCustomPhone(string input_CustomPhone) {
			using (var proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return proxy.Loadqueuerecordhis_baksByCustomPhone(input_CustomPhone);
			}
		}
        #endregion
        #endregion
        #endregion
    }
}
