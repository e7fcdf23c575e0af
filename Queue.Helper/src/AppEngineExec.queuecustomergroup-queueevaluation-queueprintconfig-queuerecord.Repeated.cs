/*
 * Gives static entry points for reading, counting, searching and writing four kinds of queue data:
 * customer groups, evaluations, print configs and records. Each method opens its own ObjectProxy
 * from the shared DBProvider and DBConnStr values, makes one proxy call (save methods make two),
 * and lets the using block dispose the proxy. Read, count, list and search methods pass two
 * arguments and never call CommitTransaction. Insert, save, update and delete methods pass true as
 * a third argument and call CommitTransaction after the proxy write returns normally. Apart from
 * those two shared values, no state carries from one call to the next, so separate calls are never
 * grouped into one unit of work here.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    public static partial class AppEngineExec
    {
		#region queuecustomergroup
		
        /// <summary>
        /// Passes the DateTime unchanged to LoadqueuecustomergroupsByModifyTime. How that value
        /// selects rows is decided by the proxy; this wrapper adds no filtering, sorting or
        /// empty-list handling of its own.
        /// </summary>
        public static List<queuecustomergroup> GetqueuecustomergroupsByModifyTime(DateTime input_ModifyTime)
        {
            // Unlike the write methods further down, this read passes no third argument to
            // ObjectProxy.New and never calls CommitTransaction. The using block disposes the
            // proxy even if the load throws.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Because the return sits inside the using block, the list is obtained first.
                // Dispose then runs on the proxy, and only afterwards does the caller receive the
                // list.
                return proxy.LoadqueuecustomergroupsByModifyTime(input_ModifyTime);
            }
        }
		
        /// <summary>
        /// The string goes straight through with no check here, so a null or empty
        /// input_ModifyUserId is handled only by whatever the proxy does with it.
        /// </summary>
        public static List<queuecustomergroup> GetqueuecustomergroupsByModifyUserId(String input_ModifyUserId)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // As with every read in this file, a proxy exception propagates to the caller
                // after Dispose has run; nothing is caught or logged here.
                return proxy.LoadqueuecustomergroupsByModifyUserId(input_ModifyUserId);
            }
        }
		
        /// <summary>
        /// The whole args object is handed to the proxy untouched. Whatever the returned
        /// SearchModel holds is built by the proxy's Searchqueuecustomergroup, not by this wrapper.
        /// </summary>
        public static SearchModel<queuecustomergroup> Searchqueuecustomergroup(Search_queuecustomergroup args)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueuecustomergroup(args);
            }
        }

		#endregion queuecustomergroup

        #region queueevaluation
        /// <summary>
        /// 尝试获取主键为[ID]的队列评价表数据库实体
        /// <para>ID:评价ID</para>
        /// </summary>
        /// <param name="input_ID">评价ID</param>
        /// <returns>实体对象。若数据不存在，则返回Null</returns>
        public static queueevaluation TryGetqueueevaluationByID(String input_ID)
        {
            // SavequeueevaluationByID makes the same TryLoad call on its own proxy as its
            // insert-or-update test. If TryLoad changes what it returns for a missing ID, that
            // save branch changes with it.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // A null result reaches the caller as-is, so callers must null-check before
                // reading fields from the entity.
                return proxy.TryLoadqueueevaluationByID(input_ID);
            }
        }
        /// <summary>
        /// 获取主键为[ID]的队列评价表数据库实体
        /// <para>ID:评价ID</para>
        /// </summary>
        /// <param name="input_ID">评价ID</param>
        /// <returns>实体对象</returns>
        public static queueevaluation GetqueueevaluationByID(String input_ID)
        {
            // The shown code gives this method no null fallback; what LoadqueueevaluationByID does
            // for a missing ID is left to the proxy. Callers that may ask for absent keys should
            // use the TryGet variant, whose null return is documented.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueevaluationByID(input_ID);
            }
        }
        /// <summary>
        /// 尝试获取主键为[Description]的队列评价表数据库实体
        /// <para>Description:评价名称</para>
        /// </summary>
        /// <param name="input_Description">评价名称</param>
        /// <returns>实体对象。若数据不存在，则返回Null</returns>
        public static queueevaluation TryGetqueueevaluationByDescription(String input_Description)
        {
            // Description is used here as a second lookup key beside ID. This same TryLoad call is
            // the existence test inside SavequeueevaluationByDescription.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueueevaluationByDescription(input_Description);
            }
        }
        /// <summary>
        /// 获取主键为[Description]的队列评价表数据库实体
        /// <para>Description:评价名称</para>
        /// </summary>
        /// <param name="input_Description">评价名称</param>
        /// <returns>实体对象</returns>
        public static queueevaluation GetqueueevaluationByDescription(String input_Description)
        {
            // The non-Try form by Description, with the same caveat as the ID version: absent-row
            // behaviour is whatever LoadqueueevaluationByDescription does.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueevaluationByDescription(input_Description);
            }
        }
        /// <summary>
        /// 插入队列评价表数据库实体，并返回插入条数
        /// </summary>
        /// <returns>插入条数</returns>
        public static int Insertqueueevaluation(queueevaluation obj)
        {
            // Passing true as the third argument marks a write proxy. Every insert, save, update
            // and delete in this file opens its proxy this way and then calls CommitTransaction.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The proxy's reported count is captured before the commit and returned unchanged,
                // so the commit step cannot alter the value the caller sees.
                int ret = proxy.Insertqueueevaluation(obj);
                // This line runs only if Insertqueueevaluation returns normally. If the insert
                // throws, the commit is skipped, the exception propagates, and the proxy is still
                // disposed by the using block.
                proxy.CommitTransaction();
                // Returning inside the using block still runs Dispose, after the commit and before
                // the caller gets ret.
                return ret;
            }
        }
        /// <summary>
        /// 保存（更新或插入）主键为[ID]队列评价表数据库实体
        /// <para>ID:评价ID</para>
        /// </summary>
        /// <returns>操作条数</returns>
        public static int SavequeueevaluationByID(queueevaluation obj)
        {
            // ret starts at 0, but both branches below assign it. The method therefore returns 0
            // only when the proxy itself reports 0, or never returns at all if the proxy throws.
            int ret = 0;
            // The lookup and the write below share this one proxy and are committed by the single
            // CommitTransaction after the branch, rather than each opening its own proxy.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // A null obj throws NullReferenceException here, before any write. Otherwise, null
                // from TryLoad selects insert and any non-null entity selects update; for example,
                // ID "E1" absent goes to Insertqueueevaluation and present goes to
                // UpdatequeueevaluationByID.
                if (proxy.TryLoadqueueevaluationByID(obj.ID) == null)
                {
                    // The whole obj is inserted as given. This wrapper generates no key, so the
                    // new row carries whatever obj.ID the caller set.
                    ret = proxy.Insertqueueevaluation(obj);
                }
                else
                {
                    // The entity loaded for the test is discarded; only whether it was null
                    // matters. The update is driven entirely by the fields of obj.
                    ret = proxy.UpdatequeueevaluationByID(obj);
                }
                // One commit covers whichever branch ran, so insert and update outcomes are
                // committed the same way.
                proxy.CommitTransaction();
            }
            // By this point the using block has ended and the proxy is disposed; only the count
            // survives.
            return ret;
        }
        /// <summary>
        /// 保存（更新或插入）主键为[Description]队列评价表数据库实体
        /// <para>Description:评价名称</para>
        /// </summary>
        /// <returns>操作条数</returns>
        public static int SavequeueevaluationByDescription(queueevaluation obj)
        {
            // Same shape as the ID-based save, but the key used for both the test and the update
            // is Description.
            int ret = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The existence test uses obj.Description, not obj.ID. If a row with that
                // Description is found, the update branch is taken whatever obj.ID holds; for
                // example, Description "Good" found leads to an update even if obj.ID is new.
                if (proxy.TryLoadqueueevaluationByDescription(obj.Description) == null)
                {
                    // This is the same Insertqueueevaluation as the ID-based save, so a row
                    // inserted from here also takes obj.ID as the caller set it, alongside the
                    // Description.
                    ret = proxy.Insertqueueevaluation(obj);
                }
                else
                {
                    // The update is routed to the Description-keyed proxy method, matching the key
                    // used in the test above.
                    ret = proxy.UpdatequeueevaluationByDescription(obj);
                }
                // A single commit follows either branch, as in SavequeueevaluationByID.
                proxy.CommitTransaction();
            }
            return ret;
        }
        /// <summary>
        /// 更新主键为[ID]队列评价表数据库实体
        /// <para>ID:评价ID</para>
        /// </summary>
        /// <returns>操作条数</returns>
        public static int UpdatequeueevaluationByID(queueevaluation obj)
        {
            // Unlike the save methods, this does no existence check, so it never falls back to an
            // insert.
            int ret = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Any count the proxy reports, including 0, is passed back unchecked. Callers that
                // need to know whether a row was touched must inspect ret or use
                // SavequeueevaluationByID instead.
                ret = proxy.UpdatequeueevaluationByID(obj);
                // The commit runs whenever the update returns normally, whatever count it
                // reported.
                proxy.CommitTransaction();
            }
            return ret;
        }
        /// <summary>
        /// 更新主键为[Description]队列评价表数据库实体
        /// <para>Description:评价名称</para>
        /// </summary>
        /// <returns>操作条数</returns>
        public static int UpdatequeueevaluationByDescription(queueevaluation obj)
        {
            int ret = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The Description-keyed twin of the update above, with the same unchecked count
                // and no insert fallback.
                ret = proxy.UpdatequeueevaluationByDescription(obj);
                proxy.CommitTransaction();
            }
            return ret;
        }
        /// <summary>
        /// 删除主键为[ID]的队列评价表数据库实体
        /// <para>ID:评价ID</para>
        /// </summary>
        /// <param name="input_ID">评价ID</param>
        /// <returns>操作条数</returns>
        public static int DeletequeueevaluationByID(String input_ID)
        {
            int ret = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The delete count is returned without validation, and the commit below runs even
                // if the proxy reports that nothing was removed.
                ret = proxy.DeletequeueevaluationByID(input_ID);
                proxy.CommitTransaction();
            }
            return ret;
        }
        /// <summary>
        /// 删除主键为[Description]的队列评价表数据库实体
        /// <para>Description:评价名称</para>
        /// </summary>
        /// <param name="input_Description">评价名称</param>
        /// <returns>操作条数</returns>
        public static int DeletequeueevaluationByDescription(String input_Description)
        {
            int ret = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The same single-proxy delete-then-commit flow as the ID version, keyed by
                // Description instead.
                ret = proxy.DeletequeueevaluationByDescription(input_Description);
                proxy.CommitTransaction();
            }
            return ret;
        }
        /// <summary>
        /// <para>Description:评价统计查询条数</para>
        /// </summary>
        public static decimal Countqueueevaluations()
        {
            // Counts come back as decimal rather than int, so callers storing them in an int need
            // an explicit conversion.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueueevaluations();
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询条数</para>
        /// </summary>
        public static decimal CountqueueevaluationsByScore(int input_Score)
        {
            // Each count overload forwards its typed value unchanged: Score as int, C1–C3 as
            // String, N1–N3 as decimal and T1–T3 as DateTime.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueevaluationsByScore(input_Score);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询条数</para>
        /// </summary>
        public static decimal CountqueueevaluationsByC1(String input_C1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // A null input_C1 is not intercepted here; the proxy decides how a null string
                // affects the count.
                return proxy.CountqueueevaluationsByC1(input_C1);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询条数</para>
        /// </summary>
        public static decimal CountqueueevaluationsByC2(String input_C2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueevaluationsByC2(input_C2);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询条数</para>
        /// </summary>
        public static decimal CountqueueevaluationsByC3(String input_C3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueevaluationsByC3(input_C3);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询条数</para>
        /// </summary>
        public static decimal CountqueueevaluationsByN1(decimal input_N1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The decimal argument is passed through at full precision; no rounding or scaling
                // happens in this wrapper.
                return proxy.CountqueueevaluationsByN1(input_N1);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询条数</para>
        /// </summary>
        public static decimal CountqueueevaluationsByN2(decimal input_N2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueevaluationsByN2(input_N2);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询条数</para>
        /// </summary>
        public static decimal CountqueueevaluationsByN3(decimal input_N3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueevaluationsByN3(input_N3);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询条数</para>
        /// </summary>
        public static decimal CountqueueevaluationsByT1(DateTime input_T1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The DateTime is forwarded as-is, including its Kind and time-of-day part; this
                // wrapper does no date truncation.
                return proxy.CountqueueevaluationsByT1(input_T1);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询条数</para>
        /// </summary>
        public static decimal CountqueueevaluationsByT2(DateTime input_T2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueevaluationsByT2(input_T2);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询条数</para>
        /// </summary>
        public static decimal CountqueueevaluationsByT3(DateTime input_T3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueevaluationsByT3(input_T3);
            }
        }
        /// <summary>
        /// 获取队列评价表数据库实体表
        /// </summary>
        public static List<queueevaluation> Getqueueevaluations()
        {
            // Loads every queueevaluation the proxy returns, with no filter or limit applied here.
            // The size of the result depends only on the data.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueueevaluations();
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询</para>
        /// </summary>
        public static List<queueevaluation> GetqueueevaluationsByScore(int input_Score)
        {
            // This pairs with CountqueueevaluationsByScore for the same int, but the two run on
            // separate proxies. A count followed by a load can therefore disagree if rows change
            // between the calls.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueevaluationsByScore(input_Score);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询</para>
        /// </summary>
        public static List<queueevaluation> GetqueueevaluationsByC1(String input_C1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The string-keyed list loads follow one pattern: the value is forwarded unchanged
                // and the list is returned as the proxy built it.
                return proxy.LoadqueueevaluationsByC1(input_C1);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询</para>
        /// </summary>
        public static List<queueevaluation> GetqueueevaluationsByC2(String input_C2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueevaluationsByC2(input_C2);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询</para>
        /// </summary>
        public static List<queueevaluation> GetqueueevaluationsByC3(String input_C3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueevaluationsByC3(input_C3);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询</para>
        /// </summary>
        public static List<queueevaluation> GetqueueevaluationsByN1(decimal input_N1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Like the matching count method, the decimal key reaches the proxy unchanged.
                return proxy.LoadqueueevaluationsByN1(input_N1);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询</para>
        /// </summary>
        public static List<queueevaluation> GetqueueevaluationsByN2(decimal input_N2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueevaluationsByN2(input_N2);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询</para>
        /// </summary>
        public static List<queueevaluation> GetqueueevaluationsByN3(decimal input_N3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueevaluationsByN3(input_N3);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询</para>
        /// </summary>
        public static List<queueevaluation> GetqueueevaluationsByT1(DateTime input_T1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The DateTime-keyed list loads forward the value untouched, so any rule for
                // matching on time is set by the proxy.
                return proxy.LoadqueueevaluationsByT1(input_T1);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询</para>
        /// </summary>
        public static List<queueevaluation> GetqueueevaluationsByT2(DateTime input_T2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueevaluationsByT2(input_T2);
            }
        }
        /// <summary>
        /// <para>Description:评价统计查询</para>
        /// </summary>
        public static List<queueevaluation> GetqueueevaluationsByT3(DateTime input_T3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueevaluationsByT3(input_T3);
            }
        }

        /// <summary>
        /// Search criteria for evaluations pass through whole, so any defaults on the args object
        /// are read only by the proxy's Searchqueueevaluation.
        /// </summary>
        public static SearchModel<queueevaluation> Searchqueueevaluation(Search_queueevaluation args)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueueevaluation(args);
            }
        }

        #endregion queueevaluation

        #region queueprintconfig
        /// <summary>
        /// 尝试获取主键为[ID]的队列打印配置表数据库实体
        /// <para>ID:ID</para>
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns>实体对象。若数据不存在，则返回Null</returns>
        public static queueprintconfig TryGetqueueprintconfigByID(String input_ID)
        {
            // Print configs are keyed only by ID in this file, so there is one Try/non-Try pair
            // and one save method for them.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // A null result here means the proxy found no row for input_ID;
                // SavequeueprintconfigByID relies on the same null test.
                return proxy.TryLoadqueueprintconfigByID(input_ID);
            }
        }
        /// <summary>
        /// 获取主键为[ID]的队列打印配置表数据库实体
        /// <para>ID:ID</para>
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns>实体对象</returns>
        public static queueprintconfig GetqueueprintconfigByID(String input_ID)
        {
            // Absent-key behaviour comes entirely from LoadqueueprintconfigByID, which is why the
            // null-returning TryGet form exists beside it.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueprintconfigByID(input_ID);
            }
        }
        /// <summary>
        /// 插入队列打印配置表数据库实体，并返回插入条数
        /// </summary>
        /// <returns>插入条数</returns>
        public static int Insertqueueprintconfig(queueprintconfig obj)
        {
            // A write proxy is opened with true, as for every print-config write below, and
            // committed before the using block ends.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The insert count is captured before the commit so the commit cannot change the
                // returned value.
                int ret = proxy.Insertqueueprintconfig(obj);
                // If the insert throws, this commit is skipped and the exception leaves the method
                // after the proxy is disposed.
                proxy.CommitTransaction();
                return ret;
            }
        }
        /// <summary>
        /// 保存（更新或插入）主键为[ID]队列打印配置表数据库实体
        /// <para>ID:ID</para>
        /// </summary>
        /// <returns>操作条数</returns>
        public static int SavequeueprintconfigByID(queueprintconfig obj)
        {
            // Both branches assign ret, so the initial 0 is never returned on its own.
            int ret = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // obj must be non-null because obj.ID is read before any proxy write. A null
                // TryLoad result picks the insert branch; any found row picks the update.
                if (proxy.TryLoadqueueprintconfigByID(obj.ID) == null)
                {
                    // obj.ID is inserted exactly as given; this wrapper does not create or change
                    // the key.
                    ret = proxy.Insertqueueprintconfig(obj);
                }
                else
                {
                    // The update uses obj's own fields. The row found by the check above is only a
                    // presence signal and is not merged into obj.
                    ret = proxy.UpdatequeueprintconfigByID(obj);
                }
                // Lookup and write share this proxy and are finished by this one commit.
                proxy.CommitTransaction();
            }
            return ret;
        }
        /// <summary>
        /// 更新主键为[ID]队列打印配置表数据库实体
        /// <para>ID:ID</para>
        /// </summary>
        /// <returns>操作条数</returns>
        public static int UpdatequeueprintconfigByID(queueprintconfig obj)
        {
            int ret = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // With no existence check, an update of an absent ID gives whatever count the
                // proxy returns, and no insert follows.
                ret = proxy.UpdatequeueprintconfigByID(obj);
                proxy.CommitTransaction();
            }
            return ret;
        }
        /// <summary>
        /// 删除主键为[ID]的队列打印配置表数据库实体
        /// <para>ID:ID</para>
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns>操作条数</returns>
        public static int DeletequeueprintconfigByID(String input_ID)
        {
            int ret = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Delete and commit run on one proxy. The commit runs whether or not the proxy
                // reports a removed row.
                ret = proxy.DeletequeueprintconfigByID(input_ID);
                proxy.CommitTransaction();
            }
            return ret;
        }
        /// <summary>
        /// <para>Description:打印统计查询条数</para>
        /// </summary>
        public static decimal Countqueueprintconfigs()
        {
            // Returns a decimal total over all print configs as counted by the proxy; no filter is
            // applied here.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueueprintconfigs();
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询条数</para>
        /// </summary>
        public static decimal CountqueueprintconfigsByContent(String input_Content)
        {
            // Content is forwarded as a plain string; any exact or partial matching is the proxy's
            // choice.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueprintconfigsByContent(input_Content);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询条数</para>
        /// </summary>
        public static decimal CountqueueprintconfigsByC1(String input_C1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueprintconfigsByC1(input_C1);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询条数</para>
        /// </summary>
        public static decimal CountqueueprintconfigsByC2(String input_C2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueprintconfigsByC2(input_C2);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询条数</para>
        /// </summary>
        public static decimal CountqueueprintconfigsByC3(String input_C3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The C3 count, like the other print-config counts, opens a read-only style proxy
                // with no commit.
                return proxy.CountqueueprintconfigsByC3(input_C3);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询条数</para>
        /// </summary>
        public static decimal CountqueueprintconfigsByN1(decimal input_N1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueprintconfigsByN1(input_N1);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询条数</para>
        /// </summary>
        public static decimal CountqueueprintconfigsByN2(decimal input_N2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueprintconfigsByN2(input_N2);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询条数</para>
        /// </summary>
        public static decimal CountqueueprintconfigsByN3(decimal input_N3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The decimal N3 value passes through unchanged to the proxy.
                return proxy.CountqueueprintconfigsByN3(input_N3);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询条数</para>
        /// </summary>
        public static decimal CountqueueprintconfigsByT1(DateTime input_T1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueprintconfigsByT1(input_T1);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询条数</para>
        /// </summary>
        public static decimal CountqueueprintconfigsByT2(DateTime input_T2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueprintconfigsByT2(input_T2);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询条数</para>
        /// </summary>
        public static decimal CountqueueprintconfigsByT3(DateTime input_T3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The DateTime T3 value passes through with its full time part; nothing here trims
                // it to a date.
                return proxy.CountqueueprintconfigsByT3(input_T3);
            }
        }
        /// <summary>
        /// 获取队列打印配置表数据库实体表
        /// </summary>
        public static List<queueprintconfig> Getqueueprintconfigs()
        {
            // Returns every print config the proxy loads, with no paging or filtering in this
            // wrapper.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueueprintconfigs();
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询</para>
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByContent(String input_Content)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The list by Content pairs with CountqueueprintconfigsByContent, but runs on its
                // own proxy, so the two can differ if data changes in between.
                return proxy.LoadqueueprintconfigsByContent(input_Content);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询</para>
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByC1(String input_C1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueprintconfigsByC1(input_C1);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询</para>
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByC2(String input_C2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueprintconfigsByC2(input_C2);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询</para>
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByC3(String input_C3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueprintconfigsByC3(input_C3);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询</para>
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByN1(decimal input_N1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The decimal list filter is forwarded as-is.
                return proxy.LoadqueueprintconfigsByN1(input_N1);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询</para>
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByN2(decimal input_N2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueprintconfigsByN2(input_N2);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询</para>
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByN3(decimal input_N3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueprintconfigsByN3(input_N3);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询</para>
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByT1(DateTime input_T1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueprintconfigsByT1(input_T1);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询</para>
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByT2(DateTime input_T2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueprintconfigsByT2(input_T2);
            }
        }
        /// <summary>
        /// <para>Description:打印统计查询</para>
        /// </summary>
        public static List<queueprintconfig> GetqueueprintconfigsByT3(DateTime input_T3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The DateTime list filter is forwarded as-is.
                return proxy.LoadqueueprintconfigsByT3(input_T3);
            }
        }

        /// <summary>
        /// Print-config search passes the args object whole; the shape of the SearchModel comes
        /// from the proxy.
        /// </summary>
        public static SearchModel<queueprintconfig> Searchqueueprintconfig(Search_queueprintconfig args)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueueprintconfig(args);
            }
        }

        #endregion queueprintconfig

        #region queuerecord
        /// <summary>
        /// 尝试获取主键为[ID]的队列记录表数据库实体
        /// <para>ID:键值</para>
        /// </summary>
        /// <param name="input_ID">键值</param>
        /// <returns>实体对象。若数据不存在，则返回Null</returns>
        public static queuerecord TryGetqueuerecordByID(String input_ID)
        {
            // The null-returning lookup for queue records; SavequeuerecordByID uses the same
            // TryLoad to choose between insert and update.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueuerecordByID(input_ID);
            }
        }
        /// <summary>
        /// 获取主键为[ID]的队列记录表数据库实体
        /// <para>ID:键值</para>
        /// </summary>
        /// <param name="input_ID">键值</param>
        /// <returns>实体对象</returns>
        public static queuerecord GetqueuerecordByID(String input_ID)
        {
            // The non-Try record lookup. Absent-ID behaviour belongs to LoadqueuerecordByID, with
            // no null guard in this wrapper.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordByID(input_ID);
            }
        }
        /// <summary>
        /// 插入队列记录表数据库实体，并返回插入条数
        /// </summary>
        /// <returns>插入条数</returns>
        public static int Insertqueuerecord(queuerecord obj)
        {
            // The write proxy is opened with true, and this method commits before the using block
            // disposes it.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The record count is captured first and returned unchanged after the commit.
                int ret = proxy.Insertqueuerecord(obj);
                // This is skipped if Insertqueuerecord throws, in which case the exception
                // propagates after Dispose.
                proxy.CommitTransaction();
                return ret;
            }
        }
        /// <summary>
        /// 保存（更新或插入）主键为[ID]队列记录表数据库实体
        /// <para>ID:键值</para>
        /// </summary>
        /// <returns>操作条数</returns>
        public static int SavequeuerecordByID(queuerecord obj)
        {
            // The initial 0 is overwritten by whichever branch runs.
            int ret = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // A null obj throws here before any write. Null from TryLoad selects insert; a
                // found record selects UpdatequeuerecordByID.
                if (proxy.TryLoadqueuerecordByID(obj.ID) == null)
                {
                    // The record is inserted with the caller-supplied obj.ID; no key is produced
                    // here.
                    ret = proxy.Insertqueuerecord(obj);
                }
                else
                {
                    // Only the presence of the loaded record is used. Its contents are discarded
                    // and obj is written as the caller built it.
                    ret = proxy.UpdatequeuerecordByID(obj);
                }
                // One commit completes whichever branch ran on this shared proxy.
                proxy.CommitTransaction();
            }
            return ret;
        }
        /// <summary>
        /// 更新主键为[ID]队列记录表数据库实体
        /// <para>ID:键值</para>
        /// </summary>
        /// <returns>操作条数</returns>
        public static int UpdatequeuerecordByID(queuerecord obj)
        {
            int ret = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // No presence check and no insert fallback; the proxy's count, possibly 0, is
                // returned as-is.
                ret = proxy.UpdatequeuerecordByID(obj);
                proxy.CommitTransaction();
            }
            return ret;
        }
        /// <summary>
        /// 删除主键为[ID]的队列记录表数据库实体
        /// <para>ID:键值</para>
        /// </summary>
        /// <param name="input_ID">键值</param>
        /// <returns>操作条数</returns>
        public static int DeletequeuerecordByID(String input_ID)
        {
            int ret = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The delete count is returned unchecked, and the commit runs even when that count
                // is 0.
                ret = proxy.DeletequeuerecordByID(input_ID);
                proxy.CommitTransaction();
            }
            return ret;
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal Countqueuerecords()
        {
            // Counts all queue records as a decimal, with no filter added here.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuerecords();
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByQueue(String input_Queue)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Queue is a String filter forwarded unchanged; how it matches rows is set by the
                // proxy.
                return proxy.CountqueuerecordsByQueue(input_Queue);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByWinNumber(String input_WinNumber)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByWinNumber(input_WinNumber);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByTypeID(String input_TypeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByTypeID(input_TypeID);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByTypeName(String input_TypeName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByTypeName(input_TypeName);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByCreateTime(DateTime input_CreateTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // CreateTime arrives as a DateTime with its time part intact, so whether only
                // exact instants are counted is decided by the proxy.
                return proxy.CountqueuerecordsByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByCustomID(String input_CustomID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByCustomID(input_CustomID);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByCustomIDCard(String input_CustomIDCard)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByCustomIDCard(input_CustomIDCard);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByCustomName(String input_CustomName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByCustomName(input_CustomName);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByCustomPhone(String input_CustomPhone)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByCustomPhone(input_CustomPhone);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByIsYY(byte input_IsYY)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // IsYY is typed as byte, so callers pass a numeric byte rather than a bool; the
                // value goes through unchanged.
                return proxy.CountqueuerecordsByIsYY(input_IsYY);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByYYNumber(String input_YYNumber)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByYYNumber(input_YYNumber);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByCheck(byte input_Check)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Check is also a byte and is forwarded as-is, like IsYY and IsAdd.
                return proxy.CountqueuerecordsByCheck(input_Check);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByCheckTime(DateTime input_CheckTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByCheckTime(input_CheckTime);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByQueueLevel(int input_QueueLevel)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // QueueLevel is an int filter passed straight to the proxy.
                return proxy.CountqueuerecordsByQueueLevel(input_QueueLevel);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByIsAdd(byte input_IsAdd)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByIsAdd(input_IsAdd);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByIsCall(int input_IsCall)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // IsCall is an int, not a byte like the other Is-prefixed filters, so callers must
                // pass an int here.
                return proxy.CountqueuerecordsByIsCall(input_IsCall);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByRemark(String input_Remark)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByRemark(input_Remark);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByC1(String input_C1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByC1(input_C1);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByC2(String input_C2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByC2(input_C2);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByC3(String input_C3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByC3(input_C3);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByN1(decimal input_N1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The decimal N1 value is passed at full precision to the proxy.
                return proxy.CountqueuerecordsByN1(input_N1);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByN2(decimal input_N2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByN2(input_N2);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByN3(decimal input_N3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByN3(input_N3);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByT1(DateTime input_T1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByT1(input_T1);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByT2(DateTime input_T2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuerecordsByT2(input_T2);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询条数</para>
        /// </summary>
        public static decimal CountqueuerecordsByT3(DateTime input_T3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // T3 is forwarded as a full DateTime, like the other T-prefixed filters.
                return proxy.CountqueuerecordsByT3(input_T3);
            }
        }
        /// <summary>
        /// 获取队列记录表数据库实体表
        /// </summary>
        public static List<queuerecord> Getqueuerecords()
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Loads all queue records the proxy returns into one list; no limit is set by this
                // wrapper, so the list grows with the table.
                return proxy.Loadqueuerecords();
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByQueue(String input_Queue)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The list by Queue pairs with CountqueuerecordsByQueue, but uses its own proxy,
                // so the two reads are not taken from one consistent snapshot by this code.
                return proxy.LoadqueuerecordsByQueue(input_Queue);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByWinNumber(String input_WinNumber)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByWinNumber(input_WinNumber);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByTypeID(String input_TypeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByTypeID(input_TypeID);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByTypeName(String input_TypeName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByTypeName(input_TypeName);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCreateTime(DateTime input_CreateTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // CreateTime is forwarded with its time part, matching the behaviour of the count
                // overload.
                return proxy.LoadqueuerecordsByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCustomID(String input_CustomID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByCustomID(input_CustomID);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCustomIDCard(String input_CustomIDCard)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByCustomIDCard(input_CustomIDCard);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCustomName(String input_CustomName)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByCustomName(input_CustomName);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCustomPhone(String input_CustomPhone)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByCustomPhone(input_CustomPhone);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByIsYY(byte input_IsYY)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The byte IsYY filter is passed unchanged, as in the count form.
                return proxy.LoadqueuerecordsByIsYY(input_IsYY);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByYYNumber(String input_YYNumber)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByYYNumber(input_YYNumber);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCheck(byte input_Check)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByCheck(input_Check);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByCheckTime(DateTime input_CheckTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByCheckTime(input_CheckTime);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByQueueLevel(int input_QueueLevel)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The int QueueLevel filter is passed unchanged.
                return proxy.LoadqueuerecordsByQueueLevel(input_QueueLevel);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByIsAdd(byte input_IsAdd)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByIsAdd(input_IsAdd);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByIsCall(int input_IsCall)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The int IsCall filter is passed unchanged, matching CountqueuerecordsByIsCall.
                return proxy.LoadqueuerecordsByIsCall(input_IsCall);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByRemark(String input_Remark)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Remark is a free String filter; null or empty values reach the proxy without any
                // check here.
                return proxy.LoadqueuerecordsByRemark(input_Remark);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByC1(String input_C1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuerecordsByC1(input_C1);
            }
        }
        /// <summary>
        /// <para>Description:队列记录统计查询</para>
        /// </summary>
        public static List<queuerecord> GetqueuerecordsByC2(String input_C2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The C2 record list follows the same pattern as every list load in this file: one
                // proxy, one call, and the result is returned after disposal.
                return proxy.LoadqueuerecordsByC2(input_C2);
            }
        }
		#endregion queuerecord
		
    }
}
