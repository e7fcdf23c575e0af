/*
 * Gives static entry points that each run one database operation on queueprintconfig, queuerecord
 * or queuerecordhis records. Each one opens a fresh ObjectProxy from DBProvider and DBConnStr,
 * calls the proxy method with the matching name, and disposes the proxy when its using block ends.
 * No proxy outlives a call, so DBProvider and DBConnStr, read anew on every call, are the only
 * state the methods share. Count, Get, TryGet and Search methods create the proxy with two
 * arguments and never commit. Insert, Save, Update and Delete pass a third argument of true and
 * call CommitTransaction once the proxy write has returned.
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;
using System.Web;

namespace Queue.Helper {
    /// <summary>
    /// 数据库应用接口
    /// </summary>
    public static partial class AppEngineExec {
        /// <summary>
        /// Counts queueprintconfig rows whose N3 matches the decimal argument. The count is taken
        /// inside the using block, so the value already exists before the proxy is disposed, and
        /// the caller receives it as a decimal, not an int.
        /// </summary>
        public static decimal CountqueueprintconfigsByN3(decimal input_N3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueueprintconfigsByN3(input_N3);
            }
        }
        /// <summary>
        /// Same read pattern for T1. The DateTime goes to the proxy unchanged; this method neither
        /// truncates the time part nor converts between local and UTC.
        /// </summary>
        public static decimal CountqueueprintconfigsByT1(DateTime input_T1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueueprintconfigsByT1(input_T1);
            }
        }
        /// <summary>
        /// Counts by T2 on its own proxy. Calling T1, T2 and T3 one after another opens three
        /// separate proxies, and no single read covers all three counts.
        /// </summary>
        public static decimal CountqueueprintconfigsByT2(DateTime input_T2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueueprintconfigsByT2(input_T2);
            }
        }
        /// <summary>
        /// Counts by T3. Like the other counts, it opens no transaction and commits nothing.
        /// </summary>
        public static decimal CountqueueprintconfigsByT3(DateTime input_T3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueueprintconfigsByT3(input_T3);
            }
        }

        /// <summary>
        /// Returns every queueprintconfig the proxy's Loadqueueprintconfigs yields, with no filter.
        /// The list is handed back after the proxy is disposed, so the caller works with it when no
        /// proxy is open any more.
        /// </summary>
        public static List<queueprintconfig> Getqueueprintconfigs() {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.Loadqueueprintconfigs();
            }
        }
        /// <summary>
        /// Filters on Content. The string, null included, reaches LoadqueueprintconfigsByContent as
        /// given, so whether matching is exact or partial is set by the proxy method.
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByContent(String input_Content) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueueprintconfigsByContent(input_Content);
            }
        }
        /// <summary>
        /// Filters on C1, passed unchanged to the proxy. Each Get method returns the proxy's list
        /// object directly, without copying or sorting it here.
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByC1(String input_C1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueueprintconfigsByC1(input_C1);
            }
        }
        /// <summary>
        /// Filters on C2 through LoadqueueprintconfigsByC2 on a proxy used for this one query only.
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByC2(String input_C2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueueprintconfigsByC2(input_C2);
            }
        }
        /// <summary>
        /// Filters on C3. Like the other list loaders it holds no cache, so repeated calls query
        /// again each time.
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByC3(String input_C3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueueprintconfigsByC3(input_C3);
            }
        }
        /// <summary>
        /// Filters on the decimal N1. A decimal keeps exact values, so a caller passing 1.50m sends
        /// 1.50m, with no floating-point rounding along the way.
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByN1(decimal input_N1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueueprintconfigsByN1(input_N1);
            }
        }
        /// <summary>
        /// Filters on the decimal N2 through its own read-only proxy.
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByN2(decimal input_N2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueueprintconfigsByN2(input_N2);
            }
        }
        /// <summary>
        /// Filters on N3. This is the list counterpart of CountqueueprintconfigsByN3 above, but it
        /// runs as a separate query, so a count and a list fetched one after the other can differ
        /// if rows change in between.
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByN3(decimal input_N3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueueprintconfigsByN3(input_N3);
            }
        }
        /// <summary>
        /// Filters on T1. The DateTime is passed as is, so a value carrying a time of day goes to
        /// the proxy with that time attached.
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByT1(DateTime input_T1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueueprintconfigsByT1(input_T1);
            }
        }
        /// <summary>
        /// Filters on T2, with the same unchanged DateTime handling as T1.
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByT2(DateTime input_T2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueueprintconfigsByT2(input_T2);
            }
        }
        /// <summary>
        /// Filters on T3, which is the last of the queueprintconfig lookups by a single field.
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByT3(DateTime input_T3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueueprintconfigsByT3(input_T3);
            }
        }

        /// <summary>
        /// Hands the whole Search_queueprintconfig object to the proxy and returns its SearchModel.
        /// This method does not check or change any criteria in args.
        /// </summary>
        public static SearchModel<queueprintconfig> Searchqueueprintconfig(Search_queueprintconfig args) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.Searchqueueprintconfig(args);
            }
        }

        /// <summary>
        /// SavequeuerecordByID treats a null from this same proxy call as meaning no row has that
        /// ID, so this is the lookup that reports absence by returning null.
        /// </summary>
        public static queuerecord TryGetqueuerecordByID(String input_ID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.TryLoadqueuerecordByID(input_ID);
            }
        }
        /// <summary>
        /// Uses LoadqueuerecordByID rather than the Try form. What it does when no row has the ID
        /// is decided inside the proxy, not here.
        /// </summary>
        public static queuerecord GetqueuerecordByID(String input_ID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordByID(input_ID);
            }
        }

        /// <summary>
        /// Inserts one queuerecord and commits. It returns the int from Insertqueuerecord, which
        /// the proxy produces and which this method passes on without interpreting.
        /// </summary>
        public static int Insertqueuerecord(queuerecord obj) {
            // The true argument is what every write method in this class passes to
            // ObjectProxy.New, and each of them follows the write with CommitTransaction on that
            // same proxy.
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                int result = proxy.Insertqueuerecord(obj);
                // The commit comes after the insert and before the return. If Insertqueuerecord
                // throws, this line is skipped and the exception leaves through the using block,
                // which still disposes the proxy.
                proxy.CommitTransaction();
                return result;
            }
        }
        /// <summary>
        /// Inserts or updates one queuerecord, chosen by whether its ID is already present. For
        /// example, if TryLoadqueuerecordByID("A1") returns null, Insertqueuerecord runs; otherwise
        /// UpdatequeuerecordByID runs. Either result is committed and returned.
        /// </summary>
        public static int SavequeuerecordByID(queuerecord obj) {
            // Every path that reaches the return overwrites this 0. A failing proxy call throws
            // instead of returning 0.
            int result = 0;
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                // The lookup runs on the same proxy, created with true, as the write that follows,
                // so the check and the chosen write go through one proxy and one commit. A null
                // obj fails here at obj.ID, after the proxy is created but before any write.
                if(proxy.TryLoadqueuerecordByID(obj.ID) == null) {
                    result = proxy.Insertqueuerecord(obj);
                } else {
                    // This branch is taken only when a row with obj.ID was found, so the update
                    // targets a row that the lookup just saw on this proxy.
                    result = proxy.UpdatequeuerecordByID(obj);
                }

                // One commit covers whichever branch ran. It is placed after the if/else so the
                // insert path and the update path both reach it.
                proxy.CommitTransaction();
            }
            // The result is returned after the using block, so the proxy is already disposed when
            // the caller gets the count.
            return result;
        }
        /// <summary>
        /// Updates by ID and commits. It does not check first whether the row exists; the returned
        /// int is whatever UpdatequeuerecordByID reports.
        /// </summary>
        public static int UpdatequeuerecordByID(queuerecord obj) {
            int result = 0;
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                result = proxy.UpdatequeuerecordByID(obj);
                // Without this call the update would only be made on a proxy that is then
                // disposed. Every write method here commits explicitly before leaving its using
                // block.
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Deletes by ID and commits, with the same ordering as UpdatequeuerecordByID: write, then
        /// commit, then return after disposal.
        /// </summary>
        public static int DeletequeuerecordByID(String input_ID) {
            int result = 0;
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                result = proxy.DeletequeuerecordByID(input_ID);
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Counts all queuerecord rows with no filter, on a proxy opened without the true flag.
        /// </summary>
        public static decimal Countqueuerecords() {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.Countqueuerecords();
            }
        }
        /// <summary>
        /// Counts queuerecord rows by Queue. The string goes to the proxy as given, so any trimming
        /// or case handling is the proxy's.
        /// </summary>
        public static decimal CountqueuerecordsByQueue(String input_Queue) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByQueue(input_Queue);
            }
        }
        /// <summary>
        /// Counts by WinNumber. Note that queuerecordhis counts by WinID and WinName instead, so
        /// the two record types are not filtered on the same window field.
        /// </summary>
        public static decimal CountqueuerecordsByWinNumber(String input_WinNumber) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByWinNumber(input_WinNumber);
            }
        }
        /// <summary>
        /// Counts by TypeID, a String here, through CountqueuerecordsByTypeID.
        /// </summary>
        public static decimal CountqueuerecordsByTypeID(String input_TypeID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByTypeID(input_TypeID);
            }
        }
        /// <summary>
        /// Counts by TypeName. It is separate from the TypeID count, so the two can be queried
        /// independently.
        /// </summary>
        public static decimal CountqueuerecordsByTypeName(String input_TypeName) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByTypeName(input_TypeName);
            }
        }
        /// <summary>
        /// Counts by CreateTime. The DateTime is passed unchanged, so a value carrying a time of
        /// day is sent with that time attached.
        /// </summary>
        public static decimal CountqueuerecordsByCreateTime(DateTime input_CreateTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// Counts by CustomID on its own read-only proxy.
        /// </summary>
        public static decimal CountqueuerecordsByCustomID(String input_CustomID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByCustomID(input_CustomID);
            }
        }
        /// <summary>
        /// Counts by CustomIDCard, passed as a String without any format check here.
        /// </summary>
        public static decimal CountqueuerecordsByCustomIDCard(String input_CustomIDCard) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByCustomIDCard(input_CustomIDCard);
            }
        }
        /// <summary>
        /// Counts by CustomName, forwarded unchanged.
        /// </summary>
        public static decimal CountqueuerecordsByCustomName(String input_CustomName) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByCustomName(input_CustomName);
            }
        }
        /// <summary>
        /// Counts by CustomPhone. It is kept as a String, so leading zeros or symbols in the value
        /// reach the proxy intact.
        /// </summary>
        public static decimal CountqueuerecordsByCustomPhone(String input_CustomPhone) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByCustomPhone(input_CustomPhone);
            }
        }
        /// <summary>
        /// IsYY is a Byte, so callers can pass only 0 to 255.
        /// </summary>
        public static decimal CountqueuerecordsByIsYY(Byte input_IsYY) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByIsYY(input_IsYY);
            }
        }
        /// <summary>
        /// Counts by YYNumber, a String field counted independently of IsYY.
        /// </summary>
        public static decimal CountqueuerecordsByYYNumber(String input_YYNumber) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByYYNumber(input_YYNumber);
            }
        }
        /// <summary>
        /// Check is a Byte, limited to 0 to 255, and is counted separately from CheckTime.
        /// </summary>
        public static decimal CountqueuerecordsByCheck(Byte input_Check) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByCheck(input_Check);
            }
        }
        /// <summary>
        /// Counts by CheckTime, with the DateTime passed unchanged.
        /// </summary>
        public static decimal CountqueuerecordsByCheckTime(DateTime input_CheckTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByCheckTime(input_CheckTime);
            }
        }
        /// <summary>
        /// QueueLevel is an Int32 here and in the queuerecordhis count, so both record types are
        /// filtered with the same type.
        /// </summary>
        public static decimal CountqueuerecordsByQueueLevel(Int32 input_QueueLevel) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByQueueLevel(input_QueueLevel);
            }
        }
        /// <summary>
        /// IsAdd is a Byte, matching the Byte used by CountqueuerecordhissByIsAdd.
        /// </summary>
        public static decimal CountqueuerecordsByIsAdd(Byte input_IsAdd) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByIsAdd(input_IsAdd);
            }
        }
        /// <summary>
        /// IsCall is an Int32 here but a Byte in CountqueuerecordhissByIsCall. A value above 255
        /// that is valid for this method cannot be passed to the queuerecordhis one.
        /// </summary>
        public static decimal CountqueuerecordsByIsCall(Int32 input_IsCall) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByIsCall(input_IsCall);
            }
        }
        /// <summary>
        /// Counts by Remark, forwarded as given.
        /// </summary>
        public static decimal CountqueuerecordsByRemark(String input_Remark) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByRemark(input_Remark);
            }
        }
        /// <summary>
        /// Counts by C1 on a fresh proxy. C1 to C3 each have their own method, with no combined
        /// filter.
        /// </summary>
        public static decimal CountqueuerecordsByC1(String input_C1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByC1(input_C1);
            }
        }
        /// <summary>
        /// Counts by C2.
        /// </summary>
        public static decimal CountqueuerecordsByC2(String input_C2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByC2(input_C2);
            }
        }
        /// <summary>
        /// Counts by C3.
        /// </summary>
        public static decimal CountqueuerecordsByC3(String input_C3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByC3(input_C3);
            }
        }
        /// <summary>
        /// Counts by the decimal N1, passed exactly.
        /// </summary>
        public static decimal CountqueuerecordsByN1(decimal input_N1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByN1(input_N1);
            }
        }
        /// <summary>
        /// Counts by N2.
        /// </summary>
        public static decimal CountqueuerecordsByN2(decimal input_N2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByN2(input_N2);
            }
        }
        /// <summary>
        /// Counts by N3, a decimal like N1 and N2.
        /// </summary>
        public static decimal CountqueuerecordsByN3(decimal input_N3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByN3(input_N3);
            }
        }
        /// <summary>
        /// Counts by T1. T1 to T3 are DateTime filters like CreateTime, each forwarded unchanged.
        /// </summary>
        public static decimal CountqueuerecordsByT1(DateTime input_T1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByT1(input_T1);
            }
        }
        /// <summary>
        /// Counts by T2.
        /// </summary>
        public static decimal CountqueuerecordsByT2(DateTime input_T2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByT2(input_T2);
            }
        }
        /// <summary>
        /// Counts by T3.
        /// </summary>
        public static decimal CountqueuerecordsByT3(DateTime input_T3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByT3(input_T3);
            }
        }
        /// <summary>
        /// Counts by OpenId, which is the last queuerecord count. There is no OpenId count for
        /// queuerecordhis.
        /// </summary>
        public static decimal CountqueuerecordsByOpenId(String input_OpenId) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordsByOpenId(input_OpenId);
            }
        }

        /// <summary>
        /// Returns all queuerecord rows from Loadqueuerecords. The whole result is returned as one
        /// List, with no paging applied here.
        /// </summary>
        public static List<queuerecord> Getqueuerecords() {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.Loadqueuerecords();
            }
        }
        /// <summary>
        /// Lists queuerecord rows by Queue; this is the list counterpart of
        /// CountqueuerecordsByQueue and uses its own separate proxy.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByQueue(String input_Queue) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByQueue(input_Queue);
            }
        }
        /// <summary>
        /// Lists by WinNumber.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByWinNumber(String input_WinNumber) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByWinNumber(input_WinNumber);
            }
        }
        /// <summary>
        /// Lists by TypeID.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByTypeID(String input_TypeID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByTypeID(input_TypeID);
            }
        }
        /// <summary>
        /// Lists by TypeName.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByTypeName(String input_TypeName) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByTypeName(input_TypeName);
            }
        }
        /// <summary>
        /// Lists by CreateTime, with the DateTime passed unchanged.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCreateTime(DateTime input_CreateTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// Lists by CustomID.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCustomID(String input_CustomID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByCustomID(input_CustomID);
            }
        }
        /// <summary>
        /// Lists by CustomIDCard.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCustomIDCard(String input_CustomIDCard) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByCustomIDCard(input_CustomIDCard);
            }
        }
        /// <summary>
        /// Lists by CustomName.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCustomName(String input_CustomName) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByCustomName(input_CustomName);
            }
        }
        /// <summary>
        /// Lists by CustomPhone, kept as a String.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCustomPhone(String input_CustomPhone) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByCustomPhone(input_CustomPhone);
            }
        }
        /// <summary>
        /// Lists by the Byte IsYY.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByIsYY(Byte input_IsYY) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByIsYY(input_IsYY);
            }
        }
        /// <summary>
        /// Lists by YYNumber.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByYYNumber(String input_YYNumber) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByYYNumber(input_YYNumber);
            }
        }
        /// <summary>
        /// Lists by the Byte Check.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCheck(Byte input_Check) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByCheck(input_Check);
            }
        }
        /// <summary>
        /// Lists by CheckTime.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCheckTime(DateTime input_CheckTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByCheckTime(input_CheckTime);
            }
        }
        /// <summary>
        /// Lists by the Int32 QueueLevel.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByQueueLevel(Int32 input_QueueLevel) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByQueueLevel(input_QueueLevel);
            }
        }
        /// <summary>
        /// Lists by the Byte IsAdd.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByIsAdd(Byte input_IsAdd) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByIsAdd(input_IsAdd);
            }
        }
        /// <summary>
        /// Lists by IsCall, an Int32 here just as in CountqueuerecordsByIsCall.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByIsCall(Int32 input_IsCall) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByIsCall(input_IsCall);
            }
        }
        /// <summary>
        /// Lists by Remark.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByRemark(String input_Remark) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByRemark(input_Remark);
            }
        }
        /// <summary>
        /// Lists by C1.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByC1(String input_C1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByC1(input_C1);
            }
        }
        /// <summary>
        /// Lists by C2.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByC2(String input_C2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByC2(input_C2);
            }
        }
        /// <summary>
        /// Lists by C3.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByC3(String input_C3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByC3(input_C3);
            }
        }
        /// <summary>
        /// Lists by the decimal N1.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByN1(decimal input_N1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByN1(input_N1);
            }
        }
        /// <summary>
        /// Lists by N2.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByN2(decimal input_N2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByN2(input_N2);
            }
        }
        /// <summary>
        /// Lists by N3.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByN3(decimal input_N3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByN3(input_N3);
            }
        }
        /// <summary>
        /// Lists by T1.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByT1(DateTime input_T1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByT1(input_T1);
            }
        }
        /// <summary>
        /// Lists by T2.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByT2(DateTime input_T2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByT2(input_T2);
            }
        }
        /// <summary>
        /// Lists by T3.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByT3(DateTime input_T3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByT3(input_T3);
            }
        }
        /// <summary>
        /// Lists by OpenId, which is the last single-field list for queuerecord.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByOpenId(String input_OpenId) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordsByOpenId(input_OpenId);
            }
        }

        /// <summary>
        /// Hands Search_queuerecord to the proxy and returns its SearchModel unchanged, with no
        /// transaction or commit.
        /// </summary>
        public static SearchModel<queuerecord> Searchqueuerecord(Search_queuerecord args) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.Searchqueuerecord(args);
            }
        }

        /// <summary>
        /// Returns the proxy's TryLoadqueuerecordhisByID result. SavequeuerecordhisByID treats null
        /// from this call as meaning no row has the ID.
        /// </summary>
        public static queuerecordhis TryGetqueuerecordhisByID(String input_ID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.TryLoadqueuerecordhisByID(input_ID);
            }
        }
        /// <summary>
        /// Uses the non-Try load. The outcome when the ID is absent is left to
        /// LoadqueuerecordhisByID.
        /// </summary>
        public static queuerecordhis GetqueuerecordhisByID(String input_ID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.LoadqueuerecordhisByID(input_ID);
            }
        }

        /// <summary>
        /// Inserts one queuerecordhis and commits before returning the proxy's int, in the same
        /// order as Insertqueuerecord.
        /// </summary>
        public static int Insertqueuerecordhis(queuerecordhis obj) {
            // The true flag pairs with the CommitTransaction two lines below.
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                int result = proxy.Insertqueuerecordhis(obj);
                // If Insertqueuerecordhis throws, this commit is skipped and the using block
                // disposes the proxy as the exception propagates.
                proxy.CommitTransaction();
                return result;
            }
        }
        /// <summary>
        /// Inserts or updates a queuerecordhis by ID on one proxy with one commit. For example, if
        /// a row with obj.ID exists, UpdatequeuerecordhisByID runs and its int is returned;
        /// otherwise Insertqueuerecordhis runs.
        /// </summary>
        public static int SavequeuerecordhisByID(queuerecordhis obj) {
            int result = 0;
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                // The lookup shares the write's proxy so that both go under the same commit. A
                // null obj fails at obj.ID before any write.
                if(proxy.TryLoadqueuerecordhisByID(obj.ID) == null) {
                    result = proxy.Insertqueuerecordhis(obj);
                } else {
                    result = proxy.UpdatequeuerecordhisByID(obj);
                }

                // Commits whichever branch ran. It sits after the if/else so both paths reach it.
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Updates by ID without checking for the row first, then commits. The int from the proxy
        /// is returned after disposal.
        /// </summary>
        public static int UpdatequeuerecordhisByID(queuerecordhis obj) {
            int result = 0;
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                result = proxy.UpdatequeuerecordhisByID(obj);
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Deletes a queuerecordhis by ID, then commits. If the delete throws, neither the commit
        /// nor the return is reached.
        /// </summary>
        public static int DeletequeuerecordhisByID(String input_ID) {
            int result = 0;
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                result = proxy.DeletequeuerecordhisByID(input_ID);
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Counts all queuerecordhis rows. The plural in the name is formed by adding "s" to
        /// queuerecordhis.
        /// </summary>
        public static decimal Countqueuerecordhiss() {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.Countqueuerecordhiss();
            }
        }
        /// <summary>
        /// Counts queuerecordhis rows by Queue on a read-only proxy.
        /// </summary>
        public static decimal CountqueuerecordhissByQueue(String input_Queue) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByQueue(input_Queue);
            }
        }
        /// <summary>
        /// Counts by WinID, one of the two window fields this record type has.
        /// </summary>
        public static decimal CountqueuerecordhissByWinID(String input_WinID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByWinID(input_WinID);
            }
        }
        /// <summary>
        /// Counts by WinName.
        /// </summary>
        public static decimal CountqueuerecordhissByWinName(String input_WinName) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByWinName(input_WinName);
            }
        }
        /// <summary>
        /// Counts by UserID, a field queuerecord has no count for.
        /// </summary>
        public static decimal CountqueuerecordhissByUserID(String input_UserID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByUserID(input_UserID);
            }
        }
        /// <summary>
        /// Counts by UserName.
        /// </summary>
        public static decimal CountqueuerecordhissByUserName(String input_UserName) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByUserName(input_UserName);
            }
        }
        /// <summary>
        /// Counts by TypeID.
        /// </summary>
        public static decimal CountqueuerecordhissByTypeID(String input_TypeID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByTypeID(input_TypeID);
            }
        }
        /// <summary>
        /// Counts by TypeName.
        /// </summary>
        public static decimal CountqueuerecordhissByTypeName(String input_TypeName) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByTypeName(input_TypeName);
            }
        }
        /// <summary>
        /// Counts by CreateTime, with the DateTime passed unchanged.
        /// </summary>
        public static decimal CountqueuerecordhissByCreateTime(DateTime input_CreateTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// Counts by StartTime.
        /// </summary>
        public static decimal CountqueuerecordhissByStartTime(DateTime input_StartTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByStartTime(input_StartTime);
            }
        }
        /// <summary>
        /// Counts by EndTime.
        /// </summary>
        public static decimal CountqueuerecordhissByEndTime(DateTime input_EndTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByEndTime(input_EndTime);
            }
        }
        /// <summary>
        /// WaitTime is an Int32, so the count matches a whole-number value exactly as passed.
        /// </summary>
        public static decimal CountqueuerecordhissByWaitTime(Int32 input_WaitTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByWaitTime(input_WaitTime);
            }
        }
        /// <summary>
        /// ProcessTime is an Int32, filtered the same way as WaitTime.
        /// </summary>
        public static decimal CountqueuerecordhissByProcessTime(Int32 input_ProcessTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByProcessTime(input_ProcessTime);
            }
        }
        /// <summary>
        /// Counts by CustomID.
        /// </summary>
        public static decimal CountqueuerecordhissByCustomID(String input_CustomID) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByCustomID(input_CustomID);
            }
        }
        /// <summary>
        /// Counts by CustomIDCard.
        /// </summary>
        public static decimal CountqueuerecordhissByCustomIDCard(String input_CustomIDCard) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByCustomIDCard(input_CustomIDCard);
            }
        }
        /// <summary>
        /// Counts by CustomName.
        /// </summary>
        public static decimal CountqueuerecordhissByCustomName(String input_CustomName) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByCustomName(input_CustomName);
            }
        }
        /// <summary>
        /// Counts by CustomPhone.
        /// </summary>
        public static decimal CountqueuerecordhissByCustomPhone(String input_CustomPhone) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByCustomPhone(input_CustomPhone);
            }
        }
        /// <summary>
        /// IsProcessed is a Byte, limited to 0 to 255.
        /// </summary>
        public static decimal CountqueuerecordhissByIsProcessed(Byte input_IsProcessed) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByIsProcessed(input_IsProcessed);
            }
        }
        /// <summary>
        /// IsAdd is a Byte, as it is for queuerecord.
        /// </summary>
        public static decimal CountqueuerecordhissByIsAdd(Byte input_IsAdd) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByIsAdd(input_IsAdd);
            }
        }
        /// <summary>
        /// IsCall is a Byte here, unlike the Int32 used for queuerecord, so callers moving a value
        /// between the two must fit it into 0 to 255.
        /// </summary>
        public static decimal CountqueuerecordhissByIsCall(Byte input_IsCall) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByIsCall(input_IsCall);
            }
        }
        /// <summary>
        /// Counts by CallTime.
        /// </summary>
        public static decimal CountqueuerecordhissByCallTime(DateTime input_CallTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByCallTime(input_CallTime);
            }
        }
        /// <summary>
        /// Counts by the Byte IsYY.
        /// </summary>
        public static decimal CountqueuerecordhissByIsYY(Byte input_IsYY) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByIsYY(input_IsYY);
            }
        }
        /// <summary>
        /// Counts by YYNumber.
        /// </summary>
        public static decimal CountqueuerecordhissByYYNumber(String input_YYNumber) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByYYNumber(input_YYNumber);
            }
        }
        /// <summary>
        /// Counts by CheckTime. This record type has no Byte Check count to go with it.
        /// </summary>
        public static decimal CountqueuerecordhissByCheckTime(DateTime input_CheckTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByCheckTime(input_CheckTime);
            }
        }
        /// <summary>
        /// Counts by the Byte IsFinish.
        /// </summary>
        public static decimal CountqueuerecordhissByIsFinish(Byte input_IsFinish) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByIsFinish(input_IsFinish);
            }
        }
        /// <summary>
        /// Counts by FinishTime.
        /// </summary>
        public static decimal CountqueuerecordhissByFinishTime(DateTime input_FinishTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByFinishTime(input_FinishTime);
            }
        }
        /// <summary>
        /// Counts by Evaluation, a String forwarded unchanged.
        /// </summary>
        public static decimal CountqueuerecordhissByEvaluation(String input_Evaluation) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByEvaluation(input_Evaluation);
            }
        }
        /// <summary>
        /// Counts by EvaluationTime.
        /// </summary>
        public static decimal CountqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByEvaluationTime(input_EvaluationTime);
            }
        }
        /// <summary>
        /// Sorce is an Int32 and is used under that name in both this method and the proxy call.
        /// </summary>
        public static decimal CountqueuerecordhissBySorce(Int32 input_Sorce) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissBySorce(input_Sorce);
            }
        }
        /// <summary>
        /// Counts by QueueLevel, an Int32 as for queuerecord.
        /// </summary>
        public static decimal CountqueuerecordhissByQueueLevel(Int32 input_QueueLevel) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByQueueLevel(input_QueueLevel);
            }
        }
        /// <summary>
        /// Counts by Remark.
        /// </summary>
        public static decimal CountqueuerecordhissByRemark(String input_Remark) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByRemark(input_Remark);
            }
        }
        /// <summary>
        /// Counts by C1.
        /// </summary>
        public static decimal CountqueuerecordhissByC1(String input_C1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByC1(input_C1);
            }
        }
        /// <summary>
        /// Counts by C2.
        /// </summary>
        public static decimal CountqueuerecordhissByC2(String input_C2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByC2(input_C2);
            }
        }
        /// <summary>
        /// Counts by C3.
        /// </summary>
        public static decimal CountqueuerecordhissByC3(String input_C3) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByC3(input_C3);
            }
        }
        /// <summary>
        /// Counts by the decimal N1.
        /// </summary>
        public static decimal CountqueuerecordhissByN1(decimal input_N1) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByN1(input_N1);
            }
        }
        /// <summary>
        /// Counts by the decimal N2, which is the last count in this part of the class; like every
        /// count here it opens and disposes its own proxy.
        /// </summary>
        public static decimal CountqueuerecordhissByN2(decimal input_N2) {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr)) {
                return proxy.CountqueuerecordhissByN2(input_N2);
            }
        }
    }
}
