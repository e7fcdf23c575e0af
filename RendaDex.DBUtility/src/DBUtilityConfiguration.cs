/*
 * Reads database provider settings from a DBUtility.xml file beside the executing assembly, which
 * the static constructor loads once. Provider and ConnectionString read the item element whose
 * enabled attribute is 'true', and the MySql variants read the item named 'mysql'. Reading
 * Provider or MySqlProvider also sets the shared dbtype field, so DatabaseType stays SQLITE until
 * one of them has been read. ExtMethod.Combine joins strings into a quoted, separated list.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Xml;
using System.IO;
using System.Reflection;

namespace RendaDex.DBUtility
{
    static class DBUtilityConfiguration
    {

        static XmlDocument xml;
        private static DatabaseType dbtype;
        static string xmlFile;

        static DBUtilityConfiguration()
        {
            xml = new XmlDocument();
            dbtype = DatabaseType.SQLITE;// 默认配置的是sqlite

            // CodeBase is turned into a local file path, so the file is found next to the assembly
            // rather than in the current working directory.
            xmlFile = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath) + "/DBUtility.xml";
            xml.Load(xmlFile);
        }

        static void SaveXml()
        {
            xml.Save(xmlFile);
        }

        public static string Provider
        {
            get
            {
                XmlNode node = xml.SelectSingleNode("/DBUtility/Provider/item[@enabled='true']");

                string name = node.Attributes["name"].Value;
                // An empty name, or any name not matched below, falls back to SQLITE. Matching
                // ignores case, so "MySQL" gives MYSQL.
                if (string.IsNullOrEmpty(name))
                {
                    dbtype = DatabaseType.SQLITE;
                }
                else
                {
                    switch (name.ToLower())
                    {   
                        case "sqlite":
                            dbtype = DatabaseType.SQLITE;
                            break;
                        case "mysql":
                            dbtype = DatabaseType.MYSQL;
                            break;
                        case "sqlserver":
                            dbtype = DatabaseType.SQLSERVER;
                            break;
                        case "oracle":
                            dbtype = DatabaseType.ORACLE;
                            break;
                        default:
                            dbtype = DatabaseType.SQLITE;
                            break;
                    }
                }
                // The caller gets the type attribute, while the database kind is only kept as a
                // side effect in dbtype.
                return node.Attributes["type"].Value;

            }
        }

        public static string MySqlProvider
        {
            get
            {
                XmlNode node = xml.SelectSingleNode("/DBUtility/Provider/item[@name='mysql']");
                dbtype = DatabaseType.MYSQL;
                return node.Attributes["type"].Value;
            }
        }



        public static string ConnectionString
        {
            get
            {
                XmlNode node = xml.SelectSingleNode("/DBUtility/Provider/item[@enabled='true']");
                // The attribute is read under exactly this spelling, so the XML must use the same
                // name.
                return node.Attributes["connenctionString"].Value;
            }
        }

        public static string MySqlConnectionString
        {
            get
            {
                XmlNode node = xml.SelectSingleNode("/DBUtility/Provider/item[@name='mysql']");
                return node.Attributes["connenctionString"].Value;
            }
        }

        public static DatabaseType DatabaseType
        {
            // Returns whatever Provider or MySqlProvider last stored.
            get { return DBUtilityConfiguration.dbtype; }
        }
    }

    public static class ExtMethod
    {
        /// <summary>
        /// Skips null or empty items, wraps each remaining item in single quotes with inner quotes
        /// doubled, and puts split after each one. For example, "a", "O'b" and "" with "," give
        /// 'a','O''b'.
        /// </summary>
        public static string Combine(this List<string> src, string split)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string e in src)
            {
                if (string.IsNullOrEmpty(e))
                {
                    continue;
                }
                sb.AppendFormat("'{0}'{1}", e.Replace("'", "''"), split);

            }

            // Removes the final separator. An empty result stays empty.
            if (sb.Length > 0) sb.Remove(sb.Length - split.Length, split.Length);
            return sb.ToString();
        }
    }

}
