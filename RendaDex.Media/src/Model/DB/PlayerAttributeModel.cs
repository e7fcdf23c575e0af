namespace RendaDex.Media.Model.DB
{
    /// <summary>A name/value attribute of a player (table player_attribute).</summary>
    public class PlayerAttributeModel
    {
        public string Id { get; set; }
        public string PlayerId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Remark { get; set; }
    }
}
