using TelreBex;

namespace RendaDex.Media.Model.API
{
    /// <summary>A screen request of the HTTP API (ShowWindow, ShowSynthesize).</summary>
    public class QueueAPIModel
    {
        /// <summary>The screen's player id(s), comma-separated for ShowSynthesize.</summary>
        public string DeviceId { get; set; }
        /// <summary>The caller command letter the screen shows: T/P call, S process, E pause, L/N finish.</summary>
        public string Type { get; set; }
        public string Ticket { get; set; }
        public string Window { get; set; }
        public string Alias { get; set; }
        public string Name { get; set; }
        /// <summary>Whether the call is also announced.</summary>
        public bool Call { get; set; }

        /// <summary>The screen frame (NYCommon's "D,…,E") for this request.</summary>
        public string ToCmdString()
        {
            switch ((Type ?? "").ToUpper())
            {
                case "S":
                    return NYCommon.GetMsg_Process(Name, Window, Ticket, Alias);
                case "E":
                    return NYCommon.GetMsg_Pause(Name, Window, Alias);
                case "L":
                case "N":
                    return NYCommon.GetMsg_Del(Name, Window, Ticket, Alias);
                default:
                    return NYCommon.GetMsg_Call(Name, Window, Ticket, "0", Alias);
            }
        }
    }
}
