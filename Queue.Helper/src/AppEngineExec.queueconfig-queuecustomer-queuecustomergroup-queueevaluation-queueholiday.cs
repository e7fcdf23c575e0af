/*
 * Static pass-through methods that expose the database engine's load, count, search, insert, save,
 * update and delete operations for queue configs, queue customers, customer groups, evaluations
 * and holidays. Every method opens a fresh engine with ObjectProxy.New using the class's
 * DBProvider and DBConnStr, makes one or two engine calls, and disposes the engine when its using
 * block ends, so no engine or connection state is kept between calls. Reads open the engine with
 * two arguments and never commit. Writes pass true as a third argument and call CommitTransaction
 * after the engine call and before the engine is disposed.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    public static partial class AppEngineExec
    {
        #region BLL扩展。
        /// <summary>
        /// Read pattern shared by every lookup here: open an engine, forward the argument unchanged
        /// to the engine's matching Load method, return its list, and let the using block dispose
        /// the engine. How the engine matches the value, and what it does with null, is left
        /// entirely to the engine.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByMoreInfo(System.String input_MoreInfo)
        {
            // The two-argument form of ObjectProxy.New is used on every read path; no
            // CommitTransaction follows, so nothing written here is committed.
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returning from inside the using block still runs Dispose on the engine, after
                // the return value has been computed.
                return engine.LoadqueueconfigsByMoreInfo(input_MoreInfo);
            }
        }

        /// <summary>
        /// Same pass-through as the MoreInfo lookup, keyed on the C1 column value as given.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByC1(System.String input_C1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueconfigsByC1(input_C1);
            }
        }

        public static List<queueconfig> GetqueueconfigsByC2(System.String input_C2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueconfigsByC2(input_C2);
            }
        }

        public static List<queueconfig> GetqueueconfigsByC3(System.String input_C3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueconfigsByC3(input_C3);
            }
        }

        /// <summary>
        /// Decimal-keyed variant; the value reaches the engine without rounding or conversion by
        /// this method.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByN1(System.Decimal input_N1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueconfigsByN1(input_N1);
            }
        }

        public static List<queueconfig> GetqueueconfigsByN2(System.Decimal input_N2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueconfigsByN2(input_N2);
            }
        }

        public static List<queueconfig> GetqueueconfigsByN3(System.Decimal input_N3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueconfigsByN3(input_N3);
            }
        }

        /// <summary>
        /// DateTime-keyed variant; the full DateTime, time of day and Kind included, is forwarded
        /// as is.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByT1(System.DateTime input_T1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueconfigsByT1(input_T1);
            }
        }

        public static List<queueconfig> GetqueueconfigsByT2(System.DateTime input_T2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueconfigsByT2(input_T2);
            }
        }

        public static List<queueconfig> GetqueueconfigsByT3(System.DateTime input_T3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueconfigsByT3(input_T3);
            }
        }

        /// <summary>
        /// Hands the caller's Search_queueconfig object to the engine and returns its SearchModel;
        /// any paging or filtering is decided by the engine from args.
        /// </summary>
        public static SearchModel<queueconfig> Searchqueueconfig(Search_queueconfig args)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.Searchqueueconfig(args);
            }
        }

        /// <summary>
        /// The Try form: the Save methods below test its result against null to decide that no row
        /// exists, so callers should expect null for a missing ID.
        /// </summary>
        public static queuecustomer TryGetqueuecustomerByID(System.String input_ID)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.TryLoadqueuecustomerByID(input_ID);
            }
        }

        /// <summary>
        /// Non-Try lookup by ID; what it does when no row matches is up to the engine's
        /// LoadqueuecustomerByID, not this wrapper.
        /// </summary>
        public static queuecustomer GetqueuecustomerByID(System.String input_ID)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomerByID(input_ID);
            }
        }

        /// <summary>
        /// Try lookup by CardId, the second key that the queuecustomer Save, Update and Delete
        /// methods accept.
        /// </summary>
        public static queuecustomer TryGetqueuecustomerByCardId(System.String input_CardId)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.TryLoadqueuecustomerByCardId(input_CardId);
            }
        }

        public static queuecustomer GetqueuecustomerByCardId(System.String input_CardId)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomerByCardId(input_CardId);
            }
        }

        /// <summary>
        /// Write pattern: the engine is opened with the true flag, the insert runs, and only then
        /// is CommitTransaction called.
        /// </summary>
        public static int Insertqueuecustomer(queuecustomer obj)
        {
            // The third argument true is passed on each write path in this class, each followed by
            // CommitTransaction before the engine is disposed.
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                int result = engine.Insertqueuecustomer(obj);
                // Commit must follow the insert; if Insertqueuecustomer throws, this line is
                // skipped and the exception leaves the using block, which still disposes the
                // engine.
                engine.CommitTransaction();
                // The engine's insert result is returned only after the commit call has completed.
                return result;
            }
        }

        /// <summary>
        /// Upsert by ID: one engine both checks for an existing row and writes. Example: if no row
        /// has obj.ID, TryLoad returns null, the insert runs and its return value becomes result;
        /// if a row exists, UpdatequeuecustomerByID runs instead.
        /// </summary>
        public static int SavequeuecustomerByID(queuecustomer obj)
        {
            // Starts at 0 but is always overwritten by one of the two branches before being
            // returned.
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // If obj is null, reading obj.ID throws here, after the engine is opened but
                // before any write or commit; the using block still disposes the engine.
                if (engine.TryLoadqueuecustomerByID(obj.ID) == null)
                    result = engine.Insertqueuecustomer(obj);
                else
                    result = engine.UpdatequeuecustomerByID(obj);
                // One commit covers whichever branch ran, so the existence check and the insert or
                // update are issued on the same engine before committing.
                engine.CommitTransaction();
            }
            // Returned outside the using block, after the engine has been disposed.
            return result;
        }

        /// <summary>
        /// Same upsert as SavequeuecustomerByID but keyed on CardId: both the existence check and
        /// the update use obj.CardId, and obj.ID plays no part in choosing the branch.
        /// </summary>
        public static int SavequeuecustomerByCardId(queuecustomer obj)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // A null TryLoad result by CardId sends the object to Insertqueuecustomer; any
                // existing match sends it to the CardId-based update.
                if (engine.TryLoadqueuecustomerByCardId(obj.CardId) == null)
                    result = engine.Insertqueuecustomer(obj);
                else
                    result = engine.UpdatequeuecustomerByCardId(obj);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Update without an existence check; the result is whatever UpdatequeuecustomerByID
        /// returns, with no insert fallback if the ID is absent.
        /// </summary>
        public static int UpdatequeuecustomerByID(queuecustomer obj)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The engine update runs first so that the commit on the next line covers it.
                result = engine.UpdatequeuecustomerByID(obj);
                // Skipped if the update throws, in which case 0 is never returned and the
                // exception propagates.
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Updates the row selected by obj.CardId, committed on the same engine before disposal.
        /// </summary>
        public static int UpdatequeuecustomerByCardId(queuecustomer obj)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = engine.UpdatequeuecustomerByCardId(obj);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Delete by ID inside a committed engine call; the returned int comes straight from the
        /// engine.
        /// </summary>
        public static int DeletequeuecustomerByID(System.String input_ID)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = engine.DeletequeuecustomerByID(input_ID);
                // Commits the delete before the using block disposes the engine.
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Same as DeletequeuecustomerByID but the row is selected by CardId.
        /// </summary>
        public static int DeletequeuecustomerByCardId(System.String input_CardId)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = engine.DeletequeuecustomerByCardId(input_CardId);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Count methods return decimal, as the engine's count methods do; no conversion to int
        /// happens here.
        /// </summary>
        public static decimal Countqueuecustomers()
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Read-only engine, so no commit is needed for the count.
                return engine.Countqueuecustomers();
            }
        }

        /// <summary>
        /// Counts customers whose Name matches the argument, as the engine defines the match.
        /// </summary>
        public static decimal CountqueuecustomersByName(System.String input_Name)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByName(input_Name);
            }
        }

        public static decimal CountqueuecustomersByCardInfo(System.String input_CardInfo)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByCardInfo(input_CardInfo);
            }
        }

        public static decimal CountqueuecustomersByPhone(System.String input_Phone)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByPhone(input_Phone);
            }
        }

        /// <summary>
        /// IsBlack is passed as a Byte, not a bool, so callers supply the numeric value the engine
        /// expects.
        /// </summary>
        public static decimal CountqueuecustomersByIsBlack(System.Byte input_IsBlack)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByIsBlack(input_IsBlack);
            }
        }

        public static decimal CountqueuecustomersByWXID(System.String input_WXID)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByWXID(input_WXID);
            }
        }

        public static decimal CountqueuecustomersByGroupId(System.String input_GroupId)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByGroupId(input_GroupId);
            }
        }

        /// <summary>
        /// Grade filter takes an Int32 and forwards it unchanged.
        /// </summary>
        public static decimal CountqueuecustomersByGrade(System.Int32 input_Grade)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByGrade(input_Grade);
            }
        }

        public static decimal CountqueuecustomersByC1(System.String input_C1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByC1(input_C1);
            }
        }

        public static decimal CountqueuecustomersByC2(System.String input_C2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByC2(input_C2);
            }
        }

        public static decimal CountqueuecustomersByC3(System.String input_C3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByC3(input_C3);
            }
        }

        /// <summary>
        /// Decimal filter on N1, forwarded to CountqueuecustomersByN1.
        /// </summary>
        public static decimal CountqueuecustomersByN1(System.Decimal input_N1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByN1(input_N1);
            }
        }

        public static decimal CountqueuecustomersByN2(System.Decimal input_N2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByN2(input_N2);
            }
        }

        public static decimal CountqueuecustomersByN3(System.Decimal input_N3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByN3(input_N3);
            }
        }

        /// <summary>
        /// DateTime filter on T1; the engine receives the exact DateTime given.
        /// </summary>
        public static decimal CountqueuecustomersByT1(System.DateTime input_T1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByT1(input_T1);
            }
        }

        public static decimal CountqueuecustomersByT2(System.DateTime input_T2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByT2(input_T2);
            }
        }

        public static decimal CountqueuecustomersByT3(System.DateTime input_T3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomersByT3(input_T3);
            }
        }

        /// <summary>
        /// Unfiltered load of the queuecustomer records the engine returns, with no paging applied
        /// by this method.
        /// </summary>
        public static List<queuecustomer> Getqueuecustomers()
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.Loadqueuecustomers();
            }
        }

        /// <summary>
        /// Loads customers by Name; the same filter used by CountqueuecustomersByName, so the count
        /// and list can be paired.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByName(System.String input_Name)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByName(input_Name);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByCardInfo(System.String input_CardInfo)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByCardInfo(input_CardInfo);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByPhone(System.String input_Phone)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByPhone(input_Phone);
            }
        }

        /// <summary>
        /// List counterpart of CountqueuecustomersByIsBlack, taking the same Byte value.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByIsBlack(System.Byte input_IsBlack)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByIsBlack(input_IsBlack);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByWXID(System.String input_WXID)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByWXID(input_WXID);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByGroupId(System.String input_GroupId)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByGroupId(input_GroupId);
            }
        }

        /// <summary>
        /// List counterpart of CountqueuecustomersByGrade.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByGrade(System.Int32 input_Grade)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByGrade(input_Grade);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByC1(System.String input_C1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByC1(input_C1);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByC2(System.String input_C2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByC2(input_C2);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByC3(System.String input_C3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByC3(input_C3);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByN1(System.Decimal input_N1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByN1(input_N1);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByN2(System.Decimal input_N2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByN2(input_N2);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByN3(System.Decimal input_N3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByN3(input_N3);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByT1(System.DateTime input_T1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByT1(input_T1);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByT2(System.DateTime input_T2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByT2(input_T2);
            }
        }

        public static List<queuecustomer> GetqueuecustomersByT3(System.DateTime input_T3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomersByT3(input_T3);
            }
        }

        /// <summary>
        /// Forwards Search_queuecustomer args to the engine and returns its SearchModel unchanged.
        /// </summary>
        public static SearchModel<queuecustomer> Searchqueuecustomer(Search_queuecustomer args)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.Searchqueuecustomer(args);
            }
        }

        /// <summary>
        /// Try lookup by ID; SavequeuecustomergroupByID relies on it returning null for a missing
        /// group.
        /// </summary>
        public static queuecustomergroup TryGetqueuecustomergroupByID(System.String input_ID)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.TryLoadqueuecustomergroupByID(input_ID);
            }
        }

        /// <summary>
        /// Non-Try group lookup; behavior on a missing ID belongs to the engine.
        /// </summary>
        public static queuecustomergroup GetqueuecustomergroupByID(System.String input_ID)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomergroupByID(input_ID);
            }
        }

        /// <summary>
        /// Inserts a group and commits before returning the engine's result, following the same
        /// order as the customer insert.
        /// </summary>
        public static int Insertqueuecustomergroup(queuecustomergroup obj)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The insert must run before the commit on the next line for the commit to include
                // it.
                int result = engine.Insertqueuecustomergroup(obj);
                engine.CommitTransaction();
                return result;
            }
        }

        /// <summary>
        /// Upsert for groups by ID only; groups have no second key in this class. A null TryLoad
        /// result inserts, otherwise the ID-based update runs.
        /// </summary>
        public static int SavequeuecustomergroupByID(queuecustomergroup obj)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // A null obj throws on obj.ID here, before any write or commit.
                if (engine.TryLoadqueuecustomergroupByID(obj.ID) == null)
                    result = engine.Insertqueuecustomergroup(obj);
                else
                    result = engine.UpdatequeuecustomergroupByID(obj);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Plain committed update by ID, with no insert if the group is absent.
        /// </summary>
        public static int UpdatequeuecustomergroupByID(queuecustomergroup obj)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = engine.UpdatequeuecustomergroupByID(obj);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Committed delete of the group with the given ID; the engine's int result is returned.
        /// </summary>
        public static int DeletequeuecustomergroupByID(System.String input_ID)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = engine.DeletequeuecustomergroupByID(input_ID);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Counts every customer group, returned as decimal.
        /// </summary>
        public static decimal Countqueuecustomergroups()
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.Countqueuecustomergroups();
            }
        }

        public static decimal CountqueuecustomergroupsByName(System.String input_Name)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomergroupsByName(input_Name);
            }
        }

        /// <summary>
        /// Counts groups whose ParentId equals the argument, as matched by the engine.
        /// </summary>
        public static decimal CountqueuecustomergroupsByParentId(System.String input_ParentId)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomergroupsByParentId(input_ParentId);
            }
        }

        public static decimal CountqueuecustomergroupsByRemark(System.String input_Remark)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomergroupsByRemark(input_Remark);
            }
        }

        public static decimal CountqueuecustomergroupsByCreateTime(System.DateTime input_CreateTime)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomergroupsByCreateTime(input_CreateTime);
            }
        }

        public static decimal CountqueuecustomergroupsByCreateUserId(System.String input_CreateUserId)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomergroupsByCreateUserId(input_CreateUserId);
            }
        }

        public static decimal CountqueuecustomergroupsByModifyTime(System.DateTime input_ModifyTime)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomergroupsByModifyTime(input_ModifyTime);
            }
        }

        public static decimal CountqueuecustomergroupsByModifyUserId(System.String input_ModifyUserId)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueuecustomergroupsByModifyUserId(input_ModifyUserId);
            }
        }

        /// <summary>
        /// Unfiltered load of the customer groups the engine returns.
        /// </summary>
        public static List<queuecustomergroup> Getqueuecustomergroups()
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.Loadqueuecustomergroups();
            }
        }

        public static List<queuecustomergroup> GetqueuecustomergroupsByName(System.String input_Name)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomergroupsByName(input_Name);
            }
        }

        /// <summary>
        /// Lists groups by ParentId, the list counterpart of CountqueuecustomergroupsByParentId.
        /// </summary>
        public static List<queuecustomergroup> GetqueuecustomergroupsByParentId(System.String input_ParentId)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomergroupsByParentId(input_ParentId);
            }
        }

        public static List<queuecustomergroup> GetqueuecustomergroupsByRemark(System.String input_Remark)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomergroupsByRemark(input_Remark);
            }
        }

        public static List<queuecustomergroup> GetqueuecustomergroupsByCreateTime(System.DateTime input_CreateTime)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomergroupsByCreateTime(input_CreateTime);
            }
        }

        public static List<queuecustomergroup> GetqueuecustomergroupsByCreateUserId(System.String input_CreateUserId)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomergroupsByCreateUserId(input_CreateUserId);
            }
        }

        public static List<queuecustomergroup> GetqueuecustomergroupsByModifyTime(System.DateTime input_ModifyTime)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomergroupsByModifyTime(input_ModifyTime);
            }
        }

        public static List<queuecustomergroup> GetqueuecustomergroupsByModifyUserId(System.String input_ModifyUserId)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueuecustomergroupsByModifyUserId(input_ModifyUserId);
            }
        }

        /// <summary>
        /// Forwards Search_queuecustomergroup args to the engine and returns its SearchModel.
        /// </summary>
        public static SearchModel<queuecustomergroup> Searchqueuecustomergroup(Search_queuecustomergroup args)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.Searchqueuecustomergroup(args);
            }
        }

        /// <summary>
        /// Try lookup by ID used by SavequeueevaluationByID to choose insert or update.
        /// </summary>
        public static queueevaluation TryGetqueueevaluationByID(System.String input_ID)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.TryLoadqueueevaluationByID(input_ID);
            }
        }

        public static queueevaluation GetqueueevaluationByID(System.String input_ID)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationByID(input_ID);
            }
        }

        /// <summary>
        /// Evaluations can also be looked up by Description; this Try form is the existence check
        /// for SavequeueevaluationByDescription.
        /// </summary>
        public static queueevaluation TryGetqueueevaluationByDescription(System.String input_Description)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.TryLoadqueueevaluationByDescription(input_Description);
            }
        }

        /// <summary>
        /// Non-Try lookup by Description; behavior on no match is the engine's.
        /// </summary>
        public static queueevaluation GetqueueevaluationByDescription(System.String input_Description)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationByDescription(input_Description);
            }
        }

        /// <summary>
        /// Inserts an evaluation and commits before returning, in the same order as the other
        /// inserts.
        /// </summary>
        public static int Insertqueueevaluation(queueevaluation obj)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                int result = engine.Insertqueueevaluation(obj);
                engine.CommitTransaction();
                return result;
            }
        }

        /// <summary>
        /// Upsert by ID: null from TryLoadqueueevaluationByID inserts, any match updates by ID,
        /// then one commit covers the branch taken.
        /// </summary>
        public static int SavequeueevaluationByID(queueevaluation obj)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                if (engine.TryLoadqueueevaluationByID(obj.ID) == null)
                    result = engine.Insertqueueevaluation(obj);
                else
                    result = engine.UpdatequeueevaluationByID(obj);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Upsert keyed on Description: obj.Description decides insert versus update, and the
        /// update is the Description-based one, so obj.ID does not select the row.
        /// </summary>
        public static int SavequeueevaluationByDescription(queueevaluation obj)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // If obj is null, reading obj.Description throws here before any write or commit.
                if (engine.TryLoadqueueevaluationByDescription(obj.Description) == null)
                    result = engine.Insertqueueevaluation(obj);
                else
                    result = engine.UpdatequeueevaluationByDescription(obj);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Committed update selected by obj.ID, with no insert fallback.
        /// </summary>
        public static int UpdatequeueevaluationByID(queueevaluation obj)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = engine.UpdatequeueevaluationByID(obj);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Committed update selected by obj.Description.
        /// </summary>
        public static int UpdatequeueevaluationByDescription(queueevaluation obj)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = engine.UpdatequeueevaluationByDescription(obj);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Committed delete by ID, returning the engine's result.
        /// </summary>
        public static int DeletequeueevaluationByID(System.String input_ID)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = engine.DeletequeueevaluationByID(input_ID);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Committed delete selected by Description rather than ID.
        /// </summary>
        public static int DeletequeueevaluationByDescription(System.String input_Description)
        {
            int result = 0;
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = engine.DeletequeueevaluationByDescription(input_Description);
                engine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Counts all evaluations, returned as decimal.
        /// </summary>
        public static decimal Countqueueevaluations()
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.Countqueueevaluations();
            }
        }

        /// <summary>
        /// Counts evaluations with the given Int32 Score.
        /// </summary>
        public static decimal CountqueueevaluationsByScore(System.Int32 input_Score)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueueevaluationsByScore(input_Score);
            }
        }

        public static decimal CountqueueevaluationsByC1(System.String input_C1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueueevaluationsByC1(input_C1);
            }
        }

        public static decimal CountqueueevaluationsByC2(System.String input_C2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueueevaluationsByC2(input_C2);
            }
        }

        public static decimal CountqueueevaluationsByC3(System.String input_C3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueueevaluationsByC3(input_C3);
            }
        }

        public static decimal CountqueueevaluationsByN1(System.Decimal input_N1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueueevaluationsByN1(input_N1);
            }
        }

        public static decimal CountqueueevaluationsByN2(System.Decimal input_N2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueueevaluationsByN2(input_N2);
            }
        }

        public static decimal CountqueueevaluationsByN3(System.Decimal input_N3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueueevaluationsByN3(input_N3);
            }
        }

        public static decimal CountqueueevaluationsByT1(System.DateTime input_T1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueueevaluationsByT1(input_T1);
            }
        }

        public static decimal CountqueueevaluationsByT2(System.DateTime input_T2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueueevaluationsByT2(input_T2);
            }
        }

        public static decimal CountqueueevaluationsByT3(System.DateTime input_T3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.CountqueueevaluationsByT3(input_T3);
            }
        }

        /// <summary>
        /// Unfiltered load of the evaluations the engine returns.
        /// </summary>
        public static List<queueevaluation> Getqueueevaluations()
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.Loadqueueevaluations();
            }
        }

        /// <summary>
        /// Lists evaluations by Score, the list counterpart of CountqueueevaluationsByScore.
        /// </summary>
        public static List<queueevaluation> GetqueueevaluationsByScore(System.Int32 input_Score)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationsByScore(input_Score);
            }
        }

        public static List<queueevaluation> GetqueueevaluationsByC1(System.String input_C1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationsByC1(input_C1);
            }
        }

        public static List<queueevaluation> GetqueueevaluationsByC2(System.String input_C2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationsByC2(input_C2);
            }
        }

        public static List<queueevaluation> GetqueueevaluationsByC3(System.String input_C3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationsByC3(input_C3);
            }
        }

        public static List<queueevaluation> GetqueueevaluationsByN1(System.Decimal input_N1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationsByN1(input_N1);
            }
        }

        public static List<queueevaluation> GetqueueevaluationsByN2(System.Decimal input_N2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationsByN2(input_N2);
            }
        }

        public static List<queueevaluation> GetqueueevaluationsByN3(System.Decimal input_N3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationsByN3(input_N3);
            }
        }

        public static List<queueevaluation> GetqueueevaluationsByT1(System.DateTime input_T1)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationsByT1(input_T1);
            }
        }

        public static List<queueevaluation> GetqueueevaluationsByT2(System.DateTime input_T2)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationsByT2(input_T2);
            }
        }

        public static List<queueevaluation> GetqueueevaluationsByT3(System.DateTime input_T3)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueevaluationsByT3(input_T3);
            }
        }

        /// <summary>
        /// Forwards Search_queueevaluation args to the engine and returns its SearchModel.
        /// </summary>
        public static SearchModel<queueevaluation> Searchqueueevaluation(Search_queueevaluation args)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.Searchqueueevaluation(args);
            }
        }

        /// <summary>
        /// Try lookup of a holiday by ID, opened read-only with no commit.
        /// </summary>
        public static queueholiday TryGetqueueholidayByID(System.String input_ID)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.TryLoadqueueholidayByID(input_ID);
            }
        }

        /// <summary>
        /// Non-Try holiday lookup by ID; behavior on a missing row is the engine's.
        /// </summary>
        public static queueholiday GetqueueholidayByID(System.String input_ID)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return engine.LoadqueueholidayByID(input_ID);
            }
        }

        /// <summary>
        /// Holiday insert uses the write pattern: engine opened with true, insert, commit, return.
        /// </summary>
        public static int Insertqueueholiday(queueholiday obj)
        {
            using (var engine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Runs before the commit so that CommitTransaction includes this insert.
                int result = engine.Insertqueueholiday(obj);
                // Skipped if the insert throws; the using block still disposes the engine.
                engine.CommitTransaction();
                // Returned after the commit, from inside the using block, so disposal follows the
                // commit.
                return result;
            }
        }
        #endregion
    }
}
