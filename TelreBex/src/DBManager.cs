/*
 * Keeps lazily filled static caches of service types, windows, window–type links, users and
 * window–user links, and wraps the remote AppEngineWCF calls that read and write queue records.
 * Each GetAll* method asks the service only while its list is empty. The loaders chain:
 * window–user links are searched by the cached window IDs, users by the linked user IDs, and
 * window–type links by the cached type IDs, so the first GetAllUsers call fills three caches. The
 * record methods claim a waiting record and set IsCall, copy it into a history row while deleting
 * the live row, then update that history row for call, recall, processing, finish and rating. Most
 * of those updates also insert a transfer record on the same connection, and each method opens its
 * own connection through App.NewAE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Queue.Helper;
using Queue.Engine.API;
using RendaDex.Media.Localization;
using RendaDex.Media.Constant;

namespace TelreBex
{
    /// <summary>
    /// 处理数据库的操作
    /// </summary>  
    public static class DBManager
    {
        /// <summary>
        /// Page size for every bulk search below; each search asks only for page 0, so at most this
        /// many rows come back from one query.
        /// </summary>
        static int MaxRecord = 50000;

        #region 相关命令实体

        /// <summary>
        /// An empty list means "not loaded", so a service that really returns no types is queried
        /// again on every GetAllServerTypes call.
        /// </summary>
        static List<queueservertype> AllServerTypes = new List<queueservertype>();

        /// <summary>
        /// 清空缓存
        /// </summary>
        public static void ClearAllObjs()
        {
            // Clears the list objects in place, so any caller still holding a list returned
            // earlier also sees it empty; the next GetAll* call reloads from the service.
            AllServerTypes.Clear();
            AllServerTypes.Clear();
            AllWins.Clear();
            AllWin2Types.Clear();
            AllUsers.Clear();
            AllWin2Users.Clear();
        }

        /// <summary>
        /// 服务类型缓存
        /// </summary>
        public static List<queueservertype> GetAllServerTypes()
        {
            // The cached list itself is returned, not a copy, so callers that add to or edit it
            // change the cache for everyone.
            if (AllServerTypes.Count > 0)
            {
                return AllServerTypes;
            }
            // DB_GetAllServerType returns every type, not only those for App.ServerID.
            AllServerTypes = DB_GetAllServerType();
            // Only this cache is sorted; the ordering comes from TypeID.CompareTo, and the other
            // caches keep whatever order the service returns.
            AllServerTypes.Sort((x, y) => x.TypeID.CompareTo(y.TypeID));
            return AllServerTypes;
        }

        /// <summary>
        /// Window cache; DB_GetCurrentWins may also append to this list directly.
        /// </summary>
        static List<queuewin> AllWins = new List<queuewin>();

        /// <summary>
        /// 服务窗口缓存
        /// </summary>
        public static List<queuewin> GetAllWins()
        {
            // Same lazy rule as the type cache, but the result is left unsorted.
            if (AllWins.Count > 0)
            {
                return AllWins;
            }
            AllWins = DB_GetAllWin();

            return AllWins;
        }

        /// <summary>
        /// Window–service-type links, restricted to the types in the type cache.
        /// </summary>
        static List<queuewin2servertype> AllWin2Types = new List<queuewin2servertype>();
        /// <summary>
        /// 窗口&服务类型关系缓存
        /// </summary>
        /// <returns></returns>
        public static List<queuewin2servertype> GetAllWin2Types()
        {
            if (AllWin2Types.Count > 0)
            {
                return AllWin2Types;
            }
            // Loading this first fills the server-type cache, because DB_GetAllWin2ServerType
            // builds its filter from it.
            AllWin2Types = DB_GetAllWin2ServerType();

            return AllWin2Types;
        }

        /// <summary>
        /// User cache; its contents depend on the window and window–user caches being loaded first.
        /// </summary>
        static List<queueuser> AllUsers = new List<queueuser>();
        /// <summary>
        /// 用户缓存
        /// </summary>
        /// <returns></returns>
        public static List<queueuser> GetAllUsers()
        {
            if (AllUsers.Count > 0)
            {
                return AllUsers;
            }
            // Triggers GetAllWin2Users, which in turn triggers GetAllWins, so this one call can
            // issue three service queries.
            AllUsers = DB_GetAllUser();
            return AllUsers;
        }

        static List<queuewin2user> AllWin2Users = new List<queuewin2user>();
        /// <summary>
        /// 窗口&用户信息缓存
        /// </summary>
        /// <returns></returns>
        public static List<queuewin2user> GetAllWin2Users()
        {
            if (AllWin2Users.Count > 0)
            {
                return AllWin2Users;
            }
            // Triggers GetAllWins first, because the link search is filtered by window IDs.
            AllWin2Users = DB_GetAllWin2User();
            return AllWin2Users;
        }
        #endregion

        #region 数据库接口
        /// <summary>
        /// 从数据库中获取所有的服务类型
        /// </summary>
        /// <returns>所有服务类型的列表</returns>
        public static List<queueservertype> DB_GetAllServerTypeByServerID()
        {
            // Queries types for this server's ID, passed as a string; the caches use
            // DB_GetAllServerType instead.
            using (AppEngineWCF ae = App.NewAE)
            {
                return ae.QueueServerTypeService_GetByPlayerID(App.ServerID.ToString());
            }
        }
        /// <summary>
        /// 从数据库中获取所有的服务类型
        /// </summary>
        /// <returns>所有服务类型的列表</returns>
        public static List<queueservertype> DB_GetAllServerType()
        {
            using (AppEngineWCF ae = App.NewAE)
            {
                // Fetches every server type with no filter.
                return ae.Getqueueservertypes();
            }
        }

        /// <summary>
        /// 从数据库中获取窗口中开启的服务类型
        /// </summary>
        /// <returns>窗口中开启的所有服务类型列表</returns>
        public static List<queuewin2servertype> DB_GetAllWin2ServerType()
        {
            // Builds a comma list of type IDs, for example types "A" and "B" give ",A,B", which
            // becomes "A,B" after the leading comma is cut.
            string ids = "";
            foreach (var row in GetAllServerTypes())
            {
                ids += "," + row.TypeID;
            }
            // Skipped when there are no types, so the TypeID filter is then an empty string.
            if (ids.Length > 1)
            {
                ids = ids.Substring(1);
            }
            var s = new Search_queuewin2servertype();
            s.Info.PageIndex = 0;
            // Only links for the listed type IDs are requested, capped at MaxRecord rows.
            s.Info.PageSize = MaxRecord;
            s.TypeID = ids;
            using (AppEngineWCF ae = App.NewAE)
            {
                return ae.Searchqueuewin2servertype(s).Objs;
            }
        }

        /// <summary>
        /// 从数据库中获取窗口信息
        /// </summary>
        /// <returns>窗口信息列表</returns>
        public static List<queuewin> DB_GetAllWin()
        {
            using (AppEngineWCF ae = App.NewAE)
            {
                return ae.Getqueuewins();
            }
        }

        /// <summary>
        /// 从数据库中获取用户信息
        /// </summary>
        /// <returns>用户信息列表</returns>
        public static List<queueuser> DB_GetAllUser()
        {
            var ids = "";
            // Collects the user IDs from the window–user links, so only users bound to some window
            // end up in the user cache.
            foreach (var o in GetAllWin2Users())
            {
                ids += "," + o.UserID;
            }
            if (ids.Length > 1)
            {
                ids = ids.Substring(1);
            }
            var s = new Search_queueuser();
            s.Info.PageIndex = 0;
            s.Info.PageSize = MaxRecord;
            // Comma list of user IDs, built the same way as the type list above.
            s.UserID = ids;
            using (AppEngineWCF ae = App.NewAE)
            {
                return ae.Searchqueueuser(s).Objs;
            }
        }

        /// <summary>
        /// 从数据库中获取窗口中开启的用户信息
        /// </summary>
        /// <returns></returns>
        public static List<queuewin2user> DB_GetAllWin2User()
        {
            var ids = "";
            // Collects the IDs of every cached window to restrict the link search.
            foreach (queuewin w in GetAllWins())
            {
                ids += "," + w.WinID;
            }

            if (ids.Length > 1)
            {
                ids = ids.Substring(1);
            }
            var s = new Search_queuewin2user();
            s.Info.PageIndex = 0;
            s.Info.PageSize = MaxRecord;
            // Comma list of window IDs; empty when no windows are cached.
            s.WinID = ids;
            using (AppEngineWCF ae = App.NewAE)
            {
                return ae.Searchqueuewin2user(s).Objs;
            }
        }

        /// <summary>
        /// 获取该窗口能登陆的用户
        /// </summary>
        /// <param name="needLogin"></param>
        /// <returns></returns>
        public static List<queueuser> DB_GetCurrentWinForLoginUsers(bool needLogin)
        {
            //从缓存中获取所有用户
            if (GetAllUsers().Count > 0)
            {
                // Users are already cached, so needLogin is ignored and the cached list is
                // returned.
                return GetAllUsers();
            }
            else
            {
                // Reaching here means the user cache was empty; both calls retry their loads, and
                // if either list is still empty while needLogin is true, login cannot proceed.
                if ((GetAllWin2Users().Count == 0 || GetAllUsers().Count == 0) && needLogin)
                {
                    // The message comes from the localization key "canbeused".
                    throw new ExSys(LocalizationManager.Get("canbeused"));
                }
                // With needLogin false this may return an empty list instead of throwing.
                return GetAllUsers();
            }
        }

        public static queueuser GetUserByAccount(string account)
        {
            if (GetAllUsers().Count > 0)
            {
                // Exact, case-sensitive match on Account; the first match wins and null is
                // returned when nothing matches or the cache is empty.
                var ss = GetAllUsers().Where(t=>t.Account==account).ToList();
                return ss.Count > 0 ? ss[0] : null;
            }
            else return null;
        }
        /// <summary>
        /// 获取该窗口能登陆的用户
        /// </summary>
        /// <param name="win"></param>
        /// <returns></returns>
        public static queueuser GetUserByWin(queuewin win,string account,string pwd,bool needLogin)
        {
            // Called first so that, with needLogin true, a missing user or link list throws before
            // any window check.
            var us = DB_GetCurrentWinForLoginUsers(needLogin);
            //从缓存中获取所有用户
            if (GetAllWin2Users().Count > 0)
            {
                // Links for this window only; a window with no linked user throws ExSys instead of
                // returning null.
                var o = GetAllWin2Users().Where(t => t.WinID == win.WinID).ToList();
                if (o.Count < 1)
                {
                    throw new ExSys("");
                }              
                foreach (var tmpA in o)
                {
                     // A user must be linked to the window and match both account and password
                     // exactly; the first linked user that matches is returned.
                     var u=GetAllUsers().FirstOrDefault(t => t.UserID == tmpA.UserID&&t.Account==account&&t.Password==pwd);
                     if (u != null)
                     {
                         return u;
                     }
                }

                    // Linked users exist but none matched the credentials.
                    return null;

            }
            else
            {
                // The link cache was empty at the check above; GetAllWin2Users below retries the
                // load, and the users list fetched at the start is searched.
                if (us.Count > 0)
                {
                    // Same window filter and ExSys throw as the cached branch.
                    var o = GetAllWin2Users().Where(t => t.WinID == win.WinID).ToList();
                    if (o.Count < 1)
                    {
                        throw new ExSys("");
                    }
                    foreach (var tmpA in o)
                    {
                        var u = us.FirstOrDefault(t => t.UserID == tmpA.UserID && t.Account == account && t.Password == pwd);
                        if (u != null)
                        {
                            return u;
                        }
                    }
                 
                }
                // Reached when no user list is available or no linked user matched.
                return null;
            }
        }

        /// <summary>
        /// 从数据库中获取窗口信息
        /// </summary>
        /// <returns>窗口信息列表</returns>
        public static List<queuewin> DB_GetCurrentWins(List<queueservertype> qts)
        {
            //从服务窗口缓存中获取所有的窗口信息
            if (GetAllWins().Count > 0)
            {
                // Any cached window list is returned whole, whatever types were passed.
                return GetAllWins();
            }
            else
            {
                List<queuewin> cacheWin = new List<queuewin>();
                //从窗口和服务类型关系中获取窗口编号
                //在数据库中查找相对应的服务窗口并添加到缓存中
                using (AppEngineWCF ae = App.NewAE)
                {
                    foreach (var o in GetAllWin2Types())
                    {
                        // One service call per window–type link, so a window linked to three types
                        // is fetched three times.
                        var tmpWin = ae.GetqueuewinByWinID(o.WinID);
                        
                        // Keeps the first window seen per WinNumber, dropping repeats caused by
                        // multiple links to the same window.
                        var tmp = cacheWin.FirstOrDefault(t =>t.WinNumber ==tmpWin.WinNumber);
                        if (tmp == null)
                        {
                            cacheWin.Add(tmpWin);
                        }
                    }
                }
                //将结果返回
                if (cacheWin.Count > 0)
                {
                    // Appends into the list object the window cache holds, so later GetAllWins
                    // calls return these windows without another query.
                    GetAllWins().AddRange(cacheWin);
                }
                return cacheWin;
            }
        }

        /// <summary>
        /// 得到对应的服务窗口
        /// </summary>
        /// <param name="winNumber">服务窗口号</param>
        /// <returns>对应的服务窗口</returns>
        public static queuewin DB_GetWinByWinNumber(string winNumber)
        {
            using (AppEngineWCF ae = App.NewAE)
            {
                // May return null when the service has no window with that number.
                return ae.TryGetqueuewinByWinNumber(winNumber);
            }
        }

        /// <summary>
        /// Shared by DB_GetTop and DB_TryGetTop so two threads in this process cannot claim the
        /// same waiting record between reading it and marking it called.
        /// </summary>
        static object lockGetTop = new object();

        /// <summary>
        /// 取号接口
        /// </summary>
        /// <param name="winNumber">服务窗口号</param>
        /// <returns>从数据库中取出的号</returns>
        public static queuerecord DB_GetTop(string winNumber)
        {
            // The read and the IsCall update happen inside the lock; another process could still
            // read the same row.
            lock (lockGetTop)
            {
                //从数据库中取排队记录
                using (AppEngineWCF ae = App.NewAE)
                {
                    // Asks the service for at most one top record for this window.
                    var  r= ae.QueueRecordService_GetTop(winNumber, 1);
                    if (r.Count == 1)
                    {
                        var p =r[0];
                        // Marks the record as called before returning it, so the next call for the
                        // window gets the following record.
                        p.IsCall=1;
                        ae.UpdatequeuerecordByID(p);
                        return p;
                    }
                }
                // No waiting record for this window.
                return null;
            }
        }

        /// <summary>
        /// 取号接口
        /// </summary>
        /// <param name="winNumber">服务窗口号</param>
        /// <returns>从数据库中取出的号</returns>
        public static queuerecord DB_TryGetTop(string winNumber, List<queueservertype> ss)
        {
            // Comma list of the given type IDs, for example types "1" and "3" give "1,3"; an empty
            // list gives an empty filter.
            var tids = "";
            foreach (var o in ss)
            {
                tids += "," + o.TypeID;
            }
            if (tids.Length > 1)
            {
                tids = tids.Substring(1);
            }
            var s = new Search_queuerecord();
            s.Info.PageIndex = 0;
            s.Info.PageSize = MaxRecord;
            s.TypeID = tids;
            // Higher queueLevel is served first; within the same level the lower id comes first.
            s.Info.OrderBy = "queueLevel desc,id";
            // Both IsCall bounds are 0, so the search is restricted to records not yet called.
            s.IsCallFrom = s.IsCallTo = 0;
            var r = new SearchModel<queuerecord>();
            // The search itself runs inside the lock so the scan and the claim form one step for
            // this process.
            lock (lockGetTop)
            {
                //从数据库中取排队记录
                using (AppEngineWCF ae = App.NewAE)
                {
                    r = ae.Searchqueuerecord(s);
                    LogHelper.Log.Debug("gettop winnumber=" + winNumber + ";r.count=" + r.Objs.Count);
                    foreach (var o in r.Objs)
                    {
                        // A record with no WinNumber may go to any window; one with a WinNumber
                        // goes only to the window whose number matches after trimming and
                        // lower-casing, for example " W01 " matches "w01".
                        if (string.IsNullOrWhiteSpace(o.WinNumber) || 
                            (!string.IsNullOrWhiteSpace(o.WinNumber) && o.WinNumber.Trim().ToLower() == winNumber.Trim().ToLower()))
                        {
                            // The first eligible record in priority order is marked called, saved
                            // and returned; later records in the page are left untouched.
                            o.IsCall = 1;
                            ae.UpdatequeuerecordByID(o);
                            return o;
                        }
                    }
                }
                // No eligible record among the MaxRecord rows fetched.
                return null;
            }
        }

        /// <summary>
        /// 取号接口
        /// </summary>
        /// <param name="queue">排队号</param>
        /// <returns>从数据库中取出的号</returns>
        public static queuerecord DB_TryGetRecordByQueue(string queue)
        {
            //以时间为参考在排队记录表中齐取号
            var s = new Search_queuerecord();
            s.Info.PageIndex = 0;
            // Only one record is needed, chosen by the ordering below.
            s.Info.PageSize = 1;
            s.Queue = queue;
            // Oldest CreateTime first, ties broken by the larger T1.
            s.Info.OrderBy = "CreateTime,T1 desc";
            var r = new SearchModel<queuerecord>();
            //从数据库中取排队记录
            using (AppEngineWCF ae = App.NewAE)
            {
                r = ae.Searchqueuerecord(s);
                if (r.Objs.Count == 1)
                {
                    // Sets N1 to 1 on the found record and saves it before returning it.
                    r.Objs[0].N1 = 1;
                    ae.UpdatequeuerecordByID(r.Objs[0]);
                }
            }
            // Returns the same object that was updated, or null when the queue number is not
            // found.
            if (r.Objs.Count == 1)
            {
                return r.Objs[0];
            }
            return null;
        }

        /// <summary>
        /// 发送微信消息
        /// </summary>
        /// <param name="record"></param>
        /// <param name="win"></param>
        /// <returns></returns>
        public static int DB_SendWXTemplate(queuerecord record, queuewin win)
        {
            //叫到号，发送模板消息
            var tmp = new queue_wx_templatenewssend();
            // Builds a pending template-message row; this method only inserts it and sends nothing
            // itself.
            tmp.create_time = DateTime.Now;
            tmp.firstValue = "您好，您的排队号当前已叫号";
            tmp.firstColor = "#173177";
            tmp.id = IDHelper.NewID().ToString();
            // Marked "n" so the row is stored as not yet sent.
            tmp.isSend = "n";
            // The three keywords carry the queue number, the window number and the call time.
            tmp.keyword1Value = record.Queue;
            tmp.keyword1Color = "#C4C400";
            tmp.keyword2Color = "#C4C400";
            tmp.keyword2Value = win.WinNumber;
            tmp.keyword3Color = "#FF0000";
            // Call time formatted as year-month-day and 24-hour time, for example 2:05 pm becomes
            // "14:05:00".
            tmp.keyword3Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            tmp.remarkColor = "#008000";
            tmp.remarkValue = "请尽快前往窗口办理，感谢您的使用。";
            tmp.templateId = App.WXTemplateId;
            // The record's OpenId picks the recipient; an empty OpenId is passed through
            // unchanged.
            tmp.touserOpenid = record.OpenId;
            tmp.url = App.WxUrl;

            using (AppEngineWCF ae = App.NewAE)
            {
                // Returns whatever the service's insert call returns.
                return ae.Insertqueue_wx_templatenewssend(tmp);
            }
        }

        /// <summary>
        /// 发送微信消息
        /// </summary>
        /// <param name="record"></param>
        /// <param name="win"></param>
        /// <returns></returns>
        public static int DB_SendWXTemplate(queuerecordhis record, queuewin win)
        {
            //叫到号，发送模板消息
            var tmp = new queue_wx_templatenewssend();
            // Same message as the overload above, built from a history record instead of a live
            // record.
            tmp.create_time = DateTime.Now;
            tmp.firstValue = "您好，您的排队号当前已叫号";
            tmp.firstColor = "#173177";
            tmp.id = IDHelper.NewID().ToString();
            tmp.isSend = "n";
            tmp.keyword1Value = record.Queue;
            tmp.keyword1Color = "#C4C400";
            tmp.keyword2Color = "#C4C400";
            tmp.keyword2Value = win.WinNumber;
            tmp.keyword3Color = "#FF0000";
            tmp.keyword3Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            tmp.remarkColor = "#008000";
            tmp.remarkValue = "请尽快前往窗口办理，感谢您的使用。";
            tmp.templateId = App.WXTemplateId;
            tmp.touserOpenid = record.OpenId;
            tmp.url = App.WxUrl;

            using (AppEngineWCF ae = App.NewAE)
            {
                return ae.Insertqueue_wx_templatenewssend(tmp);
            }
        }

        /// <summary>
        /// 通过TypeID获取服务类型
        /// </summary>
        /// <param name="typeID"></param>
        /// <returns></returns>
        public static queueservertype DB_GetServerType(string typeID)
        {
            //从服务类型缓存中获取服务类型
            if (GetAllServerTypes().Count > 0)
            {
                // Linear scan of the type cache with exact string equality on TypeID.
                foreach (queueservertype row in GetAllServerTypes())
                {
                    if (typeID == row.TypeID)
                    {
                        return row;
                    }
                }
            }

            //从数据库中查找服务类型
            using (AppEngineWCF ae = App.NewAE)
            {
                // Used on a cache miss or empty cache; the fetched type is not added to the cache,
                // so a repeated miss queries the service again.
                return ae.GetqueueservertypeByTypeID(typeID);
            }

        }

        /// <summary>
        /// 获取此次是否可以重呼 主要修正下报表数据
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        public static bool DB_CanRecall(queuerecordhis h)
        {
            //判断是否可以重呼
            var t = DB_GetServerType(h.TypeID);
            // An unknown type ID throws, with the localized message followed by the ID.
            if (t == null)
            {
                throw new ExSys(LocalizationManager.Get("Nobusinesstypefound") + ".{0}", h.TypeID);
            }
            // N1 counts calls made through DB_UpdateForCall and DB_UpdateForReCall; for example N1
            // 2 with AllowCallCount 3 gives true, and N1 4 gives false.
            return h.N1 <= t.AllowCallCount;
        }

        /// <summary>
        /// 获取指定服务类型的等待人数（状态为未呼叫）
        /// </summary>
        /// <param name="typeID">服务类型的唯一标识</param>
        /// <returns>指定服务类型的等待人数</returns>
        public static int DB_GetWaitPeason(string typeID)
        {
            // Only Total is used; the page of records fetched is discarded.
            var s = new Search_queuerecord();
            s.Info.PageIndex = 0;
            s.Info.PageSize = MaxRecord;
            // Filters by type ID alone; no IsCall filter is set, so the count covers every record
            // of that type.
            s.TypeID = typeID;
            s.Info.OrderBy = "CreateTime ASC";
            var arlist = new SearchModel<queuerecord>();
            using (AppEngineWCF ae = App.NewAE)
            {
                arlist = ae.Searchqueuerecord(s);
            }
            // Total is narrowed to int.
            return (int)arlist.Total;
        }

        /// <summary>
        /// 获取指定窗口的等待人数
        /// </summary>
        /// <param name="winNumber">服务窗口号</param>
        /// <returns>指定窗口的等待人数</returns>
        public static int DB_GetWaitPeasonByWinNumber(string winNumber)
        {
            using (AppEngineWCF ae = App.NewAE)
            {
                // Counting is done by the service for this window number.
                return ae.QueueRecordService_GetWaitPersionByWinNumber(winNumber);
            }
        }

        /// <summary>
        /// 获取指定窗口的办理人数
        /// </summary>
        /// <param name="winNumber">服务窗口号</param>
        /// <returns>指定窗口的办理人数</returns>
        public static int DB_GetProcessPeasonByWinNumber(string winNumber)
        {
            using (AppEngineWCF ae = App.NewAE)
            {
                // Counted from the history records for this window.
                return ae.QueueRecordHisService_GetProcessPersionByWinNumber(winNumber);
            }
        }

        /// <summary>
        /// 将号移动到历史记录中
        /// </summary>
        /// <param name="r">实体</param>
        /// <param name="user">业务员实体</param>
        /// <returns>一个排队记录历史实体</returns>
        public static queuerecordhis DB_Move2His(queuerecord r, queueuser user, queuewin win)
        {
            // The history row keeps the live record's ID and resets all status flags and times.
            queuerecordhis h = CreateHis(r, win);
            if (user != null)
            {
                // With a null user the history row keeps whatever UserID and UserName CreateHis
                // leaves unset.
                h.UserID = user.UserID;
                h.UserName = user.UserName;
            }
            using (AppEngineWCF ae = App.NewAE)
            {
                // Inserted before the live row is deleted, so if the insert throws the live record
                // is left in place.
                ae.Insertqueuerecordhis(h);
                // After this the record exists only in history under the same ID.
                ae.DeletequeuerecordByID(r.ID);
            }

            // Callers pass this row to the DB_UpdateFor* methods.
            return h;
        }
        /// <summary>
        /// 根据队列名称查找队列记录
        /// </summary>
        /// <param name="queue">队列名称</param>
        /// <returns>一个排队记录历史实体</returns>
        public static queuerecordhis DB_GetQueueRecordHisByQueue(string queue)
        {
            using (AppEngineWCF ae = App.NewAE)
            {
                return ae.QueueRecordHisService_TryGetQueueRecordHisByQueue(queue);
            }
        }
        /// <summary>
        /// 记录被跳转原队列记录id
        /// </summary>
        /// <param name="originRecordId">记录ID</param>
        /// <returns>新队列记录Id</returns>
        public static string DB_QueueRecordTransfer(string originRecordId, int toType, string toValue)
        {
            using (AppEngineWCF ae = App.NewAE)
            {
                // The service creates the new record; its ID is returned.
                return ae.QueueRecordService_Transfer(originRecordId, toType, toValue);
            }
        }
        /// <summary>
        /// 删除已被跳转的记录
        /// </summary>
        /// <param name="originRecordId">记录ID</param>
        /// <returns>是否删除成功</returns>
        public static int DB_DeletequeuerecordhisByID(string originRecordId)
        {
            using (AppEngineWCF ae = App.NewAE)
            {
                // Deletes the history row with the given ID and returns the service's result.
                return ae.DeletequeuerecordhisByID(originRecordId);
            }
        }

        /// <summary>
        /// Takes the caller's open connection so the transfer record is written on the same
        /// connection as the save that precedes it.
        /// </summary>
        public static void DB_SaveQueueTransferRecord(AppEngineWCF ae, queuerecordhis his, NYCommon.RecordType recordType, string winnumber, string account)
        {
                queuetransferrecord r = new queuetransferrecord();
                r.ID = IDHelper.NewID().ToString();
                r.RecordType = (int)recordType;
                r.CreatedTime = DateTime.Now;
                // QueueID is the history row's ID; for login records the caller passes a fresh
                // queuerecordhis, so it carries that object's default ID.
                r.QueueID = his.ID;
                r.C1 = his.Queue;
                // C1 holds the queue number, C2 the window number and C3 the account; unused slots
                // get empty strings from callers.
                r.C2 = winnumber;
                r.C3 = account;

                ae.Insertqueuetransferrecord(r);
        }

        /// <summary>
        /// 呼叫时对数据库操作
        /// </summary>
        /// <param name="h">当前排队记录历史</param>
        /// <param name="win">所在窗口</param>
        public static void DB_UpdateForCall(queuerecordhis h, queuewin win)
        {
            // Logs the call with the queue number.
            NTrace.LogAppMessage(App.AppName, "呼叫{0}", h.Queue);

            // Calling sets every timestamp to now; DB_UpdateForProcessed and DB_UpdateForFinish
            // overwrite them later.
            h.IsCall = 1;
            h.CallTime = DateTime.Now;
            h.StartTime = DateTime.Now;
            h.EndTime = DateTime.Now;
            h.FinishTime = DateTime.Now;
            h.EvaluationTime = DateTime.Now;
            h.WinID = win.WinID;
            h.WinName = win.WinName;
            // Waiting time in whole seconds since the record was created, for example created at
            // 10:00:00 and called at 10:05:30 gives 330.
            h.WaitTime = (int)((DateTime.Now - h.CreateTime).TotalSeconds);
            // Each call adds one to N1, which DB_CanRecall compares with AllowCallCount.
            h.N1 = h.N1 + 1;

            using (AppEngineWCF ae = App.NewAE)
            {
                ae.SavequeuerecordhisByID(h);
                // Writes a Call transfer record with the window number and no account.
                DB_SaveQueueTransferRecord(ae, h, NYCommon.RecordType.Call, win.WinNumber, "");
            }

        }

        /// <summary>
        /// 重叫操作数据库
        /// </summary>
        /// <param name="h">当前排队记录历史</param>
        /// <param name="win"></param>
        public static void DB_UpdateForReCall(queuerecordhis h, queuewin win)
        {
            // Same updates as DB_UpdateForCall; only the log text and the transfer record type
            // differ.
            NTrace.LogAppMessage(App.AppName, "重呼{0}", h.Queue);

            h.IsCall = 1;
            h.CallTime = DateTime.Now;
            h.StartTime = DateTime.Now;
            h.EndTime = DateTime.Now;
            h.FinishTime = DateTime.Now;
            h.EvaluationTime = DateTime.Now;
            h.WinID = win.WinID;
            h.WinName = win.WinName;
            h.WaitTime = (int)((DateTime.Now - h.CreateTime).TotalSeconds);

            // A recall also counts toward the call limit checked by DB_CanRecall.
            h.N1 = h.N1 + 1;

            using (AppEngineWCF ae = App.NewAE)
            {
                ae.SavequeuerecordhisByID(h);
                DB_SaveQueueTransferRecord(ae, h, NYCommon.RecordType.ReCall, win.WinNumber, "");
            }

        }

        /// <summary>
        /// 办理操作数据库
        /// </summary>
        /// <param name="h">当前排队记录历史</param>
        /// <param name="win"></param>
        public static void DB_UpdateForProcessed(queuerecordhis h, queuewin win)
        {
            NTrace.LogAppMessage(App.AppName, "办理{0}", h.Queue);

            // Marks processing started; CallTime and WaitTime from the call are left as they were.
            h.IsProcessed = 1;
            // StartTime set here is the base for ProcessTime in DB_UpdateForFinish.
            h.StartTime = DateTime.Now;
            h.EndTime = DateTime.Now;
            h.FinishTime = DateTime.Now;
            h.EvaluationTime = DateTime.Now;
            using (AppEngineWCF ae = App.NewAE)
            {
                ae.SavequeuerecordhisByID(h);
                DB_SaveQueueTransferRecord(ae, h, NYCommon.RecordType.Processed, win.WinNumber, "");
            }

        }

        /// <summary>
        /// 评价数据库
        /// </summary>
        /// <param name="h"></param>
        /// <param name="pjResult"></param>
        public static void DB_UpdateForApprise(queuerecordhis h, int pjResult)
        {
            // Logs the rating value rather than the queue number.
            NTrace.LogAppMessage(App.AppName, "评价{0}", pjResult);

            // Stores the raw rating as given, without the mapping DB_UpdateForEvaluation applies.
            h.Sorce = pjResult;
            h.EvaluationTime = DateTime.Now;
            using (AppEngineWCF ae = App.NewAE)
            {
                ae.SavequeuerecordhisByID(h);
                // The transfer record gets no window number and no account.
                DB_SaveQueueTransferRecord(ae, h, NYCommon.RecordType.Apprised, "", "");
            }

        }

        /// <summary>
        /// 暂停更新数据库
        /// </summary>
        /// <param name="h"></param>
        /// <param name="win"></param>
        public static void DB_UpdateForPause(queuerecordhis h, queuewin win)
        {
        }

        /// <summary>
        /// 完成操作数据库
        /// </summary>
        /// <param name="h">当前排队记录历史</param>
        /// <param name="win"></param>
        public static void DB_UpdateForFinish(queuerecordhis h, queuewin win)
        {
            // Logs before the null check, so a null record is still logged.
            NTrace.LogAppMessage(App.AppName, "完成{0}", h == null ? null : h.Queue);

            // A null record is ignored; win must be non-null when h is not.
            if (h == null)
            {
                return;
            }
            h.IsFinish = 1;
            h.FinishTime = DateTime.Now;
            h.EndTime = DateTime.Now;
            h.EvaluationTime = DateTime.Now;
            // Seconds from StartTime to now, for example processing started at 10:06:00 and
            // finished at 10:08:00 gives 120.
            h.ProcessTime = (int)((DateTime.Now - h.StartTime).TotalSeconds);
            using (AppEngineWCF ae = App.NewAE)
            {
                ae.SavequeuerecordhisByID(h);
                // Writes a Finish transfer record for this window.
                DB_SaveQueueTransferRecord(ae, h, NYCommon.RecordType.Finish, win.WinNumber, "");
            }

        }

        /// <summary>
        /// Maps a rating from 1 to 4 into the stored score and label, saves the row, and writes no
        /// log entry or transfer record.
        /// </summary>
        public static void DB_UpdateForEvaluation(queuerecordhis h, queuewin win, string sorce)
        {
            //满意度
            int se = int.Parse(sorce);
            // int.Parse throws on a null or non-numeric rating, so nothing is saved in that case.
            if(se==4)
            {
                h.Sorce = 1;
                h.Evaluation = "非常满意";
            }
            else if(se==3)
            {
                h.Sorce = 2;
                h.Evaluation = "满意";
            }
            else if(se==2)
            {
                h.Sorce = 3;
                h.Evaluation = "基本满意";
            }
            else if(se==1)
            {
                // A rating of 1 is stored as score 7.
                h.Sorce = 7;
                h.Evaluation = "不满意";
            }
            else
            {
                // Any value outside 1 to 4, such as 0 or 9, is treated like 4.
                h.Sorce = 1;
                h.Evaluation = "非常满意";
            }

            h.EvaluationTime = DateTime.Now;
            using (AppEngineWCF ae = App.NewAE)
            {
                // Only the history row is saved.
                ae.SavequeuerecordhisByID(h);

            }

        }

        /// <summary>
        /// 登陆验证通过后对数据库的操作
        /// </summary>
        /// <param name="userID">账号</param>
        /// <param name="userPwd">密码</param>
        /// <param name="u">用户</param>
        /// <param name="win">窗口</param>
        /// <returns>验证是否通过</returns>
        public static bool DB_UpdateForLogin(string userID, string userPwd, queueuser u, queuewin win)
        {
            // u must not be null, since its Account is read before any check.
            NTrace.LogAppMessage(App.AppName, "登陆{0}", u.Account);

            // Exact, case-sensitive match on account and password; on a mismatch nothing is
            // written and false is returned.
            if (u.Account == userID && u.Password == userPwd)
            {
                //如果存在用户则更新
                if (GetAllUsers().Count > 0)
                {
                    // Finds the cached copy of this user by UserID so the cache reflects the
                    // login.
                    foreach (queueuser o in GetAllUsers())
                    {
                        if (o.UserID == u.UserID)
                        {
                            // N1 of 1 marks the user as logged in; an already set flag is left
                            // alone.
                            if (o.N1 == 1)
                            {
                                break;
                            }
                            else
                            {
                                o.N1 = 1;
                            }
                            break;
                        }
                    }
                }
                using (AppEngineWCF ae = App.NewAE)
                {
                    // The passed user object is flagged and saved whether or not it was found in
                    // the cache.
                    u.N1 = 1;
                    ae.UpdatequeueuserByUserID(u);
                    // Writes a Login transfer record with the window number and account; the empty
                    // history object supplies no queue number.
                    DB_SaveQueueTransferRecord(ae, new queuerecordhis(), NYCommon.RecordType.Login, win.WinNumber, u.Account);
                }

                // True means the credentials matched and the login was saved.
                return true;

            }
            return false;
        }

        //可视化专用
        public static bool DB_UpdateForVisualLogin(string userID, string userPwd, queueuser u, queuewin win)
        {
            using (AppEngineWCF ae = App.NewAE)
            {
                u.N1 = 1;
                ae.UpdatequeueuserByUserID(u);
                DB_SaveQueueTransferRecord(ae, new queuerecordhis(), NYCommon.RecordType.Login, win.WinNumber, u.Account);
            }
            return true;
        }



        /// <summary>
        /// 退出系统后对系统数据库的操作
        /// </summary>
        /// <param name="u">用户</param>
        public static void DB_UpdateForLogout(queueuser u)
        {
            // Logs before the null check; a null user is ignored.
            NTrace.LogAppMessage(App.AppName, "登陆{0}", u == null ? null : u.Account);

            if (u == null)
            {
                return;
            }
            if (GetAllUsers().Count > 0)
            {
                foreach (queueuser o in GetAllUsers())
                {
                    if (o.UserID != u.UserID)
                    {
                        continue;
                    }
                    else
                    {
                        // The cached copy is already logged out, so the method returns without any
                        // service call.
                        if (o.N1 == 0)
                        {
                            return;
                        }
                        else
                        {
                            o.N1 = 0;
                            // The cached object replaces u, so the saved object is the cached one.
                            u = o;
                        }
                        break;
                    }
                }
            }

            using (AppEngineWCF ae = App.NewAE)
            {
                // A user not found in the cache is still saved with N1 cleared.
                u.N1 = 0;
                ae.UpdatequeueuserByUserID(u);
            }

        }


        #endregion

        #region 缓存中排队记录的创建
        /// <summary>
        /// 将排队记录转换为排队记录历史
        /// </summary>
        /// <param name="r">排队记录</param>
        /// <returns>由排队记录创建出排队记录历史</returns>
        public static queuerecordhis CreateHis(queuerecord r, queuewin win)
        {
            // Copies customer, queue and type fields and the ID, and resets status flags, N1 and
            // all process times to zero or DateTime.MinValue, so the DB_UpdateFor* methods start
            // from a clean state.
            return new queuerecordhis()
            {
                C1 = r.C1,
                C2 = r.C2,
                C3 = r.C3,
                CallTime = DateTime.MinValue,
                CheckTime = r.CheckTime,
                CreateTime = r.CreateTime,
                CustomID = r.CustomID,
                CustomIDCard = r.CustomIDCard,
                CustomName = r.CustomName,
                CustomPhone = r.CustomPhone,
                EndTime = DateTime.MinValue,
                FinishTime = DateTime.MinValue,
                ID = r.ID,
                IsCall = 0,
                IsFinish = 0,
                IsProcessed = 0,
                IsYY = 0,
                N1 = 0,
                N2 = r.N2,
                N3 = r.N3,
                ProcessTime = 0,
                Queue = r.Queue,
                QueueLevel = r.QueueLevel,
                Remark = r.Remark,
                Sorce = 0,
                StartTime = DateTime.MinValue,
                T1 = r.T1,
                T2 = r.T2,
                T3 = r.T3,
                TypeID = r.TypeID,
                TypeName = r.TypeName,
                YYNumber = r.YYNumber,
                WinID = win.WinID,
                WinName = win.WinName,
                OpenId = r.OpenId
            };
        }

        /// <summary>
        /// 根据设定的信息,找到叫号机对应的窗口
        /// </summary>
        /// <param name="channel">接口</param>
        /// <param name="address">地址</param>
        /// <returns>窗口实体</returns>
        public static queuewin GetPhysicalCallerWin(int channel, int address)
        {
            // Matches the window's CallID against "channel|address", for example channel 2 and
            // address 5 give "2|5".
            queuewin currentWin = null;
            foreach (var o in GetAllWins())
            {
                //CallID=channel|address
                string key = channel + "|" + address;
                // CallID must be non-null on every window checked; the first match wins.
                if (o.CallID.Equals(key))
                {
                    currentWin = o;
                    break;
                }
            }

            // Null when no cached window has that channel and address.
            return currentWin;
        }

        /// <summary>
        /// 获取窗口可提供的服务类型
        /// </summary>
        /// <param name="winID">窗口编号</param>
        public static List<queueservertype> GetServerTypeByWin(string winID)
        {
            // Joins the link cache with the type cache; links whose type is not cached are
            // skipped.
            List<queueservertype> cacheTypes = new List<queueservertype>();
            //从窗口&服务类型关系中找到窗口编号相对应的服务编号集
            var types = GetAllWin2Types().FindAll(t => t.WinID == winID);
            //将服务编号集在服务类型缓存中找到对应的服务类型集添加到一个新的缓存中
            foreach (queuewin2servertype item in types)
            {
                // A type linked to the window twice is added twice.
                var tmp = GetAllServerTypes().Find(t => t.TypeID == item.TypeID);
                //获取到叫号机对应窗口可提供的服务类型列表
                if (tmp != null) cacheTypes.Add(tmp);
            }
            //将新的缓存返回
            return cacheTypes;
        }

        /// <summary>
        /// 获取提供该服务类型的窗口
        /// </summary>
        /// <param name="typeID">服务类型编号</param>
        public static List<queuewin> GetCurrentWinByServerTypeID(string typeID)
        {
            // Joins the link cache with the window cache; links to windows not in the cache are
            // skipped.
            List<queuewin> cacheWin = new List<queuewin>();
            //从窗口&服务类型关系中找到服务类型编号相对应的窗口编号集
            var w2t = GetAllWin2Types().FindAll(t => t.TypeID == typeID);
            //将窗口编号集在服务窗口缓存中找到对应的服务窗口集添加到一个新的缓存中
            foreach (queuewin2servertype item in w2t)
            {
                // A window linked to the same type twice appears twice in the result.
                var win = GetAllWins().Find(t => t.WinID == item.WinID);
                if (win != null) cacheWin.Add(win);
            }
            //将新的缓存返回
            return cacheWin;
        }

        /// <summary>
        /// 根据服务类型编号获取服务类型的实体
        /// </summary>
        /// <param name="typeID">服务类型编号</param>
        /// <returns>服务类型实体</returns>
        public static queueservertype GetServerTypeByTypeID(string typeID)
        {
            //从服务类型缓存中查找对应的服务类型实体
            queueservertype st = GetAllServerTypes().Find(t => t.TypeID == typeID);
            //判断服务类型实体是否存在
            if (st == null)
                throw new ExSys(LocalizationManager.Get("Nobusinesstypefound") + ".{0}", typeID);

            // Reads only the cache, unlike DB_GetServerType, which falls back to the service; a
            // miss throws instead of returning null.
            return st;
        }
        #endregion
    }

}
