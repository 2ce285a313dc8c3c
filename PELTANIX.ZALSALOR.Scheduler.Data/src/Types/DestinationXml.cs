using System;
using System.Xml;

namespace PELTANIX.ZALSALOR.Scheduler.Types
{
    /// <summary>
    /// Reads a step's destination XML: one element per setting under a root of any name, for example
    /// &lt;Disk&gt;&lt;PathName&gt;C:\Out\&lt;/PathName&gt;&lt;/Disk&gt;. Names are matched without regard to case.
    /// </summary>
    internal static class DestinationXml
    {
        internal static XmlDocument Load(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }

        /// <summary>
        /// The text of the first element of that name, or string.Empty when there is none.
        /// </summary>
        internal static string Value(XmlDocument document, string name)
        {
            foreach (XmlNode node in document.GetElementsByTagName("*"))
            {
                if (string.Equals(node.LocalName, name, StringComparison.OrdinalIgnoreCase))
                {
                    return node.InnerText.Trim();
                }
            }
            return string.Empty;
        }
    }
}
