// Stands in for the Tracking web service of the wider product (TrackingService.asmx): its report methods, doing the
// work in-process against the scheduler's database (see TrackingService.cs). The report settings come from the table
// TRK_REPORTSETTINGS of PELTANIX.ZALSALOR.Scheduler.Data/db/reports.sql (the report server's URL and folder, one row a
// distribution).
using System;
using System.Data;
using System.Data.Common;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace PELTANIX.ZALSALOR.Scheduler.Data.Service.Tracking
{
    public partial class TrackingService
    {
        // The template of a report's settings, which ExportPrintReports fills (found by local name) and ReportRender and
        // the report form read. ExportPrintReports works on a detached clone of it, where "/" is the clone's own root:
        // SHOWMESSAGEBOX, USERINTERACTION, REPORTACTION and THROWEXCEPTION are children of the root ("/*[...]"), TYPE,
        // PATH and FILENAME grandchildren ("/*/*[...]").
        private const string ReportSettingsTemplate =
            "<REPORTSETTINGS><SHOWMESSAGEBOX>True</SHOWMESSAGEBOX><USERINTERACTION>True</USERINTERACTION><THROWEXCEPTION/>" +
            "<MESSAGETITLE/><REPORTACTION/><REPORTSERVERURL/><REPORTFOLDER/><REPORTNAME/><REPORTMETHOD/><SHOWGROUPTREEINVIEWER/>" +
            "<PREPROCESSPROCEDURE/><REPORTPROCEDURE/><REPORTDBTABLES/>" +
            "<EXPORT><TYPE/><DESTINATIONTYPE/><PATH/><FILENAME/></EXPORT><PRINT><PRINTERNAME/></PRINT>" +
            "<PARAMETERLIST/></REPORTSETTINGS>";

        // The template of one report parameter, which ExportPrintReports fills and adds to the settings' PARAMETERLIST.
        private const string ReportParameterTemplate =
            "<PARAMETER><PARAMETERNAME/><FIELDNAME/><TYPE/><VALUE/><DATATYPE/><OPERATOR/></PARAMETER>";

        /// <summary>
        /// The report settings template, with the values of the first TRK_REPORTSETTINGS row that condition selects (a
        /// filter such as "DISTRIBUTIONID = 0"; empty for any row) in the elements named as its columns.
        /// </summary>
        public XmlNode GetReportSettings(string condition)
        {
            Database database = SchedulerDatabase();
            DbCommand command = database.GetSqlStringCommand("SELECT * FROM TRK_REPORTSETTINGS");
            DataTable settings = database.ExecuteDataSet(command).Tables[0];
            DataRow[] rows = settings.Select(condition ?? string.Empty);
            XmlNode template = Template(ReportSettingsTemplate);
            if (rows.Length > 0)
            {
                foreach (DataColumn column in settings.Columns)
                {
                    XmlNode element = template.SelectSingleNode("//*[local-name()='" + column.ColumnName.ToUpperInvariant() + "']");
                    if (element != null)
                    {
                        element.InnerText = Convert.ToString(rows[0][column]);
                    }
                }
            }
            return template;
        }

        public XmlNode GetReportParameter()
        {
            return Template(ReportParameterTemplate);
        }

        // PreProcessReport and GetReportData are called only by ExportPrintReports.LoadReport, which nothing calls; what
        // the real service does in them can't be read from any caller.
        public bool PreProcessReport(XmlNode reportSettings)
        {
            throw new NotSupportedException("The report preprocess of the Tracking service is not part of this stand-in.");
        }

        public DataSet GetReportData(XmlNode reportSettings)
        {
            throw new NotSupportedException("The report data of the Tracking service is not part of this stand-in.");
        }
    }
}
