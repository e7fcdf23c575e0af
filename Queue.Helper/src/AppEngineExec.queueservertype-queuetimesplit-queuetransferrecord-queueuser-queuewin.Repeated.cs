/*
 * Static pass-through layer over ObjectProxy for the queueservertype search and the
 * queuetimesplit, queuetransferrecord, queueuser and queuewin records. Every method builds its own
 * ObjectProxy from the class-level DBProvider and DBConnStr, forwards to a matching proxy method,
 * and disposes the proxy through a using block, so no proxy outlives a call. Reads (TryGet, Get,
 * Count, list Get and Search) use the two-argument New. Writes (Insert, Save, Update, Delete) pass
 * true as a third argument and call CommitTransaction once the proxy work has returned. Each Save
 * method runs an existence check and then an insert or update on one proxy, ending in a single
 * commit.
 */
using System;
using System.Data.SqlClient;
using Queue.Model;
using Queue.IDAL;
using Queue.DAL;

namespace Queue.Helper
{
    public static partial class AppEngineExec
    {
        #region Search
    	/// <summary>
    	/// Returns whatever SearchModel the proxy builds from the Search_queueservertype arguments;
    	/// paging and filtering live in the proxy, and this layer adds nothing to the arguments or
    	/// the result.
    	/// </summary>
    	public static SearchModel<queueservertype> Searchqueueservertype(Search_queueservertype args){ 
    		// The two-argument New is the read-only form used by every lookup, count and search
    		// here; no CommitTransaction follows, and the using block disposes the proxy even when
    		// the search throws.
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.Searchqueueservertype(args);
    		}
    	}
        #endregion
        #region queuetimesplit
    	/// <summary>
    	/// The Save methods compare this lookup's result with null to decide between insert and
    	/// update, so callers can use the same null test to detect a missing ID.
    	/// </summary>
    	public static queuetimesplit TryGetqueuetimesplitByID(string input_ID){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.TryLoadqueuetimesplitByID(input_ID);
    		}
    	}
    	/// <summary>
    	/// Unlike TryGet, this goes through the proxy's Load method; how a missing ID is reported
    	/// is up to the proxy, so use TryGet when absence is an expected case.
    	/// </summary>
    	public static queuetimesplit GetqueuetimesplitByID(string input_ID){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetimesplitByID(input_ID);
    		}
    	}
    	/// <summary>
    	/// Returns the proxy's insert result as an int, with no check that the record is new; a
    	/// duplicate ID is left to the proxy and the database to handle.
    	/// </summary>
    	public static int Insertqueuetimesplit(queuetimesplit obj){ 
    		// Passing true as the third argument to New is what every write method here does
    		// before it calls CommitTransaction.
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			int result = proxy.Insertqueuetimesplit(obj);
    			// The commit must come before the return: returning from inside the using block
    			// still disposes the proxy, so skipping this line would leave the insert
    			// uncommitted. If Insertqueuetimesplit throws, this line is never reached.
    			proxy.CommitTransaction();
    			return result;
    		}
    	}

        /// <summary>
        /// Upsert keyed on ID. If obj.ID has no row the record is inserted, otherwise it is
        /// updated, and the int from whichever proxy call ran is returned.
        /// </summary>
        public static int SavequeuetimesplitByID(queuetimesplit obj){
            int result = 0;
            // The lookup and the write share this one proxy, so the existence check and the insert
            // or update sit inside the same transactional proxy and are committed together at the
            // end.
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
                // TryLoad returns null for an ID it cannot find. For example, with obj.ID not yet
                // stored, the test is true and the insert branch runs; with an existing ID, the
                // else branch updates it.
                if (proxy.TryLoadqueuetimesplitByID(obj.ID) == null) {
                    // The whole obj is inserted, including the ID that was just checked, so the
                    // new row gets the key used in the test.
                    result = proxy.Insertqueuetimesplit(obj);
                }else {
                    // Update is matched on obj.ID, the same key the existence check used, so the
                    // row found by TryLoad is the one rewritten.
                    result = proxy.UpdatequeuetimesplitByID(obj);
                }
                // One commit covers both branches; an exception from the lookup or the write skips
                // it and leaves the using block without committing.
                proxy.CommitTransaction();
            }
            // The 0 set at the top survives only if the using block finishes without assigning,
            // which the branches above never allow; in practice the value comes from the proxy.
            return result;
        }

        /// <summary>
        /// Updates the stored row that matches obj.ID and returns the proxy's int result; there is
        /// no existence check first, so use SavequeuetimesplitByID when the row may be absent.
        /// </summary>
        public static int UpdatequeuetimesplitByID(queuetimesplit obj){ 
            int result = 0;
    		// Same write pattern as Insertqueuetimesplit: a transactional proxy, one call, then a
    		// commit.
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.UpdatequeuetimesplitByID(obj);
    			// Reached only if the update returned normally; result is read after the using
    			// block, once the proxy has been disposed.
    			proxy.CommitTransaction();
    		}
            return result;
    	}

        /// <summary>
        /// Deletes by ID on a transactional proxy and returns the proxy's int result; what a
        /// missing ID returns is decided by the proxy.
        /// </summary>
        public static int DeletequeuetimesplitByID(string input_ID){ 
            int result = 0;
    		// Delete needs the commit path like every other write, so it opens the proxy with
    		// true.
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.DeletequeuetimesplitByID(input_ID);
    			// Without this call the delete is not committed before the proxy is disposed.
    			proxy.CommitTransaction();
    		}
            return result;
    	}
    	
    	/// <summary>
    	/// Counts come back as decimal, not int, matching the proxy's return type; callers that
    	/// need an int must convert.
    	/// </summary>
    	public static decimal Countqueuetimesplits(){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.Countqueuetimesplits();
    		}
    	}
    	
    	/// <summary>
    	/// Filters on an exact StartTime value passed straight through; whether the comparison
    	/// includes the time-of-day part is decided by the proxy.
    	/// </summary>
    	public static decimal CountqueuetimesplitsByStartTime(DateTime input_StartTime){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetimesplitsByStartTime(input_StartTime);
    		}
    	}
    	
    	/// <summary>
    	/// Same pattern as the StartTime count, keyed on EndTime.
    	/// </summary>
    	public static decimal CountqueuetimesplitsByEndTime(DateTime input_EndTime){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetimesplitsByEndTime(input_EndTime);
    		}
    	}
    	

    	
    	/// <summary>
    	/// Loads every queuetimesplit in one list; each call opens a fresh proxy, so a count taken
    	/// just before may not match this list's length.
    	/// </summary>
    	public static System.Collections.Generic.List<queuetimesplit> Getqueuetimesplits( ){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.Loadqueuetimesplits( );
    		}
    	}

    	/// <summary>
    	/// Returns the list of rows matching the given StartTime as the proxy builds it; this layer
    	/// does no sorting or filtering of its own.
    	/// </summary>
    	public static System.Collections.Generic.List<queuetimesplit> GetqueuetimesplitsByStartTime(DateTime input_StartTime){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetimesplitsByStartTime(input_StartTime);
    		}
    	}

    	/// <summary>
    	/// EndTime counterpart of GetqueuetimesplitsByStartTime.
    	/// </summary>
    	public static System.Collections.Generic.List<queuetimesplit> GetqueuetimesplitsByEndTime(DateTime input_EndTime){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetimesplitsByEndTime(input_EndTime);
    		}
    	}

        #endregion
        #region Search
    	/// <summary>
    	/// Search entry point for queuetimesplit; the Search_queuetimesplit arguments go to the
    	/// proxy unchanged.
    	/// </summary>
    	public static SearchModel<queuetimesplit> Searchqueuetimesplit(Search_queuetimesplit args){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.Searchqueuetimesplit(args);
    		}
    	}
        #endregion
        #region queuetransferrecord
    	/// <summary>
    	/// Null-on-missing lookup by ID, the form SavequeuetransferrecordByID relies on for its
    	/// existence test.
    	/// </summary>
    	public static queuetransferrecord TryGetqueuetransferrecordByID(string input_ID){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.TryLoadqueuetransferrecordByID(input_ID);
    		}
    	}
    	/// <summary>
    	/// Load-based lookup by ID; for a missing row, its behaviour is the proxy's.
    	/// </summary>
    	public static queuetransferrecord GetqueuetransferrecordByID(string input_ID){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordByID(input_ID);
    		}
    	}
    	/// <summary>
    	/// Inserts and commits on one transactional proxy, returning the proxy's int result; the
    	/// commit runs before the return leaves the using block.
    	/// </summary>
    	public static int Insertqueuetransferrecord(queuetransferrecord obj){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			int result = proxy.Insertqueuetransferrecord(obj);
    			proxy.CommitTransaction();
    			return result;
    		}
    	}

        /// <summary>
        /// Upsert for queuetransferrecord keyed on ID, built the same way as
        /// SavequeuetimesplitByID.
        /// </summary>
        public static int SavequeuetransferrecordByID(queuetransferrecord obj){
            int result = 0;
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
                // A null here means no record with obj.ID exists yet, so the insert branch runs;
                // any other result sends the update branch.
                if (proxy.TryLoadqueuetransferrecordByID(obj.ID) == null) {
                    result = proxy.Insertqueuetransferrecord(obj);
                }else {
                    result = proxy.UpdatequeuetransferrecordByID(obj);
                }
                // A single commit for either branch, skipped if the lookup or the write throws.
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Updates by ID on a transactional proxy; no existence check, unlike the Save method.
        /// </summary>
        public static int UpdatequeuetransferrecordByID(queuetransferrecord obj){ 
            int result = 0;
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.UpdatequeuetransferrecordByID(obj);
    			proxy.CommitTransaction();
    		}
            return result;
    	}

        /// <summary>
        /// Deletes by ID and commits; the int returned is whatever the proxy's delete reports.
        /// </summary>
        public static int DeletequeuetransferrecordByID(string input_ID){ 
            int result = 0;
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.DeletequeuetransferrecordByID(input_ID);
    			proxy.CommitTransaction();
    		}
            return result;
    	}
    	
    	/// <summary>
    	/// Total count of queuetransferrecord rows, returned as decimal.
    	/// </summary>
    	public static decimal Countqueuetransferrecords(){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.Countqueuetransferrecords();
    		}
    	}
    	
    	/// <summary>
    	/// RecordType is an Int32 and is matched exactly by the proxy.
    	/// </summary>
    	public static decimal CountqueuetransferrecordsByRecordType(System.Int32 input_RecordType){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByRecordType(input_RecordType);
    		}
    	}
    	
    	public static decimal CountqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByCreatedTime(input_CreatedTime);
    		}
    	}
    	
    	/// <summary>
    	/// Counts records for one QueueID string; the value is passed as given, with no trimming or
    	/// null check here.
    	/// </summary>
    	public static decimal CountqueuetransferrecordsByQueueID(string input_QueueID){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByQueueID(input_QueueID);
    		}
    	}
    	
    	/// <summary>
    	/// C1, C2 and C3 are string columns, N1 to N3 decimal and T1 to T3 DateTime; each By-method
    	/// matches one column on the value given.
    	/// </summary>
    	public static decimal CountqueuetransferrecordsByC1(string input_C1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByC1(input_C1);
    		}
    	}
    	
    	public static decimal CountqueuetransferrecordsByC2(string input_C2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByC2(input_C2);
    		}
    	}
    	
    	public static decimal CountqueuetransferrecordsByC3(string input_C3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByC3(input_C3);
    		}
    	}
    	
    	/// <summary>
    	/// Decimal filter passed through unchanged; the equality test is left to the proxy.
    	/// </summary>
    	public static decimal CountqueuetransferrecordsByN1(decimal input_N1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByN1(input_N1);
    		}
    	}
    	
    	public static decimal CountqueuetransferrecordsByN2(decimal input_N2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByN2(input_N2);
    		}
    	}
    	
    	public static decimal CountqueuetransferrecordsByN3(decimal input_N3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByN3(input_N3);
    		}
    	}
    	
    	/// <summary>
    	/// DateTime filter on T1, passed through exactly as given.
    	/// </summary>
    	public static decimal CountqueuetransferrecordsByT1(DateTime input_T1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByT1(input_T1);
    		}
    	}
    	
    	public static decimal CountqueuetransferrecordsByT2(DateTime input_T2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByT2(input_T2);
    		}
    	}
    	
    	public static decimal CountqueuetransferrecordsByT3(DateTime input_T3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuetransferrecordsByT3(input_T3);
    		}
    	}
    	

    	
    	/// <summary>
    	/// Unfiltered load of all queuetransferrecord rows on a read-only proxy.
    	/// </summary>
    	public static System.Collections.Generic.List<queuetransferrecord> Getqueuetransferrecords( ){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.Loadqueuetransferrecords( );
    		}
    	}

    	/// <summary>
    	/// List counterpart of CountqueuetransferrecordsByRecordType; each call opens its own
    	/// proxy, so the two are not read together.
    	/// </summary>
    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByRecordType(System.Int32 input_RecordType){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByRecordType(input_RecordType);
    		}
    	}

    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByCreatedTime(input_CreatedTime);
    		}
    	}

    	/// <summary>
    	/// Returns all records for one QueueID as the proxy loads them.
    	/// </summary>
    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByQueueID(string input_QueueID){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByQueueID(input_QueueID);
    		}
    	}

    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByC1(string input_C1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByC1(input_C1);
    		}
    	}

    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByC2(string input_C2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByC2(input_C2);
    		}
    	}

    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByC3(string input_C3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByC3(input_C3);
    		}
    	}

    	/// <summary>
    	/// Decimal-keyed list loads (N1 to N3) follow the same one-call pattern as the string-keyed
    	/// ones above.
    	/// </summary>
    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByN1(decimal input_N1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByN1(input_N1);
    		}
    	}

    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByN2(decimal input_N2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByN2(input_N2);
    		}
    	}

    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByN3(decimal input_N3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByN3(input_N3);
    		}
    	}

    	/// <summary>
    	/// DateTime-keyed list loads (T1 to T3) pass the value straight to the proxy.
    	/// </summary>
    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByT1(DateTime input_T1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByT1(input_T1);
    		}
    	}

    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByT2(DateTime input_T2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByT2(input_T2);
    		}
    	}

    	public static System.Collections.Generic.List<queuetransferrecord> GetqueuetransferrecordsByT3(DateTime input_T3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuetransferrecordsByT3(input_T3);
    		}
    	}

        #endregion
        #region Search
    	/// <summary>
    	/// Search entry point for queuetransferrecord, forwarding Search_queuetransferrecord
    	/// unchanged.
    	/// </summary>
    	public static SearchModel<queuetransferrecord> Searchqueuetransferrecord(Search_queuetransferrecord args){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.Searchqueuetransferrecord(args);
    		}
    	}
        #endregion
        #region queueuser
    	/// <summary>
    	/// queueuser has two lookup keys, UserID and Account, each with its own TryGet, Get, Save,
    	/// Update and Delete.
    	/// </summary>
    	public static queueuser TryGetqueueuserByUserID(string input_UserID){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.TryLoadqueueuserByUserID(input_UserID);
    		}
    	}
    	public static queueuser GetqueueuserByUserID(string input_UserID){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueuserByUserID(input_UserID);
    		}
    	}
    	/// <summary>
    	/// Null-on-missing lookup by Account, used by SavequeueuserByAccount to pick insert or
    	/// update.
    	/// </summary>
    	public static queueuser TryGetqueueuserByAccount(string input_Account){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.TryLoadqueueuserByAccount(input_Account);
    		}
    	}
    	public static queueuser GetqueueuserByAccount(string input_Account){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueuserByAccount(input_Account);
    		}
    	}
    	/// <summary>
    	/// A single insert serves both keys; the caller's obj must carry whichever UserID and
    	/// Account values it should be stored with.
    	/// </summary>
    	public static int Insertqueueuser(queueuser obj){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			int result = proxy.Insertqueueuser(obj);
    			proxy.CommitTransaction();
    			return result;
    		}
    	}

        /// <summary>
        /// Upsert keyed on UserID: the existence test and the update both use obj.UserID, and
        /// Account plays no part in the choice.
        /// </summary>
        public static int SavequeueuserByUserID(queueuser obj){
            int result = 0;
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
                // Example: a user whose UserID is new but whose Account already exists still takes
                // the insert branch here, because only UserID is checked.
                if (proxy.TryLoadqueueuserByUserID(obj.UserID) == null) {
                    result = proxy.Insertqueueuser(obj);
                }else {
                    result = proxy.UpdatequeueuserByUserID(obj);
                }
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Upsert keyed on Account instead of UserID; pick the Save method whose key the caller
        /// actually has filled in.
        /// </summary>
        public static int SavequeueuserByAccount(queueuser obj){
            int result = 0;
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
                // Existence is judged by obj.Account alone; a null result sends the record to
                // Insertqueueuser.
                if (proxy.TryLoadqueueuserByAccount(obj.Account) == null) {
                    result = proxy.Insertqueueuser(obj);
                }else {
                    // The update is matched on Account, so the row found by the lookup above is
                    // the one changed.
                    result = proxy.UpdatequeueuserByAccount(obj);
                }
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Updates the row matching obj.UserID and commits; no existence check first.
        /// </summary>
        public static int UpdatequeueuserByUserID(queueuser obj){ 
            int result = 0;
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.UpdatequeueuserByUserID(obj);
    			proxy.CommitTransaction();
    		}
            return result;
    	}

        /// <summary>
        /// Updates the row matching obj.Account and commits; no existence check first.
        /// </summary>
        public static int UpdatequeueuserByAccount(queueuser obj){ 
            int result = 0;
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.UpdatequeueuserByAccount(obj);
    			proxy.CommitTransaction();
    		}
            return result;
    	}

        /// <summary>
        /// Deletes by UserID on a transactional proxy and commits.
        /// </summary>
        public static int DeletequeueuserByUserID(string input_UserID){ 
            int result = 0;
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.DeletequeueuserByUserID(input_UserID);
    			proxy.CommitTransaction();
    		}
            return result;
    	}

        /// <summary>
        /// Deletes by Account on a transactional proxy and commits.
        /// </summary>
        public static int DeletequeueuserByAccount(string input_Account){ 
            int result = 0;
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.DeletequeueuserByAccount(input_Account);
    			proxy.CommitTransaction();
    		}
            return result;
    	}
    	
    	/// <summary>
    	/// Total count of queueuser rows, returned as decimal.
    	/// </summary>
    	public static decimal Countqueueusers(){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.Countqueueusers();
    		}
    	}
    	
    	/// <summary>
    	/// Counts users whose Password column equals the given string; the value goes to the proxy
    	/// as given.
    	/// </summary>
    	public static decimal CountqueueusersByPassword(string input_Password){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByPassword(input_Password);
    		}
    	}
    	
    	public static decimal CountqueueusersByUserName(string input_UserName){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByUserName(input_UserName);
    		}
    	}
    	
    	public static decimal CountqueueusersBySex(string input_Sex){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersBySex(input_Sex);
    		}
    	}
    	
    	public static decimal CountqueueusersByJob(string input_Job){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByJob(input_Job);
    		}
    	}
    	
    	public static decimal CountqueueusersByPowerID(string input_PowerID){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByPowerID(input_PowerID);
    		}
    	}
    	
    	public static decimal CountqueueusersByLevel(System.Int32 input_Level){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByLevel(input_Level);
    		}
    	}
    	
    	/// <summary>
    	/// PhotoHash is a string filter, separate from the byte-array Photo filter below.
    	/// </summary>
    	public static decimal CountqueueusersByPhotoHash(string input_PhotoHash){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByPhotoHash(input_PhotoHash);
    		}
    	}
    	
    	/// <summary>
    	/// Takes the photo as a byte array and passes it through unchanged; how the proxy compares
    	/// array contents is not decided here.
    	/// </summary>
    	public static decimal CountqueueusersByPhoto(byte[] input_Photo){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByPhoto(input_Photo);
    		}
    	}
    	
    	public static decimal CountqueueusersByRemark(string input_Remark){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByRemark(input_Remark);
    		}
    	}
    	
    	public static decimal CountqueueusersByC1(string input_C1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByC1(input_C1);
    		}
    	}
    	
    	public static decimal CountqueueusersByC2(string input_C2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByC2(input_C2);
    		}
    	}
    	
    	public static decimal CountqueueusersByC3(string input_C3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByC3(input_C3);
    		}
    	}
    	
    	public static decimal CountqueueusersByN1(decimal input_N1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByN1(input_N1);
    		}
    	}
    	
    	public static decimal CountqueueusersByN2(decimal input_N2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByN2(input_N2);
    		}
    	}
    	
    	public static decimal CountqueueusersByN3(decimal input_N3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByN3(input_N3);
    		}
    	}
    	
    	public static decimal CountqueueusersByT1(DateTime input_T1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByT1(input_T1);
    		}
    	}
    	
    	public static decimal CountqueueusersByT2(DateTime input_T2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByT2(input_T2);
    		}
    	}
    	
    	public static decimal CountqueueusersByT3(DateTime input_T3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueueusersByT3(input_T3);
    		}
    	}
    	

    	
    	/// <summary>
    	/// Unfiltered load of every queueuser on a read-only proxy.
    	/// </summary>
    	public static System.Collections.Generic.List<queueuser> Getqueueusers( ){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.Loadqueueusers( );
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByPassword(string input_Password){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByPassword(input_Password);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByUserName(string input_UserName){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByUserName(input_UserName);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersBySex(string input_Sex){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersBySex(input_Sex);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByJob(string input_Job){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByJob(input_Job);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByPowerID(string input_PowerID){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByPowerID(input_PowerID);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByLevel(System.Int32 input_Level){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByLevel(input_Level);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByPhotoHash(string input_PhotoHash){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByPhotoHash(input_PhotoHash);
    		}
    	}

    	/// <summary>
    	/// Byte-array counterpart of CountqueueusersByPhoto, returning the matching users as a
    	/// list.
    	/// </summary>
    	public static System.Collections.Generic.List<queueuser> GetqueueusersByPhoto(byte[] input_Photo){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByPhoto(input_Photo);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByRemark(string input_Remark){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByRemark(input_Remark);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByC1(string input_C1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByC1(input_C1);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByC2(string input_C2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByC2(input_C2);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByC3(string input_C3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByC3(input_C3);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByN1(decimal input_N1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByN1(input_N1);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByN2(decimal input_N2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByN2(input_N2);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByN3(decimal input_N3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByN3(input_N3);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByT1(DateTime input_T1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByT1(input_T1);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByT2(DateTime input_T2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByT2(input_T2);
    		}
    	}

    	public static System.Collections.Generic.List<queueuser> GetqueueusersByT3(DateTime input_T3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueueusersByT3(input_T3);
    		}
    	}

        #endregion
        #region Search
    	/// <summary>
    	/// Search entry point for queueuser, forwarding Search_queueuser unchanged.
    	/// </summary>
    	public static SearchModel<queueuser> Searchqueueuser(Search_queueuser args){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.Searchqueueuser(args);
    		}
    	}
        #endregion
        #region queuewin
    	/// <summary>
    	/// queuewin is keyed two ways, WinID and WinNumber, both strings, with a full set of key
    	/// methods for each.
    	/// </summary>
    	public static queuewin TryGetqueuewinByWinID(string input_WinID){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.TryLoadqueuewinByWinID(input_WinID);
    		}
    	}
    	public static queuewin GetqueuewinByWinID(string input_WinID){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuewinByWinID(input_WinID);
    		}
    	}
    	/// <summary>
    	/// Null-on-missing lookup by WinNumber, used by SavequeuewinByWinNumber for its existence
    	/// test.
    	/// </summary>
    	public static queuewin TryGetqueuewinByWinNumber(string input_WinNumber){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.TryLoadqueuewinByWinNumber(input_WinNumber);
    		}
    	}
    	public static queuewin GetqueuewinByWinNumber(string input_WinNumber){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.LoadqueuewinByWinNumber(input_WinNumber);
    		}
    	}
    	/// <summary>
    	/// Inserts and commits on one transactional proxy; the commit runs before the return leaves
    	/// the using block.
    	/// </summary>
    	public static int Insertqueuewin(queuewin obj){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			int result = proxy.Insertqueuewin(obj);
    			proxy.CommitTransaction();
    			return result;
    		}
    	}

        /// <summary>
        /// Upsert keyed on WinID; a null from the lookup means insert, anything else means update
        /// by WinID.
        /// </summary>
        public static int SavequeuewinByWinID(queuewin obj){
            int result = 0;
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
                // Only WinID is tested here; a clash on WinNumber does not change which branch
                // runs.
                if (proxy.TryLoadqueuewinByWinID(obj.WinID) == null) {
                    result = proxy.Insertqueuewin(obj);
                }else {
                    result = proxy.UpdatequeuewinByWinID(obj);
                }
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Upsert keyed on WinNumber, built the same way as SavequeuewinByWinID but with the other
        /// key.
        /// </summary>
        public static int SavequeuewinByWinNumber(queuewin obj){
            int result = 0;
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
                // A null result means no window has this WinNumber yet, so the whole obj is
                // inserted.
                if (proxy.TryLoadqueuewinByWinNumber(obj.WinNumber) == null) {
                    result = proxy.Insertqueuewin(obj);
                }else {
                    // The update is matched on WinNumber, so WinID values in obj are written as
                    // given.
                    result = proxy.UpdatequeuewinByWinNumber(obj);
                }
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Updates by WinID and commits; no existence check first.
        /// </summary>
        public static int UpdatequeuewinByWinID(queuewin obj){ 
            int result = 0;
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.UpdatequeuewinByWinID(obj);
    			proxy.CommitTransaction();
    		}
            return result;
    	}

        /// <summary>
        /// Updates by WinNumber and commits; no existence check first.
        /// </summary>
        public static int UpdatequeuewinByWinNumber(queuewin obj){ 
            int result = 0;
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.UpdatequeuewinByWinNumber(obj);
    			proxy.CommitTransaction();
    		}
            return result;
    	}

        /// <summary>
        /// Deletes by WinID on a transactional proxy and commits.
        /// </summary>
        public static int DeletequeuewinByWinID(string input_WinID){ 
            int result = 0;
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.DeletequeuewinByWinID(input_WinID);
    			proxy.CommitTransaction();
    		}
            return result;
    	}

        /// <summary>
        /// Deletes by WinNumber on a transactional proxy and commits.
        /// </summary>
        public static int DeletequeuewinByWinNumber(string input_WinNumber){ 
            int result = 0;
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true)) {
    			result = proxy.DeletequeuewinByWinNumber(input_WinNumber);
    			proxy.CommitTransaction();
    		}
            return result;
    	}
    	
    	/// <summary>
    	/// Total count of queuewin rows, returned as decimal; this region has count methods but no
    	/// list loads by column.
    	/// </summary>
    	public static decimal Countqueuewins(){ 
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.Countqueuewins();
    		}
    	}
    	
    	/// <summary>
    	/// String filters such as WinName, CallID, LEDID, ShowNumID and EvaluatingID are each
    	/// matched as given by the proxy.
    	/// </summary>
    	public static decimal CountqueuewinsByWinName(string input_WinName){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuewinsByWinName(input_WinName);
    		}
    	}
    	
    	public static decimal CountqueuewinsByCallID(string input_CallID){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuewinsByCallID(input_CallID);
    		}
    	}
    	
    	public static decimal CountqueuewinsByLEDID(string input_LEDID){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuewinsByLEDID(input_LEDID);
    		}
    	}
    	
    	public static decimal CountqueuewinsByShowNumID(string input_ShowNumID){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuewinsByShowNumID(input_ShowNumID);
    		}
    	}
    	
    	public static decimal CountqueuewinsByEvaluatingID(string input_EvaluatingID){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuewinsByEvaluatingID(input_EvaluatingID);
    		}
    	}
    	
    	/// <summary>
    	/// GroupID is an Int32 filter, the only non-string column counted for queuewin.
    	/// </summary>
    	public static decimal CountqueuewinsByGroupID(System.Int32 input_GroupID){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuewinsByGroupID(input_GroupID);
    		}
    	}
    	
    	public static decimal CountqueuewinsByVoice(string input_Voice){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuewinsByVoice(input_Voice);
    		}
    	}
    	
    	public static decimal CountqueuewinsByWelcome(string input_Welcome){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuewinsByWelcome(input_Welcome);
    		}
    	}
    	
    	/// <summary>
    	/// C1 to C3 count filters are strings, passed through unchanged.
    	/// </summary>
    	public static decimal CountqueuewinsByC1(string input_C1){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuewinsByC1(input_C1);
    		}
    	}
    	
    	public static decimal CountqueuewinsByC2(string input_C2){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuewinsByC2(input_C2);
    		}
    	}
    	
    	/// <summary>
    	/// Last count filter in this file; like every method above, it opens, uses and disposes its
    	/// own proxy in one call.
    	/// </summary>
    	public static decimal CountqueuewinsByC3(string input_C3){
    		using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)){
    			return proxy.CountqueuewinsByC3(input_C3);
    		}
    	}
    	

        #endregion
    }
}
