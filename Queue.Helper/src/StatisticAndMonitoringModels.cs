/*
 * Plain property bags with no behaviour, holding queue statistics, per-record queue history and
 * per-window monitoring figures; the state fields are free strings, and their intended values are
 * given as string constants on the same class.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Queue.Helper
{


    public class CommonStatisticModel
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public int Count { get; set; }
    }


    public class QueueRecordHisModel
    {
        public const string STATE_ABANDON = "abandon";
        public const string STATE_CALLING = "calling";
        public const string STATE_PROCESSING = "processing";
        public const string STATE_FINISHED = "finished";
        public const string STATE_TIMEOUT = "timeout";
        public const string STATE_NONE = "none";

        public string ID { get; set; }
        public string Queue { get; set; }
        public string TypeID { get; set; }
        public string TypeName { get; set; }
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// Meant to hold one of the STATE_ constants above, but nothing here enforces that, so any
        /// string can be assigned.
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// Unset DateTime properties stay at DateTime.MinValue, so check State before reading a
        /// call, start or finish time.
        /// </summary>
        public DateTime CallTime { get; set; }
        public string ProcessWindowNumber { get; set; }
        public string UserID { get; set; }
        public string UserName { get; set; }
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Stored on its own; it is not computed from StartTime and FinishTime.
        /// </summary>
        public int ProcessTime { get; set; }
        public DateTime FinishTime { get; set; }
    }

    public class ServerStatisticModel
    {
        public string Title { get; set; }
        public string TypeID { get; set; }
        public string TypeName { get; set; }
        public int Count { get; set; }
    }


    public class WindowMonitoringModel
    {

        /// <summary>
        /// The "processing" and "calling" values match the record states, while "free" exists only
        /// for windows.
        /// </summary>
        public const string STATE_FREE = "free";
        public const string STATE_PROCESSING = "processing";
        public const string STATE_CALLING = "calling";
        public const string STATE_NONE = "none";

        public string WinNumber { get; set; }
        public string WinName { get; set; }
        public string State { get; set; }

        /// <summary>
        /// Whole-number fields, so averages must be converted to int before storing.
        /// </summary>
        public int AvgWaitTime { get; set; }
        public int MaxWaitTime { get; set; }

        public int AvgProcessTime { get; set; }
        public int MaxProcessTime { get; set; }
    }

    public partial class WindowStatisticModel
    {
        public string Title { get; set; }
        public string WinID { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// Double beside the integer Count, so it can carry fractional figures.
        /// </summary>
        public double Value { get; set; }

    }
}
