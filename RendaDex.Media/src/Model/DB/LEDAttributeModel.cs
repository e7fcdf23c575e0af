namespace RendaDex.Media.Model.DB
{
    /// <summary>A name/value attribute of an LED screen (table led_attribute).</summary>
    public class LEDAttributeModel
    {
        public string Id { get; set; }
        public string LEDId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Remark { get; set; }
    }
}
