namespace TelreBex
{
    /// <summary>A row of the window's monitoring grid: the last command of one caller.</summary>
    public class MonitoringModel
    {
        public string CallAddress { get; set; }
        public string Status { get; set; }
        public string WinNumber { get; set; }
        public string Ticket { get; set; }
        public string Message { get; set; }
        public string RefreshTime { get; set; }
    }
}
