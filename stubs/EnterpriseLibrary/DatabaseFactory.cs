// Stands in for Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory, the Enterprise Library Data Access
// Block's factory (not served as a package). A database is a connectionStrings entry of this process's
// configuration; its providerName is the invariant name of the ADO.NET provider that does the work, as registered
// under system.data/DbProviderFactories (MySqlConnector for MariaDB).
using System;
using System.Configuration;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        /// <summary>
        /// The database named by the dataConfiguration section's defaultDatabase.
        /// </summary>
        public static Database CreateDatabase()
        {
            DatabaseSettings settings = ConfigurationManager.GetSection(DatabaseSettings.SectionName) as DatabaseSettings;
            if (settings == null || string.IsNullOrEmpty(settings.DefaultDatabase))
            {
                throw new ConfigurationErrorsException("The configuration has no " + DatabaseSettings.SectionName + " section with a defaultDatabase.");
            }
            return CreateDatabase(settings.DefaultDatabase);
        }

        /// <summary>
        /// The database of the connectionStrings entry of that name.
        /// </summary>
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings entry = ConfigurationManager.ConnectionStrings[name ?? string.Empty];
            if (entry == null)
            {
                throw new ConfigurationErrorsException("The configuration has no connection string named '" + name + "'.");
            }
            if (string.IsNullOrEmpty(entry.ProviderName))
            {
                throw new ConfigurationErrorsException("The connection string '" + name + "' names no providerName.");
            }
            DbProviderFactory factory = DbProviderFactories.GetFactory(entry.ProviderName);
            return new Database(entry.ConnectionString, entry.ProviderName, factory);
        }
    }
}
