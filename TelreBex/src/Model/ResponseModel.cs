namespace RendaDex.Media.Model.API
{
    /// <summary>
    /// The answer to a software caller; also read from the engine's Transfer reply
    /// ({"Success":"True","Msg":"..."}).
    /// </summary>
    public class ResponseModel
    {
        public bool Success { get; set; }
        public string Msg { get; set; }
        public object Data { get; set; }
        public string Session { get; set; }
        public string ResponseTime { get; set; }
    }
}
