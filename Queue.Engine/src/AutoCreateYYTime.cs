/*
 * Keeps a rolling 30-day set of YYTime rows for every server type flagged for automatic creation.
 * A background thread runs Dowork roughly every ten minutes. Dowork only adds rows for dates that
 * have none, so repeated passes change nothing already saved and mainly fill in the newest day
 * after the date rolls over. Starting, stopping and the workerRunning flag follow the same
 * lock-guarded pattern as the other Auto workers that SvcManager starts.
 */
namespace Queue.Engine
{
    using Queue.Helper;
    using System;
    using System.Configuration;
    using System.Threading;

    public static class AutoCreateYYTime
    {
        private static object lckThread = new object();
        private static bool workerRunning = false;
        private static Thread workerThread;

        private static void CB_Thread(object obj)
        {
            try
            {
                NTrace.LogMessage("{0} started.", new object[] { "AutoCreateYYTime" });
                while (true)
                {
                    // Each pass waits 10 s, runs Dowork, then waits 600,000 ms (ten minutes)
                    // before the next pass.
                    Thread.Sleep(0x2710);
                    try
                    {
                        Dowork();
                    }
                    catch (ThreadAbortException)
                    {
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
                object lckThread = null;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(lckThread = AutoCreateYYTime.lckThread, ref lockTaken);
                    workerRunning = false;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(lckThread);
                    }
                }
                NTrace.LogMessage("{0} stopped.", new object[] { "AutoCreateYYTime" });
            }
        }

        private static void Dowork()
        {
            // Read on every pass, so a config change applies on the next pass. A missing key
            // yields null, which is passed on to Savequeueyytimesbydate.
            string morningStartTime = ConfigurationManager.AppSettings["MorningStartTime"];
            // Only the types returned for IsAutoYY = 1 get rows. Each type uses its own
            // AutoYYCount, sent as a string.
            foreach (queueservertype type in AppEngineExec.GetqueueservertypesByIsAutoYY(1))
            {
                // i runs from 1 to 30, so today is never filled. For example, on a Friday, i=1 is
                // Saturday and i=3 is Monday.
                for (int i = 1; i <= 30; i++)
                {
                    DateTime date = DateTime.Now.AddDays(i);
                    // DayOfWeek.ToString gives the enum's English identifiers whatever the
                    // culture, so this string comparison holds on any locale.
                    string dayOfWeek = date.DayOfWeek.ToString();
                    if ((dayOfWeek != "Saturday") && (dayOfWeek != "Sunday"))
                    {
                        // Weekdays are saved with 0 as the fourth argument, and Saturdays and
                        // Sundays with 1. Any existing row for the date blocks the save, whatever
                        // value that row carries.
                        if (AppEngineExec.QueueYYTimeService_GetByDate(type.TypeID, date).Count == 0)
                        {
                            AppEngineExec.Savequeueyytimesbydate(type.TypeID, morningStartTime, date, 0, type.AutoYYCount.ToString());
                        }
                    }
                    else if (AppEngineExec.QueueYYTimeService_GetByDate(type.TypeID, date).Count == 0)
                    {
                        AppEngineExec.Savequeueyytimesbydate(type.TypeID, morningStartTime, date, 1, type.AutoYYCount.ToString());
                    }
                }
            }
        }

        public static bool IsRunning
        {
            get
            {
                // Before any start, workerRunning is false and the && short-circuits before the
                // null workerThread is read.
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
                    Monitor.Enter(lckThread = AutoCreateYYTime.lckThread, ref lockTaken);
                    if (workerRunning)
                    {
                        // A duplicate start is rejected here, and the outer catch only logs it.
                        throw new ExSys("Thread is running!", new object[0]);
                    }
                    workerRunning = true;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(lckThread);
                    }
                }
                NTrace.LogMessage("{0} is starting...", new object[] { "AutoCreateYYTime" });
                workerThread = new Thread(new ParameterizedThreadStart(AutoCreateYYTime.CB_Thread));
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
                    Monitor.Enter(lckThread = AutoCreateYYTime.lckThread, ref lockTaken);
                    if (!workerRunning)
                    {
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
                NTrace.LogMessage("{0} is stopping...", new object[] { "AutoCreateYYTime" });
                // Abort and Join run outside the lock, which the worker's finally needs in order
                // to clear workerRunning.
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
