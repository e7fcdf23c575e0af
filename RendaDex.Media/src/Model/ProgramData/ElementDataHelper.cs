using System.Xml;

namespace RendaDex.Media.Model.ProgramData
{
    /// <summary>Reads a program's XML into ElementData (written for this build, see ElementData).</summary>
    public static class ElementDataHelper
    {
        /// <summary>The root element with its attributes and, recursively, its child elements.</summary>
        public static ElementData Parse(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return Parse(doc.DocumentElement);
        }

        private static ElementData Parse(XmlElement node)
        {
            ElementData data = new ElementData { Name = node.Name };
            foreach (XmlAttribute attr in node.Attributes)
                data.Attributes[attr.Name] = attr.Value;
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child is XmlElement)
                    data.Elements.Add(Parse((XmlElement)child));
            }
            return data;
        }
    }
}
