// Stands in for the Tracking web service of the wider product (TrackingService.asmx): its report methods, doing the
// work in-process against the scheduler's database (see TrackingService.cs). The report settings come from the table
// TRK_REPORTSETTINGS of 003_PELTANIXZALSALORSchedulerData/db/reports.sql (the report server's URL and folder, one row a
// distribution).
using System;
using System.Collections.Generic;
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

        /// <summary>
        /// Runs the report's PREPROCESSPROCEDURE (see ReportCommand); true when it ran, so that the report goes on.
        /// </summary>
        public bool PreProcessReport(XmlNode reportSettings)
        {
            Database database = SchedulerDatabase();
            database.ExecuteNonQuery(ReportCommand(database, reportSettings, "PREPROCESSPROCEDURE"));
            return true;
        }

        /// <summary>
        /// The result sets of the report's REPORTPROCEDURE (see ReportCommand), as the tables that REPORTDBTABLES names
        /// (separated by commas; one table REPORT when it names none).
        /// </summary>
        public DataSet GetReportData(XmlNode reportSettings)
        {
            Database database = SchedulerDatabase();
            DbCommand command = ReportCommand(database, reportSettings, "REPORTPROCEDURE");
            List<string> tables = new List<string>();
            foreach (string table in (Element(reportSettings, "REPORTDBTABLES") ?? string.Empty).Split(','))
            {
                if (table.Trim().Length > 0)
                {
                    tables.Add(table.Trim());
                }
            }
            if (tables.Count == 0)
            {
                tables.Add("REPORT");
            }
            DataSet reportData = new DataSet("REPORTDATA");
            database.LoadDataSet(command, reportData, tables.ToArray());
            return reportData;
        }

        /// <summary>
        /// The command of a settings element that holds a stored procedure's name or a query (the layout's procedure or
        /// query, as ExportPrintReports fills it): each parameter of the PARAMETERLIST goes in as @PARAMETERNAME with its
        /// VALUE (the first, for a name given twice, as the two ends of a date range are).
        /// </summary>
        private static DbCommand ReportCommand(Database database, XmlNode reportSettings, string elementName)
        {
            string text = (Element(reportSettings, elementName) ?? string.Empty).Trim();
            DbCommand command = text.IndexOfAny(new[] { ' ', '\t', '\r', '\n' }) < 0 ? database.GetStoredProcCommand(text) : database.GetSqlStringCommand(text);
            command.CommandTimeout = 0;
            List<string> names = new List<string>();
            foreach (XmlNode parameter in reportSettings.SelectNodes("//*[local-name()='PARAMETERLIST']/*[local-name()='PARAMETER']"))
            {
                XmlNode name = parameter.SelectSingleNode("*[local-name()='PARAMETERNAME']");
                XmlNode value = parameter.SelectSingleNode("*[local-name()='VALUE']");
                if (name != null && name.InnerText.Trim().Length > 0 && !names.Contains(name.InnerText.Trim().ToUpperInvariant()))
                {
                    names.Add(name.InnerText.Trim().ToUpperInvariant());
                    database.AddInParameter(command, "@" + name.InnerText.Trim(), DbType.String, value == null ? null : value.InnerText);
                }
            }
            return command;
        }
    }
}
