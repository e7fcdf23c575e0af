/*
 * Exposes static data-access calls for three record types: transfer-record backups, users and
 * windows. Every method follows one pattern: it creates a short-lived proxy through
 * ObjectProxy.New with the shared DBProvider and DBConnStr values, forwards its arguments
 * unchanged to the proxy method of the same shape, and disposes the proxy when the using block
 * ends. Counts, loads, lookups and searches open the proxy without a transaction. Inserts, saves,
 * updates and deletes pass true, do their work and then call CommitTransaction on that same proxy
 * before disposing it. No state is kept between calls apart from the two shared connection
 * settings.
 */
using System;
using System.Collections.Generic;
using NLog;

namespace Queue.Helper
{
     /// <summary>
     /// 系统的数据库存取业务逻辑引擎,实现对所有数据对象的存取操作
     /// </summary>
     public static partial class AppEngineExec
    {
        //===================================================
        // queuetransferrecord_bak 数量获取
        //===================================================
        public static decimal Countqueuetransferrecord_baksByRecordType(int input_RecordType)
        {
            // The two-argument New opens a proxy with no transaction, which suits a read-only
            // count. The value is returned from inside the using block, so the proxy is disposed
            // after the count has been computed. Counts are typed decimal here and are passed back
            // exactly as the proxy returns them.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByRecordType(input_RecordType);
            }

        }
        /// <summary>
        /// The DateTime is forwarded as given. Whether it is matched exactly or by day is decided
        /// inside the proxy method, not here, so callers should check that method before passing
        /// times that carry a clock part.
        /// </summary>
        public static decimal Countqueuetransferrecord_baksByCreatedTime(DateTime input_CreatedTime)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByCreatedTime(input_CreatedTime);
            }

        }
        /// <summary>
        /// String filters, including null or empty values, reach the proxy untouched. This wrapper
        /// does no validation or trimming, so any rule about blank keys belongs to the proxy.
        /// </summary>
        public static decimal Countqueuetransferrecord_baksByQueueID(string input_QueueID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByQueueID(input_QueueID);
            }

        }
        /// <summary>
        /// The C1 to C3 count variants differ only in the column they filter on. Each takes a
        /// string and uses its own proxy, so counting several columns opens several separate
        /// proxies in turn.
        /// </summary>
        public static decimal Countqueuetransferrecord_baksByC1(string input_C1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByC1(input_C1);
            }

        }
        public static decimal Countqueuetransferrecord_baksByC2(string input_C2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByC2(input_C2);
            }

        }
        public static decimal Countqueuetransferrecord_baksByC3(string input_C3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByC3(input_C3);
            }

        }
        /// <summary>
        /// The N1 to N3 variants take decimal filter values and forward them unchanged. A value
        /// such as 1.0m is passed as written, and the proxy decides how it compares against the
        /// stored column.
        /// </summary>
        public static decimal Countqueuetransferrecord_baksByN1(decimal input_N1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByN1(input_N1);
            }

        }
        public static decimal Countqueuetransferrecord_baksByN2(decimal input_N2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByN2(input_N2);
            }

        }
        public static decimal Countqueuetransferrecord_baksByN3(decimal input_N3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByN3(input_N3);
            }

        }
        /// <summary>
        /// The T1 to T3 variants take DateTime filters. Like the CreatedTime count, the kind of
        /// match is left to the proxy.
        /// </summary>
        public static decimal Countqueuetransferrecord_baksByT1(DateTime input_T1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByT1(input_T1);
            }

        }
        public static decimal Countqueuetransferrecord_baksByT2(DateTime input_T2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByT2(input_T2);
            }

        }
        public static decimal Countqueuetransferrecord_baksByT3(DateTime input_T3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuetransferrecord_baksByT3(input_T3);
            }

        }

        //===================================================
        // queuetransferrecord_bak 加载
        //===================================================
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baks()
        {
            // Loads every backup record through a proxy without a transaction. The list is
            // returned after the using block has disposed the proxy, so callers work with a result
            // whose connection scope has already ended and must not expect lazy access back to the
            // database.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baks();
            }
        }

        /// <summary>
        /// The int RecordType filter is forwarded as is. The list returned is whatever the proxy
        /// builds, and its ordering comes from there too.
        /// </summary>
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByRecordType(int input_RecordType)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByRecordType(input_RecordType);
            }
        }
        /// <summary>
        /// Same load pattern filtered by CreatedTime. How the time is compared depends on the proxy
        /// method.
        /// </summary>
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByCreatedTime(DateTime input_CreatedTime)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByCreatedTime(input_CreatedTime);
            }
        }
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByQueueID(string input_QueueID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByQueueID(input_QueueID);
            }
        }
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByC1(string input_C1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByC1(input_C1);
            }
        }
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByC2(string input_C2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByC2(input_C2);
            }
        }
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByC3(string input_C3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByC3(input_C3);
            }
        }
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByN1(decimal input_N1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByN1(input_N1);
            }
        }
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByN2(decimal input_N2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByN2(input_N2);
            }
        }
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByN3(decimal input_N3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByN3(input_N3);
            }
        }
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByT1(DateTime input_T1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByT1(input_T1);
            }
        }
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByT2(DateTime input_T2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByT2(input_T2);
            }
        }
        public static List<queuetransferrecord_bak> Getqueuetransferrecord_baksByT3(DateTime input_T3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuetransferrecord_baksByT3(input_T3);
            }
        }

        /// <summary>
        /// The whole Search_queuetransferrecord_bak argument object is handed over, and the
        /// SearchModel that comes back is built by the proxy. Filter handling and any paging
        /// information both live there. This wrapper adds only the proxy lifetime.
        /// </summary>
        public static SearchModel<queuetransferrecord_bak> Searchqueuetransferrecord_bak(Search_queuetransferrecord_bak args)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueuetransferrecord_bak(args);
            }
        }


        //===================================================
        // queueuser 获取(Get)
        //===================================================
        public static queueuser TryGetqueueuserByUserID(string input_UserID)
        {
            // The Try lookup is the form the Save methods rely on: they treat a null result from
            // TryLoadqueueuserByUserID as meaning that no user with this UserID exists.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueueuserByUserID(input_UserID);
            }
        }
        /// <summary>
        /// Unlike the Try form, the behaviour on a missing UserID is defined by
        /// LoadqueueuserByUserID, not by this wrapper. Use TryGetqueueuserByUserID when a miss
        /// should be checked for null.
        /// </summary>
        public static queueuser GetqueueuserByUserID(string input_UserID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueuserByUserID(input_UserID);
            }
        }
        /// <summary>
        /// Looks a user up by Account rather than UserID. The Save-by-account path uses this
        /// lookup's proxy counterpart to choose between insert and update.
        /// </summary>
        public static queueuser TryGetqueueuserByAccount(string input_Account)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueueuserByAccount(input_Account);
            }
        }
        /// <summary>
        /// Account-keyed counterpart of GetqueueuserByUserID. Its handling of a miss is likewise
        /// decided by the proxy.
        /// </summary>
        public static queueuser GetqueueuserByAccount(string input_Account)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueuserByAccount(input_Account);
            }
        }


        //===================================================
        // queueuser 插入(Insert)
        //===================================================
        public static int Insertqueueuser(queueuser obj)
        {
            // Passing true opens the proxy with a transaction, so the insert is only committed
            // once CommitTransaction runs.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr,true))//true表示使用事务
            {
                
                int result = proxy.Insertqueueuser(obj);
                // The commit sits between the insert and the return. If Insertqueueuser throws,
                // this line is skipped and the using block still disposes the proxy, so the
                // exception reaches the caller without a commit.
                proxy.CommitTransaction();
                return result;
            }
        }



        //===================================================
        // queueuser 保存
        //===================================================
        public static int SavequeueuserByUserID(queueuser obj)
        {
            // Upsert keyed by UserID. The existence check and the write run on the same
            // transactional proxy and are committed together. For example, if obj.UserID is "u1"
            // and TryLoad finds no row, the user is inserted; if it finds one, the row is updated
            // by UserID. Either way the proxy's int result is returned.
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Reading obj.UserID dereferences obj, so a null obj throws a
                // NullReferenceException here, before any insert or update is attempted.
                if (proxy.TryLoadqueueuserByUserID(obj.UserID) == null)
                {
                    result = proxy.Insertqueueuser(obj);
                }
                else
                {                   
                     result = proxy.UpdatequeueuserByUserID(obj);
                }
                // A single commit covers whichever branch ran, so the check and the chosen write
                // are committed by the same call.
                proxy.CommitTransaction();
            }
            // The result is captured inside the using block and returned only after the proxy has
            // been disposed, which happens after the commit.
            return result;
        }



        /// <summary>
        /// Same upsert, but keyed by Account. Because only Account is checked, an obj whose UserID
        /// already exists under a different Account takes the insert branch. What happens then
        /// depends on the database constraints behind Insertqueueuser.
        /// </summary>
        public static int SavequeueuserByAccount(queueuser obj)
        {
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                if (proxy.TryLoadqueueuserByAccount(obj.Account) == null)
                {
                    result = proxy.Insertqueueuser(obj);
                }
                else
                {                   
                     // The update is keyed by Account, so the stored row is found by obj.Account
                     // and not by obj.UserID.
                     result = proxy.UpdatequeueuserByAccount(obj);
                }
                proxy.CommitTransaction();
            }
            return result;
        }



        //===================================================
        // queueuser 更新(针对主键Update)
        //===================================================
        public static int UpdatequeueuserByUserID(queueuser obj)
        {
            // Updates the row matching obj.UserID in its own transaction and commits it. The int
            // from the proxy is passed back unchanged, so its meaning (for example, rows affected)
            // is defined by UpdatequeueuserByUserID.
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.UpdatequeueuserByUserID(obj);
                proxy.CommitTransaction();
            }
            return result;
        }



        /// <summary>
        /// Account-keyed update with the same commit-then-return order as the UserID version.
        /// </summary>
        public static int UpdatequeueuserByAccount(queueuser obj)
        {
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.UpdatequeueuserByAccount(obj);
                proxy.CommitTransaction();
            }
            return result;
        }




       //===================================================
       // queueuser 删除(Delete)
       //===================================================
        public static int DeletequeueuserByUserID(string input_UserID)
        {
            // Deletes by UserID inside a transaction. The commit follows the delete directly, so a
            // throwing delete leaves nothing committed by this method.
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.DeletequeueuserByUserID(input_UserID);
                proxy.CommitTransaction();
            }
            return result;
        }    
        /// <summary>
        /// Account-keyed delete with the same transaction and commit order as
        /// DeletequeueuserByUserID.
        /// </summary>
        public static int DeletequeueuserByAccount(string input_Account)
        {
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.DeletequeueuserByAccount(input_Account);
                proxy.CommitTransaction();
            }
            return result;
        }
        
        //===================================================
        // queueuser 数量获取
        //===================================================
        public static decimal Countqueueusers()
        {
            // Counts all users with no filter, using a proxy without a transaction.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueueusers();
            }

        }
        /// <summary>
        /// The password value is forwarded exactly as supplied, and the comparison happens in the
        /// proxy. This wrapper applies no transformation to it.
        /// </summary>
        public static decimal CountqueueusersByPassword(string input_Password)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByPassword(input_Password);
            }

        }
        public static decimal CountqueueusersByUserName(string input_UserName)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByUserName(input_UserName);
            }

        }
        public static decimal CountqueueusersBySex(string input_Sex)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersBySex(input_Sex);
            }

        }
        public static decimal CountqueueusersByGroupID(string input_GroupID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByGroupID(input_GroupID);
            }

        }
        public static decimal CountqueueusersByJob(string input_Job)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByJob(input_Job);
            }

        }
        public static decimal CountqueueusersByPowerID(string input_PowerID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByPowerID(input_PowerID);
            }

        }
        /// <summary>
        /// Level is an int filter here, unlike the string filters around it.
        /// </summary>
        public static decimal CountqueueusersByLevel(int input_Level)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByLevel(input_Level);
            }

        }
        public static decimal CountqueueusersByPhotoHash(string input_PhotoHash)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByPhotoHash(input_PhotoHash);
            }

        }
        /// <summary>
        /// The photo bytes are forwarded as the same array reference. Any comparison of binary
        /// content is done by the proxy.
        /// </summary>
        public static decimal CountqueueusersByPhoto(byte[] input_Photo)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByPhoto(input_Photo);
            }

        }
        public static decimal CountqueueusersByRemark(string input_Remark)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByRemark(input_Remark);
            }

        }
        public static decimal CountqueueusersByC1(string input_C1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByC1(input_C1);
            }

        }
        public static decimal CountqueueusersByC2(string input_C2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByC2(input_C2);
            }

        }
        public static decimal CountqueueusersByC3(string input_C3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByC3(input_C3);
            }

        }
        public static decimal CountqueueusersByN1(decimal input_N1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByN1(input_N1);
            }

        }
        public static decimal CountqueueusersByN2(decimal input_N2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByN2(input_N2);
            }

        }
        public static decimal CountqueueusersByN3(decimal input_N3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByN3(input_N3);
            }

        }
        public static decimal CountqueueusersByT1(DateTime input_T1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByT1(input_T1);
            }

        }
        public static decimal CountqueueusersByT2(DateTime input_T2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByT2(input_T2);
            }

        }
        public static decimal CountqueueusersByT3(DateTime input_T3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueusersByT3(input_T3);
            }

        }

        //===================================================
        // queueuser 加载
        //===================================================
        public static List<queueuser> Getqueueusers()
        {
            // Loads every user. The list is returned after the proxy is disposed, as with the
            // other load methods.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueueusers();
            }
        }

        public static List<queueuser> GetqueueusersByPassword(string input_Password)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByPassword(input_Password);
            }
        }
        public static List<queueuser> GetqueueusersByUserName(string input_UserName)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByUserName(input_UserName);
            }
        }
        public static List<queueuser> GetqueueusersBySex(string input_Sex)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersBySex(input_Sex);
            }
        }
        public static List<queueuser> GetqueueusersByGroupID(string input_GroupID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByGroupID(input_GroupID);
            }
        }
        public static List<queueuser> GetqueueusersByJob(string input_Job)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByJob(input_Job);
            }
        }
        public static List<queueuser> GetqueueusersByPowerID(string input_PowerID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByPowerID(input_PowerID);
            }
        }
        /// <summary>
        /// Int Level filter, forwarded unchanged to LoadqueueusersByLevel.
        /// </summary>
        public static List<queueuser> GetqueueusersByLevel(int input_Level)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByLevel(input_Level);
            }
        }
        public static List<queueuser> GetqueueusersByPhotoHash(string input_PhotoHash)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByPhotoHash(input_PhotoHash);
            }
        }
        /// <summary>
        /// The byte array filter is forwarded unchanged, and matching on binary content is left to
        /// the proxy.
        /// </summary>
        public static List<queueuser> GetqueueusersByPhoto(byte[] input_Photo)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByPhoto(input_Photo);
            }
        }
        public static List<queueuser> GetqueueusersByRemark(string input_Remark)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByRemark(input_Remark);
            }
        }
        public static List<queueuser> GetqueueusersByC1(string input_C1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByC1(input_C1);
            }
        }
        public static List<queueuser> GetqueueusersByC2(string input_C2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByC2(input_C2);
            }
        }
        public static List<queueuser> GetqueueusersByC3(string input_C3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByC3(input_C3);
            }
        }
        public static List<queueuser> GetqueueusersByN1(decimal input_N1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByN1(input_N1);
            }
        }
        public static List<queueuser> GetqueueusersByN2(decimal input_N2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByN2(input_N2);
            }
        }
        public static List<queueuser> GetqueueusersByN3(decimal input_N3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByN3(input_N3);
            }
        }
        public static List<queueuser> GetqueueusersByT1(DateTime input_T1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByT1(input_T1);
            }
        }
        public static List<queueuser> GetqueueusersByT2(DateTime input_T2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByT2(input_T2);
            }
        }
        public static List<queueuser> GetqueueusersByT3(DateTime input_T3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueusersByT3(input_T3);
            }
        }

        /// <summary>
        /// Forwards the Search_queueuser arguments whole and returns the proxy's SearchModel.
        /// Paging and filter rules are not applied here.
        /// </summary>
        public static SearchModel<queueuser> Searchqueueuser(Search_queueuser args)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueueuser(args);
            }
        }


        //===================================================
        // queuewin 获取(Get)
        //===================================================
        public static queuewin TryGetqueuewinByWinID(string input_WinID)
        {
            // The Try lookup by WinID returns the proxy's result. SavequeuewinByWinID relies on
            // its proxy counterpart returning null when the window is absent.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueuewinByWinID(input_WinID);
            }
        }
        /// <summary>
        /// How a missing WinID is handled is decided by LoadqueuewinByWinID. Prefer the Try form
        /// when a miss must be tested.
        /// </summary>
        public static queuewin GetqueuewinByWinID(string input_WinID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinByWinID(input_WinID);
            }
        }
        /// <summary>
        /// WinNumber is a string key, so a value such as "01" is passed as text and is not
        /// converted to a number.
        /// </summary>
        public static queuewin TryGetqueuewinByWinNumber(string input_WinNumber)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueuewinByWinNumber(input_WinNumber);
            }
        }
        public static queuewin GetqueuewinByWinNumber(string input_WinNumber)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinByWinNumber(input_WinNumber);
            }
        }


        //===================================================
        // queuewin 插入(Insert)
        //===================================================
        public static int Insertqueuewin(queuewin obj)
        {
            // Transactional insert for windows. As with Insertqueueuser, the commit only runs if
            // Insertqueuewin returns without throwing.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr,true))//true表示使用事务
            {
                
                int result = proxy.Insertqueuewin(obj);
                proxy.CommitTransaction();
                return result;
            }
        }



        //===================================================
        // queuewin 保存
        //===================================================
        public static int SavequeuewinByWinID(queuewin obj)
        {
            // Upsert keyed by WinID. The lookup, the chosen insert or update, and the commit all
            // share one transactional proxy. A null obj fails on obj.WinID before any write.
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                if (proxy.TryLoadqueuewinByWinID(obj.WinID) == null)
                {
                    result = proxy.Insertqueuewin(obj);
                }
                else
                {                   
                     result = proxy.UpdatequeuewinByWinID(obj);
                }
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Upsert keyed by WinNumber. A window whose WinID exists but whose WinNumber differs is
        /// sent to the insert branch, because only WinNumber is checked.
        /// </summary>
        public static int SavequeuewinByWinNumber(queuewin obj)
        {
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                if (proxy.TryLoadqueuewinByWinNumber(obj.WinNumber) == null)
                {
                    result = proxy.Insertqueuewin(obj);
                }
                else
                {                   
                     result = proxy.UpdatequeuewinByWinNumber(obj);
                }
                proxy.CommitTransaction();
            }
            return result;
        }



        //===================================================
        // queuewin 更新(针对主键Update)
        //===================================================
        public static int UpdatequeuewinByWinID(queuewin obj)
        {
            // Updates the window matching obj.WinID and commits. The proxy's int result is
            // returned after disposal.
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.UpdatequeuewinByWinID(obj);
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// WinNumber-keyed update with the same commit order as UpdatequeuewinByWinID.
        /// </summary>
        public static int UpdatequeuewinByWinNumber(queuewin obj)
        {
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.UpdatequeuewinByWinNumber(obj);
                proxy.CommitTransaction();
            }
            return result;
        }




       //===================================================
       // queuewin 删除(Delete)
       //===================================================
        public static int DeletequeuewinByWinID(string input_WinID)
        {
            // Deletes the window by WinID inside a transaction, committing right after the delete
            // call.
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.DeletequeuewinByWinID(input_WinID);
                proxy.CommitTransaction();
            }
            return result;
        }    
        /// <summary>
        /// WinNumber-keyed delete. The commit is skipped if the proxy call throws.
        /// </summary>
        public static int DeletequeuewinByWinNumber(string input_WinNumber)
        {
            int result = 0;
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.DeletequeuewinByWinNumber(input_WinNumber);
                proxy.CommitTransaction();
            }
            return result;
        }
        
        //===================================================
        // queuewin 数量获取
        //===================================================
        public static decimal Countqueuewins()
        {
            // Counts all windows without a transaction, returning decimal like the other counts.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuewins();
            }

        }
        public static decimal CountqueuewinsByWinName(string input_WinName)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByWinName(input_WinName);
            }

        }
        public static decimal CountqueuewinsByCallID(string input_CallID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByCallID(input_CallID);
            }

        }
        public static decimal CountqueuewinsByLEDID(string input_LEDID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByLEDID(input_LEDID);
            }

        }
        public static decimal CountqueuewinsByShowNumID(string input_ShowNumID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByShowNumID(input_ShowNumID);
            }

        }
        public static decimal CountqueuewinsByEvaluatingID(string input_EvaluatingID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByEvaluatingID(input_EvaluatingID);
            }

        }
        public static decimal CountqueuewinsByTackTicketID(string input_TackTicketID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByTackTicketID(input_TackTicketID);
            }

        }
        /// <summary>
        /// GroupID is an int for windows, whereas the user count by GroupID takes a string, so the
        /// two filters are not interchangeable.
        /// </summary>
        public static decimal CountqueuewinsByGroupID(int input_GroupID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByGroupID(input_GroupID);
            }

        }
        public static decimal CountqueuewinsByVoice(string input_Voice)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByVoice(input_Voice);
            }

        }
        public static decimal CountqueuewinsByWelcome(string input_Welcome)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByWelcome(input_Welcome);
            }

        }
        public static decimal CountqueuewinsByC1(string input_C1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByC1(input_C1);
            }

        }
        public static decimal CountqueuewinsByC2(string input_C2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByC2(input_C2);
            }

        }
        public static decimal CountqueuewinsByC3(string input_C3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByC3(input_C3);
            }

        }
        public static decimal CountqueuewinsByN1(decimal input_N1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByN1(input_N1);
            }

        }
        public static decimal CountqueuewinsByN2(decimal input_N2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByN2(input_N2);
            }

        }
        public static decimal CountqueuewinsByN3(decimal input_N3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByN3(input_N3);
            }

        }
        /// <summary>
        /// The T1 to T3 window counts forward DateTime values. The proxy decides how they match
        /// stored times.
        /// </summary>
        public static decimal CountqueuewinsByT1(DateTime input_T1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByT1(input_T1);
            }

        }
        public static decimal CountqueuewinsByT2(DateTime input_T2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByT2(input_T2);
            }

        }
        public static decimal CountqueuewinsByT3(DateTime input_T3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewinsByT3(input_T3);
            }

        }

        //===================================================
        // queuewin 加载
        //===================================================
        public static List<queuewin> Getqueuewins()
        {
            // Loads every window. The list is returned after the proxy is disposed, as with the
            // other load methods.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuewins();
            }
        }

        public static List<queuewin> GetqueuewinsByWinName(string input_WinName)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByWinName(input_WinName);
            }
        }
        public static List<queuewin> GetqueuewinsByCallID(string input_CallID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByCallID(input_CallID);
            }
        }
        public static List<queuewin> GetqueuewinsByLEDID(string input_LEDID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByLEDID(input_LEDID);
            }
        }
        public static List<queuewin> GetqueuewinsByShowNumID(string input_ShowNumID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByShowNumID(input_ShowNumID);
            }
        }
        public static List<queuewin> GetqueuewinsByEvaluatingID(string input_EvaluatingID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByEvaluatingID(input_EvaluatingID);
            }
        }
        public static List<queuewin> GetqueuewinsByTackTicketID(string input_TackTicketID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByTackTicketID(input_TackTicketID);
            }
        }
        /// <summary>
        /// Int GroupID filter for windows, matching the int type used by CountqueuewinsByGroupID.
        /// </summary>
        public static List<queuewin> GetqueuewinsByGroupID(int input_GroupID)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByGroupID(input_GroupID);
            }
        }
        public static List<queuewin> GetqueuewinsByVoice(string input_Voice)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByVoice(input_Voice);
            }
        }
        public static List<queuewin> GetqueuewinsByWelcome(string input_Welcome)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByWelcome(input_Welcome);
            }
        }
        public static List<queuewin> GetqueuewinsByC1(string input_C1)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByC1(input_C1);
            }
        }
        public static List<queuewin> GetqueuewinsByC2(string input_C2)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByC2(input_C2);
            }
        }
        /// <summary>
        /// Last window loader. Like the others, it opens its own non-transactional proxy, so
        /// looping over several filters opens one proxy per call.
        /// </summary>
        public static List<queuewin> GetqueuewinsByC3(string input_C3)
        {
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByC3(input_C3);
            }
        }
    }    
}
