/*
 * Converts objects to and from XML text by reflection. GetOuterXml wraps the recursive writer
 * ToXmlNode in an Obj root, and FromOuterXml loads the text and hands its root element to the
 * recursive reader FromXmlNode, which is steered by T. Both directions share Properties,
 * SearchModelMethod and Children, so the members written are the members read. The writer tests a
 * value's kind in a fixed order, and the reader tests the target type in a matching order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;

namespace Queue.Helper
{
    /// <summary>
    /// The wire format between the client and the engine (written for this build: the first
    /// commit calls it and defines it nowhere). Every argument and result crosses as the outer XML
    /// of one element: a value as its text, a list or array as one Item child a member, an object
    /// as one child a public read-write property, a SearchModel through its own
    /// ToXmlNode/FromXmlNode under an SMS child, and null as the attribute Null="1". The runtime
    /// type is what is written; the reader's T decides how it is read, whatever the element's name.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Examples: 5 gives &lt;Obj&gt;5&lt;/Obj&gt;, null gives &lt;Obj Null="1" /&gt;, and a
        /// List&lt;int&gt; holding 1 and 2 gives
        /// &lt;Obj&gt;&lt;Item&gt;1&lt;/Item&gt;&lt;Item&gt;2&lt;/Item&gt;&lt;/Obj&gt;.
        /// </summary>
        public static string GetOuterXml(this object obj)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Obj");
            doc.AppendChild(root);
            ToXmlNode(obj, root);
            return root.OuterXml;
        }

        public static T FromOuterXml<T>(this string xml)
        {
            // Null or empty text returns default(T), which is null for reference types and 0 for
            // int. This is a separate case from Null="1", the form the writer uses for null.
            if (string.IsNullOrEmpty(xml)) return default(T);
            XmlDocument doc = new XmlDocument();
            // Keeping whitespace lets a string made only of spaces come back as written rather
            // than as an empty string. The whitespace nodes this adds are why lists and arrays
            // read their children through Children.
            doc.PreserveWhitespace = true;
            doc.LoadXml(xml);
            return (T)FromXmlNode(typeof(T), doc.DocumentElement);
        }

        public static void ToXmlNode(object obj, XmlElement node)
        {
            if (obj == null)
            {
                node.SetAttribute("Null", "1");
                return;
            }
            Type type = obj.GetType();
            // string must be tested before IEnumerable, because a string enumerates its chars and
            // would otherwise become one Item per char. byte[] also comes before IEnumerable, so
            // it is written as one Base64 text rather than one Item per byte. Enums are written by
            // name, such as "Red", which Enum.Parse reads back.
            if (obj is string || type.IsPrimitive || type.IsEnum || obj is decimal || obj is Guid || obj is TimeSpan)
                node.InnerText = Convert.ToString(obj, CultureInfo.InvariantCulture);
            else if (obj is DateTime)
                node.InnerText = ((DateTime)obj).ToString("o", CultureInfo.InvariantCulture);
            else if (obj is byte[])
                node.InnerText = Convert.ToBase64String((byte[])obj);
            else if (obj is IEnumerable)
            {
                // Every member gets its own Item element and a null member becomes <Item Null="1"
                // />, so positions and count survive the round trip.
                foreach (object item in (IEnumerable)obj)
                    ToXmlNode(item, (XmlElement)node.AppendChild(node.OwnerDocument.CreateElement("Item")));
            }
            else if (SearchModelMethod(type, "ToXmlNode") != null)
                SearchModelMethod(type, "ToXmlNode").Invoke(obj, new object[] { node.AppendChild(node.OwnerDocument.CreateElement("SMS")) });
            else
            {
                // A property whose value is null still gets an element, marked Null="1". This lets
                // the reader set it to null instead of leaving the constructor's value.
                foreach (PropertyInfo property in Properties(type))
                    ToXmlNode(property.GetValue(obj, null), (XmlElement)node.AppendChild(node.OwnerDocument.CreateElement(property.Name)));
            }
        }

        private static object FromXmlNode(Type type, XmlElement node)
        {
            // The null check comes before Nullable is unwrapped. For int?,
            // Activator.CreateInstance returns null, and for int it returns 0.
            if (node.GetAttribute("Null") == "1") return type.IsValueType ? Activator.CreateInstance(type) : null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            string text = node.InnerText;
            // A target of object reads as plain text. An object-typed property written from the
            // int 5 therefore comes back as the string "5".
            if (type == typeof(string) || type == typeof(object)) return text;
            if (type.IsEnum) return Enum.Parse(type, text);
            // RoundtripKind keeps the Kind recorded by the writer's "o" format, so text ending in
            // Z reads back as Utc.
            if (type == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(Guid)) return new Guid(text);
            if (type == typeof(TimeSpan)) return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(byte[])) return Convert.FromBase64String(text);
            // Parsing uses the invariant culture, as the writer does. A double written as "1.5"
            // therefore reads back the same on a machine whose culture uses a decimal comma.
            if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            if (type.IsArray)
            {
                List<XmlElement> items = Children(node);
                Array array = Array.CreateInstance(type.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++)
                    array.SetValue(FromXmlNode(type.GetElementType(), items[i]), i);
                return array;
            }
            // A generic interface such as IList<T> or IEnumerable<T> is read into a new List<T> of
            // the same item type.
            if (type.IsInterface && type.IsGenericType)
                type = typeof(List<>).MakeGenericType(type.GetGenericArguments());
            // Every target that reaches this point needs a public parameterless constructor.
            object obj = Activator.CreateInstance(type);
            if (obj is IList)
            {
                // A non-generic list such as ArrayList reads each Item as object, which means as
                // its text.
                Type itemType = type.IsGenericType ? type.GetGenericArguments()[0] : typeof(object);
                foreach (XmlElement item in Children(node))
                    ((IList)obj).Add(FromXmlNode(itemType, item));
            }
            else if (SearchModelMethod(type, "FromXmlNode") != null)
                SearchModelMethod(type, "FromXmlNode").Invoke(obj, new object[] { node });
            else
            {
                // This is reached only when the type has no public FromXmlNode(XmlElement). A type
                // that has one is handed the whole element, with the writer's SMS child inside it,
                // rather than the SMS child itself.
                foreach (PropertyInfo property in Properties(type))
                {
                    // node[name] returns the first child element with that name. A property whose
                    // element is absent keeps the value its constructor set.
                    XmlElement child = node[property.Name];
                    if (child != null)
                        property.SetValue(obj, FromXmlNode(property.PropertyType, child), null);
                }
            }
            return obj;
        }

        private static MethodInfo SearchModelMethod(Type type, string name)
        {
            // This matches only a public instance method of that name taking exactly one
            // XmlElement; other overloads are ignored.
            return type.GetMethod(name, BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(XmlElement) }, null);
        }

        private static IEnumerable<PropertyInfo> Properties(Type type)
        {
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexers are excluded because GetValue and SetValue with null index arguments
                // cannot reach them. Read-only and write-only properties are skipped in both
                // directions, so they never cross.
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    yield return property;
            }
        }

        private static List<XmlElement> Children(XmlElement node)
        {
            List<XmlElement> list = new List<XmlElement>();
            foreach (XmlNode child in node.ChildNodes)
            {
                // Only element children count; text, whitespace and comment nodes are dropped. As
                // a result, array index i matches the i-th Item.
                if (child is XmlElement)
                    list.Add((XmlElement)child);
            }
            return list;
        }
    }
}
