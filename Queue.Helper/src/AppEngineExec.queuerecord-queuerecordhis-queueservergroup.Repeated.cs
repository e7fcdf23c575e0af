/*
 * Gives static access to three kinds of stored records (queue records, queue record history and
 * queue server groups) through ObjectProxy. Each method builds a new proxy from the class-wide
 * DBProvider and DBConnStr inside a using block, makes its proxy call, and disposes the proxy
 * before the caller gets the result, so no connection or state is kept between calls. Reads open
 * the proxy with two arguments and never commit. Inserts, saves, updates and deletes pass true as
 * a third argument and call CommitTransaction once the write returns. Because each call reads
 * DBProvider and DBConnStr again, changing them affects only later calls.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Queue.Helper
{
    public static partial class AppEngineExec
    {
        #region queuerecord
        /// <summary>
        /// Returns queue records filtered by C3. The matching rule, such as exact or partial match,
        /// belongs to LoadqueuerecordsByC3; this wrapper only sets up and tears down the proxy
        /// around it.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByC3(string input_C3)
        {
            // The proxy lives only for this call. The using block disposes it even if the load
            // throws. The list is returned as a finished List object, so the caller holds no open
            // proxy while using it.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByC3(input_C3);
            }
        }

        /// <summary>
        /// N1, N2 and N3 take decimal. An int argument converts implicitly, but a double or float
        /// needs an explicit cast, which can round it. The rounded value is what reaches the proxy.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByN1(decimal input_N1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByN1(input_N1);
            }
        }

        public static List<queuerecord> GetqueuerecordsByN2(decimal input_N2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByN2(input_N2);
            }
        }

        public static List<queuerecord> GetqueuerecordsByN3(decimal input_N3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByN3(input_N3);
            }
        }

        /// <summary>
        /// The DateTime goes to the proxy unchanged. Nothing here trims the time of day, so whether
        /// 10:00 and 10:01 on the same date count as the same T1 value is decided by
        /// LoadqueuerecordsByT1.
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByT1(DateTime input_T1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByT1(input_T1);
            }
        }

        public static List<queuerecord> GetqueuerecordsByT2(DateTime input_T2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByT2(input_T2);
            }
        }

        public static List<queuerecord> GetqueuerecordsByT3(DateTime input_T3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByT3(input_T3);
            }
        }

        /// <summary>
        /// Whatever criteria the Search_queuerecord object carries are read by
        /// proxy.Searchqueuerecord. The SearchModel it builds is passed back as is, and this method
        /// adds only the proxy lifetime.
        /// </summary>
        public static SearchModel<queuerecord> Searchqueuerecord(Search_queuerecord args)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueuerecord(args);
            }
        }
        #endregion


        #region queuerecordhis

        /// <summary>
        /// The Save methods below compare a TryLoad result with null to decide that no row exists.
        /// Call this variant when a missing ID is an expected outcome that the caller will test
        /// for.
        /// </summary>
        public static queuerecordhis TryGetqueuerecordhisByID(string input_ID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueuerecordhisByID(input_ID);
            }
        }

        /// <summary>
        /// Unlike the Try variant, this calls LoadqueuerecordhisByID. How a missing ID is reported
        /// is up to that method, and this wrapper neither catches nor converts anything.
        /// </summary>
        public static queuerecordhis GetqueuerecordhisByID(string input_ID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhisByID(input_ID);
            }
        }

        /// <summary>
        /// Adds one history record in a proxy opened with true and commits it. It returns the int
        /// that proxy.Insertqueuerecordhis gives back, without checking it.
        /// </summary>
        public static int Insertqueuerecordhis(queuerecordhis obj)
        {
            // The 0 is overwritten on every path that reaches the return. If the proxy call
            // throws, the exception leaves the method and no value is returned.
            int nRet = 0;

            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                nRet = proxy.Insertqueuerecordhis(obj);
                // The commit runs only after the insert returns. If the insert throws,
                // CommitTransaction is skipped and the using block still disposes the proxy.
                proxy.CommitTransaction();
            }

            return nRet;
        }

        /// <summary>
        /// Inserts or updates by ID. For example, if obj.ID is "A" and TryLoad finds nothing, the
        /// record is inserted; if a row with "A" exists, UpdatequeuerecordhisByID runs instead. If
        /// obj is null, reading obj.ID throws after the proxy is created, and the using block
        /// disposes it.
        /// </summary>
        public static int SavequeuerecordhisByID(queuerecordhis obj)
        {
            int nRet = 0;

            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The existence check uses the same proxy as the write that follows, so the
                // lookup, the chosen write and the single commit all go through one proxy
                // instance. Another caller could still add or remove that ID between two separate
                // calls of this method.
                if (proxy.TryLoadqueuerecordhisByID(obj.ID) == null)
                {
                    nRet = proxy.Insertqueuerecordhis(obj);
                }
                else
                {
                    nRet = proxy.UpdatequeuerecordhisByID(obj);
                }
                // One commit covers whichever branch ran, so the caller cannot tell from the
                // return value alone whether an insert or an update happened.
                proxy.CommitTransaction();
            }

            return nRet;
        }

        /// <summary>
        /// No existence check is made. An ID with no stored row goes straight to
        /// UpdatequeuerecordhisByID, and its int result is returned unchanged, so the caller must
        /// read that value to learn what happened.
        /// </summary>
        public static int UpdatequeuerecordhisByID(queuerecordhis obj)
        {
            int nRet = 0;

            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                nRet = proxy.UpdatequeuerecordhisByID(obj);
                proxy.CommitTransaction();
            }
            return nRet;
        }

        /// <summary>
        /// Deletes by string ID within a proxy opened with true. The commit is skipped if the
        /// delete throws.
        /// </summary>
        public static int DeletequeuerecordhisByID(string input_ID)
        {
            int nRet = 0;

            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                nRet = proxy.DeletequeuerecordhisByID(input_ID);
                proxy.CommitTransaction();
            }
            return nRet;
        }

        /// <summary>
        /// Counts come back as decimal. Casting to int with (int) throws OverflowException when the
        /// value is outside int range, so keep the decimal, or check the range, when counts may be
        /// large.
        /// </summary>
        public static decimal Countqueuerecordhiss()
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuerecordhiss();
            }
        }
        /// <summary>
        /// Takes the same argument as GetqueuerecordhissByQueue. Each of the two calls opens its
        /// own proxy with no shared transaction, so rows written between a count and a load can
        /// make the count differ from the list length.
        /// </summary>
        public static decimal CountqueuerecordhissByQueue(string input_Queue)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByQueue(input_Queue);
            }
        }
        /// <summary>
        /// Filters by window ID as a string. The same string passed to GetqueuerecordhissByWinID
        /// selects the rows this counts, subject to the same timing gap between separate calls.
        /// </summary>
        public static decimal CountqueuerecordhissByWinID(string input_WinID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByWinID(input_WinID);
            }
        }
        public static decimal CountqueuerecordhissByWinName(string input_WinName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByWinName(input_WinName);
            }
        }
        public static decimal CountqueuerecordhissByUserID(string input_UserID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByUserID(input_UserID);
            }
        }
        public static decimal CountqueuerecordhissByUserName(string input_UserName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByUserName(input_UserName);
            }
        }
        public static decimal CountqueuerecordhissByTypeID(string input_TypeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByTypeID(input_TypeID);
            }
        }
        public static decimal CountqueuerecordhissByTypeName(string input_TypeName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByTypeName(input_TypeName);
            }
        }
        /// <summary>
        /// The DateTime is passed unchanged. A value with a time part is not widened to a whole day
        /// here, so any range or date-only rule lies in CountqueuerecordhissByCreateTime.
        /// </summary>
        public static decimal CountqueuerecordhissByCreateTime(DateTime input_CreateTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByCreateTime(input_CreateTime);
            }
        }
        public static decimal CountqueuerecordhissByStartTime(DateTime input_StartTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByStartTime(input_StartTime);
            }
        }
        public static decimal CountqueuerecordhissByEndTime(DateTime input_EndTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByEndTime(input_EndTime);
            }
        }
        /// <summary>
        /// WaitTime and ProcessTime filters take int, which matches the int parameters of the list
        /// methods below. The unit of these values is not set anywhere in this class.
        /// </summary>
        public static decimal CountqueuerecordhissByWaitTime(int input_WaitTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByWaitTime(input_WaitTime);
            }
        }
        public static decimal CountqueuerecordhissByProcessTime(int input_ProcessTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByProcessTime(input_ProcessTime);
            }
        }
        /// <summary>
        /// Customer-related filters such as ID, ID card, name and phone are plain strings handed to
        /// the proxy. No trimming or normalising happens here, so callers must pass values in the
        /// form the stored data uses.
        /// </summary>
        public static decimal CountqueuerecordhissByCustomID(string input_CustomID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByCustomID(input_CustomID);
            }
        }
        public static decimal CountqueuerecordhissByCustomIDCard(string input_CustomIDCard)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByCustomIDCard(input_CustomIDCard);
            }
        }
        public static decimal CountqueuerecordhissByCustomName(string input_CustomName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByCustomName(input_CustomName);
            }
        }
        public static decimal CountqueuerecordhissByCustomPhone(string input_CustomPhone)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByCustomPhone(input_CustomPhone);
            }
        }
        /// <summary>
        /// Flag filters take byte, so any value from 0 to 255 is accepted. A bool has no implicit
        /// conversion to byte in C#, so callers write something like (byte)(flag ? 1 : 0).
        /// </summary>
        public static decimal CountqueuerecordhissByIsProcessed(byte input_IsProcessed)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByIsProcessed(input_IsProcessed);
            }
        }
        public static decimal CountqueuerecordhissByIsAdd(byte input_IsAdd)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByIsAdd(input_IsAdd);
            }
        }
        public static decimal CountqueuerecordhissByIsCall(byte input_IsCall)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByIsCall(input_IsCall);
            }
        }
        public static decimal CountqueuerecordhissByCallTime(DateTime input_CallTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByCallTime(input_CallTime);
            }
        }
        /// <summary>
        /// IsYY is a byte flag like IsProcessed, and YYNumber below is a string filter. This layer
        /// does not link the two, so filtering on one places no condition on the other.
        /// </summary>
        public static decimal CountqueuerecordhissByIsYY(byte input_IsYY)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByIsYY(input_IsYY);
            }
        }
        public static decimal CountqueuerecordhissByYYNumber(string input_YYNumber)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByYYNumber(input_YYNumber);
            }
        }
        public static decimal CountqueuerecordhissByCheckTime(DateTime input_CheckTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByCheckTime(input_CheckTime);
            }
        }
        public static decimal CountqueuerecordhissByIsFinish(byte input_IsFinish)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByIsFinish(input_IsFinish);
            }
        }
        public static decimal CountqueuerecordhissByFinishTime(DateTime input_FinishTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByFinishTime(input_FinishTime);
            }
        }
        public static decimal CountqueuerecordhissByEvaluation(string input_Evaluation)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByEvaluation(input_Evaluation);
            }
        }
        public static decimal CountqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByEvaluationTime(input_EvaluationTime);
            }
        }
        /// <summary>
        /// The parameter is named Sorce, and it matches the proxy method
        /// CountqueuerecordhissBySorce. Renaming it here alone would not change the name the proxy
        /// expects.
        /// </summary>
        public static decimal CountqueuerecordhissBySorce(int input_Sorce)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissBySorce(input_Sorce);
            }
        }
        public static decimal CountqueuerecordhissByQueueLevel(int input_QueueLevel)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByQueueLevel(input_QueueLevel);
            }
        }
        public static decimal CountqueuerecordhissByRemark(string input_Remark)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByRemark(input_Remark);
            }
        }
        public static decimal CountqueuerecordhissByC1(string input_C1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByC1(input_C1);
            }
        }
        public static decimal CountqueuerecordhissByC2(string input_C2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByC2(input_C2);
            }
        }
        public static decimal CountqueuerecordhissByC3(string input_C3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByC3(input_C3);
            }
        }
        /// <summary>
        /// Decimal filters compare whatever equality the proxy applies. A value such as 1.50m
        /// reaches the proxy with its scale intact, because this wrapper does not change it.
        /// </summary>
        public static decimal CountqueuerecordhissByN1(decimal input_N1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByN1(input_N1);
            }
        }
        public static decimal CountqueuerecordhissByN2(decimal input_N2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByN2(input_N2);
            }
        }
        public static decimal CountqueuerecordhissByN3(decimal input_N3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByN3(input_N3);
            }
        }
        public static decimal CountqueuerecordhissByT1(DateTime input_T1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByT1(input_T1);
            }
        }
        public static decimal CountqueuerecordhissByT2(DateTime input_T2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByT2(input_T2);
            }
        }
        public static decimal CountqueuerecordhissByT3(DateTime input_T3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordhissByT3(input_T3);
            }
        }
        /// <summary>
        /// Loads every history record with no filter into one list. The list grows with the stored
        /// data, so prefer a filtered Get or Search when only part of it is needed.
        /// </summary>
        public static List<queuerecordhis> Getqueuerecordhiss()
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuerecordhiss();
            }
        }
        /// <summary>
        /// The list counterpart of CountqueuerecordhissByQueue, taking the same string argument.
        /// The rows come from a separate proxy instance.
        /// </summary>
        public static List<queuerecordhis> GetqueuerecordhissByQueue(string input_Queue)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByQueue(input_Queue);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByWinID(string input_WinID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByWinID(input_WinID);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByWinName(string input_WinName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByWinName(input_WinName);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByUserID(string input_UserID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByUserID(input_UserID);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByUserName(string input_UserName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByUserName(input_UserName);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByTypeID(string input_TypeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByTypeID(input_TypeID);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByTypeName(string input_TypeName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByTypeName(input_TypeName);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByCreateTime(DateTime input_CreateTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByCreateTime(input_CreateTime);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByStartTime(DateTime input_StartTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByStartTime(input_StartTime);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByEndTime(DateTime input_EndTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByEndTime(input_EndTime);
            }
        }
        /// <summary>
        /// WaitTime is an int here too. Comparing against a computed double needs an explicit cast,
        /// which truncates, so 4.9 becomes 4.
        /// </summary>
        public static List<queuerecordhis> GetqueuerecordhissByWaitTime(int input_WaitTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByWaitTime(input_WaitTime);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByProcessTime(int input_ProcessTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByProcessTime(input_ProcessTime);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByCustomID(string input_CustomID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByCustomID(input_CustomID);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByCustomIDCard(string input_CustomIDCard)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByCustomIDCard(input_CustomIDCard);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByCustomName(string input_CustomName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByCustomName(input_CustomName);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByCustomPhone(string input_CustomPhone)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByCustomPhone(input_CustomPhone);
            }
        }
        /// <summary>
        /// The byte argument has the same 0 to 255 range as in CountqueuerecordhissByIsProcessed.
        /// Both methods pass it to the proxy without checking it.
        /// </summary>
        public static List<queuerecordhis> GetqueuerecordhissByIsProcessed(byte input_IsProcessed)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByIsProcessed(input_IsProcessed);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByIsAdd(byte input_IsAdd)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByIsAdd(input_IsAdd);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByIsCall(byte input_IsCall)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByIsCall(input_IsCall);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByCallTime(DateTime input_CallTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByCallTime(input_CallTime);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByIsYY(byte input_IsYY)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByIsYY(input_IsYY);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByYYNumber(string input_YYNumber)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByYYNumber(input_YYNumber);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByCheckTime(DateTime input_CheckTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByCheckTime(input_CheckTime);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByIsFinish(byte input_IsFinish)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByIsFinish(input_IsFinish);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByFinishTime(DateTime input_FinishTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByFinishTime(input_FinishTime);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByEvaluation(string input_Evaluation)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByEvaluation(input_Evaluation);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByEvaluationTime(input_EvaluationTime);
            }
        }
        /// <summary>
        /// Keeps the Sorce spelling of the matching proxy method LoadqueuerecordhissBySorce.
        /// </summary>
        public static List<queuerecordhis> GetqueuerecordhissBySorce(int input_Sorce)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissBySorce(input_Sorce);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByQueueLevel(int input_QueueLevel)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByQueueLevel(input_QueueLevel);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByRemark(string input_Remark)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByRemark(input_Remark);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByC1(string input_C1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByC1(input_C1);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByC2(string input_C2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByC2(input_C2);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByC3(string input_C3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByC3(input_C3);
            }
        }
        /// <summary>
        /// N1, N2 and N3 mirror the decimal filters of the queuerecord region but run against
        /// history records through separate proxy methods.
        /// </summary>
        public static List<queuerecordhis> GetqueuerecordhissByN1(decimal input_N1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByN1(input_N1);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByN2(decimal input_N2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByN2(input_N2);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByN3(decimal input_N3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByN3(input_N3);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByT1(DateTime input_T1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByT1(input_T1);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByT2(DateTime input_T2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByT2(input_T2);
            }
        }
        public static List<queuerecordhis> GetqueuerecordhissByT3(DateTime input_T3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordhissByT3(input_T3);
            }
        }

        /// <summary>
        /// Runs a history search with a Search_queuerecordhis argument. The criteria object type
        /// differs from the one Searchqueuerecord takes, so the two are not interchangeable.
        /// </summary>
        public static SearchModel<queuerecordhis> Searchqueuerecordhis(Search_queuerecordhis args)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueuerecordhis(args);
            }
        }
        #endregion


        #region queueservergroup

        /// <summary>
        /// Server groups can be looked up by ID or by GroupName. The Save methods below pick which
        /// key decides between insert and update.
        /// </summary>
        public static queueservergroup TryGetqueueservergroupByID(string input_ID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueueservergroupByID(input_ID);
            }
        }

        /// <summary>
        /// Calls LoadqueueservergroupByID instead of the Try variant. How a missing ID is reported
        /// is decided there.
        /// </summary>
        public static queueservergroup GetqueueservergroupByID(string input_ID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueservergroupByID(input_ID);
            }
        }

        /// <summary>
        /// SavequeueservergroupByGroupName uses this lookup's null result to decide that no group
        /// with that name exists.
        /// </summary>
        public static queueservergroup TryGetqueueservergroupByGroupName(string input_GroupName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueueservergroupByGroupName(input_GroupName);
            }
        }

        public static queueservergroup GetqueueservergroupByGroupName(string input_GroupName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueservergroupByGroupName(input_GroupName);
            }
        }

        /// <summary>
        /// Inserts a group and commits it. No lookup by ID or GroupName comes first, so duplicate
        /// handling is left to the proxy and the store.
        /// </summary>
        public static int Insertqueueservergroup(queueservergroup obj)
        {
            int nRet = 0;

            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                nRet = proxy.Insertqueueservergroup(obj);
                proxy.CommitTransaction();
            }

            return nRet;
        }

        /// <summary>
        /// Inserts or updates by ID. obj.GroupName plays no part in choosing the branch, so an
        /// update can change a group's name in place.
        /// </summary>
        public static int SavequeueservergroupByID(queueservergroup obj)
        {
            int nRet = 0;

            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The lookup and the write share one proxy opened with true and one commit at the
                // end.
                if (proxy.TryLoadqueueservergroupByID(obj.ID) == null)
                {
                    nRet = proxy.Insertqueueservergroup(obj);
                }
                else
                {
                    nRet = proxy.UpdatequeueservergroupByID(obj);
                }
                proxy.CommitTransaction();
            }

            return nRet;
        }

        /// <summary>
        /// Inserts or updates by GroupName instead of ID. For example, if "X" is already stored,
        /// UpdatequeueservergroupByGroupName runs whatever obj.ID holds; if "X" is absent, the
        /// insert uses obj as given, ID included. If obj is null, reading obj.GroupName throws
        /// before any proxy call.
        /// </summary>
        public static int SavequeueservergroupByGroupName(queueservergroup obj)
        {
            int nRet = 0;

            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Only the name decides the branch here. An object whose ID matches a stored group
                // but whose name is new is sent to Insertqueueservergroup, not to an update.
                if (proxy.TryLoadqueueservergroupByGroupName(obj.GroupName) == null)
                {
                    nRet = proxy.Insertqueueservergroup(obj);
                }
                else
                {
                    nRet = proxy.UpdatequeueservergroupByGroupName(obj);
                }
                // A single commit covers whichever of insert or update ran. It is skipped if
                // either one throws.
                proxy.CommitTransaction();
            }

            return nRet;
        }

        /// <summary>
        /// No existence check is made. The row is chosen by obj.ID, and the proxy's int result is
        /// returned unchanged.
        /// </summary>
        public static int UpdatequeueservergroupByID(queueservergroup obj)
        {
            int nRet = 0;

            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                nRet = proxy.UpdatequeueservergroupByID(obj);
                proxy.CommitTransaction();
            }
            return nRet;
        }

        /// <summary>
        /// The row is chosen by obj.GroupName, so this cannot rename a group. The name is the key
        /// used to find the row.
        /// </summary>
        public static int UpdatequeueservergroupByGroupName(queueservergroup obj)
        {
            int nRet = 0;

            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                nRet = proxy.UpdatequeueservergroupByGroupName(obj);
                proxy.CommitTransaction();
            }
            return nRet;
        }


        /// <summary>
        /// Deletes by ID in a proxy opened with true. The delete and the commit happen in that
        /// order.
        /// </summary>
        public static int DeletequeueservergroupByID(string input_ID)
        {
            int nRet = 0;

            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                nRet = proxy.DeletequeueservergroupByID(input_ID);
                proxy.CommitTransaction();
            }
            return nRet;
        }

        /// <summary>
        /// Deletes by GroupName. A name that matches no group goes to the proxy just the same, and
        /// its int result is returned as given.
        /// </summary>
        public static int DeletequeueservergroupByGroupName(string input_GroupName)
        {
            int nRet = 0;

            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                nRet = proxy.DeletequeueservergroupByGroupName(input_GroupName);
                proxy.CommitTransaction();
            }
            return nRet;
        }

        /// <summary>
        /// Counts every server group and returns a decimal, as the history counts do.
        /// </summary>
        public static decimal Countqueueservergroups()
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueueservergroups();
            }
        }
        /// <summary>
        /// Counts groups whose ParentID equals the given string. The matching rule, including how a
        /// null argument is treated, is left to the proxy.
        /// </summary>
        public static decimal CountqueueservergroupsByParentID(string input_ParentID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueservergroupsByParentID(input_ParentID);
            }
        }
        public static decimal CountqueueservergroupsByRemark(string input_Remark)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueservergroupsByRemark(input_Remark);
            }
        }
        public static decimal CountqueueservergroupsByModifiedBy(string input_ModifiedBy)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueservergroupsByModifiedBy(input_ModifiedBy);
            }
        }
        public static decimal CountqueueservergroupsByModifiedTime(DateTime input_ModifiedTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueservergroupsByModifiedTime(input_ModifiedTime);
            }
        }
        /// <summary>
        /// Loads every server group with no filter into one list, through its own proxy.
        /// </summary>
        public static List<queueservergroup> Getqueueservergroups()
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueueservergroups();
            }
        }
        /// <summary>
        /// The list counterpart of CountqueueservergroupsByParentID. Separate proxies mean the two
        /// can disagree if groups change between the calls.
        /// </summary>
        public static List<queueservergroup> GetqueueservergroupsByParentID(string input_ParentID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueservergroupsByParentID(input_ParentID);
            }
        }
        public static List<queueservergroup> GetqueueservergroupsByRemark(string input_Remark)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueservergroupsByRemark(input_Remark);
            }
        }
        /// <summary>
        /// Filters groups by ModifiedBy as a plain string. A ModifiedTime count exists above, but a
        /// list by ModifiedTime is not offered in this class.
        /// </summary>
        public static List<queueservergroup> GetqueueservergroupsByModifiedBy(string input_ModifiedBy)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueservergroupsByModifiedBy(input_ModifiedBy);
            }
        }
        #endregion
    }
}
