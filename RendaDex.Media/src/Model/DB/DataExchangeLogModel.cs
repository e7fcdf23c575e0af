using System;

namespace RendaDex.Media.Model.DB
{
    /// <summary>A finished data exchange item as kept in the log table: the item's fields plus LogTime.</summary>
    public class DataExchangeLogModel
    {
        public string Id { get; set; }
        public string TargetId { get; set; }
        public int Category { get; set; }
        public int Type { get; set; }
        public DateTime InTime { get; set; }
        public int State { get; set; }
        public DateTime OutTime { get; set; }
        public string Content { get; set; }
        public DateTime LogTime { get; set; }

        public DataExchangeLogModel()
        {
        }

        /// <summary>Copies the item's fields; LogTime is now.</summary>
        public DataExchangeLogModel(DataExchangeModel model)
        {
            Id = model.Id;
            TargetId = model.TargetId;
            Category = model.Category;
            Type = model.Type;
            InTime = model.InTime;
            State = model.State;
            OutTime = model.OutTime;
            Content = model.Content;
            LogTime = DateTime.Now;
        }
    }
}
