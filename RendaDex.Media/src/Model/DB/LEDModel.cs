using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    /// <summary>An LED screen (table led) with its attributes (ip, remoteport, width, height, model, ...).</summary>
    public class LEDModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string DeviceId { get; set; }
        public string GroupId { get; set; }
        public DateTime CreateTime { get; set; }
        public List<LEDAttributeModel> Attributes { get; set; } = new List<LEDAttributeModel>();

        /// <summary>The value of the first attribute of that name (ignoring case), or null.</summary>
        public string GetAttributeValueByName(string name)
        {
            if (Attributes == null)
                return null;
            foreach (LEDAttributeModel attr in Attributes)
            {
                if (string.Equals(attr.Name, name, StringComparison.OrdinalIgnoreCase))
                    return attr.Value;
            }
            return null;
        }
    }
}
