/*
 * Routes calls for queueyyinfo and queueyytime records through ObjectProxy. Each method builds a
 * proxy from the static DBProvider and DBConnStr, forwards its single argument untouched to the
 * proxy method of matching name, and returns that result as is. Count methods yield decimal, Get
 * methods a List and Search methods a SearchModel, and the queueyytime part adds insert, save,
 * update and delete. Apart from those two static settings, read anew on each call, no state links
 * one method to another, so calls may come in any order. Nothing here catches, logs or retries.
 */
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Queue.Helper {
	public static partial class AppEngineExec {
		/// <summary>
		/// Every method here opens its own ObjectProxy and disposes it before returning, so calls
		/// never share a connection or a transaction. A return inside the using block is evaluated
		/// first, and the proxy is disposed after that.
		/// </summary>
		public static decimal CountqueueyyinfosByN1( decimal input_N1) { 
			// input_N1 is forwarded with its scale intact, so 5m and 5.00m reach the proxy as
			// distinct decimal values even though they compare equal in C#; no rounding happens
			// here.
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				return objProxy.CountqueueyyinfosByN1( input_N1);
			}
		}
		public static decimal CountqueueyyinfosByN2( decimal input_N2) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				return objProxy.CountqueueyyinfosByN2( input_N2);
			}
		}
		public static decimal CountqueueyyinfosByN3( decimal input_N3) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				return objProxy.CountqueueyyinfosByN3( input_N3);
			}
		}
		public static decimal CountqueueyyinfosByT1( DateTime input_T1) { 
			// input_T1 is not cut down to a date or converted between local time and UTC here, so
			// its Kind and time of day reach the proxy exactly as the caller built them.
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				return objProxy.CountqueueyyinfosByT1( input_T1);
			}
		}
		public static decimal CountqueueyyinfosByT2( DateTime input_T2) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				return objProxy.CountqueueyyinfosByT2( input_T2);
			}
		}
		public static decimal CountqueueyyinfosByT3( DateTime input_T3) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				return objProxy.CountqueueyyinfosByT3( input_T3);
			}
		}
		/// <summary>
		/// A null or empty input_TypeName is not rejected here; it goes to
		/// CountqueueyyinfosByTypeName as given, and what comes back is whatever the proxy makes of
		/// it.
		/// </summary>
		public static decimal CountqueueyyinfosByTypeName( string input_TypeName) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				return objProxy.CountqueueyyinfosByTypeName( input_TypeName);
			}
		}
		/// <summary>
		/// Reads open the proxy without the third argument and never commit. Only the write methods
		/// below pass true and call CommitTransaction.
		/// </summary>
		public static List<queueyyinfo> Getqueueyyinfos() {
			// No argument narrows this read at this level, so the list holds everything
			// Loadqueueyyinfos returns, and its size is not capped here.
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.Loadqueueyyinfos();
			}
		}
	
		/// <summary>
		/// The list is passed back exactly as the proxy built it. This facade does not copy it,
		/// filter it or check it for null.
		/// </summary>
		public static List<queueyyinfo> GetqueueyyinfosByYYNumber(string input_YYNumber) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByYYNumber(input_YYNumber);
			}
		}
	
		/// <summary>
		/// The full CreateTime, time of day included, is forwarded; this wrapper does not widen it
		/// to a whole-day range.
		/// </summary>
		public static List<queueyyinfo> GetqueueyyinfosByCreateTime(DateTime input_CreateTime) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByCreateTime(input_CreateTime);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByTypeID(string input_TypeID) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByTypeID(input_TypeID);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByTimeID(string input_TimeID) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByTimeID(input_TimeID);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByYYStartTime(DateTime input_YYStartTime) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByYYStartTime(input_YYStartTime);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByYYEndTime(DateTime input_YYEndTime) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByYYEndTime(input_YYEndTime);
			}
		}
	
		/// <summary>
		/// The identity card number is passed without trimming or format checks, so " 123" and
		/// "123" reach the proxy as different strings.
		/// </summary>
		public static List<queueyyinfo> GetqueueyyinfosByIdCardNo(string input_IdCardNo) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByIdCardNo(input_IdCardNo);
			}
		}
	
		/// <summary>
		/// Spaces or hyphens in a phone number are not stripped here, so "138-0000" and "1380000"
		/// are different inputs to LoadqueueyyinfosByPhone.
		/// </summary>
		public static List<queueyyinfo> GetqueueyyinfosByPhone(string input_Phone) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByPhone(input_Phone);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByName(string input_Name) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByName(input_Name);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByOpenID(string input_OpenID) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByOpenID(input_OpenID);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByUserId(string input_UserId) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByUserId(input_UserId);
			}
		}
	
		/// <summary>
		/// PushState is a byte, so only 0 to 255 can be asked for and a caller holding an int must
		/// cast explicitly; in an unchecked context (byte)256 wraps to 0 and would query state 0.
		/// </summary>
		public static List<queueyyinfo> GetqueueyyinfosByPushState(byte input_PushState) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByPushState(input_PushState);
			}
		}
	
		/// <summary>
		/// Record is a byte as well, so the same 0 to 255 range and explicit-cast rule apply.
		/// </summary>
		public static List<queueyyinfo> GetqueueyyinfosByRecord(byte input_Record) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByRecord(input_Record);
			}
		}
	
		/// <summary>
		/// The C1 to C3 lookups take strings and, like the other string lookups, forward them with
		/// no null or empty check.
		/// </summary>
		public static List<queueyyinfo> GetqueueyyinfosByC1(string input_C1) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByC1(input_C1);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByC2(string input_C2) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByC2(input_C2);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByC3(string input_C3) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByC3(input_C3);
			}
		}
	
		/// <summary>
		/// The N1 to N3 lookups forward a decimal exactly as given, scale included, matching the N1
		/// to N3 count methods above.
		/// </summary>
		public static List<queueyyinfo> GetqueueyyinfosByN1(decimal input_N1) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByN1(input_N1);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByN2(decimal input_N2) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByN2(input_N2);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByN3(decimal input_N3) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByN3(input_N3);
			}
		}
	
		/// <summary>
		/// The T1 to T3 lookups forward the full DateTime with its time of day, as the T1 to T3
		/// counts do.
		/// </summary>
		public static List<queueyyinfo> GetqueueyyinfosByT1(DateTime input_T1) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByT1(input_T1);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByT2(DateTime input_T2) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByT2(input_T2);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByT3(DateTime input_T3) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByT3(input_T3);
			}
		}
	
		public static List<queueyyinfo> GetqueueyyinfosByTypeName(string input_TypeName) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyyinfosByTypeName(input_TypeName);
			}
		}
	
		/// <summary>
		/// The args object goes to the proxy unchanged. The proxy fills both Objs and Total of the
		/// returned SearchModel.
		/// </summary>
		public static SearchModel<queueyyinfo> Searchqueueyyinfo( Search_queueyyinfo args) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.Searchqueueyyinfo(args);
			}
		}
	}

	public static partial class AppEngineExec {
		//QueueYYTime
		public static queueyytime TryGetqueueyytimeById(string input_Id) {
			// SavequeueyytimeById relies on this variant returning null for a missing Id.
			// GetqueueyytimeById is not used for that check.
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				return objProxy.TryLoadqueueyytimeById( input_Id);
			}
		}
		public static queueyytime GetqueueyytimeById(string input_Id) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				// This method does not check whether the Id exists, so what happens for a missing
				// Id is up to LoadqueueyytimeById; a caller that needs a null for a missing row
				// uses TryGetqueueyytimeById instead.
				return objProxy.LoadqueueyytimeById( input_Id); 
			}
		}
		public static int Insertqueueyytime(queueyytime obj) {
			// Passing true opens the proxy for writing. CommitTransaction runs only if
			// Insertqueueyytime returns without throwing, and the result is handed back only after
			// the commit call.
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				int result = objProxy.Insertqueueyytime(obj);
				// If CommitTransaction itself throws, result is never returned and the exception
				// leaves after the proxy is disposed.
				objProxy.CommitTransaction();
				return result;
			}
		}
		/// <summary>
		/// Inserts or updates, keyed on obj.Id: a null lookup means insert, anything else means
		/// update. The lookup and the write use the same proxy and come before a single
		/// CommitTransaction call. A null obj throws NullReferenceException at obj.Id before
		/// anything is written.
		/// </summary>
		public static int SavequeueyytimeById(queueyytime obj) {
			// Both branches below overwrite result, so a returned 0 always comes from the proxy,
			// never from this initializer; if an exception is thrown, nothing is returned at all.
			int result = 0;
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				// Example: obj.Id is "T1001" and TryLoadqueueyytimeById finds nothing, so
				// Insertqueueyytime runs and its int is returned; had a row been found,
				// UpdatequeueyytimeById would run instead, and exactly one of the two writes
				// happens per call.
				if (objProxy.TryLoadqueueyytimeById(obj.Id) == null) {
					result = objProxy.Insertqueueyytime(obj);
				} else {
					result = objProxy.UpdatequeueyytimeById(obj);
				}
				objProxy.CommitTransaction();
			}
			// The return sits after the using block, so the proxy is already disposed when the
			// caller gets result, and the commit has run by then.
			return result; 		}
		/// <summary>
		/// No existence check is made here. The returned count is whatever the proxy reports, and
		/// it reaches the caller only after the commit call.
		/// </summary>
		public static int UpdatequeueyytimeById(queueyytime obj) {
			int result = 0;
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				result = objProxy.UpdatequeueyytimeById(obj);
				objProxy.CommitTransaction();
			}
			return result; 		}
		/// <summary>
		/// A missing Id is not checked here. What comes back in that case is left to the proxy.
		/// </summary>
		public static int DeletequeueyytimeById(string input_Id) {
			int result = 0;
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
				// The delete and its commit share one proxy, so the delete is not committed unless
				// the commit line below is reached.
				result = objProxy.DeletequeueyytimeById( input_Id);
				objProxy.CommitTransaction();
			}
			return result; 	
		}
		/// <summary>
		/// Counts come back as decimal, as the proxy returns them. Convert explicitly where an int
		/// is needed.
		/// </summary>
		public static decimal Countqueueyytimes() {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) {
				// When converting this count, (int)count drops any fraction and throws
				// OverflowException above int.MaxValue, for example at 2147483648m, while
				// Convert.ToInt32 rounds to the nearest even number, so 2.5m becomes 2.
				return objProxy.Countqueueyytimes();
			}
		}
		public static decimal CountqueueyytimesByDate( DateTime input_Date) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				// input_Date is forwarded with any time of day it carries, so DateTime.Today and
				// DateTime.Now are different arguments here even on the same day.
				return objProxy.CountqueueyytimesByDate( input_Date);
			}
		}
		public static decimal CountqueueyytimesByStartTime( DateTime input_StartTime) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				return objProxy.CountqueueyytimesByStartTime( input_StartTime);
			}
		}
		public static decimal CountqueueyytimesByEndTime( DateTime input_EndTime) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				return objProxy.CountqueueyytimesByEndTime( input_EndTime);
			}
		}
		public static decimal CountqueueyytimesByTypeId( string input_TypeId) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				return objProxy.CountqueueyytimesByTypeId( input_TypeId);
			}
		}
		public static decimal CountqueueyytimesByMaxCount( int input_MaxCount) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				// MaxCount and HasCount are plain ints, and a negative value is not rejected here.
				return objProxy.CountqueueyytimesByMaxCount( input_MaxCount);
			}
		}
		public static decimal CountqueueyytimesByHasCount( int input_HasCount) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				return objProxy.CountqueueyytimesByHasCount( input_HasCount);
			}
		}
		public static decimal CountqueueyytimesByRecord( byte input_Record) { 
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{ 
				// Record is a byte here too, so the same 0 to 255 range and explicit cast apply as
				// in the queueyyinfo Record lookup.
				return objProxy.CountqueueyytimesByRecord( input_Record);
			}
		}
		public static List<queueyytime> Getqueueyytimes() {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				// As with Getqueueyyinfos, no filter or cap is applied here; the list is whatever
				// Loadqueueyytimes returns.
				return objProxy.Loadqueueyytimes();
			}
		}
	
		public static List<queueyytime> GetqueueyytimesByDate(DateTime input_Date) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyytimesByDate(input_Date);
			}
		}
	
		public static List<queueyytime> GetqueueyytimesByStartTime(DateTime input_StartTime) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyytimesByStartTime(input_StartTime);
			}
		}
	
		public static List<queueyytime> GetqueueyytimesByEndTime(DateTime input_EndTime) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyytimesByEndTime(input_EndTime);
			}
		}
	
		public static List<queueyytime> GetqueueyytimesByTypeId(string input_TypeId) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyytimesByTypeId(input_TypeId);
			}
		}
	
		public static List<queueyytime> GetqueueyytimesByMaxCount(int input_MaxCount) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				// The same int is accepted as in CountqueueyytimesByMaxCount, so a count and its
				// list can be asked for with one value.
				return objProxy.LoadqueueyytimesByMaxCount(input_MaxCount);
			}
		}
	
		public static List<queueyytime> GetqueueyytimesByHasCount(int input_HasCount) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyytimesByHasCount(input_HasCount);
			}
		}
	
		public static List<queueyytime> GetqueueyytimesByRecord(byte input_Record) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.LoadqueueyytimesByRecord(input_Record);
			}
		}
	
		/// <summary>
		/// Searchqueueyytime mirrors Searchqueueyyinfo: args goes to the proxy as given, and the
		/// SearchModel comes back with no check on its contents here.
		/// </summary>
		public static SearchModel<queueyytime> Searchqueueyytime( Search_queueyytime args) {
			using (ObjectProxy objProxy = ObjectProxy.New(DBProvider, DBConnStr)) 
			{
				return objProxy.Searchqueueyytime(args);
			}
		}
	}
}
