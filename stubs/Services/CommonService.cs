// Stands in for the Common web service of the wider product (CommonService.asmx), a server that can't be had here.
// It derives from SoapHttpClientProtocol so that the caller's Url, Credentials, PreAuthenticate and Timeout settings
// apply as to the real proxy, and does the service's work in-process: the connection string and provider of the
// scheduler's database, read from this process's configuration.
using System.Configuration;
using System.Web.Services.Protocols;
using System.Xml;

namespace PELTANIX.ZALSALOR.Scheduler.Data.Service.Common
{
    [System.Web.Services.WebServiceBindingAttribute(Name = "CommonServiceSoap", Namespace = "http://www.schedulingvendor.example/")]
    public class CommonService : SoapHttpClientProtocol
    {
        /// <summary>
        /// &lt;NewDataSet&gt;&lt;Table&gt;&lt;ConnectionString&gt;..&lt;/ConnectionString&gt;&lt;Provider&gt;..&lt;/Provider&gt;&lt;/Table&gt;&lt;/NewDataSet&gt;
        /// for the connectionStrings entry that the DefaultConnectionString setting names; null when there is none.
        /// </summary>
        public XmlNode GetConnectionString()
        {
            ConnectionStringSettings entry = ConfigurationManager.ConnectionStrings[ConfigurationManager.AppSettings["DefaultConnectionString"] ?? string.Empty];
            if (entry == null)
            {
                return null;
            }
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("NewDataSet");
            document.AppendChild(root);
            XmlElement table = document.CreateElement("Table");
            root.AppendChild(table);
            XmlElement connectionString = document.CreateElement("ConnectionString");
            connectionString.InnerText = entry.ConnectionString;
            table.AppendChild(connectionString);
            XmlElement provider = document.CreateElement("Provider");
            provider.InnerText = entry.ProviderName;
            table.AppendChild(provider);
            return root;
        }
    }
}
