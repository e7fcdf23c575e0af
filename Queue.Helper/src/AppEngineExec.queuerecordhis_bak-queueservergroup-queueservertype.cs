/*
 * Exposes static entry points that reach queuerecordhis_bak, queueservergroup and queueservertype
 * rows through ObjectProxy. Each call opens its own proxy from the class-level DBProvider and
 * DBConnStr and disposes it when its using block ends. Read, count and search calls open the proxy
 * with two arguments and return whatever the matching proxy method returns. Insert, save, update
 * and delete calls pass true as a third argument and call CommitTransaction only after the proxy
 * work returns without throwing. No proxy outlives a call, so two calls made one after another
 * never share a transaction; the save methods are the only ones that pair a lookup and a write on
 * one proxy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Queue.Helper;


namespace Queue.Helper
{
    public static partial class AppEngineExec
    {
		#region queuerecordhis_bak method // 取消叫号历史表，排队记录备份表

        /// <summary>
        /// Filters backup rows by one byte flag. The byte goes to the proxy unchanged with no range
        /// check, so any value from 0 to 255 reaches the query. The proxy's list is returned as-is.
        /// The using block disposes the proxy after the return value has been computed, so the list
        /// is already fully built when the proxy is released.
        /// </summary>
        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByIsProcessed(byte input_IsProcessed) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByIsProcessed(input_IsProcessed);
				}
		}

        /// <summary>
        /// Same shape as the IsProcessed reader: one short-lived proxy, no transaction, and the
        /// byte forwarded without validation.
        /// </summary>
        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByIsAdd(byte input_IsAdd) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByIsAdd(input_IsAdd);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByIsCall(byte input_IsCall) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByIsCall(input_IsCall);
				}
		}

        /// <summary>
        /// The DateTime is passed through untouched, with no rounding or trimming to a date.
        /// Whatever comparison the proxy applies to CallTime therefore sees the caller's full
        /// value, including its time of day and its Kind.
        /// </summary>
        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByCallTime(DateTime input_CallTime) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByCallTime(input_CallTime);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByIsYY(byte input_IsYY) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByIsYY(input_IsYY);
				}
		}

        /// <summary>
        /// A null or empty input_YYNumber is not rejected here; it goes straight to the proxy, and
        /// the proxy decides how such a filter is matched. The same holds for every string filter
        /// in this file.
        /// </summary>
        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByYYNumber(string input_YYNumber) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByYYNumber(input_YYNumber);
				}
		}

        /// <summary>
        /// CheckTime, FinishTime and EvaluationTime readers all forward their DateTime unchanged,
        /// exactly like the CallTime reader.
        /// </summary>
        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByCheckTime(DateTime input_CheckTime) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByCheckTime(input_CheckTime);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByIsFinish(byte input_IsFinish) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByIsFinish(input_IsFinish);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByFinishTime(DateTime input_FinishTime) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByFinishTime(input_FinishTime);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByEvaluation(string input_Evaluation) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByEvaluation(input_Evaluation);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByEvaluationTime(DateTime input_EvaluationTime) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByEvaluationTime(input_EvaluationTime);
				}
		}

        /// <summary>
        /// The int is forwarded as given, so zero and negative values are accepted at this layer.
        /// The member name Sorce is the one the proxy uses.
        /// </summary>
        public static List<queuerecordhis_bak> Getqueuerecordhis_baksBySorce(int input_Sorce) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksBySorce(input_Sorce);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByQueueLevel(int input_QueueLevel) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByQueueLevel(input_QueueLevel);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByRemark(string input_Remark) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByRemark(input_Remark);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByC1(string input_C1) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByC1(input_C1);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByC2(string input_C2) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByC2(input_C2);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByC3(string input_C3) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByC3(input_C3);
				}
		}

        /// <summary>
        /// The decimal is forwarded as given. Any scale or precision handling of N1, N2 and N3 is
        /// left to the proxy method.
        /// </summary>
        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByN1(decimal input_N1) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByN1(input_N1);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByN2(decimal input_N2) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByN2(input_N2);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByN3(decimal input_N3) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByN3(input_N3);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByT1(DateTime input_T1) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByT1(input_T1);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByT2(DateTime input_T2) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByT2(input_T2);
				}
		}

        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByT3(DateTime input_T3) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByT3(input_T3);
				}
		}

        /// <summary>
        /// This is the last of the per-column readers. Like the others, it opens and disposes one
        /// proxy per call, so looping over many OpenId values opens one proxy per value.
        /// </summary>
        public static List<queuerecordhis_bak> Getqueuerecordhis_baksByOpenId(string input_OpenId) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueuerecordhis_baksByOpenId(input_OpenId);
				}
		}

		/// <summary>
		/// The whole Search_queuerecordhis_bak object goes to the proxy, which builds the
		/// SearchModel. This wrapper neither inspects nor changes args. Declaring o as ObjectProxy
		/// instead of var only changes how it is written, not how it behaves.
		/// </summary>
		public static SearchModel<queuerecordhis_bak> Searchqueuerecordhis_bak(Search_queuerecordhis_bak args) {
			using (ObjectProxy o = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return o.Searchqueuerecordhis_bak(args);
			}
		}
		#endregion

		#region queueservergroup method // 部门信息

        /// <summary>
        /// The Save methods below call the proxy's TryLoadqueueservergroupByID and treat a null
        /// result as "no such row", so a caller can use this wrapper the same way before deciding
        /// to insert. A TryGet followed by a separate Insert still runs on two proxies, though, not
        /// one transaction.
        /// </summary>
        public static queueservergroup TryGetqueueservergroupByID(string input_ID) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.TryLoadqueueservergroupByID(input_ID);
				}
		}

        /// <summary>
        /// This is the non-Try counterpart. What happens when no row matches is decided by the
        /// proxy's LoadqueueservergroupByID, so a caller that needs a null check for a missing ID
        /// should use the Try form.
        /// </summary>
        public static queueservergroup GetqueueservergroupByID(string input_ID) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.LoadqueueservergroupByID(input_ID);
				}
		}

        public static queueservergroup TryGetqueueservergroupByGroupName(string input_GroupName) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.TryLoadqueueservergroupByGroupName(input_GroupName);
				}
		}

        public static queueservergroup GetqueueservergroupByGroupName(string input_GroupName) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.LoadqueueservergroupByGroupName(input_GroupName);
				}
		}

		/// <summary>
		/// Opens the proxy in transactional mode, inserts, commits, and returns the proxy's int
		/// result. If Insertqueueservergroup throws, CommitTransaction is never reached, and the
		/// exception leaves through the using block, which still disposes the proxy.
		/// </summary>
		public static int Insertqueueservergroup(queueservergroup obj) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				var r = o.Insertqueueservergroup(obj);
				// r is captured before the commit, so the returned value is the insert's result.
				// If the commit itself throws, nothing is returned.
				o.CommitTransaction();
				return r;
			}
		}

		/// <summary>
		/// Upsert keyed on ID: the existence check and the write run on the same transactional
		/// proxy, and one commit covers both. Example: if obj.ID is not found, the result of
		/// Insertqueueservergroup(obj) is returned; if it is found, the result of
		/// UpdatequeueservergroupByID(obj) is returned. obj must not be null, because obj.ID is
		/// read before any write.
		/// </summary>
		public static int SavequeueservergroupByID(queueservergroup obj) {
			// Both branches overwrite r, so the initial 0 is never what gets returned on success;
			// a 0 result can only come from the proxy call itself.
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				if (o.TryLoadqueueservergroupByID(obj.ID) == null) {
					r = o.Insertqueueservergroup(obj);
				}
				else {
					r = o.UpdatequeueservergroupByID(obj);
				}
				// A single commit follows whichever branch ran. If the insert or update throws,
				// this line is skipped.
				o.CommitTransaction();
			}
			return r;
		}

		/// <summary>
		/// Same upsert shape, but keyed on GroupName: the lookup and the update both match by name.
		/// An obj whose ID differs from the stored row's ID but whose GroupName matches is sent to
		/// UpdatequeueservergroupByGroupName instead of being inserted. SavequeueservergroupByID
		/// and this method can therefore take different branches for the same obj.
		/// </summary>
		public static int SavequeueservergroupByGroupName(queueservergroup obj) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				if (o.TryLoadqueueservergroupByGroupName(obj.GroupName) == null) {
					r = o.Insertqueueservergroup(obj);
				}
				else {
					r = o.UpdatequeueservergroupByGroupName(obj);
				}
				o.CommitTransaction();
			}
			return r;
		}

		/// <summary>
		/// Unlike the Save methods, this makes no existence check, so an ID that is not stored is
		/// never turned into an insert. The proxy's int is returned after the commit.
		/// </summary>
		public static int UpdatequeueservergroupByID(queueservergroup obj) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				r = o.UpdatequeueservergroupByID(obj);
				o.CommitTransaction();
			}
			return r;
		}

		public static int UpdatequeueservergroupByGroupName(queueservergroup obj) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				r = o.UpdatequeueservergroupByGroupName(obj);
				o.CommitTransaction();
			}
			return r;
		}

		/// <summary>
		/// Deletes by key in its own committed transaction and passes the proxy's int result back
		/// unchanged.
		/// </summary>
		public static int DeletequeueservergroupByID(string input_ID) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				r = o.DeletequeueservergroupByID(input_ID);
				o.CommitTransaction();
			}
			return r;
		}

		/// <summary>
		/// Deletes by GroupName in a separate transaction from any ID-based delete. Calling both
		/// for one group commits twice, and the second call runs after the first has already
		/// committed.
		/// </summary>
		public static int DeletequeueservergroupByGroupName(string input_GroupName) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				r = o.DeletequeueservergroupByGroupName(input_GroupName);
				o.CommitTransaction();
			}
			return r;
		}

        /// <summary>
        /// Count methods return decimal because that is what the proxy returns; a caller wanting an
        /// int must convert. No transaction is opened, since nothing is written.
        /// </summary>
        public static decimal Countqueueservergroups() {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.Countqueueservergroups();
			}
		}

        /// <summary>
        /// input_ParentID is forwarded without a null check, so how a null parent is counted
        /// depends on the proxy.
        /// </summary>
        public static decimal CountqueueservergroupsByParentID(string input_ParentID) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservergroupsByParentID(input_ParentID);
			}
		}

        public static decimal CountqueueservergroupsByRemark(string input_Remark) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservergroupsByRemark(input_Remark);
			}
		}

        public static decimal CountqueueservergroupsByModifiedBy(string input_ModifiedBy) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservergroupsByModifiedBy(input_ModifiedBy);
			}
		}

        public static decimal CountqueueservergroupsByModifiedTime(DateTime input_ModifiedTime) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservergroupsByModifiedTime(input_ModifiedTime);
			}
		}

        /// <summary>
        /// Loads every group in one proxy call with no filter, and returns the whole result as one
        /// in-memory List.
        /// </summary>
        public static List<queueservergroup> Getqueueservergroups() {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.Loadqueueservergroups();
				}
		}

        public static List<queueservergroup> GetqueueservergroupsByParentID(string input_ParentID) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.LoadqueueservergroupsByParentID(input_ParentID);
				}
		}

        public static List<queueservergroup> GetqueueservergroupsByRemark(string input_Remark) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.LoadqueueservergroupsByRemark(input_Remark);
				}
		}

        public static List<queueservergroup> GetqueueservergroupsByModifiedBy(string input_ModifiedBy) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.LoadqueueservergroupsByModifiedBy(input_ModifiedBy);
				}
		}

        public static List<queueservergroup> GetqueueservergroupsByModifiedTime(DateTime input_ModifiedTime) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.LoadqueueservergroupsByModifiedTime(input_ModifiedTime);
				}
		}

		/// <summary>
		/// Group search has the same shape as the backup-record search: args go straight to the
		/// proxy, and its SearchModel is returned.
		/// </summary>
		public static SearchModel<queueservergroup> Searchqueueservergroup(Search_queueservergroup args) {
			using (ObjectProxy o = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return o.Searchqueueservergroup(args);
			}
		}
		#endregion

		#region queueservertype method // 业务类型

        /// <summary>
        /// Service types have three independent lookup keys, TypeID, TypeCode and TypeName. Each
        /// key has its own Try, non-Try, Save, Update and Delete wrappers, and none of them
        /// cross-checks one key against another here.
        /// </summary>
        public static queueservertype TryGetqueueservertypeByTypeID(string input_TypeID) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.TryLoadqueueservertypeByTypeID(input_TypeID);
				}
		}

        /// <summary>
        /// What happens on a missing TypeID is left to LoadqueueservertypeByTypeID; the Try form is
        /// the one whose null result the Save methods rely on.
        /// </summary>
        public static queueservertype GetqueueservertypeByTypeID(string input_TypeID) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.LoadqueueservertypeByTypeID(input_TypeID);
				}
		}

        public static queueservertype TryGetqueueservertypeByTypeCode(string input_TypeCode) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.TryLoadqueueservertypeByTypeCode(input_TypeCode);
				}
		}

        public static queueservertype GetqueueservertypeByTypeCode(string input_TypeCode) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.LoadqueueservertypeByTypeCode(input_TypeCode);
				}
		}

        public static queueservertype TryGetqueueservertypeByTypeName(string input_TypeName) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.TryLoadqueueservertypeByTypeName(input_TypeName);
				}
		}

        public static queueservertype GetqueueservertypeByTypeName(string input_TypeName) {
        		using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
							return o.LoadqueueservertypeByTypeName(input_TypeName);
				}
		}

		/// <summary>
		/// Uses the same insert-then-commit order as Insertqueueservergroup. This wrapper makes no
		/// uniqueness check on TypeID, TypeCode or TypeName, so any duplicate handling happens
		/// below it.
		/// </summary>
		public static int Insertqueueservertype(queueservertype obj) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				var r = o.Insertqueueservertype(obj);
				o.CommitTransaction();
				return r;
			}
		}

		/// <summary>
		/// TypeID-keyed upsert: a null from TryLoadqueueservertypeByTypeID leads to an insert,
		/// anything else to UpdatequeueservertypeByTypeID. Both steps share one proxy and one
		/// commit.
		/// </summary>
		public static int SavequeueservertypeByTypeID(queueservertype obj) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				if (o.TryLoadqueueservertypeByTypeID(obj.TypeID) == null) {
					r = o.Insertqueueservertype(obj);
				}
				else {
					r = o.UpdatequeueservertypeByTypeID(obj);
				}
				o.CommitTransaction();
			}
			return r;
		}

		/// <summary>
		/// TypeCode-keyed upsert. Example: if a stored type has the same TypeCode as obj but a
		/// different TypeID, the lookup is not null, so the row is updated by code rather than a
		/// second row being inserted.
		/// </summary>
		public static int SavequeueservertypeByTypeCode(queueservertype obj) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				if (o.TryLoadqueueservertypeByTypeCode(obj.TypeCode) == null) {
					r = o.Insertqueueservertype(obj);
				}
				else {
					r = o.UpdatequeueservertypeByTypeCode(obj);
				}
				o.CommitTransaction();
			}
			return r;
		}

		/// <summary>
		/// TypeName-keyed upsert. When obj's three keys point at different stored rows, the three
		/// Save methods can pick different branches for the same obj.
		/// </summary>
		public static int SavequeueservertypeByTypeName(queueservertype obj) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				if (o.TryLoadqueueservertypeByTypeName(obj.TypeName) == null) {
					r = o.Insertqueueservertype(obj);
				}
				else {
					r = o.UpdatequeueservertypeByTypeName(obj);
				}
				o.CommitTransaction();
			}
			return r;
		}

		/// <summary>
		/// Updates by TypeID with no prior existence check. A proxy exception skips the commit.
		/// </summary>
		public static int UpdatequeueservertypeByTypeID(queueservertype obj) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				r = o.UpdatequeueservertypeByTypeID(obj);
				o.CommitTransaction();
			}
			return r;
		}

		/// <summary>
		/// Updates by TypeCode in its own transaction; the result is independent of any
		/// TypeID-based update made in another call.
		/// </summary>
		public static int UpdatequeueservertypeByTypeCode(queueservertype obj) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				r = o.UpdatequeueservertypeByTypeCode(obj);
				o.CommitTransaction();
			}
			return r;
		}

		public static int UpdatequeueservertypeByTypeName(queueservertype obj) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				r = o.UpdatequeueservertypeByTypeName(obj);
				o.CommitTransaction();
			}
			return r;
		}

		/// <summary>
		/// Each delete key runs in its own transaction. Deleting one type first by TypeID and then
		/// by TypeCode commits twice, and the second call runs after the first has committed.
		/// </summary>
		public static int DeletequeueservertypeByTypeID(string input_TypeID) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				r = o.DeletequeueservertypeByTypeID(input_TypeID);
				o.CommitTransaction();
			}
			return r;
		}

		public static int DeletequeueservertypeByTypeCode(string input_TypeCode) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				r = o.DeletequeueservertypeByTypeCode(input_TypeCode);
				o.CommitTransaction();
			}
			return r;
		}

		public static int DeletequeueservertypeByTypeName(string input_TypeName) {
			int r = 0;
			using (var o = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				r = o.DeletequeueservertypeByTypeName(input_TypeName);
				o.CommitTransaction();
			}
			return r;
		}

        /// <summary>
        /// Counts all types with no filter, using a read-only proxy.
        /// </summary>
        public static decimal Countqueueservertypes() {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.Countqueueservertypes();
			}
		}

        /// <summary>
        /// GroupID and GroupName counts each forward their string unchanged. They are separate
        /// queries, so a caller comparing the two results makes two proxy round trips.
        /// </summary>
        public static decimal CountqueueservertypesByGroupID(string input_GroupID) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByGroupID(input_GroupID);
			}
		}

        public static decimal CountqueueservertypesByGroupName(string input_GroupName) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByGroupName(input_GroupName);
			}
		}

        public static decimal CountqueueservertypesByCallPrev(string input_CallPrev) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByCallPrev(input_CallPrev);
			}
		}

        public static decimal CountqueueservertypesByCallNumS(string input_CallNumS) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByCallNumS(input_CallNumS);
			}
		}

        public static decimal CountqueueservertypesByCallNumE(string input_CallNumE) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByCallNumE(input_CallNumE);
			}
		}

        public static decimal CountqueueservertypesByYYType(string input_YYType) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByYYType(input_YYType);
			}
		}

        public static decimal CountqueueservertypesByYYPrev(string input_YYPrev) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByYYPrev(input_YYPrev);
			}
		}

        public static decimal CountqueueservertypesByYYNumS(string input_YYNumS) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByYYNumS(input_YYNumS);
			}
		}

        public static decimal CountqueueservertypesByYYNumE(string input_YYNumE) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByYYNumE(input_YYNumE);
			}
		}

        public static decimal CountqueueservertypesByPlayerID(string input_PlayerID) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByPlayerID(input_PlayerID);
			}
		}

        /// <summary>
        /// The int timeout value is forwarded as given; no unit conversion or range check happens
        /// here.
        /// </summary>
        public static decimal CountqueueservertypesByProcessTimeout(int input_ProcessTimeout) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByProcessTimeout(input_ProcessTimeout);
			}
		}

        public static decimal CountqueueservertypesByNextTypeID(string input_NextTypeID) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByNextTypeID(input_NextTypeID);
			}
		}

        public static decimal CountqueueservertypesByTypeLevel(int input_TypeLevel) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByTypeLevel(input_TypeLevel);
			}
		}

        public static decimal CountqueueservertypesByTakeTicketTime(string input_TakeTicketTime) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByTakeTicketTime(input_TakeTicketTime);
			}
		}

        /// <summary>
        /// This is one of fourteen per-day morning and afternoon count wrappers, two for each day
        /// from Monday to Sunday. Each forwards its int to the proxy method of the same name, so
        /// adding another day-part column means adding another wrapper of this shape.
        /// </summary>
        public static decimal CountqueueservertypesByMonMorningCount(int input_MonMorningCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByMonMorningCount(input_MonMorningCount);
			}
		}

        public static decimal CountqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByMonAfternoonCount(input_MonAfternoonCount);
			}
		}

        public static decimal CountqueueservertypesByTueMorningCount(int input_TueMorningCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByTueMorningCount(input_TueMorningCount);
			}
		}

        public static decimal CountqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByTueAfternoonCount(input_TueAfternoonCount);
			}
		}

        public static decimal CountqueueservertypesByWedMorningCount(int input_WedMorningCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByWedMorningCount(input_WedMorningCount);
			}
		}

        public static decimal CountqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByWedAfternoonCount(input_WedAfternoonCount);
			}
		}

        public static decimal CountqueueservertypesByThuMorningCount(int input_ThuMorningCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByThuMorningCount(input_ThuMorningCount);
			}
		}

        public static decimal CountqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByThuAfternoonCount(input_ThuAfternoonCount);
			}
		}

        public static decimal CountqueueservertypesByFriMorningCount(int input_FriMorningCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByFriMorningCount(input_FriMorningCount);
			}
		}

        public static decimal CountqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByFriAfternoonCount(input_FriAfternoonCount);
			}
		}

        public static decimal CountqueueservertypesBySatMorningCount(int input_SatMorningCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesBySatMorningCount(input_SatMorningCount);
			}
		}

        public static decimal CountqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesBySatAfternoonCount(input_SatAfternoonCount);
			}
		}

        public static decimal CountqueueservertypesBySunMorningCount(int input_SunMorningCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesBySunMorningCount(input_SunMorningCount);
			}
		}

        public static decimal CountqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesBySunAfternoonCount(input_SunAfternoonCount);
			}
		}

        /// <summary>
        /// This is one of five byte-flag counts (IsPassword, IsID, IsIC, IsCard, IsTerminated).
        /// Each forwards its byte unchanged, with no restriction to particular values.
        /// </summary>
        public static decimal CountqueueservertypesByIsPassword(byte input_IsPassword) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByIsPassword(input_IsPassword);
			}
		}

        public static decimal CountqueueservertypesByIsID(byte input_IsID) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByIsID(input_IsID);
			}
		}

        public static decimal CountqueueservertypesByIsIC(byte input_IsIC) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByIsIC(input_IsIC);
			}
		}

        public static decimal CountqueueservertypesByIsCard(byte input_IsCard) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByIsCard(input_IsCard);
			}
		}

        public static decimal CountqueueservertypesByIsTerminated(byte input_IsTerminated) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByIsTerminated(input_IsTerminated);
			}
		}

        /// <summary>
        /// AllowCallCount and RecallCount counts forward their ints as given, including zero and
        /// negatives.
        /// </summary>
        public static decimal CountqueueservertypesByAllowCallCount(int input_AllowCallCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByAllowCallCount(input_AllowCallCount);
			}
		}

        public static decimal CountqueueservertypesByRecallCount(int input_RecallCount) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByRecallCount(input_RecallCount);
			}
		}

        public static decimal CountqueueservertypesByRemark(string input_Remark) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByRemark(input_Remark);
			}
		}

        public static decimal CountqueueservertypesByPrintConfigId(string input_PrintConfigId) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByPrintConfigId(input_PrintConfigId);
			}
		}

        public static decimal CountqueueservertypesByVoiceConfiguration(string input_VoiceConfiguration) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByVoiceConfiguration(input_VoiceConfiguration);
			}
		}

        public static decimal CountqueueservertypesByC1(string input_C1) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByC1(input_C1);
			}
		}

        public static decimal CountqueueservertypesByC2(string input_C2) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByC2(input_C2);
			}
		}

        public static decimal CountqueueservertypesByC3(string input_C3) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByC3(input_C3);
			}
		}

        /// <summary>
        /// The decimal filters N1 to N3 are passed through exactly, as in the backup-record
        /// readers.
        /// </summary>
        public static decimal CountqueueservertypesByN1(decimal input_N1) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByN1(input_N1);
			}
		}

        public static decimal CountqueueservertypesByN2(decimal input_N2) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByN2(input_N2);
			}
		}

        public static decimal CountqueueservertypesByN3(decimal input_N3) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByN3(input_N3);
			}
		}

        /// <summary>
        /// DateTime filters T1 to T3 reach the proxy with their full time of day.
        /// </summary>
        public static decimal CountqueueservertypesByT1(DateTime input_T1) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByT1(input_T1);
			}
		}

        public static decimal CountqueueservertypesByT2(DateTime input_T2) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByT2(input_T2);
			}
		}

        /// <summary>
        /// This is the last count wrapper. Like every read here, it opens one proxy, returns the
        /// proxy's decimal, and disposes the proxy without starting a transaction.
        /// </summary>
        public static decimal CountqueueservertypesByT3(DateTime input_T3) {
			using (var o = ObjectProxy.New(DBProvider, DBConnStr)) {
				return o.CountqueueservertypesByT3(input_T3);
			}
		}
		#endregion

    }
}
