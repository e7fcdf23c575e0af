using System.Collections.Generic;

namespace RendaDex.Media.Model.ProgramData
{
    /// <summary>
    /// One element of a program's XML (written for this build: LEDEngine's LEDEngineContract reads it and
    /// no file defines it): its attributes by name and its child elements in order.
    /// </summary>
    public class ElementData
    {
        public string Name { get; set; }
        public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>();
        public List<ElementData> Elements { get; } = new List<ElementData>();

        /// <summary>The attribute's value, or null when the element has no such attribute.</summary>
        public string this[string name]
        {
            get
            {
                string value;
                return Attributes.TryGetValue(name, out value) ? value : null;
            }
        }
    }
}
