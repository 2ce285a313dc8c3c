/*
 * Runs one scheduled report job step: it produces a report file from saved step settings and then
 * delivers it to a disk folder, by email, over FTP or to a printer. ExportReports loads a Crystal
 * .rpt file, binds the main and subreport tables that the database procedures return, fills its
 * parameters and exports to disk before delivery. ExportReport fills a cloned report-settings XML
 * template from category, layout and report metadata, builds its PARAMETERLIST, and renders
 * through a ReportViewer server report. ExportGRNetReport builds a flat parameter XML and a
 * properties XML instead, then calls a report form by reflection and sends the file that form
 * wrote. Settings and parameter templates are cached process-wide under application cache keys and
 * cloned for each use. Saved DATETIME values are turned into worded operators and MM/dd/yyyy
 * dates, including today-relative ranges.
 */
using System;
using System.Collections.Generic;

using PELTANIX.ZALSALOR.Scheduler.Types;
using System.Configuration;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Cryptography;
using System.Web.SessionState;
using System.Management;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Xml;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OracleClient;
using System.Data;
using Microsoft.Reporting.WebForms;
using System.IO;
using PELTANIX.ZALSALOR.ReportViewer.Web.HelperClasses;


namespace PELTANIX.ZALSALOR.Scheduler.Data
{
    /// <summary>
    /// Each instance holds its own CommonData helpers and the upper-cased connection type. The
    /// constructor must have run before any query, because GetOrderByString and the parameter
    /// methods compare against connectionType.
    /// </summary>
    class ExportPrintReports
    {
        #region Variable Declaration

        /// <summary>
        /// Main helper for ad hoc queries, file-name and extension checks, printer lookup and error
        /// logging. It is shared by every method of the instance.
        /// </summary>
        CommonData ObjCommonData = new CommonData();
        /// <summary>
        /// Set once in the constructor. GetOrderByString and the parameter methods compare it
        /// against the ConenctionType enum names, so it must hold exactly ORACLE or SQLSERVER to
        /// pick those branches.
        /// </summary>
        string connectionType = string.Empty;
        /// <summary>
        /// Used only for the detailed-log entries written by ExportReport, and only when
        /// hc_DetailedLog is "1".
        /// </summary>
        CommonData mObjCommonData = new CommonData();
        /// <summary>
        /// Detailed logging is on only when HC_DetailedLog is exactly "1".
        /// </summary>
        public string hc_DetailedLog = ((ConfigurationManager.AppSettings["HC_DetailedLog"] != null) && Convert.ToString(ConfigurationManager.AppSettings["HC_DetailedLog"]).Equals("1")) ? "1" : "0";
        #endregion

        #region Constructor

        /// <summary>
        /// Every instance repeats the configuration read and the cache checks, so the
        /// ConnectionType setting must exist in any process that creates this class.
        /// </summary>
        public ExportPrintReports()
        {
            // Throws at construction if the ConnectionType app setting is missing. The value is
            // upper-cased to match the enum names compared in the queries.
            connectionType = System.Configuration.ConfigurationManager.AppSettings["ConnectionType"].ToUpper();

            // Seeds the shared cache with the distribution and user ids only if they are absent,
            // so the first instance decides the values.
            if (PELTANIX.ZALSALOR.Cache.ApplicationCache.GetObject("DISTRIBUTIONID") == null)
            {
                PELTANIX.ZALSALOR.Cache.ApplicationCache.AddObject("DISTRIBUTIONID", CommonData.DISTRIBUTIONID);
            }
            if (PELTANIX.ZALSALOR.Cache.ApplicationCache.GetObject("USERID") == null)
            {
                PELTANIX.ZALSALOR.Cache.ApplicationCache.AddObject("USERID", CommonData.USERID);
            }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Crystal Reports path. It looks up the report folder and file name, settles the output
        /// file name, runs the step's preprocessor, binds main and subreport data, sets parameters,
        /// exports to disk and then delivers by destination type. Whatever fails is passed on to
        /// the caller, and the finally block still closes and disposes the loaded report document.
        /// </summary>
        public void ExportReports(JobStepsType aJobStep)
        {
            DataTable dtReportResults = new DataTable();
            DataSet ds = new DataSet();
            DataTable dtSubReportResults = new DataTable();
            string storedProc = string.Empty;
            string connectionType = string.Empty;
            string orderByFields = string.Empty;
            string strSQLCommand = string.Empty;
            string strReportPath = string.Empty;
            string strReportName = string.Empty;
            string strFullFileName = string.Empty;
            DataTable dsParams;
            string paramName = string.Empty;
            int subreportID = 0;
            CrystalDecisions.CrystalReports.Engine.Subreports rptSubreports;
            ReportDocument report = null;
            try
            {
                
                DataSet dsRptPath = new DataSet();
                strSQLCommand = string.Empty;
                // Reads the report folder only for distribution 1. If the query returns no row or
                // more than one, strReportPath stays empty, and the path built later becomes a
                // backslash followed by the file name.
                strSQLCommand = "SELECT Value FROM SYSTEM WHERE UPPER(Property) = 'REPORT PATH' AND DistributionId = 1";
                dsRptPath = ObjCommonData.GetDataSet(strSQLCommand);
                if (dsRptPath != null && dsRptPath.Tables.Count > 0)
                {
                    if (dsRptPath.Tables[0].Rows.Count == 1)
                        strReportPath = dsRptPath.Tables[0].Rows[0][0].ToString();
                }

                DataSet dsRptName = new DataSet();
                strSQLCommand = string.Empty;
                // The step's ProcessId is used as the report id here. When no row or several rows
                // come back, strReportName stays empty and loading the .rpt file later fails.
                strSQLCommand = "SELECT ReportFileName FROM CSSIGRREPORTS WHERE Reportid  = " + aJobStep.ProcessId;
                dsRptName = ObjCommonData.GetDataSet(strSQLCommand);
                if (dsRptName != null && dsRptName.Tables.Count > 0)
                {
                    if (dsRptName.Tables[0].Rows.Count == 1)
                    {
                        strReportName = dsRptName.Tables[0].Rows[0]["ReportFileName"].ToString();
                    }
                }

                // Disk uses the configured folder with the process name. Other destinations render
                // into the temp folder and are delivered from there.
                if (aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.Disk.ToString().ToUpper())
                {
                    // For disk output the folder is read from the step's Source XML, and the
                    // process name is passed with it to CheckFileName to make the final name.
                    Disk objDisk = new Disk();
                    objDisk = objDisk.ReadDisktypeXMl(aJobStep.Source);
                    strFullFileName = objDisk.PathName;
                    strFullFileName = ObjCommonData.CheckFileName(strFullFileName, aJobStep.ProcessName);
                }
                else
                    strFullFileName = Path.GetTempPath() + aJobStep.ProcessName + "_" + string.Format("{0:MMddyyyyhhmmssfff}", DateTime.Now) + ".pdf";


                // Before this call a non-disk name has the form ProcessName_MMddyyyyhhmmssfff.pdf.
                // For example, process Daily run at 3:05:09.123 in the afternoon has the time
                // digits 030509123, because hh is a 12-hour clock. The extension is settled after
                // both branches, so disk and temp names both pass the output-format check.
                strFullFileName = ObjCommonData.CheckFileExtension(strFullFileName, aJobStep.OutputFormatName);

                // The preprocessor must run before the results are read, because the results
                // procedure depends on what it prepares.
                RunPreProcessor(aJobStep.StepId);
                // These main rows come back already sorted when the database supplies order-by
                // fields for the step, so the report gets them in that order.
                dtReportResults = GetReportResults(aJobStep.StepId);

                // The folder and file name are joined with one backslash. For example, folder
                // Reports and name Sales give Reports\Sales.rpt. A folder value that already ends
                // in a backslash gets a second one.
                strReportPath = strReportPath + @"\" + strReportName + ".rpt";
                report = new ReportDocument();
                report.Load(strReportPath);
                // rptSubreports and report.Subreports come from the same loaded document. The loop
                // below reads names from one and sets data on the other through the same index i,
                // so both must list subreports in the same order.
                rptSubreports = report.Subreports;
                // The main table is bound before Refresh. Subreport tables are bound afterwards,
                // one by one in the loop.
                report.SetDataSource(dtReportResults);
                report.Refresh();

                for (int i = 0; i < report.Subreports.Count; i++)
                {
                    strSQLCommand = string.Empty;
                    // Each subreport is matched to its database report by file name under this
                    // parent report. Exactly one match is assumed, and a missing match throws on
                    // Rows[0].
                    strSQLCommand = "SELECT ReportID FROM CSSIGRREPORTS WHERE UPPER(ReportFileName) = '" + rptSubreports[i].Name.ToUpper().ToString().Replace("'", "''") + "' AND ParentReportID = "+ aJobStep.ProcessId;
                    ds = new DataSet();
                    ds = ObjCommonData.GetDataSet(strSQLCommand); 
                    // Convert.ToInt32 accepts the ReportID column whatever numeric type the
                    // provider returns, for example a decimal from an Oracle NUMBER column.
                    subreportID = Convert.ToInt32(ds.Tables[0].Rows[0][0]);                 
                    // Subreport rows are fetched per subreport id and for the same step, so each
                    // subreport sees data that the same preprocessor run prepared.
                    dtSubReportResults = GetSubReportResults(subreportID, aJobStep.StepId);
                    report.Subreports[i].SetDataSource(dtSubReportResults);

                }

                // Saved parameters for the step are matched to the report's parameters by
                // ParamName. ParamString holds each value as text, which is converted to the kind
                // the report parameter declares.
                dsParams = GetReportParameters(aJobStep.StepId);
                // Only parameters with a saved non-empty ParamString get a value, and only number,
                // string and date kinds are handled. Other kinds stay unset.
                foreach (ParameterField pm in report.ParameterFields)
                {
                    paramName = pm.Name;

                    DataView dvRptParams = dsParams.DefaultView;
                    // Single quotes in the parameter name are doubled so that the RowFilter
                    // expression stays valid. For example, a'b becomes a''b inside the quoted
                    // literal.
                    dvRptParams.RowFilter = string.Format("ParamName = '{0}'", paramName.Replace("'","''"));
                    // ToTable copies the matching rows, so dtRptParam keeps its rows after the
                    // next loop pass overwrites the shared view's filter.
                    DataTable dtRptParam = dvRptParams.ToTable();
                    if (dtRptParam != null && dtRptParam.Rows.Count > 0)
                    {
                        // Only the first matching row is used, so a duplicate saved row for the
                        // same name is ignored.
                        if (Convert.ToString(dtRptParam.Rows[0]["ParamString"]) != string.Empty)
                        {
                            if (pm.ParameterValueType == ParameterValueKind.NumberParameter)
                                pm.CurrentValues.AddValue(Convert.ToDouble(dtRptParam.Rows[0]["ParamString"]));
                            else if (pm.ParameterValueType == ParameterValueKind.StringParameter)
                                pm.CurrentValues.AddValue(Convert.ToString(dtRptParam.Rows[0]["ParamString"]));
                            else if (pm.ParameterValueType == ParameterValueKind.DateParameter)
                            {
                                // Convert.ToDateTime also parses with the current culture. A date
                                // saved in another order, such as day before month, may be read
                                // wrongly or throw.
                                pm.CurrentValues.AddValue(Convert.ToDateTime(dtRptParam.Rows[0]["ParamString"]));
                            }
                        }

                    }

                }
               

                ExportOptions rptOptions = report.ExportOptions;
                DiskFileDestinationOptions dfoPDFOptions = new DiskFileDestinationOptions();

                // Format names are compared in upper case. PDF and EXCEL map to their export
                // types, and every other value, including an empty name, exports as a Word
                // document.
                if (aJobStep.OutputFormatName.ToUpper() == CommonData.OutputFormat.PDF.ToString().ToUpper())
                    rptOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                else if (aJobStep.OutputFormatName.ToUpper() == CommonData.OutputFormat.EXCEL.ToString().ToUpper())
                    rptOptions.ExportFormatType = ExportFormatType.Excel;
                else
                    rptOptions.ExportFormatType = ExportFormatType.WordForWindows;
                
                // The export target is the file name settled above. The email branch reads it back
                // from these options and FTP uses strFullFileName, which hold the same string.
                dfoPDFOptions.DiskFileName = strFullFileName;

                rptOptions.DestinationOptions = dfoPDFOptions;
                rptOptions.ExportDestinationType = ExportDestinationType.DiskFile;

                // The report is always exported to disk first, even for printing, so email and FTP
                // can send the file that was written.
                report.Export();

                if (aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.Email.ToString().ToUpper())
                {
                    SendEmailData objSendEmail = new SendEmailData(); 
                    objSendEmail.SendMail(aJobStep.Source, dfoPDFOptions.DiskFileName);
                }
                else if (aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.Print.ToString().ToUpper())
                {
                    PELTANIX.ZALSALOR.Scheduler.Types.Printer objPrinter = new PELTANIX.ZALSALOR.Scheduler.Types.Printer();
                    objPrinter = objPrinter.ReadPrintertypeXMl(aJobStep.Source);

                    // If CheckPrinterExists returns an empty string, the report keeps the printer
                    // already set in its own print options.
                    objPrinter.PrinterName = ObjCommonData.CheckPrinterExists(objPrinter.PrinterName);

                    if (objPrinter.PrinterName != string.Empty)
                        report.PrintOptions.PrinterName = objPrinter.PrinterName;

                    // Prints one copy of pages 1 to 100, collated, so longer reports are cut off.
                    report.PrintToPrinter(1,true , 1, 100);
                }
                else if (aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.FTP.ToString().ToUpper())
                {
                    // FTP sends the same file that Export has just written to disk.
                    FTPData ftpData = new FTPData();
                    ftpData.SendToFTP(strFullFileName, aJobStep);
                    ftpData = null;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                // report is still null only if something failed before the document was created.
                // Close and Dispose then release the loaded .rpt even when export or delivery
                // threw.
                if (report != null)
                {
                    report.Close();
                    report.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs USP_SCH_RunPreProcessor for the step through the database named by
        /// CommonData.mConStringName. The row count it returns is not used, and any database error
        /// goes back up to ExportReports, which stops before reading results.
        /// </summary>
        public void RunPreProcessor(long aStepID)
        {
            string storedProc = "";
            DataSet ds = null;
            DataSet dsc = new DataSet();
            try
            {
                string strStoredProc = "USP_SCH_RunPreProcessor";
                Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbCmd = db.GetStoredProcCommand(strStoredProc);
                // A timeout of 0 means no limit, so a long preprocessor is never cancelled by
                // ADO.NET.
                dbCmd.CommandTimeout = 0;
                // Oracle takes an OracleParameter named without the @ prefix: a 10-digit input
                // number that may be null, with no precision, scale or source column. SQL Server
                // takes @aStepId as Int32, so a step id above Int32 range fails when the value is
                // converted.
                if (CommonData.IsDataBaseOracle)
                {                   
                    dbCmd.Parameters.Add(new OracleParameter("aStepId", OracleType.Number, 10, System.Data.ParameterDirection.Input, true,
                    0, 0, "", System.Data.DataRowVersion.Default, aStepID));
                }
                else
                {
                    db.AddInParameter(dbCmd, "@aStepId", System.Data.DbType.Int32, aStepID);
                 }
               
                int val = db.ExecuteNonQuery(dbCmd);

            }
            catch (Exception sqlException)
            {
                throw sqlException;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Produces the main report table for a step. The sort text from GetOrderByString is
        /// applied through a DataView, so sorting happens in memory rather than in the procedure.
        /// </summary>
        public DataTable GetReportResults(long aStepID)
        {
            string storedProc = "USP_SCH_GetMainReportResults";
            DataSet dsPr = new DataSet( );
            DataTable dtReportResults = new DataTable();
            string orderByFields = string.Empty;
            try
            {
                if (CommonData.IsDataBaseOracle)
                {
                    

                }
                else
                {

                }
                orderByFields = GetOrderByString(aStepID);
                dtReportResults = dsPr.Tables[0];

                // The sort comes from a database function. When it returns empty, the row order
                // from the procedure is kept.
                if (orderByFields != string.Empty)
                {
                    DataView dv = dtReportResults.DefaultView;
                    // DataView.Sort expects a column list such as "Name ASC, Amount DESC". The
                    // function's text must therefore name columns that exist in the result table,
                    // or setting Sort throws. ToTable then copies the rows in the sorted order.
                    dv.Sort = orderByFields;
                    dtReportResults = dv.ToTable();
                }

             return dtReportResults;   
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Asks the scalar function UFN_SCH_GetOrderByFields for the step's sort text. Oracle needs
        /// FROM dual for a scalar select, and SQL Server needs the dbo schema prefix to call a
        /// scalar function.
        /// </summary>
        private string GetOrderByString(long aStepID)
        {
            string strSql = string.Empty;
            DataSet ds = null;

            // Any connection type other than ORACLE uses the SQL Server form. For example, step 42
            // gives SELECT dbo.UFN_SCH_GetOrderByFields(42).
            if (connectionType == CommonData.ConenctionType.ORACLE.ToString())
                strSql = "SELECT UFN_SCH_GetOrderByFields(" + aStepID + ") from dual";
            else
               strSql = "SELECT dbo.UFN_SCH_GetOrderByFields(" + aStepID + ")";

            ds = ObjCommonData.GetDataSet(strSql);
            // A DBNull result converts to an empty string, which GetReportResults treats the same
            // as no sort at all.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return Convert.ToString(ds.Tables[0].Rows[0][0]);
            }
            else
                return string.Empty;
           
        }

        
        /// <summary>
        /// Returns the saved parameter rows for a step. When the data set holds no table, it
        /// returns an empty table with no columns.
        /// </summary>
        public DataTable GetReportParameters(long aStepID)
        {
            string storedProc = "USP_SCH_GetReportParameters";
            DataSet ds = new DataSet();
            DataTable dtParams = new DataTable();
            string orderByFields = string.Empty;
            try
            {
                if (CommonData.IsDataBaseOracle)
                {
                    
                }
                else if (connectionType == CommonData.ConenctionType.SQLSERVER.ToString())
                {
                    
                }

                if (ds != null && ds.Tables.Count > 0)
                    dtParams = ds.Tables[0];

                return dtParams; ;    
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Returns the first table of rows for one subreport and one step. ExportReports binds that
        /// table directly to the matching subreport.
        /// </summary>
        public DataTable GetSubReportResults(int aReportID, long aStepID)
        {
            string storedProc = "USP_SCH_GetSubReportResults";
            DataSet ds = new DataSet();
            DataTable dtReportResults = new DataTable();
            string orderByFields = string.Empty;
            try
            {
                if (CommonData.IsDataBaseOracle)
                {
                    
                }
                else if (connectionType == CommonData.ConenctionType.SQLSERVER.ToString())
                {
                   
                }
                dtReportResults = ds.Tables[0];
              
                return dtReportResults; ;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Report-viewer path. It clones the settings template, fills report, layout, action, type,
        /// file name, path and printer nodes from the UI metadata and the job step, rebuilds
        /// PARAMETERLIST, renders through the server report, and then writes or delivers the bytes.
        /// Any failure is logged with the step id and name, then passed on to the caller.
        /// </summary>
        public void ExportReport(JobStepsType aJobStep)
        {
            if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> ExportPrintReports - ExportReport : ", "Started");
            string strOriginalSetting = string.Empty;
            string strCategory = string.Empty;
            string strSubCategoryName = string.Empty;
            string strPath = string.Empty;

            int intCategoryID = 0;
            int intSubCategoryID = 0;
            int intSubCategoryLayoutID = 0;

            try
            {
                // The condition only matters on the call that first fills the cache. For example,
                // a distribution id of 5 gives the text "DISTRIBUTIONID = 5".
                string strDistributionID = "DISTRIBUTIONID = " + CommonData.DISTRIBUTIONID;

                XmlNode xnReportSettings = GetReportSettings(strDistributionID);

                XmlNode xnMsgTitle = xnReportSettings.SelectSingleNode("//*[local-name()='MESSAGETITLE']");
                strOriginalSetting = (xnMsgTitle != null) ? xnMsgTitle.InnerText : string.Empty;

                XmlNode xnShowMessageBox = xnReportSettings.SelectSingleNode("//*[local-name()='SHOWMESSAGEBOX']");
                // The service runs unattended, so message boxes and user interaction are turned
                // off before rendering. These nodes must exist in the template, or this line
                // throws.
                xnShowMessageBox.InnerXml = "False";
                //In case of FTP/Email , it is used to Stream HRef property to browser so setting it as false
                XmlNode xnUserInteraction = xnReportSettings.SelectSingleNode("//*[local-name()='USERINTERACTION']");
                xnUserInteraction.InnerXml = "False";

                CommonData objCommonData = new CommonData();
                DataSet dsCatSubCat = new DataSet();
                // Column 0 is taken as the category and column 1 as the subcategory name. With no
                // row both stay empty, and GetUserInterfaceData is then asked for empty names.
                dsCatSubCat = objCommonData.GetCategorySubCategory(aJobStep.StepId);
                if (dsCatSubCat != null && dsCatSubCat.Tables.Count > 0 && dsCatSubCat.Tables[0].Rows.Count > 0)
                {
                    strCategory = Convert.ToString(dsCatSubCat.Tables[0].Rows[0][0]);
                    strSubCategoryName = Convert.ToString(dsCatSubCat.Tables[0].Rows[0][1]);
                }

                if (hc_DetailedLog.Equals("1"))
                {
                    mObjCommonData.LogActivity("HC-Log -> ExportPrintReports - ExportReport : Category -", strCategory);
                    mObjCommonData.LogActivity("HC-Log -> ExportPrintReports - ExportReport : subCategoryName -", strSubCategoryName);
                }
                // The returned set is read through the named tables CATEGORY, SUBCATEGORY, LAYOUT,
                // REPORT and TABLEFIELD. ConstructReportParameters reads TABLEFIELD and REPORT
                // from the same set later.
                DataSet ds = CommonData.GetUserInterfaceData(strCategory, strSubCategoryName, CommonData.CategoryType.Report.ToString());

                if (ds != null && ds.Tables.Count > 0)
                {
                    // This assumes the UI data has at least one CATEGORY and SUBCATEGORY row and a
                    // layout named SearchCriteriaLayout. An empty result throws here.
                    DataRow drCategory = ds.Tables["CATEGORY"].Rows[0];
                    DataRow drSubCategory = ds.Tables["SUBCATEGORY"].Rows[0];

                    intCategoryID = Convert.ToInt32(drCategory["CATEGORYID"]);
                    intSubCategoryID = Convert.ToInt32(drSubCategory["SUBCATEGORYID"]);

                    //get the layout info for search criteria
                    DataRow[] foundRows = ds.Tables["LAYOUT"].Select(string.Format("LAYOUTDESCRIPTION='{0}'","SearchCriteriaLayout"));
                    DataRow drLayoutInfo = foundRows[0];

                    // This layout id picks the layout row used below and also filters TABLEFIELD
                    // in ConstructReportParameters. It stays 0 when the data set had no tables.
                    intSubCategoryLayoutID =Convert.ToInt32(drLayoutInfo["SUBCATEGORYLAYOUTID"].ToString());
                }

                // This runs even when the earlier check found no tables, so a null or empty data
                // set fails here.
                DataTable dtReport = ds.Tables["REPORT"];

                // Report nodes are filled only when there is exactly one REPORT row. With zero or
                // several rows, the template's own values for these three nodes are kept.
                if (dtReport.Rows != null && dtReport.Rows.Count == 1)
                {
                    DataRow drReport = dtReport.Rows[0];

                    XmlNode xnReportName = xnReportSettings.SelectSingleNode("//*[local-name()='REPORTNAME']");
                    // A DBNull or blank FILENAME clears the node. Otherwise the trimmed value is
                    // written, and the same rule applies to REPORTMETHOD just below.
                    if (xnReportName != null)
                        xnReportName.InnerXml = !(drReport["FILENAME"] == System.DBNull.Value || (drReport["FILENAME"]).ToString().Trim().Length <= 0) ? (drReport["FILENAME"]).ToString().Trim()
                                          : string.Empty;

                    XmlNode xnReportMethod = xnReportSettings.SelectSingleNode("//*[local-name()='REPORTMETHOD']");
                    if (xnReportMethod != null)
                        xnReportMethod.InnerXml = !(drReport["REPORTMETHODDESCRIPTION"] == System.DBNull.Value || (drReport["REPORTMETHODDESCRIPTION"]).ToString().Trim().Length <= 0) ? (drReport["REPORTMETHODDESCRIPTION"]).ToString().Trim()
                                            : string.Empty;



                    XmlNode xnShowGroupTreeInViewer = xnReportSettings.SelectSingleNode("//*[local-name()='SHOWGROUPTREEINVIEWER']");
                    // A blank SHOWGROUPTREEINVIEWER falls back to "0", while the two nodes above
                    // fall back to an empty string.
                    if (xnShowGroupTreeInViewer != null)
                        xnShowGroupTreeInViewer.InnerXml = !(drReport["SHOWGROUPTREEINVIEWER"] == System.DBNull.Value || (drReport["SHOWGROUPTREEINVIEWER"]).ToString().Trim().Length <= 0) ? (drReport["SHOWGROUPTREEINVIEWER"]).ToString().Trim()
                                            : "0"; //false
                }
                
                DataTable dtLayout = ds.Tables["LAYOUT"];
                //find the layout for the search criteria layout
                DataRow[] foundSearchCriteriaLayout = dtLayout.Select(string.Format("SUBCATEGORYLAYOUTID={0}",intSubCategoryLayoutID));
                // This looks the layout up again by its id, which gives the same row the
                // description search found above. Its procedure and table columns feed the next
                // three nodes.
                DataRow drSearchCriteriaLayout = foundSearchCriteriaLayout[0];

                XmlNode xnPreprocessProcedure = xnReportSettings.SelectSingleNode("//*[local-name()='PREPROCESSPROCEDURE']");
                if (xnPreprocessProcedure != null)
                {
                    // A stored procedure name is preferred over query text. If both are blank, the
                    // node keeps whatever the template held.
                    if (drSearchCriteriaLayout["PREPROCESSSP"] != System.DBNull.Value && (drSearchCriteriaLayout["PREPROCESSSP"]).ToString().Trim().Length > 0)
                        xnPreprocessProcedure.InnerXml = (drSearchCriteriaLayout["PREPROCESSSP"]).ToString().Trim() ;
                    else if (drSearchCriteriaLayout["PREPROCESSQUERY"] != System.DBNull.Value && (drSearchCriteriaLayout["PREPROCESSQUERY"]).ToString().Trim().Length > 0)
                        xnPreprocessProcedure.InnerXml = (drSearchCriteriaLayout["PREPROCESSQUERY"]).ToString().Trim() ;                   
                }

                XmlNode xnReportProcedure = xnReportSettings.SelectSingleNode("//*[local-name()='REPORTPROCEDURE']");
                if (xnReportProcedure != null)
                {
                    // STOREDPROCEDURENAME is preferred over SELECTQUERY in the same way. When both
                    // are blank, the template's REPORTPROCEDURE is kept.
                    if (drSearchCriteriaLayout["STOREDPROCEDURENAME"] != System.DBNull.Value && (drSearchCriteriaLayout["STOREDPROCEDURENAME"]).ToString().Trim().Length > 0)
                        xnReportProcedure.InnerXml = (drSearchCriteriaLayout["STOREDPROCEDURENAME"]).ToString().Trim() ;
                    else if (drSearchCriteriaLayout["SELECTQUERY"] != System.DBNull.Value && (drSearchCriteriaLayout["SELECTQUERY"]).ToString().Trim().Length > 0)
                        xnReportProcedure.InnerXml = (drSearchCriteriaLayout["SELECTQUERY"]).ToString().Trim() ;
                }

                XmlNode xnLoadTables = xnReportSettings.SelectSingleNode("//*[local-name()='REPORTDBTABLES']");
                if (xnLoadTables != null)
                {
                    // REPORTDBTABLES has no fallback column. It is copied only when it is not
                    // blank.
                    if (drSearchCriteriaLayout["REPORTDBTABLES"] != System.DBNull.Value && (drSearchCriteriaLayout["REPORTDBTABLES"]).ToString().Trim().Length > 0)
                        xnLoadTables.InnerXml = (drSearchCriteriaLayout["REPORTDBTABLES"]).ToString().Trim();
                }

                XmlNode xnReportAction = xnReportSettings.SelectSingleNode("//*[local-name()='REPORTACTION']");
                // Show is the default action. The Print branch below replaces it with Print.
                if (xnReportAction != null)
                    xnReportAction.InnerXml = "Show";
                XmlNode xnType = xnReportSettings.SelectSingleNode("//*[local-name()='TYPE']");
                if (xnType != null)
                    xnType.InnerXml = aJobStep.OutputFormatName; 

                XmlNode xnFilename = xnReportSettings.SelectSingleNode("//*[local-name()='FILENAME']");
                // Appends a timestamp to the process name so that repeated runs do not overwrite
                // each other. Note that hh is a 12-hour clock.
                if (xnFilename != null)
                    xnFilename.InnerXml = aJobStep.ProcessName + "_" + string.Format("{0:MMddyyyyhhmmssfff}", DateTime.Now);


                string filePath = string.Empty;
                // Disk output uses the folder from the step's Source XML. Email and FTP use the
                // temp folder, and the file there is what gets sent.
                if (aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.Disk.ToString().ToUpper())
                {
                    Disk objDisk = new Disk();
                    objDisk = objDisk.ReadDisktypeXMl(aJobStep.Source);
                    filePath = objDisk.PathName;
                }
                else
                    filePath = Path.GetTempPath();

                XmlNode xnPckPath = xnReportSettings.SelectSingleNode("//*[local-name()='PATH']");
                // PATH is read back further down to build the output file name, so the value
                // written here decides where the bytes go.
                if (xnPckPath != null)
                    xnPckPath.InnerXml = filePath;

                // Print only switches the action to Print and sets the printer. No file is written
                // for this destination further down.
                if (aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.Print.ToString().ToUpper())
                {
                    PELTANIX.ZALSALOR.Scheduler.Types.Printer objPrinter = new PELTANIX.ZALSALOR.Scheduler.Types.Printer();
                    objPrinter = objPrinter.ReadPrintertypeXMl(aJobStep.Source);
                    // The printer named in the step's Source XML is checked against the machine
                    // before it is written into the settings.
                    objPrinter.PrinterName = ObjCommonData.CheckPrinterExists(objPrinter.PrinterName);

                    if (xnReportAction != null)
                        xnReportAction.InnerXml = "Print";

                    XmlNode xnDefPrinterName = xnReportSettings.SelectSingleNode("//*[local-name()='PRINTERNAME']");
                    // Whatever CheckPrinterExists returns is written unchanged, including an empty
                    // string.
                    if (xnDefPrinterName != null)
                        xnDefPrinterName.InnerXml = objPrinter.PrinterName;                   
                  
                }

                // Parameters have to be in place before the settings are serialized below, because
                // GenerateReport receives only the OuterXml text.
                ConstructReportParameters(xnReportSettings, ds, intSubCategoryLayoutID, aJobStep.StepId);
                
                // Requires a PATH and FILENAME node in the template. The ".txt" placeholder
                // extension is then replaced by CheckFileExtension to match the output format.
                string strFileName = xnPckPath.InnerXml;

                // The separator is added only when it is missing. For example, PATH Out\ or Out
                // with FILENAME Daily_x both give Out\Daily_x, before the .txt placeholder is
                // appended.
                if (strFileName.EndsWith("\\"))
                {
                    strFileName += xnFilename.InnerXml;
                }
                else
                {
                    strFileName = strFileName + @"\" + xnFilename.InnerXml;
                }

                strFileName += @".txt";

                strFileName = ObjCommonData.CheckFileExtension(strFileName, aJobStep.OutputFormatName);

                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> ExportPrintReports - ExportReport : strFileName -", strFileName);
                
                // With detailed logging on, the whole settings XML is logged, including every
                // parameter value built above.
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> ExportPrintReports - ExportReport : xnReportSettings.OuterXml -", xnReportSettings.OuterXml.ToString());
                PELTANIX.ZALSALOR.ReportViewer.Web.HelperClasses.ReportRender reportRenderHelper = new PELTANIX.ZALSALOR.ReportViewer.Web.HelperClasses.ReportRender();
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> ExportPrintReports - ExportReport : GenerateReport..Calling", "");
                // GenerateReport takes the settings text and returns an object. The cast below
                // needs that object to be a ReportViewer, or it throws InvalidCastException.
                Object reportObject = reportRenderHelper.GenerateReport(xnReportSettings.OuterXml.ToString());
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> ExportPrintReports - ExportReport : GenerateReport..End", " reportObject created.");
                
                Microsoft.Reporting.WebForms.ReportViewer reportViewerControl = (Microsoft.Reporting.WebForms.ReportViewer)reportObject;
                // The same device info string is sent for every output format.
                string strDeviceInfo = "<DeviceInfo><SimplePageHeaders>True</SimplePageHeaders></DeviceInfo>";
                string strMimeType;
                string strEncodingType;
                string strFileNameExtension; 
                string[] streams;
                Warning[] arrWarnings;
                // The output format name is passed straight to the report server as its render
                // format, so the step's format names must match names the server accepts.
                byte[] arrReportBytes = reportViewerControl.ServerReport.Render(aJobStep.OutputFormatName, strDeviceInfo, out strMimeType, out strEncodingType, out strFileNameExtension, out streams, out arrWarnings);
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> ExportPrintReports - ExportReport :reportViewerControl.ServerReport.Render ", " bytes created...");
                // Only Disk, Email and FTP write the rendered bytes. For other destinations
                // nothing is written after rendering.
                if (aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.Disk.ToString().ToUpper())
                {
                    // File.OpenWrite does not truncate, so a longer existing file at the same name
                    // would keep its trailing bytes. The timestamped name usually avoids reusing a
                    // path.
                    using (FileStream fs = File.OpenWrite(strFileName))
                    {
                        fs.Write(arrReportBytes, 0, arrReportBytes.Length);
                        fs.Flush();
                        fs.Close();
                    }
                }
                else if (aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.Email.ToString().ToUpper())
                {
                    // Email writes the bytes to the temp-folder name and then passes that path to
                    // SendMail.
                    using (FileStream fs = File.OpenWrite(strFileName))
                    {
                        fs.Write(arrReportBytes, 0, arrReportBytes.Length);
                        fs.Flush();
                        fs.Close();
                    }
                    SendEmailData objSendEmail = new SendEmailData();
                    objSendEmail.SendMail(aJobStep.Source, strFileName);
                }
                else if (aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.FTP.ToString().ToUpper())
                {
                    // FTP writes the file the same way, then SendToFTP gets the path together with
                    // the whole job step.
                    using (FileStream fs = File.OpenWrite(strFileName))
                    {
                        fs.Write(arrReportBytes, 0, arrReportBytes.Length);
                        fs.Flush();
                        fs.Close();
                    }
                    FTPData ftpData = new FTPData();
                    ftpData.SendToFTP(strFileName, aJobStep);
                    ftpData = null;
                }
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetScheduledJobsEx : ", "ExportReport - End");
                
            }
            catch (Exception ex)
            {
                // Logging happens before the rethrow, and the bare throw keeps the original stack
                // trace for the caller.
                ObjCommonData.LogActivity("ExportReport from Service: Exception in ExportReport method, StepID = " + aJobStep.StepId + ", Step Name = " + aJobStep.StepName, ex);
                throw;
            }
        }

        /// <summary>
        /// Desktop report-form path. It builds a flat parameter XML and a properties XML for the
        /// step and calls the form's static LoadHiddenModeReportForm by reflection. It then emails
        /// or sends by FTP the file expected at PATH plus FILENAME. Disk and Print destinations get
        /// no delivery step after that call.
        /// </summary>
        public void ExportGRNetReport( JobStepsType aJobStep )
        {
            string strOriginalSetting = string.Empty;
            string strCategory=string.Empty;
            string strSubCategoryName=string.Empty;

            int intCategoryID=0;
            int intSubCategoryID=0;
            int intSubCategoryLayoutID=0;

            try
            {
                CommonData objCommonData = new CommonData();
                DataSet dsCatSubCat = new DataSet();
                dsCatSubCat = objCommonData.GetCategorySubCategory(aJobStep.StepId);
                if (dsCatSubCat != null && dsCatSubCat.Tables.Count > 0 && dsCatSubCat.Tables[0].Rows.Count > 0)
                {
                    strCategory = Convert.ToString(dsCatSubCat.Tables[0].Rows[0][0]);
                    strSubCategoryName = Convert.ToString(dsCatSubCat.Tables[0].Rows[0][1]);
                }

                // The same category and subcategory lookup as in ExportReport feeds the UI
                // metadata, whose TABLEFIELD rows become the parameters.
                DataSet ds = CommonData.GetUserInterfaceData( strCategory, strSubCategoryName, CommonData.CategoryType.Report.ToString() );

                if ( ds != null && ds.Tables.Count > 0 )
                {
                    DataRow drCategory = ds.Tables["CATEGORY"].Rows[0];
                    DataRow drSubCategory = ds.Tables["SUBCATEGORY"].Rows[0];

                    intCategoryID = Convert.ToInt32( drCategory["CATEGORYID"] );
                    intSubCategoryID = Convert.ToInt32( drSubCategory["SUBCATEGORYID"] );

                    DataRow[] foundRows = ds.Tables["LAYOUT"].Select( string.Format( "LAYOUTDESCRIPTION='{0}'", "SearchCriteriaLayout" ) );
                    DataRow drLayoutInfo = foundRows[0];

                    intSubCategoryLayoutID =Convert.ToInt32( drLayoutInfo["SUBCATEGORYLAYOUTID"].ToString() );
                }

                // Rows[0] is read without a count check, so the REPORT table must hold at least
                // one row, and its Description is passed to the form.
                DataTable dtReport = ds.Tables["REPORT"];

                DataRow drReport = dtReport.Rows[0];

                // BuildParametersString uses the search-criteria layout id found above to choose
                // the TABLEFIELD rows.
                string strParameters = BuildParametersString(aJobStep, intSubCategoryLayoutID, aJobStep.StepId, ds);

                // This holds a fresh settings clone with the action, a timestamped file name, the
                // type, and the path or printer for this step. The file name is read back from it
                // after the call.
                XmlNode xnGRNetReportProps = BuildPropertiesText( aJobStep );

                string strAssemblyPath = System.IO.Path.GetDirectoryName( System.Windows.Forms.Application.ExecutablePath );
                // The report form assembly is loaded by path from the executable's folder, so it
                // must be deployed beside the service.
                System.Reflection.Assembly objCrystalReportsAssembly = System.Reflection.Assembly.LoadFrom( string.Format( "{0}\\PELTANIX.Windows.Reports.dll", strAssemblyPath ) );
                // GetType is called with throwOnError and ignoreCase both true, so a missing form
                // type fails right away rather than returning null.
                System.Type objCrystalReportsFormType = objCrystalReportsAssembly.GetType( "PELTANIX.Windows.Reports.ReportForm", true, true );
                // The SETTINGSKEYFIELD configuration value is passed to the form unchanged.
                string strSettingsKeyValField = CommonData.GetConfigValue( "SETTINGSKEYFIELD" );

                // Only a public static method matches these binding flags. If none matches,
                // GetMethod returns null and the Invoke call below throws.
                System.Reflection.MethodInfo generateReport = objCrystalReportsFormType.GetMethod( "LoadHiddenModeReportForm", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public );
                // The arguments are positional and must fit the method's seven parameters: null,
                // the parameter XML, the report Description, an empty string, null, the settings
                // key field and the properties XML. Exceptions thrown inside the form arrive
                // wrapped in TargetInvocationException.
                generateReport.Invoke( null, new object[] { null, strParameters, drReport["Description"], "", null, strSettingsKeyValField, xnGRNetReportProps.OuterXml } );

                
                string strFileName = string.Empty;
                string strPath = string.Empty;
                // The file name comes from the same properties node that was passed to the form,
                // so it matches the timestamped name BuildPropertiesText wrote.
                XmlNode xnFilename = xnGRNetReportProps.SelectSingleNode("//*[local-name()='FILENAME']");
                if( xnFilename != null ) strFileName = xnFilename.InnerXml;
                XmlNode xnPckPath = xnGRNetReportProps.SelectSingleNode("//*[local-name()='PATH']");
                if( xnPckPath != null ) strPath = xnPckPath.InnerXml;

                // Joins path and file name with a single backslash, whether or not PATH already
                // ends with one.
                if( strPath.EndsWith( "\\" ) )
                {
                    strFileName = strPath + strFileName;
                }
                else
                {
                    strFileName = strPath + @"\" + strFileName;
                }

                // As in ExportReport, ".txt" is only a placeholder, and CheckFileExtension then
                // sets the extension from the output format name.
                strFileName += @".txt";

                strFileName = ObjCommonData.CheckFileExtension( strFileName, aJobStep.OutputFormatName );

                // Email and FTP send the file that the hidden report form is expected to have
                // written at this path.
                if( aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.Email.ToString().ToUpper() && strFileName != string.Empty )
                {
                    SendEmailData objSendEmail = new SendEmailData();
                    objSendEmail.SendMail( aJobStep.Source, strFileName );
                }
                else if( aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.FTP.ToString().ToUpper() && strFileName != string.Empty )
                {
                    // The FTP upload gets the full job step as well, together with the file name
                    // built here.
                    FTPData ftpData = new FTPData();
                    ftpData.SendToFTP( strFileName, aJobStep );
                    ftpData = null;
                }
            }

            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a private copy of the report settings template, loading it from the tracking
        /// service once.
        /// </summary>
        public static XmlNode GetReportSettings( string strSettingsCondition )
        {
            if( PELTANIX.ZALSALOR.Cache.ApplicationCache.GetObject( "REPORTSETTINGS" ) == null )
            {
                string strRwsCondition = "";
                string strSettingsSP = "";

                // The tracking service client is created only on a cache miss. Later calls read
                // the cached node and never contact the service.
                Service.Tracking.TrackingService ws = CommonData.GetTrackingService();

                XmlNode xnReportSettings = ws.GetReportSettings( strSettingsCondition );

                PELTANIX.ZALSALOR.Cache.ApplicationCache.AddObject( "REPORTSETTINGS", xnReportSettings );
            }
            // The cached settings node is shared for the process lifetime and is fetched only on
            // the first call, so later condition arguments are ignored. Callers edit the clone
            // they get back, which keeps one job's changes out of the next.
            return ( PELTANIX.ZALSALOR.Cache.ApplicationCache.GetObject( "REPORTSETTINGS" ) as XmlNode ).Clone();
        }

        /// <summary>
        /// Rebuilds PARAMETERLIST in the settings clone. It adds one node for each qualifying table
        /// field, or two for a date range, then one for each EXTRAPARAMETERLIST entry. A null UI
        /// data set returns before the list is touched, so the template's parameters stay in that
        /// case.
        /// </summary>
        private void ConstructReportParameters( XmlNode xnReportSettings, DataSet UserInterfaceData, int SubCategoryLayoutID, long stepID )
        {
            CommonData objCommonData = new CommonData();

            if( UserInterfaceData == null ) return;

            // A data set without a TABLEFIELD table makes the Select below throw.
            DataTable dtTableFields = UserInterfaceData.Tables["TABLEFIELD"];
            List<DataRow> drFields = null;
            // Only top-level, non-sortable fields of the search-criteria layout become report
            // parameters. Child controls and sort fields are excluded.
            DataRow[] arrFilteredRows = dtTableFields.Select( string.Format( "SUBCATEGORYLAYOUTID={0} AND PARENTCONTROLID IS NULL AND (ISSORTABLE IS NULL OR ISSORTABLE = 0)", SubCategoryLayoutID ) );

            XmlNode xnParameterList = xnReportSettings.SelectSingleNode( "//*[local-name()='PARAMETERLIST']" );
            // Clears any parameters left in the template, so only this step's parameters are sent.
            xnParameterList.RemoveAll();

            if( arrFilteredRows != null && arrFilteredRows.Length != 0 )
            {
                drFields = new List<DataRow>( arrFilteredRows );

                // The step's saved values are fetched once and shared by every field. Each field
                // then filters them by its own TABLEFIELDID.
                DataTable dsc = objCommonData.GetParamValues(stepID);

                foreach( DataRow drTableField in drFields )
                    ConstructTableFieldParameter( drTableField, xnParameterList, dsc, xnReportSettings );          
            }

            DataTable dtReport = UserInterfaceData.Tables["REPORT"];

            // This reads Rows[0] without checking the row count, so the REPORT table must hold at
            // least one row.
            if( dtReport != null && dtReport.Rows[0]["EXTRAPARAMETERLIST"] != System.DBNull.Value && dtReport.Rows[0]["EXTRAPARAMETERLIST"].ToString().Trim().Length > 0 )
            {
                XmlDocument xdParameters = new XmlDocument();
                // EXTRAPARAMETERLIST holds XML text with PARAMETER elements. Text that is not
                // well-formed makes LoadXml throw an XmlException and the step fails.
                xdParameters.LoadXml( dtReport.Rows[0]["EXTRAPARAMETERLIST"].ToString().Trim() );
                XmlNodeList xnlParameterList = xdParameters.SelectNodes( "//*[local-name()='PARAMETER']" );
                // Each extra PARAMETER is imported into the settings document and appended after
                // all the table-field parameters.
                foreach( XmlNode xnParameter in xnlParameterList )
                    ConstructExtraParameter( xnParameter, xnParameterList, xnReportSettings );
            }
        }

        /// <summary>
        /// Builds one PARAMETER node from a TABLEFIELD row: name, field, type, data type, operator
        /// and the step's saved value. DATETIME fields may have the operator and value rewritten,
        /// and BETWEEN or a known CUSTOM range also appends a second node for the upper bound.
        /// Grid-view fields get the selected rows embedded as an XML data set under VALUE.
        /// </summary>
        private void ConstructTableFieldParameter( DataRow drTableField, XmlNode xnParameterList, DataTable dtParamValues, XmlNode xnReportSettings )
        {
            string strFieldName = string.Empty;
            string strValue = string.Empty;
            string strFromDate = string.Empty;
            string strToDate = string.Empty;
            string searchFromStringForRangeValue = "<FromDate>";
            string searchEndStringForRangeValue = "</FromDate>";
            string searchToStringForRangeValue = "<ToDate>";
            string searchToEndStringForRangeValue = "</ToDate>";  

            // The default namespace is written back into the shared TABLEFIELD row, so it stays in
            // the UI data set for any later reads of that row.
            if( drTableField["DISPLAYTYPENAMESPACE"].ToString().Trim() == string.Empty )
                drTableField["DISPLAYTYPENAMESPACE"] = "PELTANIX.Windows.Controls";

            // The field becomes TABLE.FIELD when both are present; for example, ORDERS and AMOUNT
            // give ORDERS.AMOUNT. With no table name FIELDNAME is used alone, and with no field
            // name the FORMULA text is used.
            if( drTableField["FIELDNAME"] != System.Convert.DBNull && drTableField["FIELDNAME"] != null && drTableField["FIELDNAME"].ToString().Trim().Length > 0 )
                strFieldName = ( drTableField["TABLENAME"] != DBNull.Value && drTableField["TABLENAME"].ToString().Trim().Length > 0 ) ? string.Format( "{0}.{1}", drTableField["TABLENAME"].ToString().Trim(), drTableField["FIELDNAME"].ToString().Trim() )
                                        : drTableField["FIELDNAME"].ToString().Trim();
            else
                strFieldName = ( drTableField["FORMULA"] != System.Convert.DBNull ) ? drTableField["FORMULA"].ToString().Trim()
                                        : string.Empty;

            string strParameterName = drTableField["PARAMETERNAME"].ToString().Trim();
            string strParameterType = drTableField["REPORTPARAMETERTYPEDESCRIPTION"].ToString().Trim();
            string strDataType = drTableField["DATATYPEDESCRIPTION"].ToString().Trim();
            string strOperator = ( drTableField["OPERATORDESCRIPTION"] != System.Convert.DBNull ) ? drTableField["OPERATORDESCRIPTION"].ToString().Trim()
                                        : string.Empty;
            // The namespace and display type name are joined with a dot. The result is only
            // compared with the grid-view type further down.
            string strAssemblyName = string.Format( "{0}.{1}", drTableField["DISPLAYTYPENAMESPACE"].ToString().Trim(), drTableField["DISPLAYTYPENAME"].ToString().Trim() );

            //Creates the Report Parameter 
            XmlNode xnParameter = GetReportParameter();

            // The template parameter node comes back as a clone, so filling it never changes the
            // cached template.
            XmlNode xnElement = xnParameter.SelectSingleNode( "//*[local-name()='PARAMETERNAME']" );
            XmlNode fieldElement = xnParameter.SelectSingleNode( "//*[local-name()='FIELDNAME']" );
            XmlNode elementType = xnParameter.SelectSingleNode( "//*[local-name()='TYPE']" );
            XmlNode elementValue = xnParameter.SelectSingleNode( "//*[local-name()='VALUE']" );
            XmlNode elementDataType = xnParameter.SelectSingleNode( "//*[local-name()='DATATYPE']" );
            XmlNode elementOperatorValue = xnParameter.SelectSingleNode( "//*[local-name()='OPERATOR']" );

            // InnerXml parses what it is given as markup, so these texts must be well-formed XML
            // fragments. Plain names without < or & are stored unchanged.
            xnElement.InnerXml = strParameterName;
            fieldElement.InnerXml = strFieldName;
            elementType.InnerXml = strParameterType;
            elementDataType.InnerXml = strDataType;
            elementOperatorValue.InnerXml = strOperator;

            // TABLEFIELDID is the key into the saved values, whose PARAMID column is matched as
            // quoted text; for example, id 42 gives PARAMID='42'.
            int intParameterValueId = Convert.ToInt32( drTableField["TABLEFIELDID"] );
            DataView dvParamValues = dtParamValues.DefaultView;
            // Filters the shared DefaultView of the parameter-values table. The RowFilter stays
            // set on that view until the next field overwrites it.
            dvParamValues.RowFilter = string.Format( "PARAMID='{0}'", intParameterValueId );
            DataTable dtParamValue = dvParamValues.ToTable();

            if( dtParamValue != null && dtParamValue.Rows.Count > 0 )
                strValue = Convert.ToString( dtParamValue.Rows[0]["ParamValue"] );

            // With no saved row VALUE is empty, and the DATETIME block below is skipped because it
            // needs a row.
            elementValue.InnerXml = strValue;

            //Set the Parameter Element Value
            string strDataTypeDescription = drTableField["DATATYPEDESCRIPTION"].ToString().Trim();
            // Only DATETIME fields that have a saved row are rewritten. Other types keep the
            // operator from OPERATORDESCRIPTION and the raw saved value.
            if( strDataTypeDescription.ToUpper() == "DATETIME" && dtParamValue.Rows.Count>0 )
            {
                //Get Operator From Back End
                string strOperatorBack = Convert.ToString( dtParamValue.Rows[0]["OPERATOR"] );
                XmlNode xnToParameter;
                XmlNode xnToElement, toFieldElement, toElementType, toElementValue, toElementDataType, toElementOperatorValue;
                // The saved operator is compared in upper case. One that matches no case leaves
                // OPERATOR and VALUE as they were set above.
                switch( strOperatorBack.ToUpper() )
                {
                    // The symbol operators are turned into the wording the settings use; for
                    // example, >= becomes Greater Than Or Equal To. VALUE keeps the saved text.
                    case "=":
                        elementOperatorValue.InnerXml = "Equal To";
                        elementValue.InnerXml = strValue;
                        break;
                    case ">":
                        elementOperatorValue.InnerXml = "Greater Than";
                        elementValue.InnerXml = strValue;
                        break;
                    case ">=":
                        elementOperatorValue.InnerXml = "Greater Than Or Equal To";
                        elementValue.InnerXml = strValue;
                        break;
                    case "<":
                        elementOperatorValue.InnerXml = "Less Than";
                        elementValue.InnerXml = strValue;
                        break;
                    case "<=":
                        elementOperatorValue.InnerXml = "Less Than Or Equal To";
                        elementValue.InnerXml = strValue;
                        break;
                    case "<>":
                        elementOperatorValue.InnerXml = "Not Equal To";
                        elementValue.InnerXml = strValue;
                        break;
                    case "BETWEEN":
                        // The value holds a <FromDate>...</FromDate> block. The length is the
                        // distance from the end of the opening tag to the closing tag. The search
                        // for "<FromDate>" starts at index 0. If either tag is missing, IndexOf gives
                        // -1 and Substring throws.
                        strFromDate = strValue.Substring(strValue.IndexOf(searchFromStringForRangeValue) + searchFromStringForRangeValue.Length, strValue.IndexOf(searchEndStringForRangeValue) - strValue.IndexOf(searchFromStringForRangeValue) - searchFromStringForRangeValue.Length); //sample result:  01/02/0004
                        // Same extraction for the <ToDate> block. Both tags must be present or the
                        // step fails.
                        strToDate = strValue.Substring(strValue.IndexOf(searchToStringForRangeValue, 1) + searchToStringForRangeValue.Length, strValue.IndexOf(searchToEndStringForRangeValue) - strValue.IndexOf(searchToStringForRangeValue) - searchToStringForRangeValue.Length);
                        //Set operator for FromDate
                        elementOperatorValue.InnerXml = "Greater Than Or Equal To";
                        // This node now holds the lower bound. The upper bound goes into a fresh
                        // template clone that is appended here, before the lower-bound node is
                        // appended at the end of the method, so the To node comes first in the
                        // list.
                        elementValue.InnerXml = strFromDate;

                        //Creates the Report Parameter for To Date
                        xnToParameter = GetReportParameter();
                        //Get the nodes
                        xnToElement = xnToParameter.SelectSingleNode("//*[local-name()='PARAMETERNAME']");
                        toFieldElement = xnToParameter.SelectSingleNode("//*[local-name()='FIELDNAME']");
                        toElementType = xnToParameter.SelectSingleNode("//*[local-name()='TYPE']");
                        toElementValue = xnToParameter.SelectSingleNode("//*[local-name()='VALUE']");
                        toElementDataType = xnToParameter.SelectSingleNode("//*[local-name()='DATATYPE']");
                        toElementOperatorValue = xnToParameter.SelectSingleNode("//*[local-name()='OPERATOR']");
                        //Set values
                        xnToElement.InnerXml = strParameterName;
                        toFieldElement.InnerXml = strFieldName;
                        toElementType.InnerXml = strParameterType;
                        toElementDataType.InnerXml = strDataType;
                        toElementOperatorValue.InnerXml = "Less Than Or Equal To";
                        toElementValue.InnerXml = strToDate;
                        //Add the To Date parameter
                        xnParameterList.AppendChild(xnReportSettings.OwnerDocument.ImportNode(xnToParameter, true));
                        break;
                    case "CUSTOM":
                        strFromDate = string.Empty;
                        strToDate = string.Empty;
                        if (strValue.ToUpper() == "TODAY")
                        {
                            // TODAY and YESTERDAY give a one-day range with equal bounds. For
                            // example, TODAY on the 15th gives the 15th of this month for both
                            // From and To.
                            strFromDate = DateTime.Today.ToString("MM/dd/yyyy");
                            strToDate = DateTime.Today.ToString("MM/dd/yyyy");
                        }
                        else if (strValue.ToUpper() == "YESTERDAY")
                        {
                            // YESTERDAY on the 1st steps back into the previous month, because
                            // AddDays crosses month and year borders.
                            strFromDate = DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy");
                            strToDate = DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy");
                        }
                        else if (strValue.ToUpper() == "LAST MONTH")
                        {
                            // LAST MONTH start: step back to day 1 of this month, then one month
                            // earlier. Example: on 03/15/2024, AddDays(1-15) gives 03/01/2024 and
                            // AddMonths(-1) gives 02/01/2024. Doing AddMonths first could land on
                            // a clamped day in a shorter month.
                            strFromDate = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1).ToString("MM/dd/yyyy");
                            // LAST MONTH end: subtracting today's day number lands on the last day
                            // of the previous month. Example: 03/15/2024 minus 15 days is
                            // 02/29/2024, so leap years and 30/31-day months need no special case.
                            strToDate = DateTime.Today.AddDays(-(DateTime.Today.Day)).ToString("MM/dd/yyyy");
                        }
                        // A range is built only for TODAY, YESTERDAY and LAST MONTH. Any other
                        // CUSTOM text leaves both dates empty, and the parameter keeps the stored
                        // value and operator.
                        if (strFromDate != string.Empty && strFromDate.Length > 0 && strFromDate != string.Empty && strToDate.Length > 0)
                        {
                            //Set operator for FromDate
                            elementOperatorValue.InnerXml = "Greater Than Or Equal To";
                            // As with BETWEEN, the original node carries From with Greater Than Or
                            // Equal To, and a To node with Less Than Or Equal To is appended
                            // before it.
                            elementValue.InnerXml = strFromDate;

                            //Creates the Report Parameter for To Date
                            xnToParameter = GetReportParameter();
                            //Get the nodes
                            xnToElement = xnToParameter.SelectSingleNode("//*[local-name()='PARAMETERNAME']");
                            toFieldElement = xnToParameter.SelectSingleNode("//*[local-name()='FIELDNAME']");
                            toElementType = xnToParameter.SelectSingleNode("//*[local-name()='TYPE']");
                            toElementValue = xnToParameter.SelectSingleNode("//*[local-name()='VALUE']");
                            toElementDataType = xnToParameter.SelectSingleNode("//*[local-name()='DATATYPE']");
                            toElementOperatorValue = xnToParameter.SelectSingleNode("//*[local-name()='OPERATOR']");
                            //Set values
                            xnToElement.InnerXml = strParameterName;
                            toFieldElement.InnerXml = strFieldName;
                            toElementType.InnerXml = strParameterType;
                            toElementDataType.InnerXml = strDataType;
                            toElementOperatorValue.InnerXml = "Less Than Or Equal To";
                            toElementValue.InnerXml = strToDate;
                            //Add the To Date parameter
                            xnParameterList.AppendChild(xnReportSettings.OwnerDocument.ImportNode(xnToParameter, true));
                        }
                        break;
                    case "CUSTOMREFERENCE":
                        //For Fixed Number of Days, Months or Years from today
                        string strReferenceString = strValue.Substring(strValue.IndexOf(searchFromStringForRangeValue) + searchFromStringForRangeValue.Length, strValue.IndexOf(searchEndStringForRangeValue) - strValue.IndexOf(searchFromStringForRangeValue) - searchFromStringForRangeValue.Length);
                        // The reference string must hold the markers in the order m, d, y with a
                        // signed integer before each, e.g. "-1m0d0y" gives months -1, days 0,
                        // years 0. A missing marker makes IndexOf return -1 and Substring throw.
                        int monthsFrom = Convert.ToInt32(strReferenceString.Substring(0, strReferenceString.IndexOf('m')));
                        int daysFrom = Convert.ToInt32(strReferenceString.Substring(strReferenceString.IndexOf('m') + 1, strReferenceString.IndexOf('d') - strReferenceString.IndexOf('m') - 1));
                        int yearsFrom = Convert.ToInt32(strReferenceString.Substring(strReferenceString.IndexOf('d') + 1, strReferenceString.IndexOf('y') - strReferenceString.IndexOf('d') - 1));

                        // Offsets apply days first, then months, then years. Example: today
                        // 03/31/2024 with "-1m0d0y" gives 02/29/2024 because AddMonths clamps to
                        // the month's last day. Reordering the calls can change the result near
                        // month ends.
                        strFromDate = DateTime.Today.AddDays(daysFrom).AddMonths(monthsFrom).AddYears(yearsFrom).ToString("MM/dd/yyyy");

                        //Set operator
                        elementOperatorValue.InnerXml = "Equal To";
                        // CUSTOMREFERENCE yields one date with Equal To, not a range, so no second
                        // node is added.
                        elementValue.InnerXml = strFromDate;
                        break;
                }
            }
            else if( strAssemblyName == "PELTANIX.Windows.Tracking.DynamicGridView" && strValue != string.Empty )
            {
                // FINDNUSEENTITYNAME names both the data set, with LIST appended, and its single
                // table. For example, entity Customer gives data set CUSTOMERLIST and table
                // CUSTOMER.
                string searchedEntityName = ( drTableField["FINDNUSEENTITYNAME"] != DBNull.Value ) ? drTableField["FINDNUSEENTITYNAME"].ToString().Trim()
                                    : string.Empty;

                DataSet dstxml = new DataSet( string.Format( "{0}LIST", searchedEntityName.ToUpper() ) );

                SchedulerData objSchedulerData = new SchedulerData();
                // The saved value and field id are passed to AssignSearchableComboDetails, whose
                // first table gives the selected rows. GetSearchFieldStructure gives the column
                // layout for the copy.
                DataSet dstCombovalues = objSchedulerData.AssignSearchableComboDetails( strValue, intParameterValueId.ToString(), "reports" );
                DataSet dstSearchfield = objSchedulerData.GetSearchFieldStructure( intParameterValueId.ToString() );

                // Clone copies only the schema, so the new table has the search field's columns
                // but none of its rows.
                dstxml.Tables.Add( dstSearchfield.Tables[0].Clone() );
                dstxml.Tables[0].TableName = searchedEntityName.ToUpper();

                foreach( DataRow drDataRow in dstCombovalues.Tables[0].Rows )
                {
                    DataRow drNewDataRow = dstxml.Tables[0].NewRow();
                    // Only the first two columns are copied across, so the structure table must
                    // have at least two columns.
                    drNewDataRow[0] = drDataRow[0];
                    drNewDataRow[1] = drDataRow[1];
                    dstxml.Tables[0].Rows.Add( drNewDataRow );
                }

                // XmlDataDocument shows the data set as XML. Its root element, named after the
                // data set, is imported and appended under VALUE after the saved text.
                XmlDataDocument objValueDocument = new XmlDataDocument( dstxml );
                XmlNode xnValueDocumentNode = xnParameter.OwnerDocument.ImportNode( objValueDocument.DocumentElement, true );
                elementValue.AppendChild( xnValueDocumentNode );
            }

            // The main node is appended last, after any To-date node that the switch above has
            // already added.
            xnParameterList.AppendChild( xnReportSettings.OwnerDocument.ImportNode( xnParameter, true ) );            
        }

        /// <summary>
        /// Fills in one extra parameter from the report's EXTRAPARAMETERLIST. PARAMETERNAME and
        /// VALUE must be direct child elements without a prefix, or SelectSingleNode returns null
        /// and reading or writing InnerXml throws.
        /// </summary>
        private void ConstructExtraParameter( XmlNode xnParameter, XmlNode xnParameterList, XmlNode xnReportSettings )
        {
            string strParameterName = xnParameter.SelectSingleNode( "PARAMETERNAME" ).InnerXml;
            string strParameterValue = string.Empty;

            // Only DISTRIBUTIONID and USERID get values. Any other extra parameter is sent with an
            // empty VALUE.
            if( strParameterName.ToUpper() == "DISTRIBUTIONID" )
                strParameterValue = CommonData.DISTRIBUTIONID;
            else if( strParameterName.ToUpper() == "USERID" )
                strParameterValue = CommonData.USERID;

            XmlNode xnValue = xnParameter.SelectSingleNode( "VALUE" );
            xnValue.InnerXml = strParameterValue;

            // The node comes from a separate XmlDocument, so it is imported before being appended
            // to the settings list.
            xnParameterList.AppendChild( xnReportSettings.OwnerDocument.ImportNode( xnParameter, true ) );
        }

        /// <summary>
        /// Loads the single parameter template from the tracking service into the application cache
        /// the first time it is needed. Every later call reuses that cached copy without contacting
        /// the service.
        /// </summary>
        public static XmlNode GetReportParameter()
        {
            if( PELTANIX.ZALSALOR.Cache.ApplicationCache.GetObject( "REPORTPARAMETER" ) == null )
            {
                Service.Tracking.TrackingService ws = CommonData.GetTrackingService();
                XmlNode xnReportParameter = ws.GetReportParameter();

                PELTANIX.ZALSALOR.Cache.ApplicationCache.AddObject( "REPORTPARAMETER", xnReportParameter );
            }
            // Returns a clone so each parameter built from the template is independent.
            return ( PELTANIX.ZALSALOR.Cache.ApplicationCache.GetObject( "REPORTPARAMETER" ) as XmlNode ).Clone();
        }

        /// <summary>
        /// Fetches report data through the tracking service and hands the settings text and the
        /// data to the report engine. It calls the preprocess step first when the settings name
        /// one.
        /// </summary>
        private void LoadReport( XmlNode xnReportSettings )
        {
            try
            {
                bool blnProceedWithReport = true;
                DataSet dsReportData = null;

                Service.Tracking.TrackingService ws = CommonData.GetTrackingService();
                // A timeout of -1 waits without limit for the tracking service.
                ws.Timeout = -1;

                XmlNode xnPreProcessProc = xnReportSettings.SelectSingleNode( "//*[local-name()='PREPROCESSPROCEDURE']" );
                // Report data is fetched only when no preprocess procedure is set, or when the
                // preprocess call returns true. Otherwise the engine is called with null data.
                if( xnPreProcessProc != null && xnPreProcessProc.InnerXml.Trim().Length > 0 )
                    blnProceedWithReport = ws.PreProcessReport( xnReportSettings );

                if( blnProceedWithReport )
                {
                    // Data is requested only when REPORTPROCEDURE is not blank. Otherwise
                    // dsReportData stays null and the engine gets no data set.
                    XmlNode xnReportProc = xnReportSettings.SelectSingleNode( "//*[local-name()='REPORTPROCEDURE']" );
                    if( xnReportProc != null && xnReportProc.InnerXml.Trim().Length > 0 )
                        dsReportData = ws.GetReportData( xnReportSettings ); 
                }
                // The settings are passed as text, so any node changes must be made before this
                // call.
                InvokeReportEngine( xnReportSettings.OuterXml.ToString(), dsReportData, null );

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the engine assembly from the executable's folder and calls its public static
        /// GenerateReport with the settings text, the data set and the owner form, in that order.
        /// Errors from inside the engine arrive wrapped in TargetInvocationException.
        /// </summary>
        private void InvokeReportEngine( string reportSettings, DataSet reportData, Form ownerForm )
        {
            try
            {
                // Application.ExecutablePath points to the host process's executable, so the
                // engine assembly is looked for in that folder and not in the current directory.
                string strAssemblyPath = System.IO.Path.GetDirectoryName( System.Windows.Forms.Application.ExecutablePath );
                System.Reflection.Assembly objCrystalReportAssembly = System.Reflection.Assembly.LoadFrom( string.Format( "{0}\\PELTANIX.Windows.GR.Crystal.dll", strAssemblyPath ) );
                System.Type objCrystalReportType = objCrystalReportAssembly.GetType( "PELTANIX.Windows.GR.Crystal.Report", true, true );

                System.Reflection.MethodInfo generateReport = objCrystalReportType.GetMethod( "GenerateReport", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public );
                generateReport.Invoke( null, new object[] { reportSettings, reportData, ownerForm } );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the flat parameter XML for the report form: a ROOT element with one child per
        /// parameter, named by ELEMENTNAME, and a sibling with OPERATOR appended to that name. It
        /// always ends with USERID and DISTRIBUTIONID, each set to Equal To. A null UI data set
        /// gives an empty string instead.
        /// </summary>
        private string BuildParametersString(JobStepsType aJobStep, int subCategoryLayoutID, long stepID, DataSet dstUserInterfaceData )
        {
            string strSettingsXML = string.Empty;
            string strValue = string.Empty;
            string strFromDate = string.Empty;
            string strToDate = string.Empty;
            int intValueToCheckDataType = 0;
            int intElementSize = 0;
            try
            {
                XmlDataDocument objDataDoc = new System.Xml.XmlDataDocument();
                // ROOT is created by objDataDoc but never added to it. OuterXml still serializes
                // the detached element together with all its children.
                System.Xml.XmlNode xnRoot = objDataDoc.CreateNode( XmlNodeType.Element, "ROOT", null );
                CommonData objCommonData = new CommonData();

                if( dstUserInterfaceData == null ) return string.Empty;

                DataTable dtTableFields = dstUserInterfaceData.Tables["TABLEFIELD"];
                List<DataRow> drFields = null;
                // The same filter as ConstructReportParameters: top-level, non-sortable fields of
                // the given layout.
                DataRow[] arrFilteredRows = dtTableFields.Select( string.Format( "SUBCATEGORYLAYOUTID={0} AND PARENTCONTROLID IS NULL AND (ISSORTABLE IS NULL OR ISSORTABLE = 0)", subCategoryLayoutID ) );

                if( arrFilteredRows != null && arrFilteredRows.Length != 0 )
                {
                    drFields = new List<DataRow>( arrFilteredRows );

                    // Saved values are fetched once here and filtered for each field inside
                    // ConstructParameters.
                    DataTable dsc = objCommonData.GetParamValues(stepID);

                    foreach( DataRow drTableField in drFields )
                        ConstructParameters( drTableField, xnRoot, dsc );
                }

                // USERID and DISTRIBUTIONID are appended even when no table fields qualify, so
                // every parameter string carries both with their operator elements.
                XmlNode xnElement = xnRoot.OwnerDocument.CreateElement("USERID"); //Added for reports that use stored which take input in UserID.
                xnElement.InnerXml = CommonData.USERID;
                xnRoot.AppendChild(xnElement);

                string strElement = "USERIDOPERATOR";
                XmlNode xnElementopcl = xnRoot.OwnerDocument.CreateElement(strElement);
                xnElementopcl.InnerXml = CommonData.EncodeXMLCharacters("Equal To");
                xnRoot.AppendChild(xnElementopcl);

                xnElement = xnRoot.OwnerDocument.CreateElement("DISTRIBUTIONID");
                xnElement.InnerXml = CommonData.DISTRIBUTIONID;
                xnRoot.AppendChild(xnElement);

                strElement = "DISTRIBUTIONIDOPERATOR";
                xnElementopcl = xnRoot.OwnerDocument.CreateElement(strElement);
                xnElementopcl.InnerXml = CommonData.EncodeXMLCharacters("Equal To");
                xnRoot.AppendChild(xnElementopcl);
                //DistributionID isn't added to reports collection, but it's needed in SearchCriteria collection for reports
                return xnRoot.OuterXml;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The flat-format counterpart of ConstructTableFieldParameter. It uses the same
        /// saved-value lookup and DATETIME operator handling, but a date range becomes one value in
        /// the form from,to with the operator Between.
        /// </summary>
        private void ConstructParameters( DataRow drTableField, XmlNode xnRoot, DataTable dtParamValues )
        {
            string strSettingsXML = string.Empty;
            string strValue = string.Empty;
            string strFromDate = string.Empty;
            string strToDate = string.Empty;

            string searchFromStringForRangeValue = "<FromDate>";
            string searchEndStringForRangeValue = "</FromDate>";
            string searchToStringForRangeValue = "<ToDate>";
            string searchToEndStringForRangeValue = "</ToDate>"; 

            string strParameterType = drTableField["REPORTPARAMETERTYPEDESCRIPTION"].ToString().Trim();            
            string strDataType = drTableField["DATATYPEDESCRIPTION"].ToString().Trim();
            string strOperator = ( drTableField["OPERATORDESCRIPTION"] != System.Convert.DBNull ) ? drTableField["OPERATORDESCRIPTION"].ToString().Trim() : string.Empty;
            // ELEMENTNAME becomes the XML element name. An empty name makes CreateElement throw as
            // soon as a value exists for the field.
            string strElementName = ( drTableField["ELEMENTNAME"] != System.Convert.DBNull ) ? drTableField["ELEMENTNAME"].ToString().Trim() : string.Empty;

            int intParameterValueId = Convert.ToInt32( drTableField["TABLEFIELDID"] );
            DataView dvParamValues = dtParamValues.DefaultView;
            // As in the viewer path, the shared DefaultView is filtered by PARAMID and the matches
            // are copied out, so the filter stays on the view until the next field.
            dvParamValues.RowFilter = string.Format( "PARAMID='{0}'", intParameterValueId );
            DataTable dtParamValue = dvParamValues.ToTable();
            
            if( dtParamValue != null && dtParamValue.Rows.Count > 0 ) strValue = Convert.ToString( dtParamValue.Rows[0]["ParamValue"] );

            //Set the Parameter Element Value
            string strDataTypeDescription = drTableField["DATATYPEDESCRIPTION"].ToString().Trim();
            if( strDataTypeDescription.ToUpper() == "DATETIME" && dtParamValue.Rows.Count > 0 )
            {
                //Get Operator From Back End
                string strOperatorBack = Convert.ToString( dtParamValue.Rows[0]["OPERATOR"] );
                switch( strOperatorBack.ToUpper() )
                {
                    case "=":
                        // Symbols map to the same wording as in the viewer path; for example, <>
                        // becomes Not Equal To.
                        strOperator = "Equal To";
                        break;
                    case ">":
                        strOperator = "Greater Than";
                        break;
                    case ">=":
                        strOperator = "Greater Than Or Equal To";
                        break;
                    case "<":
                        strOperator = "Less Than";
                        break;
                    case "<=":
                        strOperator = "Less Than Or Equal To";
                        break;
                    case "<>":
                        strOperator = "Not Equal To";
                        break;
                    case "BETWEEN":
                        // Same FromDate/ToDate extraction as the viewer path. Here the range is
                        // kept in one element as "from,to" with the operator "Between", not split
                        // into two nodes.
                        strFromDate = strValue.Substring(strValue.IndexOf(searchFromStringForRangeValue) + searchFromStringForRangeValue.Length, strValue.IndexOf(searchEndStringForRangeValue) - strValue.IndexOf(searchFromStringForRangeValue) - searchFromStringForRangeValue.Length); //sample result:  01/02/0004
                        strToDate = strValue.Substring(strValue.IndexOf(searchToStringForRangeValue, 1) + searchToStringForRangeValue.Length, strValue.IndexOf(searchToEndStringForRangeValue) - strValue.IndexOf(searchToStringForRangeValue) - searchToStringForRangeValue.Length);
                        strOperator = "Between";
                        // Both bounds go into one value joined by a comma. For example, From A and
                        // To B give "A,B", which the form reads together with the Between
                        // operator.
                        strValue = strFromDate + "," + strToDate;
                        break;
                    case "CUSTOM":
                        strFromDate = string.Empty;
                        strToDate = string.Empty;
                        if (strValue.ToUpper() == "TODAY")
                        {
                            strFromDate = DateTime.Today.ToString("MM/dd/yyyy");
                            strToDate = DateTime.Today.ToString("MM/dd/yyyy");
                        }
                        else if (strValue.ToUpper() == "YESTERDAY")
                        {
                            strFromDate = DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy");
                            strToDate = DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy");
                        }
                        else if (strValue.ToUpper() == "LAST MONTH")
                        {
                            strFromDate = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1).ToString("MM/dd/yyyy");
                            strToDate = DateTime.Today.AddDays(-(DateTime.Today.Day)).ToString("MM/dd/yyyy");
                        }
                        // Any CUSTOM text other than the three known keywords keeps the raw stored
                        // value and the configured operator.
                        if (strFromDate != string.Empty && strFromDate.Length > 0 && strFromDate != string.Empty && strToDate.Length > 0)
                        {
                            strOperator = "Between";
                            // TODAY on the 15th, for example, gives the 15th twice, joined by a
                            // comma, with the operator Between.
                            strValue = strFromDate + "," + strToDate;
                        }
                        break;
                    case "CUSTOMREFERENCE":
                        //For Fixed Number of Days, Months or Years from today
                        //Get string in substring
                        string strReferenceString = strValue.Substring(strValue.IndexOf(searchFromStringForRangeValue) + searchFromStringForRangeValue.Length, strValue.IndexOf(searchEndStringForRangeValue) - strValue.IndexOf(searchFromStringForRangeValue) - searchFromStringForRangeValue.Length);
                        int monthsFrom = Convert.ToInt32(strReferenceString.Substring(0, strReferenceString.IndexOf('m')));
                        int daysFrom = Convert.ToInt32(strReferenceString.Substring(strReferenceString.IndexOf('m') + 1, strReferenceString.IndexOf('d') - strReferenceString.IndexOf('m') - 1));
                        int yearsFrom = Convert.ToInt32(strReferenceString.Substring(strReferenceString.IndexOf('d') + 1, strReferenceString.IndexOf('y') - strReferenceString.IndexOf('d') - 1));

                        strFromDate = DateTime.Today.AddDays(daysFrom).AddMonths(monthsFrom).AddYears(yearsFrom).ToString("MM/dd/yyyy");

                        //Set operator
                        strOperator = "Equal To";
                        // CUSTOMREFERENCE gives a single computed date with Equal To, the same
                        // result as in the viewer path.
                        strValue = strFromDate;
                        break;
                }
            }

            // Fields with no saved value add no element at all. The report then sees neither the
            // value nor its OPERATOR sibling.
            if( strValue != string.Empty )
            {
                XmlNode xnElement = xnRoot.OwnerDocument.CreateElement( strElementName );
                // The value and the operator both go through EncodeXMLCharacters before InnerXml,
                // while the viewer path assigns its texts unchanged.
                xnElement.InnerXml = CommonData.EncodeXMLCharacters( strValue );
                xnRoot.AppendChild( xnElement );
                // Each value element is paired with an element of the same name plus "OPERATOR",
                // which the report form reads alongside it.
                string strOpeElementName = strElementName.Trim() + "OPERATOR";
                XmlNode xnElementOpe = xnRoot.OwnerDocument.CreateElement( strOpeElementName );
                xnElementOpe.InnerXml = CommonData.EncodeXMLCharacters( strOperator );
                xnRoot.AppendChild( xnElementOpe );
            }          
        }

        /// <summary>
        /// Builds the properties XML for the report form. It turns off interactive flags, stamps
        /// the file name, sets THROWEXCEPTION to 1, and chooses Export or Print with the output
        /// type and either the path or the printer. When IsToStream is YES, it also forces the
        /// destination type.
        /// </summary>
        private XmlNode BuildPropertiesText( JobStepsType aJobStep )
        {
            string strPath = string.Empty;
            try
            {
                XmlNode xnReportSettings = GetReportSettings( string.Empty );

                XmlNode xnShowMessageBox = xnReportSettings.SelectSingleNode( "/*[local-name()='SHOWMESSAGEBOX']" );
                xnShowMessageBox.InnerXml = "False";
                //In case of FTP/Email , it is used to Stream HRef property to browser so setting it as false
                XmlNode xnUserInteraction = xnReportSettings.SelectSingleNode( "/*[local-name()='USERINTERACTION']" );
                xnUserInteraction.InnerXml = "False";

                XmlNode xnReportAction = xnReportSettings.SelectSingleNode( "/*[local-name()='REPORTACTION']" );

                XmlNode xnFilename = xnReportSettings.SelectSingleNode( "/*/*[local-name()='FILENAME']" );
                if( xnFilename != null )
                    xnFilename.InnerXml = aJobStep.ProcessName + "_" + string.Format("{0:MMddyyyyhhmmssfff}", DateTime.Now);
                XmlNode xnException = xnReportSettings.SelectSingleNode( "/*[local-name()='THROWEXCEPTION']" );
                if( xnException != null )
                    xnException.InnerXml = "1";

                // Disk output uses the folder from the step's Source XML. Every other destination
                // uses the temp folder, where the email and FTP steps in ExportGRNetReport expect
                // the file.
                if( aJobStep.DestinationTypeName.ToUpper() == CommonData.Destination.Disk.ToString().ToUpper() )
                {
                    Disk objDisk = new Disk();
                    objDisk = objDisk.ReadDisktypeXMl( aJobStep.Source );
                    strPath = objDisk.PathName;
                }
                else
                    strPath = Path.GetTempPath();


                // These comparisons are case-sensitive, unlike the upper-cased checks elsewhere,
                // so a destination name differing only in case falls through to the Print branch.
                if( aJobStep.DestinationTypeName == CommonData.Destination.Disk.ToString()
                    || aJobStep.DestinationTypeName == CommonData.Destination.FTP.ToString()
                    || aJobStep.DestinationTypeName == CommonData.Destination.fax.ToString()
                    || aJobStep.DestinationTypeName == CommonData.Destination.Email.ToString() )
                {
                    //set reportaction as export ("Print" for print) in this step

                    if( xnReportAction != null )
                        xnReportAction.InnerXml = "Export";

                    // set report property
                    XmlNode xnType = xnReportSettings.SelectSingleNode( "/*/*[local-name()='TYPE']" );
                    if( xnType != null )
                        xnType.InnerXml = aJobStep.OutputFormatName;    //Excel, Word, PDF, RTF                       

                    XmlNode xnPckPath = xnReportSettings.SelectSingleNode( "/*/*[local-name()='PATH']" );
                    if( xnPckPath != null )
                        xnPckPath.InnerXml = strPath;
                }
                else
                {
                    if( xnReportAction != null )
                        xnReportAction.InnerXml = "Print";

                    XmlNode xnType = xnReportSettings.SelectSingleNode( "//*[local-name()='TYPE']" );
                    if( xnType != null )
                        xnType.InnerXml = aJobStep.OutputFormatName;    //Excel, Word, PDF, RT


                    Printer objPrinter = new Printer();
                    // Print settings come from the step's Source XML, and the printer name is
                    // checked against the machine before use.
                    objPrinter = objPrinter.ReadPrintertypeXMl( aJobStep.Source );

                    objPrinter.PrinterName = ObjCommonData.CheckPrinterExists( objPrinter.PrinterName );

                    if( xnReportAction != null )
                        xnReportAction.InnerXml = "Print";

                    XmlNode xnDefPrinterName = xnReportSettings.SelectSingleNode( "//*[local-name()='PRINTERNAME']" );
                    // Whatever CheckPrinterExists returns is written unchanged, including an empty
                    // string.
                    if( xnDefPrinterName != null )
                        xnDefPrinterName.InnerXml = objPrinter.PrinterName;                   
                    
                }

                // Throws if the IsToStream app setting is missing, because ToUpper is called on
                // null.
                if( System.Configuration.ConfigurationManager.AppSettings["IsToStream"].ToUpper() == "YES" )
                {
                    // When IsToStream is YES, DESTINATIONTYPE is set to EXPORTTODISK for every
                    // destination, Print included, as long as the template has that node.
                    XmlNode xnDestType = xnReportSettings.SelectSingleNode( "//*[local-name()='DESTINATIONTYPE']" );
                    if( xnDestType != null )
                        xnDestType.InnerXml = "EXPORTTODISK";
                }
                // The caller serializes this node for the form and then reads FILENAME and PATH
                // back from it, so it must return the same instance it edited.
                return xnReportSettings;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
