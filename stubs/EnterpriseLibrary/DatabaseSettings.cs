// Stands in for Microsoft.Practices.EnterpriseLibrary.Data.Configuration.DatabaseSettings, the Enterprise Library
// Data Access Block's "dataConfiguration" configuration section (not served as a package). App.config declares it as
// <section name="dataConfiguration" type="Microsoft.Practices.EnterpriseLibrary.Data.Configuration.DatabaseSettings, Stubs" />
// and names the default connection string entry in <dataConfiguration defaultDatabase="NAME" />.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Configuration
{
    public class DatabaseSettings : ConfigurationSection
    {
        public const string SectionName = "dataConfiguration";

        /// <summary>
        /// The name of the connectionStrings entry that DatabaseFactory.CreateDatabase() uses.
        /// </summary>
        [ConfigurationProperty("defaultDatabase", IsRequired = false)]
        public string DefaultDatabase
        {
            get { return (string)this["defaultDatabase"]; }
            set { this["defaultDatabase"] = value; }
        }
    }
}
