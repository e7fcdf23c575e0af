using System;

namespace RendaDex.Media.Model.File
{
    /// <summary>One user action, stored by ActionLogFileDAO as one JSON file.</summary>
    public class ActionLogModel
    {
        public string Id { get; set; }
        public DateTime Time { get; set; }
        public string UserName { get; set; }
        public string Actions { get; set; }
    }
}
