using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace MMSCONFIG
{
    /// <summary>
    /// Writes the operator databases (MMSDB.DB, SMTPDB.DB) in the layout that the readers of
    /// FormMain and FormModifyData take: a root whose first child is &lt;Item&gt;, holding
    /// &lt;Country name="..."&gt; elements with one element per operator, whose child elements
    /// carry the fields in the order the operator's string constructor reads them.
    /// </summary>
    public static class XmlRW
    {
        private const string ROOT = "DB";
        private const string ITEM = "Item";
        private const string COUNTRY = "Country";
        private const string OPERATOR = "Operator";

        /// <summary>
        /// Empties the file of its countries, making the file with its root and Item where it is
        /// missing.
        /// </summary>
        public static void DeleteNode(string fileName)
        {
            XmlDocument xmlDoc = Load(fileName);
            GetItem(xmlDoc).RemoveAll();
            xmlDoc.Save(FullPath(fileName));
        }

        public static void AddMmsNode(string fileName, string countryName, MmscOperatorData data)
        {
            AddNode(fileName, countryName,
                    new string[] { "Name", "APN", "User", "Password", "MMSC", "IP", "Port" },
                    new string[] { data.OperatorName, data.APN, data.User, data.Password, data.MMSC, data.IP, data.Port });
        }

        public static void AddSmtpNode(string fileName, string countryName, SmtpOperatorData data)
        {
            AddNode(fileName, countryName,
                    new string[] { "Name", "APN", "Account", "Password", "Server", "Port", "Email", "EmailPassword" },
                    new string[] { data.Operator, data.GprsAPN, data.GprsAccount, data.GprsPassword,
                                   data.SmtpServer, data.SmtpPort, data.SendEmail, data.SendEmailPassword });
        }

        /// <summary>
        /// Adds the operator under the Country of that name, making the Country where missing.
        /// </summary>
        private static void AddNode(string fileName, string countryName, string[] fieldNames, string[] fields)
        {
            XmlDocument xmlDoc = Load(fileName);
            XmlElement item = GetItem(xmlDoc);

            XmlElement country = null;
            foreach (XmlNode node in item.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.Name == COUNTRY && element.GetAttribute("name") == countryName)
                {
                    country = element;
                    break;
                }
            }
            if (country == null)
            {
                country = xmlDoc.CreateElement(COUNTRY);
                country.SetAttribute("name", countryName);
                item.AppendChild(country);
            }

            XmlElement oper = xmlDoc.CreateElement(OPERATOR);
            for (int i = 0; i < fieldNames.Length; i++)
            {
                XmlElement field = xmlDoc.CreateElement(fieldNames[i]);
                if (!string.IsNullOrEmpty(fields[i]))
                {
                    field.InnerText = fields[i];
                }
                oper.AppendChild(field);
            }
            country.AppendChild(oper);

            xmlDoc.Save(FullPath(fileName));
        }

        /// <summary>
        /// The readers take the file beside the executable, so a bare name is looked up there.
        /// </summary>
        private static string FullPath(string fileName)
        {
            if (Path.IsPathRooted(fileName))
            {
                return fileName;
            }
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
            return Path.Combine(path, fileName);
        }

        private static XmlDocument Load(string fileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string filename = FullPath(fileName);
            if (File.Exists(filename))
            {
                xmlDoc.Load(filename);
            }
            else
            {
                xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));
                xmlDoc.AppendChild(xmlDoc.CreateElement(ROOT));
            }
            return xmlDoc;
        }

        /// <summary>
        /// The readers take the root's first child as Item, so a missing Item goes first.
        /// </summary>
        private static XmlElement GetItem(XmlDocument xmlDoc)
        {
            XmlElement root = xmlDoc.DocumentElement;
            XmlElement item = root.FirstChild as XmlElement;
            if (item == null || item.Name != ITEM)
            {
                item = xmlDoc.CreateElement(ITEM);
                root.PrependChild(item);
            }
            return item;
        }
    }
}
