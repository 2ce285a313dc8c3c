// Stands in for the Tracking web service of the wider product (TrackingService.asmx), a server that can't be had
// here. It has the members of the service's proxy that the callers set (Url, Credentials, PreAuthenticate, Timeout)
// but not the proxy's base class SoapHttpClientProtocol: under Mono, constructing one switches the process to
// System.Web's configuration system, which outside the program's own executable (in a test host) no longer finds the
// application's settings. It does the service's work in-process against the scheduler's database (the
// connectionStrings entry that the DefaultConnectionString setting names).
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace PELTANIX.ZALSALOR.Scheduler.Data.Service.Tracking
{
    public partial class TrackingService
    {
        private static readonly Regex TableName = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$");

        public TrackingService()
        {
            Timeout = 100000;
        }

        public string Url { get; set; }

        public ICredentials Credentials { get; set; }

        public bool PreAuthenticate { get; set; }

        /// <summary>
        /// Milliseconds; -1 for no limit.
        /// </summary>
        public int Timeout { get; set; }

        private static Database SchedulerDatabase()
        {
            return DatabaseFactory.CreateDatabase(ConfigurationManager.AppSettings["DefaultConnectionString"]);
        }

        /// <summary>
        /// The rows of a list control's source: source is a stored procedure when sourceType is PROCEDURE,
        /// STOREDPROCEDURE or SP, a table when it is TABLE, and otherwise a query.
        /// </summary>
        public DataSet GetListData(string source, string sourceType)
        {
            Database database = SchedulerDatabase();
            DbCommand command;
            string type = (sourceType ?? string.Empty).Trim().ToUpperInvariant();
            if (type == "PROCEDURE" || type == "STOREDPROCEDURE" || type == "SP")
            {
                command = database.GetStoredProcCommand(source.Trim());
            }
            else if (type == "TABLE")
            {
                if (!TableName.IsMatch(source.Trim()))
                {
                    throw new ArgumentException("Not a table name: " + source, "source");
                }
                command = database.GetSqlStringCommand("SELECT * FROM " + source.Trim());
            }
            else
            {
                command = database.GetSqlStringCommand(source);
            }
            command.CommandTimeout = 0;
            return database.ExecuteDataSet(command);
        }

        // The templates of a tracking source and of tracking criteria: the callers fill their elements, found by local
        // name (CommonData.GetConfiguredTrackingSource and ConfigureTrackingCriteria; ExportExcelXLSX sets the SP times).
        private const string TrackingSourceTemplate =
            "<TRACKINGSOURCE><CATEGORYNAME/><SUBCATEGORYNAME/><CATEGORYTYPE/><USERID/><DISTRIBUTIONID/><APPLICATIONNAME/></TRACKINGSOURCE>";

        private const string TrackingCriteriaTemplate =
            "<TRACKINGCRITERIA><CATEGORYID/><SUBCATEGORYID/><CATEGORYNAME/><SUBCATEGORYNAME/><CATEGORYTYPE/><STOREDPROCEDURENAME/>" +
            "<WHEREQUERY/><SUBCATEGORYLAYOUTID/><APPLICATIONNAME/><USERID/><SPSTARTDATETIME/><SPENDDATETIME/></TRACKINGCRITERIA>";

        /// <summary>
        /// The tables of a subcategory's configuration, in the order USP_SCH_TRK_GET_TrackingData gives them.
        /// </summary>
        private static readonly string[] TrackingDataTables = { "CATEGORY", "SUBCATEGORY", "LAYOUT", "TABLEFIELD", "REPORT" };

        public XmlNode GetTrackingSource()
        {
            return Template(TrackingSourceTemplate);
        }

        public XmlNode GetTrackingCriteria()
        {
            return Template(TrackingCriteriaTemplate);
        }

        /// <summary>
        /// The configuration of the subcategory that the source names (CATEGORYNAME, SUBCATEGORYNAME, CATEGORYTYPE): tables
        /// CATEGORY, SUBCATEGORY, LAYOUT, TABLEFIELD and REPORT.
        /// </summary>
        public DataSet GetTrackingData(XmlNode trackingSource)
        {
            Database database = SchedulerDatabase();
            DbCommand command = database.GetStoredProcCommand("USP_SCH_TRK_GET_TrackingData");
            command.CommandTimeout = 0;
            database.AddInParameter(command, "@aCategoryName", DbType.String, Element(trackingSource, "CATEGORYNAME"));
            database.AddInParameter(command, "@aSubCategoryName", DbType.String, Element(trackingSource, "SUBCATEGORYNAME"));
            database.AddInParameter(command, "@aCategoryType", DbType.String, Element(trackingSource, "CATEGORYTYPE"));
            DataSet trackingData = new DataSet("TRACKINGDATA");
            database.LoadDataSet(command, trackingData, TrackingDataTables);
            return trackingData;
        }

        /// <summary>
        /// The entity data that the criteria select (USP_TRK_GET_TrackingEntityData runs the criteria's procedure with its
        /// WHEREQUERY), at most recordCount rows of it (all when recordCount is not positive); recordCount returns the
        /// number of rows found.
        /// </summary>
        public DataSet GetTrackingEntityDataAndRecordCount(XmlNode trackingCriteria, ref int recordCount)
        {
            Database database = SchedulerDatabase();
            DbCommand command = database.GetStoredProcCommand("USP_TRK_GET_TrackingEntityData");
            command.CommandTimeout = 0;
            database.AddInParameter(command, "@aXmlString", DbType.String, trackingCriteria.OuterXml);
            DataTable entity = new DataTable("ENTITY");
            int found = 0;
            using (IDataReader reader = database.ExecuteReader(command))
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    entity.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                }
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    if (recordCount <= 0 || found < recordCount)
                    {
                        reader.GetValues(values);
                        entity.Rows.Add(values);
                    }
                    found++;
                }
            }
            recordCount = found;
            DataSet entityData = new DataSet("TRACKINGENTITYDATA");
            entityData.Tables.Add(entity);
            return entityData;
        }

        private static XmlNode Template(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        private static string Element(XmlNode node, string localName)
        {
            XmlNode element = node.SelectSingleNode("//*[local-name()='" + localName + "']");
            return element == null ? null : element.InnerText;
        }
    }
}
