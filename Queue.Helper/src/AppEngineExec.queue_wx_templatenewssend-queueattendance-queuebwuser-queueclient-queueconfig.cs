/*
 * Static helpers that read, count, search and write queue_wx_templatenewssend, queueattendance,
 * queuebwuser, queueclient and queueconfig records by forwarding each call to an ObjectProxy.
 * Every method builds its own proxy from the shared static DBProvider and DBConnStr, makes its
 * call or calls, and disposes the proxy when the using block ends. Read methods pass two arguments
 * and return the proxy's result unchanged. Write methods pass true as a third argument and call
 * CommitTransaction before disposal, so the commit runs only if the earlier calls in the block
 * return normally. No proxy or result is kept between calls; the two connection settings are the
 * only shared state.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Queue.Helper;
using NLog;

namespace Queue.Helper
{
    /// <summary>
    /// 执行引擎
    /// </summary>
    public static partial class AppEngineExec
    {
        /// <summary>
        /// 加载queue_wx_templatenewssend集合
        /// </summary>
        /// <returns></returns>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword2Color(string input_keyword2Color)
        {
            // A new proxy is built from the static DBProvider and DBConnStr on every call, so a
            // change to either setting applies to the next call without any reset. No third
            // argument is passed here, unlike the write methods further down, which pass true and
            // then commit.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // The keyword2Color value is forwarded as given, with no null or empty check, so
                // the proxy alone decides how such a filter matches. The list is handed back after
                // the using block has disposed the proxy.
                return objProxy.Loadqueue_wx_templatenewssendsBykeyword2Color(input_keyword2Color);
            }
        }
        /// <summary>
        /// 加载queue_wx_templatenewssend集合
        /// </summary>
        /// <returns></returns>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword3Value(string input_keyword3Value)
        {
            // Same read-only pattern as the keyword2Color lookup: one proxy per call, no
            // transaction flag and no CommitTransaction call, whatever the proxy does.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Filters on keyword3Value. The proxy's return value goes straight to the caller,
                // so a null or an empty list from the proxy arrives unchanged.
                return objProxy.Loadqueue_wx_templatenewssendsBykeyword3Value(input_keyword3Value);
            }
        }
        /// <summary>
        /// 加载queue_wx_templatenewssend集合
        /// </summary>
        /// <returns></returns>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword3Color(string input_keyword3Color)
        {
            // The using statement disposes the proxy even when the load throws, so the proxy
            // opened here never outlives this call.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Filters on keyword3Color. No trimming or case folding happens in this method;
                // the string reaches the proxy exactly as the caller passed it.
                return objProxy.Loadqueue_wx_templatenewssendsBykeyword3Color(input_keyword3Color);
            }
        }
        /// <summary>
        /// 加载queue_wx_templatenewssend集合
        /// </summary>
        /// <returns></returns>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByremarkValue(string input_remarkValue)
        {
            // One short-lived proxy per lookup means two back-to-back calls share no proxy state;
            // each sees the data as it stands when its own proxy runs the load.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Filters on remarkValue. Nothing here catches exceptions, so a failure inside the
                // proxy reaches the caller after the proxy has been disposed.
                return objProxy.Loadqueue_wx_templatenewssendsByremarkValue(input_remarkValue);
            }
        }
        /// <summary>
        /// 加载queue_wx_templatenewssend集合
        /// </summary>
        /// <returns></returns>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByremarkColor(string input_remarkColor)
        {
            // Read path with two arguments to ObjectProxy.New; CommitTransaction is never called
            // on this proxy.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Filters on remarkColor and returns the proxy's list directly, with no copying,
                // sorting or filtering added here.
                return objProxy.Loadqueue_wx_templatenewssendsByremarkColor(input_remarkColor);
            }
        }
        /// <summary>
        /// 加载queue_wx_templatenewssend集合
        /// </summary>
        /// <returns></returns>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByerrcode(string input_errcode)
        {
            // The error-code lookup takes a string, not a number, so a caller holding a numeric
            // code must convert it first, for example 40001 becomes "40001" before the call.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Forwards errcode unchanged; an empty string and null are passed through as
                // distinct values, and no check here treats them alike.
                return objProxy.Loadqueue_wx_templatenewssendsByerrcode(input_errcode);
            }
        }
        /// <summary>
        /// 加载queue_wx_templatenewssend集合
        /// </summary>
        /// <returns></returns>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByerrmsg(string input_errmsg)
        {
            // Same per-call proxy lifetime as the other lookups: created, used once and disposed
            // before the method returns.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Filters on errmsg. The result is returned from inside the using block, so
                // Dispose runs after the load and before the caller receives the list.
                return objProxy.Loadqueue_wx_templatenewssendsByerrmsg(input_errmsg);
            }
        }
        /// <summary>
        /// 加载queue_wx_templatenewssend集合
        /// </summary>
        /// <returns></returns>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBymsgid(string input_msgid)
        {
            // Another read-only proxy; nothing in this method makes the msgid lookup different
            // from the other queue_wx_templatenewssend filters.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Forwards msgid exactly as given. Whether zero, one or several records come back
                // is decided by the proxy, because the return type is a list, not a single record.
                return objProxy.Loadqueue_wx_templatenewssendsBymsgid(input_msgid);
            }
        }
        /// <summary>
        /// 搜索queue_wx_templatenewssend集合（表单搜索专用）
        /// </summary>
        /// <returns></returns>
        public static SearchModel<queue_wx_templatenewssend> Searchqueue_wx_templatenewssend(Search_queue_wx_templatenewssend args)
        {
            // Search uses the same read-only proxy as the plain lookups. All criteria travel
            // inside the Search_queue_wx_templatenewssend argument; this method adds none.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // The SearchModel built by the proxy is returned as is. A null args reaches the
                // proxy unchecked.
                return objProxy.Searchqueue_wx_templatenewssend(args);
            }
        }
        /// <summary>
        /// 检验queueattendance是否在存在
        /// </summary>
        /// <param name="input_KQID">ID</param>
        /// <returns></returns>
        /// <remarks />
        public static queueattendance TryGetqueueattendanceByKQID(string input_KQID)
        {
            // Read-only proxy for the existence check; no transaction flag, since nothing is
            // written.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Calls the TryLoad variant. A null result from this same proxy method is what
                // SavequeueattendanceByKQID below tests to choose between insert and update.
                return objProxy.TryLoadqueueattendanceByKQID(input_KQID);
            }
        }

        /// <summary>
        /// 加载queueattendance对象
        /// </summary>
        /// <param name="input_KQID">ID</param>
        /// <returns></returns>
        /// <remarks />
        public static queueattendance GetqueueattendanceByKQID(string input_KQID)
        {
            // Separate proxy from TryGetqueueattendanceByKQID; calling both in turn opens two
            // proxies, and the record may change in between.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Uses the Load variant, not TryLoad. Whatever that variant does for an unknown
                // KQID is what the caller gets, since nothing here checks or catches.
                return objProxy.LoadqueueattendanceByKQID(input_KQID);
            }
        }

        /// <summary>
        /// 插入queueattendance记录
        /// </summary>
        /// <param name="obj">queueattendance实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int Insertqueueattendance(queueattendance obj)
        {
            // True as the third argument is the form all write methods here use, and each such
            // block ends with CommitTransaction; read methods leave it out.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // The insert result is kept in _r so it can be returned after the commit. If
                // Insertqueueattendance throws, CommitTransaction is skipped and the proxy is
                // disposed without it.
                int _r = objProxy.Insertqueueattendance(obj);
                // The commit must follow the insert and come before the block ends; returning
                // before this line would dispose the proxy without ever calling CommitTransaction.
                objProxy.CommitTransaction();
                // Returning inside the using block still runs Dispose after the commit, so the
                // caller gets the value only after the proxy is closed.
                return _r;
            }
        }

        /// <summary>
        /// 插入或更新queueattendance对象
        /// </summary>
        /// <param name="obj">queueattendance实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int SavequeueattendanceByKQID(queueattendance obj)
        {
            // The 0 is only a starting value: both branches below overwrite it, and an exception
            // skips the return, so a completed call returns 0 only if the proxy call itself
            // returned 0.
            int _r = 0;
            // One transacted proxy serves both the existence check and the write, so the lookup
            // and the chosen insert or update end in a single commit.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                //是否不存在
                if (objProxy.TryLoadqueueattendanceByKQID(obj.KQID) == null)
                {
                    // Example: for obj.KQID "K1" with no stored record, TryLoad returns null and
                    // this branch inserts. A later Save with "K1" that finds the record takes the
                    // update branch instead of inserting again.
                    _r = objProxy.Insertqueueattendance(obj);
                }
                else
                {
                    // The same obj.KQID drives both the lookup above and this update, so the
                    // branch is chosen by the same key the update uses.
                    _r = objProxy.UpdatequeueattendanceByKQID(obj);
                }
                // Committed once, after whichever branch ran. A throw from TryLoad, Insert or
                // Update skips this line.
                objProxy.CommitTransaction();
            }
            // Returned after the using block, so Dispose has already run. The value comes from the
            // insert or the update call, whichever branch executed.
            return _r;
        }

        /// <summary>
        /// 更新queueattendance对象
        /// </summary>
        /// <param name="obj">queueattendance实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int UpdatequeueattendanceByKQID(queueattendance obj)
        {
            // No existence check here, unlike SavequeueattendanceByKQID; for a KQID with no
            // record, whatever the update returns is passed back.
            int _r = 0;
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // The whole object is handed to the proxy; the key it updates by is obj.KQID, read
                // from the object, not a separate argument.
                _r = objProxy.UpdatequeueattendanceByKQID(obj);
                // The commit only runs after the update returns; an exception from the update
                // skips it.
                objProxy.CommitTransaction();
            }
            // _r holds the update's return value, or 0 only if the update itself returned 0, since
            // an exception bypasses this return.
            return _r;
        }

        /// <summary>
        /// 删除queueattendance对象
        /// </summary>
        /// <param name="input_KQID">ID</param>
        /// <returns></returns>
        /// <remarks />
        public static int DeletequeueattendanceByKQID(string input_KQID)
        {
            // Delete also runs in a transacted proxy and needs the commit below to follow it.
            int _r = 0;
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // Deletes by the KQID string alone. An unknown or null key is forwarded without a
                // check here, and the proxy's return value is passed back.
                _r = objProxy.DeletequeueattendanceByKQID(input_KQID);
                // Placed after the delete so the commit covers it; if the delete throws, this line
                // is not reached.
                objProxy.CommitTransaction();
            }
            // The value returned is the delete call's own result, read after the proxy has been
            // disposed.
            return _r;
        }

        /// <summary>
        /// 统计queueattendance集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal Countqueueattendances()
        {
            // Counts come back as decimal, so a test such as Countqueueattendances() > 0 compiles
            // as a decimal comparison with the int literal widened.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Unfiltered count with its own proxy. It is not taken in the same proxy as any
                // later load, so a count and a following Getqueueattendances may disagree if data
                // changes between them.
                return objProxy.Countqueueattendances();
            }
        }
        /// <summary>
        /// 统计queueattendance集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueattendancesByName(string input_Name)
        {
            // Counting by Name uses the same filter value the matching GetqueueattendancesByName
            // would take, but through a separate proxy call.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Name is forwarded unchanged; no trimming or null check happens here.
                return objProxy.CountqueueattendancesByName(input_Name);
            }
        }
        /// <summary>
        /// 统计queueattendance集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueattendancesByCode(string input_Code)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Filters on Code. The returned decimal is the proxy's value as is, with no
                // rounding or conversion.
                return objProxy.CountqueueattendancesByCode(input_Code);
            }
        }
        /// <summary>
        /// 统计queueattendance集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueattendancesByWinNumber(string input_WinNumber)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // WinNumber is typed as a string here, so a numeric window value must be converted
                // to text first, for example 3 becomes "3".
                return objProxy.CountqueueattendancesByWinNumber(input_WinNumber);
            }
        }
        /// <summary>
        /// 统计queueattendance集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueattendancesByRemark(string input_Remark)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Filters on Remark and returns the proxy's count unchanged.
                return objProxy.CountqueueattendancesByRemark(input_Remark);
            }
        }
        /// <summary>
        /// 统计queueattendance集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueattendancesByState(byte input_State)
        {
            // State is a byte, so only 0 to 255 can be passed, and an int variable needs an
            // explicit cast, for example (byte)1.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueattendancesByState(input_State);
            }
        }
        /// <summary>
        /// 统计queueattendance集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueattendancesByInWorkTime(DateTime input_InWorkTime)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // The full DateTime is forwarded, date and time together; nothing here truncates
                // it to a day, so the proxy receives exactly the instant given.
                return objProxy.CountqueueattendancesByInWorkTime(input_InWorkTime);
            }
        }
        /// <summary>
        /// 统计queueattendance集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueattendancesByAfterWorkTime(DateTime input_AfterWorkTime)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Same whole-DateTime forwarding as the InWorkTime count, for AfterWorkTime.
                return objProxy.CountqueueattendancesByAfterWorkTime(input_AfterWorkTime);
            }
        }
        /// <summary>
        /// 加载queueattendance集合
        /// </summary>
        /// <returns></returns>
        public static List<queueattendance> Getqueueattendances()
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Loads with no filter, so the size of the list depends only on what the proxy
                // returns for the whole set.
                return objProxy.Loadqueueattendances();
            }
        }
        /// <summary>
        /// 加载queueattendance集合
        /// </summary>
        /// <returns></returns>
        public static List<queueattendance> GetqueueattendancesByName(string input_Name)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // List counterpart of CountqueueattendancesByName; both take the same string
                // filter but run in separate proxies.
                return objProxy.LoadqueueattendancesByName(input_Name);
            }
        }
        /// <summary>
        /// 加载queueattendance集合
        /// </summary>
        /// <returns></returns>
        public static List<queueattendance> GetqueueattendancesByCode(string input_Code)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Filters on Code and returns the proxy's list directly.
                return objProxy.LoadqueueattendancesByCode(input_Code);
            }
        }
        /// <summary>
        /// 加载queueattendance集合
        /// </summary>
        /// <returns></returns>
        public static List<queueattendance> GetqueueattendancesByWinNumber(string input_WinNumber)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // WinNumber is passed as text, matching the string parameter of the count method
                // above.
                return objProxy.LoadqueueattendancesByWinNumber(input_WinNumber);
            }
        }
        /// <summary>
        /// 加载queueattendance集合
        /// </summary>
        /// <returns></returns>
        public static List<queueattendance> GetqueueattendancesByRemark(string input_Remark)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Filters on Remark; no null or empty check in this method.
                return objProxy.LoadqueueattendancesByRemark(input_Remark);
            }
        }
        /// <summary>
        /// 加载queueattendance集合
        /// </summary>
        /// <returns></returns>
        public static List<queueattendance> GetqueueattendancesByState(byte input_State)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Byte filter, same 0 to 255 range as CountqueueattendancesByState.
                return objProxy.LoadqueueattendancesByState(input_State);
            }
        }
        /// <summary>
        /// 加载queueattendance集合
        /// </summary>
        /// <returns></returns>
        public static List<queueattendance> GetqueueattendancesByInWorkTime(DateTime input_InWorkTime)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Forwards the complete DateTime for InWorkTime, without any truncation here.
                return objProxy.LoadqueueattendancesByInWorkTime(input_InWorkTime);
            }
        }
        /// <summary>
        /// 加载queueattendance集合
        /// </summary>
        /// <returns></returns>
        public static List<queueattendance> GetqueueattendancesByAfterWorkTime(DateTime input_AfterWorkTime)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Forwards the complete DateTime for AfterWorkTime, without any truncation here.
                return objProxy.LoadqueueattendancesByAfterWorkTime(input_AfterWorkTime);
            }
        }
        /// <summary>
        /// 搜索queueattendance集合（表单搜索专用）
        /// </summary>
        /// <returns></returns>
        public static SearchModel<queueattendance> Searchqueueattendance(Search_queueattendance args)
        {
            // Search for queueattendance follows the same read-only pattern as the other searches:
            // one proxy per call and no commit.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Returns the proxy's SearchModel unchanged; args is not checked for null here.
                return objProxy.Searchqueueattendance(args);
            }
        }

        /// <summary>
        /// 检验queuebwuser是否在存在
        /// </summary>
        /// <param name="input_ID">绑定记录唯一值(绑定时间的字符串表示)</param>
        /// <returns></returns>
        /// <remarks />
        public static queuebwuser TryGetqueuebwuserByID(string input_ID)
        {
            // Read-only proxy; the ID string is used as given, including any formatting it
            // carries.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // TryLoad variant whose null result SavequeuebwuserByID tests below to choose
                // between insert and update.
                return objProxy.TryLoadqueuebwuserByID(input_ID);
            }
        }

        /// <summary>
        /// 加载queuebwuser对象
        /// </summary>
        /// <param name="input_ID">绑定记录唯一值(绑定时间的字符串表示)</param>
        /// <returns></returns>
        /// <remarks />
        public static queuebwuser GetqueuebwuserByID(string input_ID)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Load variant for queuebwuser ID; nothing here checks for a missing record or
                // catches exceptions.
                return objProxy.LoadqueuebwuserByID(input_ID);
            }
        }

        /// <summary>
        /// 插入queuebwuser记录
        /// </summary>
        /// <param name="obj">queuebwuser实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int Insertqueuebwuser(queuebwuser obj)
        {
            // Transacted proxy, as for all writes in this class; the commit below is required
            // before disposal.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // Insert result is captured first so it can be returned after CommitTransaction.
                int _r = objProxy.Insertqueuebwuser(obj);
                // A throw from Insertqueuebwuser skips this commit, and the using block still
                // disposes the proxy.
                objProxy.CommitTransaction();
                // Returned from inside the using block, so Dispose runs after the commit and
                // before the caller gets the value.
                return _r;
            }
        }

        /// <summary>
        /// 插入或更新queuebwuser对象
        /// </summary>
        /// <param name="obj">queuebwuser实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int SavequeuebwuserByID(queuebwuser obj)
        {
            int _r = 0;
            // The lookup and the write share this one transacted proxy and its single commit.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                //是否不存在
                if (objProxy.TryLoadqueuebwuserByID(obj.ID) == null)
                {
                    _r = objProxy.Insertqueuebwuser(obj);
                }
                else
                {
                    // Update is keyed by the same obj.ID the lookup used, so the branch choice and
                    // the write use one key.
                    _r = objProxy.UpdatequeuebwuserByID(obj);
                }
                // One commit for whichever branch ran; an exception in the lookup or the write
                // skips it.
                objProxy.CommitTransaction();
            }
            // The returned value is the insert or the update result, read after the proxy has been
            // disposed.
            return _r;
        }

        /// <summary>
        /// 更新queuebwuser对象
        /// </summary>
        /// <param name="obj">queuebwuser实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int UpdatequeuebwuserByID(queuebwuser obj)
        {
            // Update without the existence check that SavequeuebwuserByID makes.
            int _r = 0;
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // Passes the whole object; the key comes from obj.ID inside it.
                _r = objProxy.UpdatequeuebwuserByID(obj);
                // Commit follows the update and is skipped if the update throws.
                objProxy.CommitTransaction();
            }
            return _r;
        }

        /// <summary>
        /// 删除queuebwuser对象
        /// </summary>
        /// <param name="input_ID">绑定记录唯一值(绑定时间的字符串表示)</param>
        /// <returns></returns>
        /// <remarks />
        public static int DeletequeuebwuserByID(string input_ID)
        {
            int _r = 0;
            // Deletes run in a transacted proxy like the other writes.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // The ID string is forwarded unchecked; the delete's return value is what reaches
                // the caller.
                _r = objProxy.DeletequeuebwuserByID(input_ID);
                // Commit placed after the delete so that delete is covered; not reached if the
                // delete throws.
                objProxy.CommitTransaction();
            }
            return _r;
        }

        /// <summary>
        /// 统计queuebwuser集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal Countqueuebwusers()
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Unfiltered count in its own proxy, separate from any load that follows it.
                return objProxy.Countqueuebwusers();
            }
        }
        /// <summary>
        /// 统计queuebwuser集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueuebwusersByPhone(string input_Phone)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Phone is a string filter, forwarded exactly as the caller formats it, with no
                // normalisation here.
                return objProxy.CountqueuebwusersByPhone(input_Phone);
            }
        }
        /// <summary>
        /// 统计queuebwuser集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueuebwusersByIdCardNo(string input_IdCardNo)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // IdCardNo is forwarded unchanged; any difference in format between caller and
                // stored value is not reconciled here.
                return objProxy.CountqueuebwusersByIdCardNo(input_IdCardNo);
            }
        }
        /// <summary>
        /// 统计queuebwuser集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueuebwusersByName(string input_Name)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Filters on Name and returns the proxy's decimal count as is.
                return objProxy.CountqueuebwusersByName(input_Name);
            }
        }
        /// <summary>
        /// 统计queuebwuser集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueuebwusersByType(byte input_Type)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Type is a byte, so the filter is limited to 0 to 255 and an int needs an
                // explicit cast.
                return objProxy.CountqueuebwusersByType(input_Type);
            }
        }
        /// <summary>
        /// 统计queuebwuser集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueuebwusersByCreateTime(DateTime input_CreateTime)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Passes the full CreateTime DateTime; this method does not round it to a day or
                // any other unit.
                return objProxy.CountqueuebwusersByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// 统计queuebwuser集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueuebwusersByRecord(byte input_Record)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Record is a byte filter with the same 0 to 255 range as Type.
                return objProxy.CountqueuebwusersByRecord(input_Record);
            }
        }
        /// <summary>
        /// 加载queuebwuser集合
        /// </summary>
        /// <returns></returns>
        public static List<queuebwuser> Getqueuebwusers()
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Loads with no filter through a fresh proxy.
                return objProxy.Loadqueuebwusers();
            }
        }
        /// <summary>
        /// 加载queuebwuser集合
        /// </summary>
        /// <returns></returns>
        public static List<queuebwuser> GetqueuebwusersByPhone(string input_Phone)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Phone filter, the list counterpart of CountqueuebwusersByPhone.
                return objProxy.LoadqueuebwusersByPhone(input_Phone);
            }
        }
        /// <summary>
        /// 加载queuebwuser集合
        /// </summary>
        /// <returns></returns>
        public static List<queuebwuser> GetqueuebwusersByIdCardNo(string input_IdCardNo)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // IdCardNo filter, forwarded verbatim.
                return objProxy.LoadqueuebwusersByIdCardNo(input_IdCardNo);
            }
        }
        /// <summary>
        /// 加载queuebwuser集合
        /// </summary>
        /// <returns></returns>
        public static List<queuebwuser> GetqueuebwusersByName(string input_Name)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Name filter, forwarded verbatim.
                return objProxy.LoadqueuebwusersByName(input_Name);
            }
        }
        /// <summary>
        /// 加载queuebwuser集合
        /// </summary>
        /// <returns></returns>
        public static List<queuebwuser> GetqueuebwusersByType(byte input_Type)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Byte filter for Type; the cast rule of the count method applies here too.
                return objProxy.LoadqueuebwusersByType(input_Type);
            }
        }
        /// <summary>
        /// 加载queuebwuser集合
        /// </summary>
        /// <returns></returns>
        public static List<queuebwuser> GetqueuebwusersByCreateTime(DateTime input_CreateTime)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Full CreateTime DateTime is forwarded without truncation.
                return objProxy.LoadqueuebwusersByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// 加载queuebwuser集合
        /// </summary>
        /// <returns></returns>
        public static List<queuebwuser> GetqueuebwusersByRecord(byte input_Record)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Byte filter for Record, returned as the proxy's list.
                return objProxy.LoadqueuebwusersByRecord(input_Record);
            }
        }
        /// <summary>
        /// 搜索queuebwuser集合（表单搜索专用）
        /// </summary>
        /// <returns></returns>
        public static SearchModel<queuebwuser> Searchqueuebwuser(Search_queuebwuser args)
        {
            // Search for queuebwuser uses a read-only proxy; every criterion comes from the
            // Search_queuebwuser argument.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Returns the proxy's SearchModel unchanged.
                return objProxy.Searchqueuebwuser(args);
            }
        }

        /// <summary>
        /// 检验queueclient是否在存在
        /// </summary>
        /// <param name="input_ClientID">ID</param>
        /// <returns></returns>
        /// <remarks />
        public static queueclient TryGetqueueclientByClientID(string input_ClientID)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // TryLoad variant, the same one SavequeueclientByClientID relies on to pick insert
                // or update.
                return objProxy.TryLoadqueueclientByClientID(input_ClientID);
            }
        }

        /// <summary>
        /// 加载queueclient对象
        /// </summary>
        /// <param name="input_ClientID">ID</param>
        /// <returns></returns>
        /// <remarks />
        public static queueclient GetqueueclientByClientID(string input_ClientID)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Load variant for ClientID; no null check or catch here.
                return objProxy.LoadqueueclientByClientID(input_ClientID);
            }
        }

        /// <summary>
        /// 插入queueclient记录
        /// </summary>
        /// <param name="obj">queueclient实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int Insertqueueclient(queueclient obj)
        {
            // Transacted proxy for the insert; CommitTransaction below must run before disposal.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // Insert result is held in _r so it can be returned after the commit.
                int _r = objProxy.Insertqueueclient(obj);
                // Skipped if the insert throws, and the proxy is still disposed by the using
                // block.
                objProxy.CommitTransaction();
                return _r;
            }
        }

        /// <summary>
        /// 插入或更新queueclient对象
        /// </summary>
        /// <param name="obj">queueclient实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int SavequeueclientByClientID(queueclient obj)
        {
            int _r = 0;
            // One transacted proxy covers the ClientID lookup and the write, with a single commit.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                //是否不存在
                if (objProxy.TryLoadqueueclientByClientID(obj.ClientID) == null)
                {
                    _r = objProxy.Insertqueueclient(obj);
                }
                else
                {
                    // The update uses the same obj.ClientID as the lookup, so the branch and the
                    // write agree on the key.
                    _r = objProxy.UpdatequeueclientByClientID(obj);
                }
                // Single commit after either branch; any exception before it skips the commit.
                objProxy.CommitTransaction();
            }
            // Value from whichever branch ran, returned after Dispose.
            return _r;
        }

        /// <summary>
        /// 更新queueclient对象
        /// </summary>
        /// <param name="obj">queueclient实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int UpdatequeueclientByClientID(queueclient obj)
        {
            int _r = 0;
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // Update without an existence check; the key is obj.ClientID inside the object.
                _r = objProxy.UpdatequeueclientByClientID(obj);
                // Commit runs only after the update returns normally.
                objProxy.CommitTransaction();
            }
            return _r;
        }

        /// <summary>
        /// 删除queueclient对象
        /// </summary>
        /// <param name="input_ClientID">ID</param>
        /// <returns></returns>
        /// <remarks />
        public static int DeletequeueclientByClientID(string input_ClientID)
        {
            int _r = 0;
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // Deletes by ClientID string, forwarded unchecked, with the proxy's result
                // returned.
                _r = objProxy.DeletequeueclientByClientID(input_ClientID);
                // Commit follows the delete; skipped if it throws.
                objProxy.CommitTransaction();
            }
            return _r;
        }

        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal Countqueueclients()
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Unfiltered count through its own proxy.
                return objProxy.Countqueueclients();
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByCustomer(string input_Customer)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Customer string filter, passed unchanged.
                return objProxy.CountqueueclientsByCustomer(input_Customer);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByIC(string input_IC)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // String filter passed through unchanged; the result is the proxy's decimal count.
                return objProxy.CountqueueclientsByIC(input_IC);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByID(string input_ID)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // This count filters on a field separate from ClientID, the key used by the
                // lookups above, so it can match several records.
                return objProxy.CountqueueclientsByID(input_ID);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByCardInfo(string input_CardInfo)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // CardInfo string forwarded as given.
                return objProxy.CountqueueclientsByCardInfo(input_CardInfo);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByPhone(string input_Phone)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Phone string forwarded with no reformatting.
                return objProxy.CountqueueclientsByPhone(input_Phone);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByIsBack(byte input_IsBack)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // IsBack is a byte, not a bool, so callers pass a numeric value such as (byte)0 or
                // (byte)1 rather than true or false.
                return objProxy.CountqueueclientsByIsBack(input_IsBack);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByWXID(string input_WXID)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // WXID string forwarded unchanged.
                return objProxy.CountqueueclientsByWXID(input_WXID);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByC1(string input_C1)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Takes a string filter and returns the proxy's count unchanged.
                return objProxy.CountqueueclientsByC1(input_C1);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByC2(string input_C2)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueclientsByC2(input_C2);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByC3(string input_C3)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueclientsByC3(input_C3);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByN1(decimal input_N1)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // This filter takes a decimal; an int argument converts implicitly, for example 5
                // becomes 5m.
                return objProxy.CountqueueclientsByN1(input_N1);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByN2(decimal input_N2)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueclientsByN2(input_N2);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByN3(decimal input_N3)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueclientsByN3(input_N3);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByT1(DateTime input_T1)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // This filter takes a full DateTime, forwarded without truncation.
                return objProxy.CountqueueclientsByT1(input_T1);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByT2(DateTime input_T2)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueclientsByT2(input_T2);
            }
        }
        /// <summary>
        /// 统计queueclient集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueclientsByT3(DateTime input_T3)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueclientsByT3(input_T3);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> Getqueueclients()
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Unfiltered load through a fresh proxy.
                return objProxy.Loadqueueclients();
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByCustomer(string input_Customer)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Customer filter; list counterpart of CountqueueclientsByCustomer.
                return objProxy.LoadqueueclientsByCustomer(input_Customer);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByIC(string input_IC)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.LoadqueueclientsByIC(input_IC);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByID(string input_ID)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Returns a list, not a single record, so several matches for this filter can come
                // back together.
                return objProxy.LoadqueueclientsByID(input_ID);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByCardInfo(string input_CardInfo)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // CardInfo filter, forwarded verbatim.
                return objProxy.LoadqueueclientsByCardInfo(input_CardInfo);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByPhone(string input_Phone)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Phone filter, forwarded verbatim.
                return objProxy.LoadqueueclientsByPhone(input_Phone);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByIsBack(byte input_IsBack)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Byte filter; pass a numeric value such as (byte)1, not a bool.
                return objProxy.LoadqueueclientsByIsBack(input_IsBack);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByWXID(string input_WXID)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // WXID filter, forwarded verbatim.
                return objProxy.LoadqueueclientsByWXID(input_WXID);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByC1(string input_C1)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // String filter returned as the proxy's list.
                return objProxy.LoadqueueclientsByC1(input_C1);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByC2(string input_C2)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.LoadqueueclientsByC2(input_C2);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByC3(string input_C3)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.LoadqueueclientsByC3(input_C3);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByN1(decimal input_N1)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Decimal filter; int arguments widen implicitly.
                return objProxy.LoadqueueclientsByN1(input_N1);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByN2(decimal input_N2)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.LoadqueueclientsByN2(input_N2);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByN3(decimal input_N3)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.LoadqueueclientsByN3(input_N3);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByT1(DateTime input_T1)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Full DateTime filter, not truncated here.
                return objProxy.LoadqueueclientsByT1(input_T1);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByT2(DateTime input_T2)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.LoadqueueclientsByT2(input_T2);
            }
        }
        /// <summary>
        /// 加载queueclient集合
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByT3(DateTime input_T3)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.LoadqueueclientsByT3(input_T3);
            }
        }
        /// <summary>
        /// 搜索queueclient集合（表单搜索专用）
        /// </summary>
        /// <returns></returns>
        public static SearchModel<queueclient> Searchqueueclient(Search_queueclient args)
        {
            // Search for queueclient with a read-only proxy; the criteria come only from
            // Search_queueclient.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Returns the proxy's SearchModel unchanged.
                return objProxy.Searchqueueclient(args);
            }
        }

        /// <summary>
        /// 检验queueconfig是否在存在
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns></returns>
        /// <remarks />
        public static queueconfig TryGetqueueconfigByID(string input_ID)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // TryLoad variant that SavequeueconfigByID tests for null below.
                return objProxy.TryLoadqueueconfigByID(input_ID);
            }
        }

        /// <summary>
        /// 加载queueconfig对象
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns></returns>
        /// <remarks />
        public static queueconfig GetqueueconfigByID(string input_ID)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Load variant for config ID; no check or catch in this method.
                return objProxy.LoadqueueconfigByID(input_ID);
            }
        }

        /// <summary>
        /// 插入queueconfig记录
        /// </summary>
        /// <param name="obj">queueconfig实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int Insertqueueconfig(queueconfig obj)
        {
            // Transacted proxy for the insert; the commit below must run before the block ends.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // Result held in _r so it survives past the commit.
                int _r = objProxy.Insertqueueconfig(obj);
                // Not reached if the insert throws; Dispose still runs.
                objProxy.CommitTransaction();
                return _r;
            }
        }

        /// <summary>
        /// 插入或更新queueconfig对象
        /// </summary>
        /// <param name="obj">queueconfig实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int SavequeueconfigByID(queueconfig obj)
        {
            int _r = 0;
            // One transacted proxy for both the ID lookup and the chosen write.
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                //是否不存在
                if (objProxy.TryLoadqueueconfigByID(obj.ID) == null)
                {
                    _r = objProxy.Insertqueueconfig(obj);
                }
                else
                {
                    // The update is keyed by the same obj.ID the lookup used.
                    _r = objProxy.UpdatequeueconfigByID(obj);
                }
                // Single commit after either branch; skipped by any exception before it.
                objProxy.CommitTransaction();
            }
            // Value from the branch that ran, returned after Dispose.
            return _r;
        }

        /// <summary>
        /// 更新queueconfig对象
        /// </summary>
        /// <param name="obj">queueconfig实例</param>
        /// <returns></returns>
        /// <remarks />
        public static int UpdatequeueconfigByID(queueconfig obj)
        {
            int _r = 0;
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // Update without the existence check; the key is read from obj.ID.
                _r = objProxy.UpdatequeueconfigByID(obj);
                // Commit only after the update returns normally.
                objProxy.CommitTransaction();
            }
            return _r;
        }

        /// <summary>
        /// 删除queueconfig对象
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns></returns>
        /// <remarks />
        public static int DeletequeueconfigByID(string input_ID)
        {
            int _r = 0;
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr, true))
            {
                // Deletes by ID string, forwarded unchecked.
                _r = objProxy.DeletequeueconfigByID(input_ID);
                // Commit follows the delete and is skipped if the delete throws.
                objProxy.CommitTransaction();
            }
            return _r;
        }

        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal Countqueueconfigs()
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Unfiltered count of queueconfig records through its own proxy.
                return objProxy.Countqueueconfigs();
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByFlag(string input_Flag)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Flag is a string here, so a caller with a numeric flag converts it first, for
                // example 1 becomes "1".
                return objProxy.CountqueueconfigsByFlag(input_Flag);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsBySysName(string input_SysName)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // SysName forwarded as given.
                return objProxy.CountqueueconfigsBySysName(input_SysName);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByRemarks(string input_Remarks)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Remarks forwarded as given.
                return objProxy.CountqueueconfigsByRemarks(input_Remarks);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByIsDisabled(byte input_IsDisabled)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // IsDisabled is a byte, not a bool, so callers pass a numeric value such as
                // (byte)0.
                return objProxy.CountqueueconfigsByIsDisabled(input_IsDisabled);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByMoreInfo(string input_MoreInfo)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // MoreInfo forwarded as given; the proxy decides how it is matched.
                return objProxy.CountqueueconfigsByMoreInfo(input_MoreInfo);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByC1(string input_C1)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // String filter with the count returned unchanged.
                return objProxy.CountqueueconfigsByC1(input_C1);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByC2(string input_C2)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueconfigsByC2(input_C2);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByC3(string input_C3)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueconfigsByC3(input_C3);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByN1(decimal input_N1)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Decimal filter; int arguments widen implicitly, for example 2 becomes 2m.
                return objProxy.CountqueueconfigsByN1(input_N1);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByN2(decimal input_N2)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueconfigsByN2(input_N2);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByN3(decimal input_N3)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueconfigsByN3(input_N3);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByT1(DateTime input_T1)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Full DateTime filter passed without truncation.
                return objProxy.CountqueueconfigsByT1(input_T1);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByT2(DateTime input_T2)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueconfigsByT2(input_T2);
            }
        }
        /// <summary>
        /// 统计queueconfig集合的条数
        /// </summary>
        /// <returns></returns>
        public static decimal CountqueueconfigsByT3(DateTime input_T3)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                return objProxy.CountqueueconfigsByT3(input_T3);
            }
        }
        /// <summary>
        /// 加载queueconfig集合
        /// </summary>
        /// <returns></returns>
        public static List<queueconfig> Getqueueconfigs()
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Unfiltered load of queueconfig records.
                return objProxy.Loadqueueconfigs();
            }
        }
        /// <summary>
        /// 加载queueconfig集合
        /// </summary>
        /// <returns></returns>
        public static List<queueconfig> GetqueueconfigsByFlag(string input_Flag)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Flag string filter, list counterpart of CountqueueconfigsByFlag.
                return objProxy.LoadqueueconfigsByFlag(input_Flag);
            }
        }
        /// <summary>
        /// 加载queueconfig集合
        /// </summary>
        /// <returns></returns>
        public static List<queueconfig> GetqueueconfigsBySysName(string input_SysName)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // SysName filter, forwarded verbatim.
                return objProxy.LoadqueueconfigsBySysName(input_SysName);
            }
        }
        /// <summary>
        /// 加载queueconfig集合
        /// </summary>
        /// <returns></returns>
        public static List<queueconfig> GetqueueconfigsByRemarks(string input_Remarks)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Remarks filter, forwarded verbatim.
                return objProxy.LoadqueueconfigsByRemarks(input_Remarks);
            }
        }
        /// <summary>
        /// 加载queueconfig集合
        /// </summary>
        /// <returns></returns>
        public static List<queueconfig> GetqueueconfigsByIsDisabled(byte input_IsDisabled)
        {
            using (ObjectProxy objProxy = ObjectProxy.New(AppEngineExec.DBProvider, AppEngineExec.DBConnStr))
            {
                // Byte filter for IsDisabled; the same numeric rule as the count method applies.
                return objProxy.LoadqueueconfigsByIsDisabled(input_IsDisabled);
            }
        }
    }
}
