namespace RendaDex.Media.Model.API
{
    /// <summary>
    /// A software caller's request (one JSON object per UDP line, or the HTTP body/data). Cmd is
    /// the command letter followed by its comma-separated arguments, e.g. "P,A001".
    /// </summary>
    public class RequestModel
    {
        public string Cmd { get; set; }
        public string WinNumber { get; set; }
        public string Account { get; set; }
        public string Floor { get; set; }
        public string Session { get; set; }
        public string RequestTime { get; set; }
    }
}
