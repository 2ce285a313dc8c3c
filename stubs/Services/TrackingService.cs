// Stands in for the Tracking web service of the wider product (TrackingService.asmx), a server that can't be had
// here. It derives from SoapHttpClientProtocol so that the caller's Url, Credentials, PreAuthenticate and Timeout
// settings apply as to the real proxy, and does the service's work in-process against the scheduler's database (the
// connectionStrings entry that the DefaultConnectionString setting names).
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace PELTANIX.ZALSALOR.Scheduler.Data.Service.Tracking
{
    [System.Web.Services.WebServiceBindingAttribute(Name = "TrackingServiceSoap", Namespace = "http://www.schedulingvendor.example/")]
    public partial class TrackingService : SoapHttpClientProtocol
    {
        private static readonly Regex TableName = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$");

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

        // TODO issue 5: the tracking source template (CATEGORYNAME, SUBCATEGORYNAME, CATEGORYTYPE, USERID,
        // DISTRIBUTIONID, APPLICATIONNAME), once the tracking configuration schema exists.
        public XmlNode GetTrackingSource()
        {
            throw new NotImplementedException("TODO issue 5: GetTrackingSource");
        }

        // TODO issue 5: the tracking criteria template (CATEGORYID, SUBCATEGORYID, CATEGORYNAME, SUBCATEGORYNAME,
        // CATEGORYTYPE, STOREDPROCEDURENAME, WHEREQUERY, SUBCATEGORYLAYOUTID, APPLICATIONNAME, USERID).
        public XmlNode GetTrackingCriteria()
        {
            throw new NotImplementedException("TODO issue 5: GetTrackingCriteria");
        }

        // TODO issue 5: tables CATEGORY, SUBCATEGORY, LAYOUT, TABLEFIELD and REPORT of the configured source.
        public DataSet GetTrackingData(XmlNode trackingSource)
        {
            throw new NotImplementedException("TODO issue 5: GetTrackingData");
        }

        // TODO issue 5: the entity data from the procedure that the criteria name, at most recordCount rows, and the
        // count of rows found.
        public DataSet GetTrackingEntityDataAndRecordCount(XmlNode trackingCriteria, ref int recordCount)
        {
            throw new NotImplementedException("TODO issue 5: GetTrackingEntityDataAndRecordCount");
        }
    }
}
