/*
 * Loads localized UI strings once, from Media.Localization.xml beside the executing assembly, the
 * first time the class is used. The static constructor takes the language marked default and, if
 * that is "system", resolves it to a language whose like list matches the installed UI culture. It
 * then fills a synchronized table from item id to text for that language and builds a list of
 * language descriptors. Get and GetIf read the table, while SetDefaultLanguage only rewrites the
 * file, so its choice applies from the next load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

namespace RendaDex.Media.Localization
{
    public static class LocalizationManager
    {

        /// <summary>
        /// The synchronized wrapper serializes writes, and only the static constructor writes to
        /// it.
        /// </summary>
        private static Hashtable texts = Hashtable.Synchronized(new Hashtable());

        private static List<string> languages = new List<string>();

        private static string xmlFile;

        /// <summary>
        /// Holds the id of the language marked default, exactly as read from the file, so it stays
        /// "system" even when that resolves to a concrete language.
        /// </summary>
        private static string _LoclLanguage;

        public static string LocalLanguage
        {
            get { return LocalizationManager._LoclLanguage; }
        }
        static LocalizationManager()
        {
            LocalizationManager.xmlFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"/Media.Localization.xml";
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities that the file references are not
            // fetched.
            doc.XmlResolver = null;
            using (FileStream stream = File.OpenRead(LocalizationManager.xmlFile))
            {
                doc.Load(stream);
            }

            // The file must mark a language default='true' in lowercase, since the XPath compares
            // exactly. Without one, defaultLanguage is null, the static constructor throws, and
            // the class stays unusable for the rest of the process.
            XmlNode defaultLanguage = doc.SelectSingleNode("/resources/languages/language[@default='true']");
            string langId = defaultLanguage.Attributes["id"].Value;
            LocalizationManager._LoclLanguage = langId;

            //system
            if (langId == "system")
            {
                string cul = CultureInfo.InstalledUICulture.Name;

                XmlNodeList nodes = doc.SelectNodes("/resources/languages/language");
                for (int i = 0; i < nodes.Count; i++)
                {
                    XmlNode node = nodes[i];
                    string id = node.Attributes["id"].Value;
                    // Every language needs a like attribute here, or reading Value on the missing
                    // attribute throws.
                    string like = node.Attributes["like"].Value;
                    // The first match in file order wins, and the test is a substring match: with
                    // culture "zh-CN", a like value of "zh-CN,zh-TW" matches. An entry with "any"
                    // acts as a fallback only when it comes after the specific ones. If nothing
                    // matches, langId stays "system" and items are read from an attribute named
                    // system.
                    if (like.Contains(cul) || like == "any")
                    {
                        langId = id;
                        break;
                    }
                }
            }


            XmlNodeList items = doc.SelectNodes("/resources/items/item");
            foreach (XmlNode item in items)
            {
                string id = item.Attributes["id"].Value;
                // Every item must carry an attribute named after the resolved language, or this
                // throws. When ids repeat, the last text is kept.
                string text = item.Attributes[langId].Value;
                LocalizationManager.texts[id] = text;
            }

            LocalizationManager.languages.Clear();

            int def = 0;
            XmlNodeList langs = doc.SelectNodes("/resources/languages/language");
            for (int i = 0; i < langs.Count; i++)
            {
                XmlNode n = langs[i];
                string id = n.Attributes["id"].Value;

                id += "|";
                id += n.Attributes["name"].Value;

                // Each language whose default attribute parses as true overwrites def, so the last
                // such language gets the flag. A default value that is not a boolean makes Convert
                // throw.
                if ((n.Attributes["default"] != null) && Convert.ToBoolean(n.Attributes["default"].Value)) def = i;

                LocalizationManager.languages.Add(id);
            }

            if (LocalizationManager.languages.Count > 0)
            {
                // For example, languages zh and en with en marked default give "zh|Chinese" and
                // "en|English|default".
                LocalizationManager.languages[def] += "|default";
            }

        }

        /// <summary>
        /// Gets the text of a resource item.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string Get(string id)
        {
            string text = LocalizationManager.texts[id] as string;
            if (string.IsNullOrEmpty(text))
            {
                // Missing ids and empty texts both come back as an empty string, never as null.
                text = string.Empty;
            }
            return text;
        }


        /// <summary>
        /// 依据判断返回内容
        /// </summary>
        /// <param name="condition">判断条件返回</param>
        /// <param name="id1">判断内容true条件</param>
        /// <param name="id2">判断内容false条件</param>
        /// <returns></returns>
        public static string GetIf(bool condition, string id1, string id2)
        {
            string requireId = id2;
            if (condition) requireId = id1;

            // Unlike Get, a missing id yields null here.
            return LocalizationManager.texts[requireId] as string;
        }

        /// <summary>
        /// Gets the list of available languages, like "{locale}|{text}|default".
        /// </summary>
        public static List<string> Languages
        {
            get { return LocalizationManager.languages; }
        }

        /// <summary>
        /// Sets the default language.
        /// </summary>
        /// <param name="lan"></param>
        public static void SetDefaultLanguage(string lan)
        {
            //read xml
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            FileStream stream = File.OpenRead(LocalizationManager.xmlFile);
            doc.Load(stream);
            stream.Close();
            stream.Dispose();

            //find check point
            XmlNodeList langs = doc.SelectNodes("/resources/languages/language");
            foreach (XmlNode n in langs)
            {
                string id = n.Attributes["id"].Value;

                if (null == n.Attributes["default"])
                {
                    XmlAttribute xa = doc.CreateAttribute("default");

                    n.Attributes.Append(xa);
                }

                // Only the language whose id equals lan gets "true", and every other language gets
                // "false". ToLower turns "True" into the lowercase form the constructor's XPath
                // needs. An unknown lan leaves no language marked default, so the next load
                // throws.
                n.Attributes["default"].Value = (id == lan).ToString().ToLower();
            }

            //write
            doc.Save(LocalizationManager.xmlFile);
        }
    }
}
