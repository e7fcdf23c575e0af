/*
 * Runs a background thread that, about once an hour, asks AppEngineExec to back-transfer queue
 * records when the local clock is in the 1 o'clock hour. StartThread and StopThread guard the
 * shared workerRunning flag with lckThread. The worker's own finally clears that flag under the
 * same lock, so it falls back to false whether the thread ends by abort or by error.
 * SvcManager.Start calls StartThread after the service host opens.
 */
namespace Queue.Engine
{
    using Queue.Helper;
    using System;
    using System.Threading;

    public static class AutoBackTransferRecord
    {
        private static object lckThread = new object();
        /// <summary>
        /// Set by StartThread before the thread exists and cleared only by the worker's finally, so
        /// it is true from the moment a start is accepted.
        /// </summary>
        private static bool workerRunning = false;
        private static Thread workerThread;

        private static void CB_Thread(object obj)
        {
            try
            {
                NTrace.LogMessage("{0} started.", new object[] { "AutoBackTransferRecord" });
                while (true)
                {
                    // Each pass waits 10 s (0x2710 ms), runs Dowork, then waits 3,600,000 ms (one
                    // hour), so passes are a little over an hour apart.
                    Thread.Sleep(0x2710);
                    try
                    {
                        Dowork();
                    }
                    catch (ThreadAbortException)
                    {
                        // An abort ends the loop. Other errors from Dowork are logged and the loop
                        // goes on.
                        break;
                    }
                    catch (Exception exception)
                    {
                        NTrace.LogError(exception);
                    }
                    Thread.Sleep(0x36ee80);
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
                    Monitor.Enter(lckThread = AutoBackTransferRecord.lckThread, ref lockTaken);
                    workerRunning = false;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(lckThread);
                    }
                }
                NTrace.LogMessage("{0} stopped.", new object[] { "AutoBackTransferRecord" });
            }
        }

        private static void Dowork()
        {
            // Passes are just over an hour apart, so normally one pass per day lands in hour 1,
            // for example at 01:20.
            if (DateTime.Now.Hour == 1)
            {
                AppEngineExec.QueueTransferRecordService_BackTransferRecord();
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
                    Monitor.Enter(lckThread = AutoBackTransferRecord.lckThread, ref lockTaken);
                    if (workerRunning)
                    {
                        // A second start while running throws here. The outer catch logs the
                        // exception, so callers never see it.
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
                NTrace.LogMessage("{0} is starting...", new object[] { "AutoBackTransferRecord" });
                // The thread is created after the lock is released. It is STA and a background
                // thread, so it does not keep the process alive.
                workerThread = new Thread(new ParameterizedThreadStart(AutoBackTransferRecord.CB_Thread));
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
                    Monitor.Enter(lckThread = AutoBackTransferRecord.lckThread, ref lockTaken);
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
                NTrace.LogMessage("{0} is stopping...", new object[] { "AutoBackTransferRecord" });
                // Abort and Join run outside the lock because the worker's finally takes lckThread
                // to clear workerRunning. Holding the lock during Join would block both threads.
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
