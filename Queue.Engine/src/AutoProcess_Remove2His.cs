/*
 * Runs a background worker that, about once per calendar day, copies queue records created before
 * today into the history table and deletes them from the live table. StartThread and StopThread
 * guard the shared workerRunning flag under lckThread, and the worker clears that flag when it
 * exits, so a start can follow a stop. Dowork does nothing unless the date has changed since the
 * last run, which is tracked in the static Expire field.
 */
namespace Queue.Engine
{
    using Queue.Helper;
    using System;
    using System.Collections.Generic;
    using System.Threading;

    public static class AutoProcess_Remove2His
    {
        private static object lckThread = new object();
        private static bool workerRunning = false;
        /// <summary>
        /// Starts one day in the past so the first Dowork after startup counts as expired and runs
        /// a move.
        /// </summary>
        private static DateTime Expire = DateTime.Now.AddDays(-1.0);
        private static Thread workerThread;

        public static void CB_Thread(object args)
        {
            try
            {
                NTrace.LogMessage("{0} started.", new object[] { "AutoProcess_Remove2His" });
                while (true)
                {
                    // Waits 10000 ms before each pass and 600000 ms after it, so a pass comes
                    // about every 10 minutes and 10 seconds.
                    Thread.Sleep(0x2710);
                    try
                    {
                        Dowork();
                    }
                    catch (ThreadAbortException)
                    {
                        // An abort requested by StopThread ends the loop; any other error is
                        // logged and the loop goes on.
                        break;
                    }
                    catch (Exception exception)
                    {
                        NTrace.LogError(exception);
                    }
                    Thread.Sleep(0x927c0);
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception exception)
            {
                NTrace.LogError(exception);
            }
            finally
            {
                // Runs however the loop ends, so IsRunning turns false and StartThread can launch
                // a new worker.
                object lckThread = null;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(lckThread = AutoProcess_Remove2His.lckThread, ref lockTaken);
                    workerRunning = false;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(lckThread);
                    }
                }
                NTrace.LogMessage("{0} stopped.", new object[] { "AutoProcess_Remove2His" });
            }
        }

        /// <summary>
        /// Copies identity, customer, queue and custom fields, but resets the call, finish,
        /// processing and Sorce fields to 0 or DateTime.MinValue and WinID to "0", so the history
        /// row carries no serving state.
        /// </summary>
        public static queuerecordhis CreateHis(queuerecord r)
        {
            queuerecordhis his = new queuerecordhis();
            his.C1 = r.C1;
            his.C2 = r.C2;
            his.C3 = r.C3;
            his.CallTime = DateTime.MinValue;
            his.CheckTime = r.CheckTime;
            his.CreateTime = r.CreateTime;
            his.CustomID = r.CustomID;
            his.CustomIDCard = r.CustomIDCard;
            his.CustomName = r.CustomName;
            his.CustomPhone = r.CustomPhone;
            his.EndTime = DateTime.MinValue;
            his.FinishTime = DateTime.MinValue;
            his.ID = r.ID;
            his.IsCall = 0;
            his.IsFinish = 0;
            his.IsProcessed = 0;
            his.IsYY = 0;
            his.N1 = r.N1;
            his.N2 = r.N2;
            his.N3 = r.N3;
            his.ProcessTime = 0;
            his.Queue = r.Queue;
            his.QueueLevel = r.QueueLevel;
            his.Remark = r.Remark;
            his.Sorce = 0;
            his.StartTime = DateTime.MinValue;
            his.T1 = r.T1;
            his.T2 = r.T2;
            his.T3 = r.T3;
            his.TypeID = r.TypeID;
            his.TypeName = r.TypeName;
            his.WinID = "0";
            his.YYNumber = r.YYNumber;
            his.OpenId = r.OpenId;
            return his;
        }

        public static void Dowork()
        {
            if (!IsExpire())
            {
                NTrace.LogMessage("No Expire =>{0:yyyy-MM-dd HH:mm:ss}", new object[] { Expire });
            }
            else
            {
                // Expire is set before searching, so a search or move that throws is not retried
                // until the next date.
                Expire = DateTime.Now;
                List<queuerecord> rs = SearchRecords();
                if (rs.Count != 0)
                {
                    NTrace.LogMessage("一共查询到{0}记录", new object[] { rs.Count });
                    Move(rs);
                }
            }
        }

        public static bool IsExpire()
        {
            // Compares dates only: Expire at 23:50 yesterday and now 00:05 today give 1 day and
            // true; any time on the same date gives 0.
            return ((DateTime.Now.Date - Expire.Date).Days >= 1);
        }

        public static void Move(List<queuerecord> rs)
        {
            foreach (queuerecord record in rs)
            {
                queuerecordhis his = CreateHis(record);
                // Insert comes before delete, so a failed delete leaves the record in both tables;
                // an exception stops the remaining records until the next date's run.
                AppEngineExec.Insertqueuerecordhis(his);
                AppEngineExec.DeletequeuerecordByID(record.ID);
                NTrace.LogMessage("转移数据完成,{0},{1},{2:yyyy-MM-dd HH:mm:ss}", new object[] { his.ID, his.Queue, his.CreateTime });
            }
        }

        public static List<queuerecord> SearchRecords()
        {
            Search_queuerecord search = new Search_queuerecord();
            search.Info.PageIndex = 0;
            search.Info.PageSize = 0xc350;
            DateTime now = DateTime.Now;
            now = now.AddDays(-1.0);
            // The bound is 23:59:59 of yesterday (23, 59, 59), so records created before today are
            // selected; a run at 10:00 on the 5th searches up to 23:59:59 on the 4th.
            search.CreateTimeTo = new DateTime(now.Year, now.Month, now.Day, 0x17, 0x3b, 0x3b);
            return AppEngineExec.Searchqueuerecord(search).Objs;
        }

        public static bool IsRunning
        {
            get
            {
                // workerRunning is checked first, so before any start this returns false without
                // touching workerThread.
                return (workerRunning && workerThread.IsAlive);
            }
        }

        public static void StartThread()
        {
            try
            {
                object lckThread = null;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(lckThread = AutoProcess_Remove2His.lckThread, ref lockTaken);
                    // A second start while a worker runs throws here; the outer catch only logs
                    // it, so the caller sees no error.
                    if (workerRunning)
                    {
                        throw new ExSys("Thread is running!", new object[0]);
                    }
                    // The flag is set under the lock before the thread exists, so a concurrent
                    // StartThread is turned away.
                    workerRunning = true;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(lckThread);
                    }
                }
                NTrace.LogMessage("{0} is starting...", new object[] { "AutoProcess_Remove2His" });
                workerThread = new Thread(new ParameterizedThreadStart(AutoProcess_Remove2His.CB_Thread));
                workerThread.SetApartmentState(ApartmentState.STA);
                workerThread.IsBackground = true;
                workerThread.Start();
            }
            catch (Exception exception)
            {
                NTrace.LogError(exception);
            }
        }

        public static void StopThread()
        {
            try
            {
                object lckThread = null;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(lckThread = AutoProcess_Remove2His.lckThread, ref lockTaken);
                    if (!workerRunning)
                    {
                        // Stopping when no worker runs does nothing.
                        return;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(lckThread);
                    }
                }
                NTrace.LogMessage("{0} is stopping...", new object[] { "AutoProcess_Remove2His" });
                // Abort raises ThreadAbortException in the worker even while it sleeps; Join then
                // waits until its finally has cleared workerRunning.
                workerThread.Abort();
                workerThread.Join();
            }
            catch (Exception exception)
            {
                NTrace.LogError(exception);
            }
        }
    }
}
