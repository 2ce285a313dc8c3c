/*
 * Produces the output of a scheduled job step: it queries tracking data for the step, writes it as
 * CSV, text, XML, HTML, PDF, HTML-based Excel or streamed XLSX, and then emails, prints or uploads
 * the file according to the step's destination. ExportResults drives the whole path: it reads app
 * settings, fetches both a DataSet and an open IDataReader for the step, renames or drops columns
 * against the tracking layout, builds the output path and dispatches to ExportResultsToFile. The
 * DataSet feeds every format except XLSX, which streams rows straight from the reader into sheets
 * with the OpenXML SDK and the stylesheet from GenerateXLStyleSheet. Criteria for both queries are
 * built the same way, from the step's category, sub-category and parameter values into an XML
 * criteria node. The reader is opened before the file is written and closed in ExportResults'
 * finally block, so it stays open across the whole export.
 */
using PELTANIX.ZALSALOR.Scheduler.Types;
using Gios.Pdf;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
using System.Xml;
using PELTANIX.ZALSALOR.Scheduler.Data.Service.Tracking;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using PELTANIX.Windows.Tracking.Data;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;

namespace PELTANIX.ZALSALOR.Scheduler.Data
{
    /// <summary>
    /// Holds no state besides one CommonData helper, so each public method can be called on its
    /// own; ExportResults is the entry point that ties the query, layout and file-writing methods
    /// together.
    /// </summary>
    class Export
    {
        /// <summary>
        /// Instance used for logging, file name and extension checks, printer lookup and opening
        /// the data reader; the criteria builders create their own local CommonData for category
        /// and parameter lookups.
        /// </summary>
        CommonData ObjCommonData = new CommonData();

        public Export()
        { }
        #region Public methods
        /// <summary>
        /// To export results
        /// </summary>
        /// <param name="aStepDetails"></param>
        /// <returns></returns>
        public string ExportResults(PELTANIX.ZALSALOR.Scheduler.Types.JobStepsType aStepDetails)
        {


            // Returns the full path of the written file, or the literal "NO DATA" when empty
            // extracts are suppressed; every write and delivery branch below tests for that exact
            // string, so it must stay identical everywhere it appears.
            string fileNameWithPath = "";
            // Filled by GetTrackingData and then filtered by UpdateTrackingDataSet; it supplies
            // the rows for every format except XLSX, and its row count feeds the no-data rule.
            DataSet dstTrackingResults = new DataSet();
            // Only the Disk destination reads from it; for other destinations it just receives
            // FullFileName near the end.
            PELTANIX.ZALSALOR.Scheduler.Types.Disk aDiskType = new PELTANIX.ZALSALOR.Scheduler.Types.Disk();
            // Optional composite format from app settings, passed to string.Format with
            // DateTime.Now as argument 0, so a configured value must look like {0:...} rather than
            // a bare date pattern.
            string dateFormat = string.Empty;
            string implementationname = string.Empty;
            // Process name with spaces removed, used in generated file names; one branch below
            // uses the original name instead.
            string processname = string.Empty;
            // Opened by GetDataReaderTrackingData and closed in the finally block; it is read by
            // the XLSX writer and by the HasRows check.
            IDataReader dataReader = null;
            try
            {
                // Config reads are wrapped so a bad setting is only logged and leaves the empty
                // defaults, after which the built-in timestamp format applies.
                if (ConfigurationManager.AppSettings["DATEFORMAT"] != null)
                {
                    try { dateFormat = ConfigurationManager.AppSettings["DATEFORMAT"].ToString(); }
                    catch (Exception ex) { ObjCommonData.LogActivity("Date Format Exception: Exception in ExportResults pulling dateformat from config file, StepID = " + aStepDetails.StepId + ", Step Name = " + aStepDetails.StepName, ex); }
                }

                // An implementation name, when set, is inserted between the process name and the
                // timestamp in generated file names.
                if (ConfigurationManager.AppSettings["IMPLEMENTATIONNAME"] != null)
                    implementationname = ConfigurationManager.AppSettings["IMPLEMENTATIONNAME"].ToString();
            }
            catch (Exception ex) { ObjCommonData.LogActivity("ExportResults from Service: Exception when pulling the config variables from config file, StepID = " + aStepDetails.StepId + ", Step Name = " + aStepDetails.StepName, ex); }

            // Example: "Daily Tracking Report" becomes "DailyTrackingReport". This line runs
            // outside any try block, so a null ProcessName throws straight to the caller without
            // being logged.
            processname = aStepDetails.ProcessName.Replace(" ", "");
            try
            {
                // The DataSet and the reader each run the step's criteria query: the DataSet
                // serves the non-XLSX formats and the row-count check, the reader serves the XLSX
                // stream and the HasRows check.
                dstTrackingResults = GetTrackingData(aStepDetails.StepId);
                dataReader = GetDataReaderTrackingData(aStepDetails.StepId);
                //Update Tracking data set using Tracking Table Column data
                dstTrackingResults = UpdateTrackingDataSet(dstTrackingResults, aStepDetails.StepId);

                // Destination names are compared case-insensitively with the
                // CommonData.Destination enum names. For Disk, the step's Source holds XML
                // describing the target, and the file name comes from its PathName instead of the
                // timestamp rules below.
                if (aStepDetails.DestinationTypeName.ToUpper() == CommonData.Destination.Disk.ToString().ToUpper())
                {
                    aDiskType = aDiskType.ReadDisktypeXMl(aStepDetails.Source);
                    fileNameWithPath = aDiskType.PathName;
                    // Check if extension is given
                    fileNameWithPath = ObjCommonData.CheckFileName(fileNameWithPath, aStepDetails.ProcessName);

                }
                else
                {
                    // Other destinations write to a generated name: the configured share folder
                    // when SaveFileInaShareFolder is "1", otherwise the temp folder. The share
                    // folder setting is concatenated directly with the name, so it needs its own
                    // trailing separator.
                    if (ConfigurationManager.AppSettings["SaveFileInaShareFolder"] != null && Convert.ToString(ConfigurationManager.AppSettings["SaveFileInaShareFolder"]).ToLower() == "1")
                    {
                        string shareFolderPath = string.Empty;
                        if (ConfigurationManager.AppSettings["ShareFolderPath"] != null)
                        {
                            shareFolderPath = ConfigurationManager.AppSettings["ShareFolderPath"].ToString();
                        }
                        // Name pattern: folder + process + optional "_implementation" + "_" +
                        // timestamp + ".pdf". The default timestamp {0:MMddyyyyhhmmssfff} gives 17
                        // digits: month, day, four-digit year, 12-hour hour, minutes, seconds and
                        // milliseconds. The ".pdf" suffix is set whatever the output format; the
                        // name then goes through CheckFileExtension with the step's format further
                        // down.
                        if (implementationname == string.Empty)
                        {
                            // With no implementation name and no date format, this branch keeps
                            // aStepDetails.ProcessName with its spaces; every other branch uses
                            // the space-free processname.
                            if (dateFormat == string.Empty)
                                fileNameWithPath = shareFolderPath + aStepDetails.ProcessName + "_" + string.Format("{0:MMddyyyyhhmmssfff}", DateTime.Now) + ".pdf";
                            else
                                fileNameWithPath = shareFolderPath + processname + "_" + string.Format(dateFormat, DateTime.Now) + ".pdf";
                        }
                        else
                            fileNameWithPath = shareFolderPath + processname + "_" + implementationname + "_" + string.Format(dateFormat == string.Empty ? "{0:MMddyyyyhhmmssfff}" : dateFormat, DateTime.Now) + ".pdf";

                    }
                    else
                    {

                        // Same naming rules as the share-folder branch, with Path.GetTempPath(),
                        // which ends in a directory separator, as the folder.
                        if (implementationname == string.Empty)
                        {
                            if (dateFormat == string.Empty)
                                fileNameWithPath = Path.GetTempPath() + aStepDetails.ProcessName + "_" + string.Format("{0:MMddyyyyhhmmssfff}", DateTime.Now) + ".pdf";
                            else
                                fileNameWithPath = Path.GetTempPath() + processname + "_" + string.Format(dateFormat, DateTime.Now) + ".pdf";
                        }
                        else
                            fileNameWithPath = Path.GetTempPath() + processname + "_" + implementationname + "_" + string.Format(dateFormat == string.Empty ? "{0:MMddyyyyhhmmssfff}" : dateFormat, DateTime.Now) + ".pdf";
                    }

                    // Empty extracts are suppressed only for non-Disk destinations and only when
                    // DoNotSendExtractWhenNoData is "1"; a Disk step always writes a file, even an
                    // empty one.
                    if (ConfigurationManager.AppSettings["DoNotSendExtractWhenNoData"] != null && Convert.ToString(ConfigurationManager.AppSettings["DoNotSendExtractWhenNoData"]).ToLower() == "1")
                    {
                        // The reader is cast to DbDataReader to use HasRows, which every
                        // provider's reader has.
                        System.Data.Common.DbDataReader dr = (System.Data.Common.DbDataReader)dataReader;
                        // HasRows only reports whether rows exist and does not advance the reader,
                        // so the XLSX writer still starts before the first row. The DataSet is
                        // checked as well because its rows come from a separate call.
                        if (!dr.HasRows)
                        {
                            fileNameWithPath = "NO DATA";
                        }
                        else if (dstTrackingResults.Tables[0].Rows.Count == 0)
                        {
                            fileNameWithPath = "NO DATA";
                        }
                    }
                }
                // The sentinel skips the extension check so that "NO DATA" is returned unchanged.
                if (fileNameWithPath != "NO DATA")
                {
                    fileNameWithPath = ObjCommonData.CheckFileExtension(fileNameWithPath, aStepDetails.OutputFormatName);
                }

                //Export the results, return the file name with full path
                if (aStepDetails.OutputFormatName.ToUpper() == CommonData.OutputFormat.XLSX.ToString().ToUpper())
                {
                    // XLSX goes through the reader-based overload; its DataSet argument is the
                    // category's user interface data, not the tracking rows, and it supplies the
                    // column list and header text.
                    if (fileNameWithPath != "NO DATA")
                    {
                        ExportResultsToFile(fileNameWithPath, aStepDetails.OutputFormatName, GetTrackingDataExcel2007(aStepDetails.StepId), dataReader);
                    }
                }
                else
                {
                    if (fileNameWithPath != "NO DATA")
                    {
                        // CSV, TEXT, XML, HTML, PDF, EXCEL and XLS are written from the filtered
                        // DataSet; any other format name writes nothing, but the path is still
                        // returned.
                        ExportResultsToFile(fileNameWithPath, aStepDetails.OutputFormatName, dstTrackingResults);
                    }
                }
                // Records the final name on the disk descriptor; for Disk steps the file already
                // sits at the configured path, and none of the delivery branches below match them.
                aDiskType.FullFileName = fileNameWithPath;

                // Send the file as email
                if (aStepDetails.DestinationTypeName.ToUpper() == CommonData.Destination.Email.ToString().ToUpper())
                {

                    // An email step needs a non-empty Source, which SendMail receives together
                    // with the file path; an empty Source skips sending without an error.
                    if (aStepDetails.Source.Length > 0)
                    {
                        if (fileNameWithPath != "NO DATA")
                        {
                            SendEmailData aSend = new SendEmailData();
                            aSend.SendMail(aStepDetails.Source, fileNameWithPath);
                            aSend = null;
                        }
                    }
                }
                // Print the file
                else if (aStepDetails.DestinationTypeName.ToUpper() == CommonData.Destination.Print.ToString().ToUpper())
                {
                    // For printing, Source holds printer XML, and the printer actually used is the
                    // name CheckPrinterExists returns. PDF output is printed through PrintPDFFile
                    // and every other format through PrintSelectedfile.
                    PrintFile aPrint = new PrintFile();
                    PELTANIX.ZALSALOR.Scheduler.Types.Printer aPrinterType = new PELTANIX.ZALSALOR.Scheduler.Types.Printer();
                    aPrinterType = aPrinterType.ReadPrintertypeXMl(aStepDetails.Source);
                    aPrinterType.PrinterName = ObjCommonData.CheckPrinterExists(aPrinterType.PrinterName);
                    if (aStepDetails.OutputFormatName.ToUpper() == CommonData.OutputFormat.PDF.ToString().ToUpper())
                    {
                        if (fileNameWithPath != "NO DATA")
                        {
                            aPrint.PrintPDFFile(fileNameWithPath, aPrinterType.PrinterName);
                        }
                    }
                    else
                    {
                        if (fileNameWithPath != "NO DATA")
                        {
                            aPrint.PrintSelectedfile(fileNameWithPath, aPrinterType.PrinterName);
                        }
                    }
                    aPrinterType = null;
                    aPrint = null;
                }
                //FTP the file
                else if (aStepDetails.DestinationTypeName.ToUpper() == CommonData.Destination.FTP.ToString().ToUpper())
                {
                    // Unlike email, FTP does not look at Source here; only the sentinel is tested
                    // before SendToFTP receives the whole step with the path.
                    if (fileNameWithPath != "NO DATA")
                    {
                        FTPData objFTPData = new FTPData();
                        objFTPData.SendToFTP(fileNameWithPath, aStepDetails);
                        objFTPData = null;
                    }
                }

                // Return the file name with fullpath

                return fileNameWithPath;

            }
            catch (Exception ex)
            {
                // Logs with the step id and name and rethrows; the finally block still closes the
                // reader whether the export succeeded or failed.
                ObjCommonData.LogActivity("ExportResults from Service: Exception in ExportResults method, StepID = " + aStepDetails.StepId + ", Step Name = " + aStepDetails.StepName, ex);
                throw ex;
            }
            finally
            {
                // The reader is closed here after every delivery step, so it stays open for the
                // whole export, including email, print or FTP.
                if (dataReader != null) dataReader.Close();
            }
        }
        /// <summary>
        /// To export results to file
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="ExportFormat"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public string ExportResultsToFile(string FileName, string ExportFormat, DataSet ds)
        {
            // Dispatches on the trimmed, upper-cased format name. EXCEL and XLS both produce the
            // HTML-table spreadsheet from ExportToExcel; XLSX is not handled here and goes through
            // the reader overload. An unknown name returns an empty string and writes no file.
            string ReturnResult = string.Empty;
            try
            {
                if (ExportFormat.Trim().ToUpper() == "CSV")
                {
                    ReturnResult = ExportToCSV(FileName, ds);
                }
                else if (ExportFormat.Trim().ToUpper() == "XML")
                {
                    ReturnResult = ExportToXML(FileName, ds);
                }
                else if (ExportFormat.Trim().ToUpper() == "HTML")
                {
                    ReturnResult = ExportToHTML(FileName, ds);
                }
                else if (ExportFormat.Trim().ToUpper() == "PDF")
                {
                    // PDF uses only the first table of the set and always titles it "Tracking
                    // Report".
                    ReturnResult = ExportToPDF(FileName, ds.Tables[0], "Tracking Report");
                }
                else if (ExportFormat.Trim().ToUpper() == "EXCEL")
                {
                    ReturnResult = ExportToExcel(FileName, ds);
                }
                else if (ExportFormat.Trim().ToUpper() == "XLS")
                {
                    ReturnResult = ExportToExcel(FileName, ds);
                }

                // TEXT is tested outside the else-if chain, but the names are distinct, so at most
                // one writer runs for any format.
                if (ExportFormat.Trim().ToUpper() == "TEXT")
                {
                    ReturnResult = ExportToTEXT(FileName, ds);
                }
                return ReturnResult;
            }
            catch (Exception ex)
            {
                // Exceptions from the writers pass straight up to ExportResults, which logs them.
                throw ex;
            }
        }

        /// <summary>
        /// Streams the reader into an XLSX file; ds must be the user interface data whose LAYOUT
        /// and TABLEFIELD tables define the columns. ExportFormat is not consulted, and the method
        /// returns an empty string, so ExportResults keeps track of the file name itself.
        /// </summary>
        public string ExportResultsToFile(string FileName, string ExportFormat, DataSet ds, IDataReader dataReader)
        {
            string ReturnResult = string.Empty;
            try
            {
                //Export data directly to excel from the datareader to save memory and time
                ConvertDataReaderToExcel(dataReader, FileName, ds, null);

                return ReturnResult;

            }

            catch (Exception ex)
            {
                // Logs without step details, since this overload receives none, then rethrows.
                ObjCommonData.LogActivity("ExportResultsToFile from Service: Exception in ExportResultsToFile method", "");
                throw ex;
            }
        }

        /// <summary>
        /// Runs USP_SCH_GetTrackingResults for one step and applies the same layout filtering and
        /// renaming that ExportResults uses before returning the set.
        /// </summary>
        public DataSet GetTrackingResults(long aStepID)
        {
            string USP = "USP_SCH_GetTrackingResults";
            // Uses the connection named by CommonData.mConStringName, as do the other stored
            // procedure calls in this class.
            Database dbScheduler = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
            System.Data.Common.DbCommand Common = dbScheduler.GetStoredProcCommand(USP);
            // A CommandTimeout of 0 means the command has no time limit in ADO.NET.
            Common.CommandTimeout = 0;
            if (CommonData.IsDataBaseOracle)
            {
                // On Oracle the rows come back through the aCurTrackingResults output cursor
                // parameter, so both parameters are required; on other databases the single
                // @aStepId input is enough.
                Common.Parameters.Add(new System.Data.OracleClient.OracleParameter("aStepId", System.Data.OracleClient.OracleType.Number, 10, System.Data.ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aStepID));
                Common.Parameters.Add(new System.Data.OracleClient.OracleParameter("aCurTrackingResults", System.Data.OracleClient.OracleType.Cursor, 2000, System.Data.ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));

            }
            else
            {
                dbScheduler.AddInParameter(Common, "@aStepId", DbType.Int64, aStepID);
            }
            DataSet ds = dbScheduler.ExecuteDataSet(Common);
            // Result columns not listed in the step's tracking layout are dropped and the rest
            // renamed to their display text.
            ds = UpdateTrackingDataSet(ds, aStepID);

            return ds;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// To export data to CSV file
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        private string ExportToCSV(string FileName, DataSet ds)
        {
            // Writes a header row of column names, unquoted, then each data row with every
            // non-null value wrapped in double quotes and inner quotes doubled. Null values leave
            // an empty field between commas. Example: a row of 5, null and He said "hi" becomes
            // "5",,"He said ""hi""". Only the first table of the set is written.
            string ReturnResult = "";
            StreamWriter streamWriter = new StreamWriter(FileName, false);
            if (ds == null)
                return ReturnResult;

            DataTable myTable = ds.Tables[0];
            int columns = myTable.Columns.Count;
            for (int jj = 0; jj < columns; jj++)
            {
                // A DataColumn is written through its ToString(), which is based on the column
                // name.
                streamWriter.Write(myTable.Columns[jj]);
                // Commas go only between fields, so no line ends with a trailing comma.
                if (jj < columns - 1)
                {
                    streamWriter.Write(",");
                }
            }
            streamWriter.Write(streamWriter.NewLine);
            foreach (DataRow dr in myTable.Rows)
            {
                for (int k = 0; k < columns; k++)
                {
                    if (!Convert.IsDBNull(dr[k]))
                    {
                        streamWriter.Write("\"" + dr[k].ToString().Replace("\"", "\"\"") + "\"");
                    }
                    if (k < columns - 1)
                    {
                        streamWriter.Write(",");
                    }
                }
                streamWriter.Write(streamWriter.NewLine);
            }
            streamWriter.Close();
            ReturnResult = FileName;
            return ReturnResult;
        }
        /// <summary>
        /// To export data to Text file
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        private string ExportToTEXT(string FileName, DataSet ds)
        {
            // Plain dump of the first table: values are concatenated without any separator, nulls
            // are skipped and each row ends with a newline. Example: a row of 12, null and AB is
            // written as 12AB.
            string ReturnResult = "";
            StreamWriter streamWriter = new StreamWriter(FileName, false);
            if (ds == null)
                return ReturnResult;

            DataTable myTable = ds.Tables[0];
            int columns = myTable.Columns.Count;
            // A single column with a blank name is treated as a headerless result and gets no
            // header line; otherwise the column names go out comma-separated as in the CSV header.
            if ((columns == 1) && (myTable.Columns[0].ColumnName.Trim() == string.Empty))
            {
            }
            else
            {
                for (int jj = 0; jj < columns; jj++)
                {
                    streamWriter.Write(myTable.Columns[jj]);
                    if (jj < columns - 1)
                    {
                        streamWriter.Write(",");
                    }
                }
                streamWriter.Write(streamWriter.NewLine);
            }
            foreach (DataRow dr in myTable.Rows)
            {
                for (int k = 0; k < columns; k++)
                {
                    if (!Convert.IsDBNull(dr[k]))
                    {
                        streamWriter.Write(dr[k].ToString());
                    }
                }
                streamWriter.Write(streamWriter.NewLine);
            }
            streamWriter.Close();
            ReturnResult = FileName;
            return ReturnResult;
        }
        /// <summary>
        /// To export data to XML file
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        private string ExportToXML(string FileName, DataSet ds)
        {
            // DataSet.WriteXml writes every table of the set, not just the first, with table and
            // column names as elements; a null set returns an empty string and creates no file.
            string ReturnResult = "";

            if (ds == null)
                return ReturnResult;

            ds.WriteXml(FileName);
            ReturnResult = FileName;
            return ReturnResult;
        }
        /// <summary>
        /// To export data to HTML file
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        private string ExportToHTML(string FileName, DataSet ds)
        {
            // Builds one bordered HTML table from the first table: a header cell per column, then
            // a row per data row with alternating background.
            string ReturnResult = "";
            if (ds == null)
                return ReturnResult;
            StreamWriter streamWriter = new StreamWriter(FileName, false);
            streamWriter.Write("<HTML><BODY>");
            StringBuilder stringbuilder = new StringBuilder();
            stringbuilder.AppendLine("<TABLE border = \"1\" width = \"100%\" ><TR>");
            DataTable myTable = ds.Tables[0];
            int columns = myTable.Columns.Count;
            for (int i = 0; i < columns; i++)
            {
                stringbuilder.AppendLine("<TD><H4>" + myTable.Columns[i] + "</H4></TD>");
            }
            stringbuilder.AppendLine("</TR>");
            // rowcount is 1 for the first data row, so DivRem leaves remainder 1 and that row gets
            // the Lavender background; rows 2, 4 and so on stay plain.
            int rowcount = 0;
            int modRslt;
            foreach (DataRow row in myTable.Rows)
            {
                rowcount = rowcount + 1;
                Math.DivRem(rowcount, 2, out modRslt);
                if (modRslt == 0)
                    stringbuilder.AppendLine("<TR>");
                else
                    stringbuilder.AppendLine("<TR bgcolor = \"Lavender\">");
                for (int i = 0; i < columns; i++)
                {
                    // Empty values, including DBNull, which converts to an empty string, get
                    // &nbsp; so the cell still renders with its border; other values are
                    // HTML-encoded.
                    if (row[i].ToString() != "")
                        stringbuilder.AppendLine("<TD>" + System.Net.WebUtility.HtmlEncode(row[i].ToString()) + "</TD>");
                    else

                        stringbuilder.AppendLine("<TD>&nbsp;</TD>");
                }
                stringbuilder.AppendLine("</TR>");
            }
            stringbuilder.AppendLine("</TABLE>");
            streamWriter.Write(stringbuilder.ToString());
            streamWriter.Write("</BODY></HTML>");
            streamWriter.Close();
            ReturnResult = FileName;
            return ReturnResult;
        }
        /// <summary>
        /// To export data to PDF file
        /// </summary>
        /// <param name="aFileName"></param>
        /// <param name="dt"></param>
        /// <param name="Title"></param>
        /// <returns></returns>
        private string ExportToPDF(string aFileName, DataTable dt, string Title)
        {
            // Builds an A4 document, 21 by 29.7 cm. With rows it pages the table under a red title
            // repeated on each page; with a null table or no rows it writes a single page with the
            // title and "No Result(s) Found". Returns the file name it saved to.
            try
            {

                //Create new document
                PdfDocument doc = new PdfDocument(PdfDocumentFormat.InCentimeters(21, 29.7));

                // A null table or one without rows takes the else branch, so the saved PDF always
                // has at least one page.
                if ((dt != null) && dt.Rows.Count > 0)
                {
                    //Create new table and specify table size, fonts and margins
                    PdfTable tab = doc.NewTable(
                               new Font("Verdana", 12), dt.Rows.Count, dt.Columns.Count, 4);

                    //Import Table Data
                    tab.ImportDataTable(dt);

                    //Set Table Properties
                    foreach (DataColumn col in dt.Columns)
                    {
                        if (col.DataType == DateTime.Now.GetType())
                        {
                            tab.Columns[col.Ordinal].SetContentFormat("{0:MM/dd/yyyy}");
                            tab.Columns[col.Ordinal].SetContentAlignment(ContentAlignment.MiddleCenter);
                        }
                        else if (col.DataType == Convert.ToDouble(10).GetType())
                        {
                            tab.Columns[col.Ordinal].SetContentAlignment(ContentAlignment.MiddleRight);
                        }
                    }
                    tab.HeadersRow.SetColors(Color.White, Color.Navy);
                    tab.HeadersRow.Cells.TrimToSize();
                    tab.SetColors(Color.Black, Color.White, Color.Gainsboro);
                    tab.SetBorders(Color.Black, 1, BorderType.CompleteGrid);
                    tab.SetContentAlignment(ContentAlignment.MiddleCenter);

                    //Create Table Pages, and Header/Footer
                    while (!tab.AllTablePagesCreated)
                    {
                        // Each pass creates one page: CreateTablePage takes the next part of the
                        // table into the area starting 48 across and 120 down, below the title
                        // area, and the loop repeats until AllTablePagesCreated with the title
                        // drawn again on every page.
                        PdfPage page = doc.NewPage();
                        PdfTablePage tabPage = tab.CreateTablePage(new PdfArea(doc, 48, 120, 500, 670));
                        PdfTextArea txtArea = new PdfTextArea(
                            new Font("Verdana", 26, FontStyle.Bold), Color.Red,
                            new PdfArea(doc, 0, 20, 595, 120), ContentAlignment.MiddleCenter, Title);


                        //Add created page to document
                        page.Add(tabPage);
                        //Add header to page.
                        page.Add(txtArea);
                        //Save page to document to release resources
                        page.SaveToDocument();
                    }
                }

                else
                {
                    PdfPage page = doc.NewPage();
                    PdfTextArea txtArea = new PdfTextArea(
                       new Font("Verdana", 26, FontStyle.Bold), Color.Red,
                       new PdfArea(doc, 0, 20, 595, 120), ContentAlignment.MiddleCenter, Title);
                    PdfTextArea txtArea1 = new PdfTextArea(
                            new Font("Verdana", 16, FontStyle.Bold), Color.Black,
                            new PdfArea(doc, 0, 60, 595, 120), ContentAlignment.MiddleCenter, "No Result(s) Found");

                    //Add created page to document
                    page.Add(txtArea);
                    page.Add(txtArea1);
                    //Save page to document to release resources
                    page.SaveToDocument();
                }

                //Save document to file
                doc.SaveToFile(aFileName);
                return aFileName;

            }
            catch
            {
                throw;
            }


        }
        /// <summary>
        ///  To export data to Excel file
        /// </summary>
        /// <param name="aFileName"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        private string ExportToExcel(string aFileName, DataSet ds)
        {
            // The file content is the HTML markup of a DataGrid bound to the first table; the grid
            // renders through an HtmlTextWriter into a file stream wrapped in an HttpResponse, so
            // no web request is involved.
            string ReturnResult = "";
            System.Web.UI.WebControls.DataGrid dg = new System.Web.UI.WebControls.DataGrid();
            HttpResponse resp = null;
            streamWriter m_Resp = null;
            try
            {
                if (ds == null)
                    return ReturnResult;

                dg.DataSource = ds.Tables[0];
                dg.DataBind();
                m_Resp = new streamWriter(aFileName, false);
                HtmlTextWriter h_Resp = new HtmlTextWriter(m_Resp);
                // The HttpResponse is built over the HTML writer so content type, charset and
                // buffering can be set on it; the grid itself renders straight into h_Resp.
                resp = new HttpResponse(h_Resp);
                resp.Clear();
                resp.Buffer = true;
                resp.ContentType = "application/vnd.ms-excel-12";
                resp.Charset = "";
                dg.RenderControl(h_Resp);
                // Write(object) writes the object's ToString(); the streamWriter subclass returns
                // an empty string there, so this call adds nothing to the file instead of the
                // writer's type name.
                resp.Write(m_Resp);
                resp.Flush();
                // The response is flushed and closed before the writers, so its buffered output
                // reaches the file before m_Resp is closed.
                resp.Close();
                h_Resp.Close();
                m_Resp.Close();
                ReturnResult = aFileName;
                return aFileName;
            }
            finally
            {
                m_Resp = null;
                resp = null;
            }

        }
        /// <summary>
        /// StreamWriter whose ToString() returns an empty string; ExportToExcel relies on that when
        /// it passes the writer to HttpResponse.Write(object).
        /// </summary>
        public class streamWriter : StreamWriter
        {
            public streamWriter(String path, bool append) : base(path, append) { }

            public override String ToString()
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// To Update Tracking Data Set
        /// </summary>
        /// <param name="dstTrackingResults"></param>
        /// <param name="aStepID"></param>
        /// <returns></returns>
        private DataSet UpdateTrackingDataSet(DataSet dstTrackingResults, long aStepID)
        {
            //get the Tracking Columns
            DataSet dstTRKLayOutColumns = new DataSet();
            // Fetches the step's layout rows (FieldName, DisplayText) with
            // USP_SCH_GetTRKLayOutColumns, keeps only result columns whose name matches a
            // FieldName and renames them to the DisplayText. Example: columns TRKDATE and
            // INTERNALID with a single layout row TRKDATE -> "Ship Date" leave one column named
            // "Ship Date". The first table is changed in place and the same set is returned.
            try
            {
                string USP = "USP_SCH_GetTRKLayOutColumns";
                Database dbScheduler = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                System.Data.Common.DbCommand Common = dbScheduler.GetStoredProcCommand(USP);
                Common.CommandTimeout = 0;
                if (CommonData.IsDataBaseOracle)
                {
                    Common.Parameters.Add(new System.Data.OracleClient.OracleParameter("aStepId", System.Data.OracleClient.OracleType.Number, 10, System.Data.ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aStepID));
                    // On Oracle the layout rows come back through the aCurTrackingLayout output
                    // cursor; other databases take only @aStepId.
                    Common.Parameters.Add(new System.Data.OracleClient.OracleParameter("aCurTrackingLayout", System.Data.OracleClient.OracleType.Cursor, 2000, System.Data.ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
                }
                else
                {
                    dbScheduler.AddInParameter(Common, "@aStepId", DbType.Int64, aStepID);
                }
                dstTRKLayOutColumns = dbScheduler.ExecuteDataSet(Common);
                //remove the columns which are not in tracking table column collection
                if ((dstTRKLayOutColumns != null) && (dstTRKLayOutColumns.Tables.Count > 0))
                {
                    // Walks the columns from last to first so removing one does not shift the
                    // indices of columns still to be visited.
                    for (int i = dstTrackingResults.Tables[0].Columns.Count - 1; i >= 0; i--)
                    {
                        //here column name is element name
                        DataColumn column = dstTrackingResults.Tables[0].Columns[i];
                        string columnName = column.ColumnName;
                        DataView dView = dstTRKLayOutColumns.Tables[0].DefaultView;
                        // FieldName must equal the column name; the comparison follows the layout
                        // table's CaseSensitive setting, which is off by default for a DataTable.
                        dView.RowFilter = string.Format("FieldName='{0}'", columnName);
                        DataTable dt = dView.ToTable();
                        // When several layout rows share a FieldName, only the first one's
                        // DisplayText is used.
                        if (dt.Rows.Count == 0)
                            dstTrackingResults.Tables[0].Columns.Remove(column);
                        //The column name should be displaytext
                        else
                            dstTrackingResults.Tables[0].Columns[columnName].ColumnName = Convert.ToString(dt.Rows[0]["DisplayText"]);
                    }

                }
                return dstTrackingResults;
            }
            catch (Exception ex)
            {
                ObjCommonData.LogActivity("UpdateTrackingDataSet from Service: Exception in UpdateTrackingDataSet method, StepID = " + aStepID, ex);
                // throw; rethrows the original exception to ExportResults, which logs again with
                // its own message.
                throw;
            }
        }

        /// <summary>
        /// Get_TrackingCriteria
        /// </summary>
        /// <returns></returns>
        internal static XmlNode GetTrackingCriteria()
        {
            // Clone returns a deep copy of the service's criteria node, so
            // ConfigureTrackingCriteria can fill it for one step without changing the node the
            // service returned.
            TrackingService tracking = CommonData.GetTrackingService();
            XmlNode criteriaNode = tracking.GetTrackingCriteria();
            return criteriaNode.Clone();
        }
        /// <summary>        
        /// To get tracking data using stepID 
        /// </summary>
        /// <param name="stepID"></param>
        /// <returns></returns>
        private DataSet GetTrackingData(long stepID)
        {
            // Resolves the step's category, sub-category and report name, loads their UI
            // definition, builds a WHERE clause from the search criteria layout and the step's
            // parameter values, writes all of it into the criteria XML and asks the tracking
            // service for the rows. GetDataReaderTrackingData repeats these steps, and the two
            // must stay in step or the XLSX output and the other formats will query different
            // criteria.
            string CategoryName = string.Empty;
            string SubCategoryName = string.Empty;
            // The defaults describe a plain search; the SSRS and ReportSmartZALSALOR checks below
            // replace both the type id and the category type.
            int SubCategoryTypeID = 2; // Default to search
            string CategoryType = CommonData.CategoryType.Search.ToString();
            string ReportName = string.Empty;
            int CategoryID = 0;
            int SubCategoryID = 0;
            int SubCategoryColumnLayoutID = 0;
            string storedProcName = string.Empty;
            string criteriaSelectClause = string.Empty;
            string whereCriteria = string.Empty;
            // Passed by reference to GetTrackingEntityDataAndRecordCount, so the service can
            // change it; the value after the call is not read.
            int aLimit = 500;
            int UserID = 0;

            try
            {
                XmlNode criteriaNode = GetTrackingCriteria();
                CommonData objCommonData = new CommonData();
                DataSet dsStepDetails = new DataSet();
                dsStepDetails = objCommonData.GetCategorySubCategory(stepID);
                if (dsStepDetails != null && dsStepDetails.Tables.Count > 0 && dsStepDetails.Tables[0].Rows.Count > 0)
                {
                    // Columns are read by position: 0 category, 1 sub-category, 2 report name. If
                    // the lookup returns no row, all three stay empty and the search defaults
                    // apply.
                    CategoryName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][0]);
                    SubCategoryName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][1]);
                    ReportName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][2]);
                }

                ReportName = string.IsNullOrEmpty(ReportName) ? string.Empty : ReportName;
                // "SSRS" is compared case-sensitively, while ReportSmartZALSALOR is compared in upper
                // case.
                if (ReportName == "SSRS")
                {
                    SubCategoryTypeID = 6; //We are fixing the sub category type id and category type ID for SSRS Report
                    CategoryType = CommonData.CategoryType.Report.ToString();
                }
                else if (ReportName.ToUpper() == "REPORTSMARTVUE")
                {
                    SubCategoryTypeID = 269; //We are fixing the sub category type id and category type ID for ReportSmartZALSALOR Report
                    CategoryType = CommonData.CategoryType.ReportSmartZALSALOR.ToString();

                }
                // The CATEGORY, SUBCATEGORY, LAYOUT and TABLEFIELD tables of this set are read
                // below: the first CATEGORY and SUBCATEGORY rows give the ids, and the layout
                // described as SearchCriteriaLayout gives the layout id for the criteria fields.
                DataSet userInterfaceData = CommonData.GetUserInterfaceData(CategoryName, SubCategoryName, CategoryType);
                if (userInterfaceData != null && userInterfaceData.Tables.Count > 0)
                {
                    DataRow drowCategory = userInterfaceData.Tables["CATEGORY"].Rows[0];
                    DataRow drowSubCategory = userInterfaceData.Tables["SUBCATEGORY"].Rows[0];
                    CategoryID = Convert.ToInt32(drowCategory["CATEGORYID"]);
                    SubCategoryID = Convert.ToInt32(drowSubCategory["SUBCATEGORYID"]);

                    //Tracking criteria layout
                    DataRow[] existingCriteriaRows = userInterfaceData.Tables["LAYOUT"].Select(string.Format("LAYOUTDESCRIPTION='{0}'", "SearchCriteriaLayout"));
                    // Takes the first matching layout; an empty match throws here, so the category
                    // must define a SearchCriteriaLayout.
                    DataRow drlayout = existingCriteriaRows[0];
                    SubCategoryColumnLayoutID = Convert.ToInt32(drlayout["SUBCATEGORYLAYOUTID"].ToString());
                }
                if (userInterfaceData == null)
                    return null;
                DataTable dtlayout = userInterfaceData.Tables["LAYOUT"];
                DataTable dtTableFields = userInterfaceData.Tables["TABLEFIELD"];
                // Looking the layout up again by its id yields the stored procedure name; with a
                // zero id no row matches and the procedure name and criteria stay empty.
                DataRow[] dataRow = dtlayout.Select(string.Format("SUBCATEGORYLAYOUTID={0}", SubCategoryColumnLayoutID));
                if ((dataRow != null) && (dataRow.Length > 0))
                {
                    storedProcName = dataRow[0]["STOREDPROCEDURENAME"] != null ? dataRow[0]["STOREDPROCEDURENAME"].ToString().Trim() : string.Empty;

                    StringBuilder whereClause = new StringBuilder();
                    List<DataRow> criteriaTableFields = null;
                    // Each TABLEFIELD row of the criteria layout is passed, with the step's
                    // parameter values, to ConstructTableFieldCriteria, which receives whereClause
                    // to append to.
                    DataRow[] tblFldclause = dtTableFields.Select(string.Format("SUBCATEGORYLAYOUTID={0}", SubCategoryColumnLayoutID));
                    if (tblFldclause != null)
                    {
                        criteriaTableFields = new List<DataRow>(tblFldclause);
                        DataTable dtParamValues = objCommonData.GetParamValues(stepID);
                        foreach (DataRow dr in criteriaTableFields)
                            objCommonData.ConstructTableFieldCriteria(dr, whereClause, dtParamValues);
                        whereCriteria = whereClause.ToString().Trim();
                        // A trailing AND is cut at its last occurrence. Example: "A=1 AND B=2 AND"
                        // becomes "A=1 AND B=2 ", with the space before it kept.
                        if ((whereCriteria.Trim().Length > 0) && (whereCriteria.Trim().EndsWith("AND")))
                            whereCriteria = whereCriteria.Substring(0, whereCriteria.LastIndexOf("AND"));
                    }
                    // UserID from app settings is read here only when a criteria layout row was
                    // found; GetDataReaderTrackingData reads it in every case.
                    if (ConfigurationManager.AppSettings["UserID"] != null)
                    {
                        UserID = Convert.ToInt32(ConfigurationManager.AppSettings["UserID"]);
                    }

                }
                // criteriaSelectClause is always empty here, and criteriaNode is filled in place,
                // so the node passed to the service below is the one just configured.
                CommonData.ConfigureTrackingCriteria(CategoryID, SubCategoryID, CategoryName, SubCategoryName, CategoryType, storedProcName, SubCategoryTypeID, SubCategoryColumnLayoutID, whereCriteria, criteriaSelectClause.Trim(), criteriaNode, UserID);
                TrackingService tracking = CommonData.GetTrackingService();
                tracking.Timeout = -1;
                // The first table of the returned set is what UpdateTrackingDataSet filters and
                // the writers export.
                DataSet trackingData = tracking.GetTrackingEntityDataAndRecordCount(criteriaNode, ref aLimit);
                return trackingData;
            }
            catch (Exception ex)
            {
                ObjCommonData.LogActivity("GetTrackingData from Service: Exception in GetTrackingData method, StepID = " + stepID + ", Category Name = " + CategoryName + ", SubCategory Name = " + SubCategoryName, ex);
                // The log carries the category and sub-category resolved before the failure; they
                // are empty if the step lookup itself failed.
                throw ex;
            }
        }

        /// <summary>        
        /// To get tracking pivot data using stepID 
        /// </summary>
        /// <param name="stepID"></param>
        /// <returns></returns>
        private DataSet GetTrackingPivotData(long stepID)
        {
            // Looks up pivot definitions for the step's category with USP_GET_TRK_PIVOTTABLES and
            // names the first two result tables PIVOT and PIVOTDETAIL. Only SSRS changes the
            // category type here; ReportSmartZALSALOR keeps the Search type. On Oracle no
            // parameters are added to the command.
            string CategoryName = string.Empty;
            string SubCategoryName = string.Empty;
            string CategoryType = CommonData.CategoryType.Search.ToString();
            string ReportName = string.Empty;
            CommonData objCommonData = new CommonData();
            DataSet dsStepDetails = new DataSet();
            dsStepDetails = objCommonData.GetCategorySubCategory(stepID);
            if (dsStepDetails != null && dsStepDetails.Tables.Count > 0 && dsStepDetails.Tables[0].Rows.Count > 0)
            {
                CategoryName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][0]);
                SubCategoryName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][1]);
                ReportName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][2]);
            }
            ReportName = string.IsNullOrEmpty(ReportName) ? string.Empty : ReportName;
            if (ReportName == "SSRS")
            {
                CategoryType = CommonData.CategoryType.Report.ToString();
            }

            string storedProcedureName = "USP_GET_TRK_PIVOTTABLES";
            Database dbTracking = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
            System.Data.Common.DbCommand dbCommandWrapper = dbTracking.GetStoredProcCommand(storedProcedureName);
            dbCommandWrapper.CommandTimeout = 0;
            if (!CommonData.IsDataBaseOracle)
            {
                dbTracking.AddInParameter(dbCommandWrapper, "@aCategoryName", DbType.String, CategoryName);
                dbTracking.AddInParameter(dbCommandWrapper, "@aSubCategoryName", DbType.String, SubCategoryName);
                dbTracking.AddInParameter(dbCommandWrapper, "@aCategoryTypeText", DbType.String, CategoryType);
            }
            DataSet ds = new DataSet();
            ds = dbTracking.ExecuteDataSet(dbCommandWrapper);
            // Indexing Tables[1] requires the procedure to return at least two result sets.
            ds.Tables[0].TableName = "PIVOT";
            ds.Tables[1].TableName = "PIVOTDETAIL";
            return ds;
        }


        private IDataReader GetDataReaderTrackingData(long stepID)
        {
            // Builds the same criteria as GetTrackingData but returns an open reader from
            // ObjCommonData.GetDataReader instead of a DataSet. The caller owns the reader and
            // must close it; ExportResults does so in its finally block.
            string CategoryName = string.Empty;
            string SubCategoryName = string.Empty;
            int SubCategoryTypeID = 2; // Default to search
            string CategoryType = CommonData.CategoryType.Search.ToString();
            string ReportName = string.Empty;
            int CategoryID = 0;
            int SubCategoryID = 0;
            int SubCategoryColumnLayoutID = 0;
            string storedProcName = string.Empty;
            string criteriaSelectClause = string.Empty;
            string whereCriteria = string.Empty;
            int UserID = 0;

            try
            {
                XmlNode criteriaNode = GetTrackingCriteria();
                CommonData objCommonData = new CommonData();
                DataSet dsStepDetails = new DataSet();
                dsStepDetails = objCommonData.GetCategorySubCategory(stepID);
                if (dsStepDetails != null && dsStepDetails.Tables.Count > 0 && dsStepDetails.Tables[0].Rows.Count > 0)
                {
                    CategoryName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][0]);
                    SubCategoryName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][1]);
                    ReportName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][2]);
                }

                ReportName = string.IsNullOrEmpty(ReportName) ? string.Empty : ReportName;
                if (ReportName == "SSRS")
                {
                    SubCategoryTypeID = 6; //We are fixing the sub category type id and category type ID for SSRS Report
                    CategoryType = CommonData.CategoryType.Report.ToString();
                }
                else if (ReportName.ToUpper() == "REPORTSMARTVUE")
                {
                    SubCategoryTypeID = 269; //We are fixing the sub category type id and category type ID for ReportSmartZALSALOR Report
                    CategoryType = CommonData.CategoryType.ReportSmartZALSALOR.ToString();

                }
                DataSet userInterfaceData = CommonData.GetUserInterfaceData(CategoryName, SubCategoryName, CategoryType);
                if (userInterfaceData != null && userInterfaceData.Tables.Count > 0)
                {
                    DataRow drowCategory = userInterfaceData.Tables["CATEGORY"].Rows[0];
                    DataRow drowSubCategory = userInterfaceData.Tables["SUBCATEGORY"].Rows[0];
                    CategoryID = Convert.ToInt32(drowCategory["CATEGORYID"]);
                    SubCategoryID = Convert.ToInt32(drowSubCategory["SUBCATEGORYID"]);

                    //Tracking criteria layout
                    DataRow[] existingCriteriaRows = userInterfaceData.Tables["LAYOUT"].Select(string.Format("LAYOUTDESCRIPTION='{0}'", "SearchCriteriaLayout"));
                    DataRow drlayout = existingCriteriaRows[0];
                    SubCategoryColumnLayoutID = Convert.ToInt32(drlayout["SUBCATEGORYLAYOUTID"].ToString());
                }
                if (userInterfaceData == null)
                    return null;
                DataTable dtlayout = userInterfaceData.Tables["LAYOUT"];
                DataTable dtTableFields = userInterfaceData.Tables["TABLEFIELD"];
                DataRow[] dataRow = dtlayout.Select(string.Format("SUBCATEGORYLAYOUTID={0}", SubCategoryColumnLayoutID));
                if ((dataRow != null) && (dataRow.Length > 0))
                {
                    storedProcName = dataRow[0]["STOREDPROCEDURENAME"] != null ? dataRow[0]["STOREDPROCEDURENAME"].ToString().Trim() : string.Empty;

                    StringBuilder whereClause = new StringBuilder();
                    List<DataRow> criteriaTableFields = null;
                    DataRow[] tblFldclause = dtTableFields.Select(string.Format("SUBCATEGORYLAYOUTID={0}", SubCategoryColumnLayoutID));
                    if (tblFldclause != null)
                    {
                        criteriaTableFields = new List<DataRow>(tblFldclause);
                        DataTable dtParamValues = objCommonData.GetParamValues(stepID);
                        foreach (DataRow dr in criteriaTableFields)
                            objCommonData.ConstructTableFieldCriteria(dr, whereClause, dtParamValues);
                        whereCriteria = whereClause.ToString().Trim();
                        if ((whereCriteria.Trim().Length > 0) && (whereCriteria.Trim().EndsWith("AND")))
                            whereCriteria = whereCriteria.Substring(0, whereCriteria.LastIndexOf("AND"));
                    }
                }
                // Unlike GetTrackingData, UserID is read even when no criteria layout row matched.
                if (ConfigurationManager.AppSettings["UserID"] != null)
                {
                    UserID = Convert.ToInt32(ConfigurationManager.AppSettings["UserID"]);
                }
                CommonData.ConfigureTrackingCriteria(CategoryID, SubCategoryID, CategoryName, SubCategoryName, CategoryType, storedProcName, SubCategoryTypeID, SubCategoryColumnLayoutID, whereCriteria, criteriaSelectClause.Trim(), criteriaNode, UserID);

                // The criteria reach GetDataReader as the node's OuterXml string rather than
                // through the tracking service.
                IDataReader dataReader = ObjCommonData.GetDataReader(criteriaNode.OuterXml); // Call storedproc using Criteria and retun IDataReader
                return dataReader;
            }
            catch (Exception ex)
            {
                ObjCommonData.LogActivity("GetDataReaderTrackingData from Service: Exception in GetDataReaderTrackingData method, StepID = " + stepID + ", Category Name = " + CategoryName + ", SubCategory Name = " + SubCategoryName, ex);
                throw ex;
            }
        }

        /// <summary>        
        /// To get the user interface data of the step's category using stepID 
        /// </summary>
        /// <param name="stepID"></param>
        /// <returns></returns>
        private DataSet GetTrackingDataExcel2007(long stepID)
        {
            // Resolves the category the same way as GetTrackingData but stops after
            // GetUserInterfaceData and returns that set; its LAYOUT and TABLEFIELD tables drive
            // the XLSX columns. A failed lookup is rethrown without logging.
            string CategoryName = string.Empty;
            string SubCategoryName = string.Empty;
            int SubCategoryTypeID = 2; // Default to search
            string CategoryType = CommonData.CategoryType.Search.ToString();
            string ReportName = string.Empty;

            DataSet userInterfaceData = null;
            try
            {
                XmlNode criteriaNode = GetTrackingCriteria();
                CommonData objCommonData = new CommonData();
                DataSet dsStepDetails = new DataSet();
                dsStepDetails = objCommonData.GetCategorySubCategory(stepID);
                if (dsStepDetails != null && dsStepDetails.Tables.Count > 0 && dsStepDetails.Tables[0].Rows.Count > 0)
                {
                    CategoryName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][0]);
                    SubCategoryName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][1]);
                    ReportName = Convert.ToString(dsStepDetails.Tables[0].Rows[0][2]);
                }

                ReportName = string.IsNullOrEmpty(ReportName) ? string.Empty : ReportName;
                if (ReportName == "SSRS")
                {
                    SubCategoryTypeID = 6; //We are fixing the sub category type id and category type ID for SSRS Report
                    CategoryType = CommonData.CategoryType.Report.ToString();
                }
                else if (ReportName.ToUpper() == "REPORTSMARTVUE")
                {
                    SubCategoryTypeID = 269; //We are fixing the sub category type id and category type ID for ReportSmartZALSALOR Report
                    CategoryType = CommonData.CategoryType.ReportSmartZALSALOR.ToString();

                }
                userInterfaceData = CommonData.GetUserInterfaceData(CategoryName, SubCategoryName, CategoryType);
                return userInterfaceData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private void ConvertDataReaderToExcel(IDataReader dbReader, string fileName, DataSet userInterfaceData, string[] tableNames)
        {


            try
            {
                // Works in three passes over the same file. First it creates a workbook with the
                // stylesheet and an empty template sheet whose first row is frozen. Then it copies
                // that template into one or more sheets while streaming header and data rows from
                // the reader, opening a new sheet after 1,048,575 data rows. Last it rewrites each
                // sheet to insert column widths measured while streaming, because a Columns
                // element has to come before SheetData and the widths are known only after all
                // rows are written.
                String templateSheetPartId = "wspTemplate";
                bool reportDataExists = false;
                WorksheetPart templatePart = null;
                // Sheet counter: the template gets SheetId 0 and the name "Sheet 0", data sheets
                // then take 1, 2 and so on, and the width pass relies on these names running on
                // from "Sheet 1".
                int j = 0;
                // Maps each data sheet name to its relationship id so the width pass can find the
                // part again after the file is reopened.
                Dictionary<string, string> workbookPartsDictionary = new Dictionary<string, string>();
                // Per-sheet maximum widths in characters, one entry per exported column.
                Dictionary<string, int[]> sheetColumnWidths = new Dictionary<string, int[]>();
                // Width chosen by the latest date format match; it is only assigned inside date
                // cells.
                int d_width = 10;

                //Create the workbook with the style sheet and an empty template sheet
                using (SpreadsheetDocument xl = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
                {
                    // Appended to the workbook only when a new Workbook element has to be created.
                    FileVersion fileVersion = new FileVersion() { ApplicationName = "Microsoft Office Excel" };
                    WorkbookPart workbookPart = xl.WorkbookPart;
                    if (workbookPart == null)
                    {
                        workbookPart = xl.AddWorkbookPart();
                    }
                    WorkbookStylesPart stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
                    stylesPart.Stylesheet = GenerateXLStyleSheet();
                    stylesPart.Stylesheet.Save();

                    Workbook workbook = workbookPart.Workbook;
                    if (workbook == null)
                    {
                        workbook = new Workbook();
                        workbook.Append(fileVersion);
                        workbook.Append(new Sheets());
                        workbookPart.Workbook = workbook;
                    }

                    // A freshly created document has no worksheet parts, so the template part is
                    // added under the fixed id wspTemplate; later passes find and finally delete
                    // it by that id.
                    if (workbookPart.WorksheetParts.Count() == 0)
                        templatePart = workbookPart.AddNewPart<WorksheetPart>(templateSheetPartId);
                    else
                        templatePart = workbookPart.GetPartById(templateSheetPartId) as WorksheetPart;

                    Worksheet worksheet = new Worksheet();
                    templatePart.Worksheet = worksheet;

                    //Freeze the header row
                    Pane pane1 = new Pane()
                    {
                        State = PaneStateValues.Frozen,
                        VerticalSplit = (DoubleValue)1D,
                        TopLeftCell = "A2"
                    };
                    // The pane splits below the first row with A2 as top-left cell, freezing row
                    // 1, which holds the headers in every sheet copied from this template.
                    SheetView sheetView1 = new SheetView() { WorkbookViewId = (UInt32Value)0U };
                    sheetView1.AppendChild<Pane>(pane1);
                    worksheet.SheetViews = new SheetViews();
                    worksheet.SheetViews.Append(sheetView1);

                    Sheet sheet = new Sheet() { Name = "Sheet " + j.ToString(), SheetId = (UInt32Value)(uint)j, Id = templateSheetPartId };
                    j = j + 1;
                    SheetData sheetData = new SheetData();
                    worksheet.Append(sheetData);

                    workbook.Sheets.AppendChild(sheet);

                    // Both parts are saved before the using block ends so the second pass can open
                    // the file and read the template.
                    templatePart.Worksheet.Save();
                    xl.WorkbookPart.Workbook.Save();
                }

                //Determine the columns to export from the user interface data
                DataTable tables = null;
                int ColumnsCount = 0;
                List<DataRow> criteriaTableFields = new List<DataRow>();

                // Columns come from the SearchResultLayout of the UI data; with null UI data or no
                // such layout ColumnsCount stays 0 and every sheet gets rows without cells.
                if (userInterfaceData != null)
                {
                    tables = userInterfaceData.Tables["LAYOUT"];
                    DataRow[] dataRow = tables.Select(string.Format("LAYOUTDESCRIPTION='{0}'", "SearchResultLayout"));
                    if ((dataRow != null) && (dataRow.Length > 0))
                    {
                        DataRow drlayout = dataRow[0];
                        int SubCategoryColumnLayoutID = Convert.ToInt32(drlayout["SUBCATEGORYLAYOUTID"].ToString());

                        string SORTORDER = "GRIDDISPLAYORDER ASC";
                        string TRACKINGGRIDFILTER = string.Format("SUBCATEGORYLAYOUTID={0} AND SHOWINGRID=1", SubCategoryColumnLayoutID);
                        string propertyName = "CUSTOMDISPLAYORDER";

                        DataTable temp = userInterfaceData.Tables["TABLEFIELD"];
                        // When the table SelectDistinct returns for CUSTOMDISPLAYORDER has any row
                        // with a non-null, non-zero value, the fields are sorted by
                        // CUSTOMDISPLAYORDER; otherwise GRIDDISPLAYORDER keeps its place as the
                        // sort order.
                        DataTable tempview = PELTANIX.Windows.Tracking.Data.DataHelper.SelectDistinct(temp, propertyName, TRACKINGGRIDFILTER, string.Empty);

                        DataView defView = null;

                        //Use the custom display order when one is set
                        if (tempview != null && tempview.Rows != null && tempview.Rows.Count > 0)
                        {
                            TRACKINGGRIDFILTER = string.Format("{0} IS NOT NULL AND {0}<>0", propertyName);
                            defView = new DataView(tempview);
                            defView.RowFilter = TRACKINGGRIDFILTER;

                            if (defView.Count > 0)
                            {
                                SORTORDER = propertyName + " ASC";
                            }
                        }


                        // Only fields shown in the grid at band level 0 or null become columns,
                        // and their sorted order is the column order A, B, C and so on in every
                        // sheet.
                        string tracktableFltr = string.Format("SUBCATEGORYLAYOUTID={0} AND SHOWINGRID=1 AND (BANDLEVEL=0 OR BANDLEVEL IS NULL)", SubCategoryColumnLayoutID);
                        if (SORTORDER == "CUSTOMDISPLAYORDER ASC")
                        {
                            tracktableFltr = tracktableFltr + " AND (CUSTOMDISPLAYORDER IS NOT NULL OR CUSTOMDISPLAYORDER<>0)";
                        }
                        DataRow[] gridDataRows2 = temp.Select(tracktableFltr, SORTORDER);

                        if (gridDataRows2 != null && gridDataRows2.Length > 0)
                        {
                            criteriaTableFields = new List<DataRow>(gridDataRows2);
                        }
                        ColumnsCount = criteriaTableFields.Count;
                    }

                }
                Columns columns = null; //Holds column width configuration
                // Both arrays are sized from the chosen fields; excelColumnNames[c] is the letter
                // for field c, so 0 gives A and 26 gives AA.
                int[] maxColWidthAttained = new int[ColumnsCount];
                string[] excelColumnNames = new string[ColumnsCount];
                for (int n = 0; n < ColumnsCount; n++)
                {
                    excelColumnNames[n] = GetExcelColumnName(n);
                }

                //Copy the template sheet into new sheets and stream the data rows into them
                using (SpreadsheetDocument doc = SpreadsheetDocument.Open(fileName, true))
                {

                    WorkbookPart workbookPart = doc.WorkbookPart;

                    templatePart = workbookPart.GetPartById(templateSheetPartId) as WorksheetPart;
                    WorksheetPart myWorksheetPart2 = null;
                    string tsId = string.Empty, sName = string.Empty;

                    // Reader and writer are created for each new sheet and closed once that sheet
                    // has been copied.
                    OpenXmlReader oxr = null;
                    OpenXmlWriter oxw = null;

                    int rwCount = 0;

                    // Each pass of this outer loop starts a new sheet when rwCount is 0. The
                    // current row has already been read, so the inner do-while writes it first and
                    // reads on until the reader ends or the sheet is full; after a full sheet the
                    // outer Read moves to the next row, so no row is lost or written twice.
                    while (dbReader.Read())
                    {
                        reportDataExists = true;
                        if (rwCount == 0)
                        {
                            myWorksheetPart2 = workbookPart.AddNewPart<WorksheetPart>();
                            tsId = workbookPart.GetIdOfPart(myWorksheetPart2);
                            sName = "Sheet " + j.ToString();
                            workbookPartsDictionary.Add(sName, tsId);
                            Sheet sheet2 = new Sheet() { Name = sName, SheetId = (UInt32Value)(uint)j, Id = tsId };
                            workbookPart.Workbook.Sheets.AppendChild(sheet2);
                            j = j + 1;

                            // The template is copied element by element: start and end tags pass
                            // through unchanged, and on reaching SheetData the header and data
                            // rows are written in its place.
                            oxr = OpenXmlReader.Create(templatePart);
                            oxw = OpenXmlWriter.Create(myWorksheetPart2);
                        }

                        Row hRow = new Row();

                        while (oxr.Read())
                        {

                            if (oxr.ElementType == typeof(SheetData))
                            {
                                // The template's SheetData is empty; its end tag is skipped
                                // because the writer closes SheetData itself after the rows.
                                if (oxr.IsEndElement)
                                {
                                    continue;
                                }
                                oxw.WriteStartElement(new SheetData());

                                //Header row
                                hRow.RowIndex = (UInt32Value)(uint)(rwCount + 1);
                                hRow.Height = 12.60;
                                hRow.CustomHeight = true;
                                oxw.WriteStartElement(hRow);

                                int headerColWriteCount = 0;

                                foreach (DataRow dataRow in criteriaTableFields)
                                {
                                    // Header cells are inline strings with style 6, the filled and
                                    // bordered label style, and the display text length seeds the
                                    // column's width.
                                    Cell cell = new Cell() { CellReference = excelColumnNames[headerColWriteCount] + 1, DataType = CellValues.InlineString, InlineString = new InlineString() { Text = new Text() { Text = dataRow["DISPLAYTEXT"].ToString() } }, StyleIndex = (UInt32Value)6U };
                                    maxColWidthAttained[headerColWriteCount] = dataRow["DISPLAYTEXT"].ToString().Length;
                                    oxw.WriteElement(cell);

                                    headerColWriteCount++;
                                }

                                oxw.WriteEndElement();

                                //Data rows
                                do
                                {
                                    Row row = new Row();
                                    // Data rows start at row 2 on every sheet; the first data row
                                    // of the second sheet is row 2 again because rwCount was
                                    // reset.
                                    row.RowIndex = (UInt32Value)(uint)(rwCount + 2);
                                    row.Height = 17.25;
                                    row.CustomHeight = true;
                                    oxw.WriteStartElement(row);

                                    for (int c = 0; c < criteriaTableFields.Count; ++c)
                                    {
                                        string dbElemName = criteriaTableFields[c]["ELEMENTNAME"].ToString().Trim();
                                        string dbDataTypeName = criteriaTableFields[c]["DATATYPEDESCRIPTION"].ToString().Trim();
                                        // DISPLAYFORMAT from the field definition wins; when it is
                                        // null, DBNull or blank, DataHelper.GetColumnFormat
                                        // supplies a format for the declared data type.
                                        string dbColumnFormat = criteriaTableFields[c]["DISPLAYFORMAT"] == DBNull.Value || criteriaTableFields[c]["DISPLAYFORMAT"] == null || criteriaTableFields[c]["DISPLAYFORMAT"].ToString().Trim().Length == 0 ? PELTANIX.Windows.Tracking.Data.DataHelper.GetColumnFormat(dbDataTypeName) : criteriaTableFields[c]["DISPLAYFORMAT"].ToString().Trim();

                                        //GetOrdinal throws when the element is not in the result
                                        int dr_Ordinal = -1;
                                        try
                                        {
                                            dr_Ordinal = dbReader.GetOrdinal(dbElemName);
                                        }
                                        catch { }

                                        // A field the reader does not return gets no cell at all,
                                        // so that column stays blank in the row.
                                        if (dr_Ordinal > -1)
                                        {
                                            object dr_Value = dbReader.GetValue(dr_Ordinal);
                                            string dr_DataType = dbReader.GetDataTypeName(dr_Ordinal);

                                            // Every data cell starts with style 5, bordered and
                                            // top-aligned, which is also what DBNull values keep
                                            // as empty cells.
                                            Cell cell = new Cell() { StyleIndex = (UInt32Value)5U, CellReference = excelColumnNames[c] + (rwCount + 2).ToString() };

                                            string data_type = dbDataTypeName;
                                            string column_format = dbColumnFormat;

                                            string data_value = dr_Value.ToString();

                                            if (dbReader[dr_Ordinal] != DBNull.Value)
                                            {
                                                // The field's declared data type, not the reader's,
                                                // chooses the branch; the reader's type name matters
                                                // only for dates held as text.
                                                if (data_type == "DateTime")
                                                {
                                                    if (!string.IsNullOrEmpty(data_value))
                                                    {
                                                        //Convert the incoming data string to a date depending upon data type and format
                                                        System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;
                                                        DateTime date;
                                                        // A VARCHAR date must be exactly MM/dd/yyyy in the
                                                        // invariant culture, or ParseExact throws and the
                                                        // export fails; other column types go through
                                                        // DateTime.Parse of their string form in the current
                                                        // culture.
                                                        if (dr_DataType.ToUpper() == "VARCHAR")
                                                        {
                                                            date = DateTime.ParseExact(data_value, "MM/dd/yyyy", provider);
                                                        }
                                                        else
                                                        {
                                                            date = DateTime.Parse(data_value);
                                                        }

                                                        //Cast the date to string and back again for a better date comparison in filters
                                                        if (string.IsNullOrEmpty(column_format))
                                                        {
                                                            date = DateTime.Parse(date.ToString("MM/dd/yyyy"));
                                                        }
                                                        else
                                                        {
                                                            date = DateTime.Parse(date.ToString(column_format));
                                                        }
                                                        cell.CellValue = new CellValue(date.ToOADate().ToString());
                                                    }

                                                    // The style comes from the upper-cased format: " TT"
                                                    // (as in MM/dd/yyyy hh:mm:ss tt) gives style 9 and
                                                    // width 22, MM/YYYY gives 8 and 7, MMMM DD, YYYY
                                                    // gives 14 and 17, anything else 7 (MM/dd/yyyy) and
                                                    // 10. These widths only raise the column's maximum,
                                                    // never lower it.
                                                    if (column_format.ToUpper().IndexOf(" TT") > -1)
                                                    {
                                                        cell.StyleIndex = (UInt32Value)9U;          //"mm/dd/yyyy hh:mm:ss AM/PM"
                                                        d_width = 22;
                                                    }
                                                    else if (column_format.ToUpper().IndexOf("MM/YYYY") > -1)
                                                    {
                                                        cell.StyleIndex = (UInt32Value)8U;
                                                        d_width = 7;
                                                    }
                                                    else if (column_format.ToUpper().IndexOf("MMMM DD, YYYY") > -1)
                                                    {
                                                        cell.StyleIndex = (UInt32Value)14U;
                                                        d_width = 17;
                                                    }
                                                    else
                                                    {
                                                        //Could not identify anything falling under Date Formats
                                                        cell.StyleIndex = (UInt32Value)7U;
                                                        d_width = 10;
                                                    }
                                                    if (d_width > maxColWidthAttained[c])
                                                    {
                                                        maxColWidthAttained[c] = d_width;
                                                    }
                                                }
                                                else if (data_type == "Integer" || data_type == "Double")
                                                {
                                                    // Integers and doubles are written as numbers from
                                                    // the value's string form, and the width counts its
                                                    // characters, so 12345.5 counts 7.
                                                    cell.DataType = CellValues.Number;
                                                    cell.CellValue = new CellValue(data_value);
                                                    if (data_value.Length > maxColWidthAttained[c])
                                                    {
                                                        maxColWidthAttained[c] = data_value.Length;
                                                    }
                                                }
                                                else if (data_type == "Decimal")
                                                {
                                                    cell.DataType = CellValues.Number;
                                                    cell.CellValue = new CellValue(data_value);

                                                    // Decimal styles 15 to 18 show 2 to 5 decimals; a
                                                    // blank format also gets style 15, and any other
                                                    // format keeps style 5.
                                                    if (column_format.ToUpper() == "0.00" || String.IsNullOrEmpty(column_format.ToUpper()))
                                                    {
                                                        cell.StyleIndex = (UInt32Value)15U;
                                                    }
                                                    else if (column_format.ToUpper() == "0.000")
                                                    {
                                                        cell.StyleIndex = (UInt32Value)16U;
                                                    }
                                                    else if (column_format.ToUpper() == "0.0000")
                                                    {
                                                        cell.StyleIndex = (UInt32Value)17U;
                                                    }
                                                    else if (column_format.ToUpper() == "0.00000")
                                                    {
                                                        cell.StyleIndex = (UInt32Value)18U;
                                                    }
                                                    if (data_value.Length > maxColWidthAttained[c])
                                                    {
                                                        maxColWidthAttained[c] = data_value.Length;
                                                    }
                                                }
                                                else if (data_type == "Currency")
                                                {
                                                    cell.DataType = CellValues.Number;
                                                    cell.CellValue = new CellValue(data_value);

                                                    // Currency formats map by .NET code or by pattern:
                                                    // C0 to style 11, C1 to 12, C3 to 13; all others, C2
                                                    // included, get style 10 with two decimals.
                                                    if (column_format.ToUpper() == "C0" || column_format.ToUpper() == "$#,##0;($#,##0)")
                                                    {
                                                        cell.StyleIndex = (UInt32Value)11U;
                                                    }
                                                    else if (column_format.ToUpper() == "C1" || column_format.ToUpper() == "$#,##0.0;($#,##0.0)")
                                                    {
                                                        cell.StyleIndex = (UInt32Value)12U;
                                                    }
                                                    else if (column_format.ToUpper() == "C3" || column_format.ToUpper() == "$#,##0.000;($#,##0.000)")
                                                    {
                                                        cell.StyleIndex = (UInt32Value)13U;
                                                    }
                                                    else
                                                    {
                                                        cell.StyleIndex = (UInt32Value)10U;
                                                    }
                                                    if (data_value.Length > maxColWidthAttained[c])
                                                    {
                                                        maxColWidthAttained[c] = data_value.Length;
                                                    }
                                                }
                                                else
                                                {
                                                    // Remaining types are written as inline strings, so
                                                    // the file needs no shared string table.
                                                    cell.DataType = CellValues.InlineString;
                                                    cell.InlineString = new InlineString() { Text = new Text() { Text = data_value } };
                                                    if (data_value.Length > maxColWidthAttained[c])
                                                    {
                                                        maxColWidthAttained[c] = data_value.Length;
                                                    }
                                                }
                                            }
                                            oxw.WriteElement(cell);
                                        }
                                    }
                                    oxw.WriteEndElement();

                                    //Start a new sheet when the row limit of a sheet is reached
                                    if ((rwCount + 1) == 1048575)
                                    {
                                        rwCount = 0;
                                        break;
                                    }
                                    else
                                    {
                                        rwCount = rwCount + 1;
                                    }

                                } while (dbReader.Read());

                                // Closes SheetData; the template's remaining elements are then
                                // copied after it by the enclosing while.
                                oxw.WriteEndElement();
                            }
                            else if (oxr.IsStartElement)
                            {
                                oxw.WriteStartElement(oxr);
                            }
                            else if (oxr.IsEndElement)
                            {
                                oxw.WriteEndElement();
                            }
                        }

                        if (oxw != null)
                        {
                            oxr.Close();
                            oxw.Close();
                        }

                        // Stores this sheet's widths and starts a fresh array, so each sheet is
                        // sized by its own rows only.
                        sheetColumnWidths.Add(sName, maxColWidthAttained);
                        maxColWidthAttained = new int[ColumnsCount];
                    }

                    //No data: write a sheet with the header row only
                    if (!reportDataExists)
                    {
                        // With no rows at all, one sheet is still written holding only the header,
                        // so the workbook keeps a sheet once the template is removed.
                        myWorksheetPart2 = workbookPart.AddNewPart<WorksheetPart>();
                        tsId = workbookPart.GetIdOfPart(myWorksheetPart2);
                        sName = "Sheet " + j.ToString();
                        workbookPartsDictionary.Add(sName, tsId);
                        Sheet sheet2 = new Sheet() { Name = sName, SheetId = (UInt32Value)(uint)j, Id = tsId };
                        workbookPart.Workbook.Sheets.AppendChild(sheet2);
                        j = j + 1;

                        oxr = OpenXmlReader.Create(templatePart);
                        oxw = OpenXmlWriter.Create(myWorksheetPart2);

                        Row hRow = new Row();

                        while (oxr.Read())
                        {
                            if (oxr.ElementType == typeof(SheetData))
                            {
                                if (oxr.IsEndElement)
                                {
                                    continue;
                                }

                                oxw.WriteStartElement(new SheetData());

                                hRow.RowIndex = (UInt32Value)(uint)(rwCount + 1);
                                hRow.Height = 12.60;
                                hRow.CustomHeight = true;
                                oxw.WriteStartElement(hRow);

                                int headerColWriteCount = 0;

                                foreach (DataRow dataRow in criteriaTableFields)
                                {
                                    Cell cell = new Cell() { CellReference = excelColumnNames[headerColWriteCount] + 1, DataType = CellValues.InlineString, InlineString = new InlineString() { Text = new Text() { Text = dataRow["DISPLAYTEXT"].ToString() } }, StyleIndex = (UInt32Value)6U };
                                    maxColWidthAttained[headerColWriteCount] = dataRow["DISPLAYTEXT"].ToString().Length;

                                    oxw.WriteElement(cell);

                                    headerColWriteCount++;
                                }

                                oxw.WriteEndElement();
                                // Here the header row and SheetData are closed together, since no
                                // data rows follow.
                                oxw.WriteEndElement();
                            }
                            else if (oxr.IsStartElement)
                            {
                                oxw.WriteStartElement(oxr);
                            }
                            else if (oxr.IsEndElement)
                            {
                                oxw.WriteEndElement();
                            }
                        }

                        if (oxw != null)
                        {
                            oxr.Close();
                            oxw.Close();
                        }
                        sheetColumnWidths.Add(sName, maxColWidthAttained);
                        maxColWidthAttained = new int[ColumnsCount];
                    }

                    //Remove the template sheet
                    DocumentFormat.OpenXml.Spreadsheet.Sheet baseSheetPart = workbookPart.Workbook.Descendants<Sheet>().Where(s => s.Id.Value.Equals(templateSheetPartId)).First();
                    workbookPart.DeletePart(templatePart);
                    workbookPart.Workbook.Sheets.RemoveChild(baseSheetPart);
                }

                //Width of a character in the sheet font
                double colWidth = 0.00;
                // Measures the digit 0 in the sheet's body font, Segoe UI 8.5 (font 0 of the
                // stylesheet), to get a per-character width for column sizing.
                Font myFont = new Font("Segoe UI", 8.5F);
                System.Drawing.Size myTextSize = TextRenderer.MeasureText("0", myFont);
                // width1 = (pixels / 7 * 256 - 18) / 256, then 0.2 is added (new decimal(2, 0, 0,
                // false, 1) is 2 with scale 1) and the sum rounded to two places. Example: a
                // 7-pixel digit gives (256 - 18) / 256 = 0.9297, plus 0.2, rounded to 1.13.
                double width1 = (myTextSize.Width / 7d * 256 - 18) / 256;
                width1 = (double)decimal.Round((decimal)width1 + new decimal(2, 0, 0, false, 1), 2);

                //Rewrite each sheet with its column widths
                using (SpreadsheetDocument myDoc2 = SpreadsheetDocument.Open(fileName, true))
                {
                    WorkbookPart myWorkbook2 = myDoc2.WorkbookPart;
                    // Sheets are looked up as "Sheet 1" to "Sheet n" by the dictionary's count,
                    // which matches the numbering given while streaming.
                    for (int i = 0; i < workbookPartsDictionary.Count; ++i)
                    {
                        WorksheetPart myworkWorksheetPart1 = (WorksheetPart)myWorkbook2.GetPartById(workbookPartsDictionary["Sheet " + (i + 1).ToString()]);
                        WorksheetPart myworkWorksheetPart2 = null;

                        //This process replaces existing data with old Id
                        string originalSheetId = myWorkbook2.GetIdOfPart(myworkWorksheetPart1);

                        myworkWorksheetPart2 = myWorkbook2.AddNewPart<WorksheetPart>();
                        string newSheetId = myWorkbook2.GetIdOfPart(myworkWorksheetPart2);

                        columns = new Columns();
                        int[] cc = sheetColumnWidths["Sheet " + (i + 1).ToString()];

                        for (int j2 = 0; j2 < cc.Length; j2++)
                        {
                            // Width from the character count is truncate((chars * width1 + 9) /
                            // width1 * 256) / 256. Example with width1 1.13 and 10 characters:
                            // (11.3 + 9) / 1.13 * 256 = 4598.9, truncated to 4598, divided by 256
                            // gives 17.96.
                            colWidth = Math.Truncate((((cc[j2]) * width1 + 5) + 4) / width1 * 256) / 256;
                            columns.Append(new Column() { Min = (UInt32Value)(uint)(j2 + 1), Max = (UInt32Value)(uint)(j2 + 1), BestFit = true, CustomWidth = true, Width = colWidth });
                        }

                        // Copies the sheet into a new part: rows are loaded and written whole, and
                        // the Columns element is written just before SheetData opens, the position
                        // the schema requires for it.
                        OpenXmlReader oxr3 = OpenXmlReader.Create(myworkWorksheetPart1);
                        OpenXmlWriter oxw4 = OpenXmlWriter.Create(myworkWorksheetPart2);
                        while (oxr3.Read())
                        {
                            if (oxr3.ElementType == typeof(DocumentFormat.OpenXml.Spreadsheet.Row))
                            {
                                DocumentFormat.OpenXml.Spreadsheet.Row row = (DocumentFormat.OpenXml.Spreadsheet.Row)oxr3.LoadCurrentElement();
                                oxw4.WriteElement(row);
                            }
                            else if (oxr3.ElementType == typeof(SheetData))
                            {
                                // The SheetData end tag is skipped here; the worksheet's end tag,
                                // handled below, closes SheetData instead, and the WriteEndElement
                                // after the loop closes the worksheet.
                                if (oxr3.IsEndElement)
                                    continue;
                                oxw4.WriteElement(columns);
                                oxw4.WriteStartElement(new SheetData());
                            }
                            else if (oxr3.IsStartElement)
                            {
                                oxw4.WriteStartElement(oxr3);
                            }
                            else if (oxr3.IsEndElement)
                            {
                                oxw4.WriteEndElement();
                            }

                        }
                        oxw4.WriteEndElement();
                        oxr3.Close();
                        oxw4.Close();

                        // The Sheet entry is pointed at the new part before the old part is
                        // deleted, so the sheet keeps its name, number and position in the
                        // workbook.
                        DocumentFormat.OpenXml.Spreadsheet.Sheet baseSheetPart = myWorkbook2.Workbook.Descendants<Sheet>().Where(s => s.Id.Value.Equals(originalSheetId)).First();
                        baseSheetPart.Id.Value = newSheetId;

                        myWorkbook2.DeletePart(myworkWorksheetPart1);
                    }
                    myDoc2.Close();
                }

            }
            catch (Exception)
            {
                // Logs without details and rethrows the original exception to ExportResultsToFile.
                ObjCommonData.LogActivity("ConvertDataReaderToExcel from Service: Exception in ConvertDataReaderToExcel method", "");
                throw;
            }
        }


        private Stylesheet GenerateXLStyleSheet()
        {
            // Builds the fixed stylesheet that the XLSX writer refers to by index. Each
            // CellFormat's position is its StyleIndex: 5 data cell, 6 header, 7 to 9 dates, 10 to
            // 13 currency, 14 long date, 15 to 18 decimals. Inserting or reordering entries shifts
            // those indices and changes how ConvertDataReaderToExcel formats cells, so new formats
            // belong at the end.
            Stylesheet defaultStyle = new Stylesheet(
                new NumberingFormats(
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(164),    //Custom Format Code Start at 164
                        FormatCode = StringValue.FromString("MM/dd/yyyy")
                    },
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(165),
                        FormatCode = StringValue.FromString("MM/yyyy")
                    },
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(166),
                        FormatCode = StringValue.FromString("MM/dd/yyyy hh:mm:ss AM/PM")
                    },
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(167),
                        FormatCode = StringValue.FromString("$#,##0.00;($#,##0.00)")
                    },
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(168),
                        FormatCode = StringValue.FromString("$#,##0;($#,##0)")
                    },
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(169),
                        FormatCode = StringValue.FromString("$#,##0.0;($#,##0.0)")
                    },
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(170),
                        FormatCode = StringValue.FromString("$#,##0.000;($#,##0.000)")
                    },
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(171),
                        FormatCode = StringValue.FromString("MMMM dd, yyyy")
                    },
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(172),
                        FormatCode = StringValue.FromString("#0.00")
                    },
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(173),
                        FormatCode = StringValue.FromString("#0.000")
                    },
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(174),
                        FormatCode = StringValue.FromString("#0.0000")
                    },
                    new NumberingFormat()
                    {
                        NumberFormatId = UInt32Value.FromUInt32(175),
                        FormatCode = StringValue.FromString("#0.00000")
                    }
                ) { Count = 16 },
                new Fonts(
                    new DocumentFormat.OpenXml.Spreadsheet.Font(
                        new FontSize() { Val = 8.5 },
                        new DocumentFormat.OpenXml.Spreadsheet.Color() { Rgb = new HexBinaryValue() { Value = "00000000" } },
                        new FontName() { Val = "Segoe UI" }
                    ),
                    new DocumentFormat.OpenXml.Spreadsheet.Font(
                        new FontSize() { Val = 8.5 },
                        new DocumentFormat.OpenXml.Spreadsheet.Color() { Rgb = new HexBinaryValue() { Value = "FF627A98" } },
                        new FontName() { Val = "Segoe UI" }
                    ),
                    new DocumentFormat.OpenXml.Spreadsheet.Font(
                        new Italic(),
                        new FontSize() { Val = 11 },
                        new DocumentFormat.OpenXml.Spreadsheet.Color() { Rgb = new HexBinaryValue() { Value = "00000000" } },
                        new FontName() { Val = "Calibri" }
                    ),
                    new DocumentFormat.OpenXml.Spreadsheet.Font(
                        new FontSize() { Val = 16 },
                        new DocumentFormat.OpenXml.Spreadsheet.Color() { Rgb = new HexBinaryValue() { Value = "00000000" } },
                        new FontName() { Val = "Times New Roman" }
                    )

                ) { Count = 4 },
                new Fills(
                    new Fill(new PatternFill() { PatternType = PatternValues.None }),
                    new Fill(new PatternFill() { PatternType = PatternValues.Gray125 }),
                    new Fill(new PatternFill(new ForegroundColor { Rgb = new HexBinaryValue() { Value = "FFF6FBFC" } }, new BackgroundColor { Indexed = (UInt32Value)64U }) { PatternType = PatternValues.Solid })
                ) { Count = 3 },
                new Borders(
                    new Border(
                        new LeftBorder(),
                        new RightBorder(),
                        new TopBorder(),
                        new BottomBorder(),
                        new DiagonalBorder()
                    ),
                    new Border(
                        new LeftBorder(
                            new DocumentFormat.OpenXml.Spreadsheet.Color() { Rgb = new HexBinaryValue() { Value = "FFBFC5D2" } }
                        )
                        { Style = BorderStyleValues.Thin },
                        new RightBorder(
                            new DocumentFormat.OpenXml.Spreadsheet.Color() { Rgb = new HexBinaryValue() { Value = "FFBFC5D2" } }
                        )
                        { Style = BorderStyleValues.Thin },
                        new TopBorder(
                            new DocumentFormat.OpenXml.Spreadsheet.Color() { Rgb = new HexBinaryValue() { Value = "FFBFC5D2" } }
                        )
                        { Style = BorderStyleValues.Thin },
                        new BottomBorder(
                            new DocumentFormat.OpenXml.Spreadsheet.Color() { Rgb = new HexBinaryValue() { Value = "FFBFC5D2" } }
                        )
                        { Style = BorderStyleValues.Thin },
                        new DiagonalBorder()
                    )
                ) { Count = 2 },
                new CellFormats(
                    new CellFormat() { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0 },    //0
                    new CellFormat() { NumberFormatId = 0, ApplyFont = true, FontId = 1, FillId = 0, BorderId = 0 },    //1
                    new CellFormat() { NumberFormatId = 0, ApplyFont = true, FontId = 2, FillId = 0, BorderId = 0 },    //2 Italic
                    new CellFormat() { NumberFormatId = 0, ApplyFont = true, FontId = 3, FillId = 0, BorderId = 0 },    //3 Times New Roman
                    new CellFormat() { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Center } },    //4 Section Heading
                    new CellFormat() { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Vertical = VerticalAlignmentValues.Top } },    //5 Form Field/Value Field
                    new CellFormat() { NumberFormatId = 0, FontId = 1, FillId = 2, BorderId = 1, ApplyFont = true, ApplyFill = true, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Top } },    //6 Form Label/Title
                    new CellFormat() { NumberFormatId = 164, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Top } },    //7 MM/dd/yyyy
                    new CellFormat() { NumberFormatId = 165, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Top } },    //8 MM/yyyy
                    new CellFormat() { NumberFormatId = 166, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Top } },    //9 MM/dd/yyyy hh:mm:ss AM/PM
                    new CellFormat() { NumberFormatId = 167, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top } },    //10 $#,##0.00;($#,##0.00)
                    new CellFormat() { NumberFormatId = 168, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top } },    //11 $#,##0;($#,##0)
                    new CellFormat() { NumberFormatId = 169, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top } },    //12 $#,##0.0;($#,##0.0)
                    new CellFormat() { NumberFormatId = 170, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top } },    //13 $#,##0.000;($#,##0.000)
                    new CellFormat() { NumberFormatId = 171, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Top } },    //14 MMMM dd, yyyy
                    new CellFormat() { NumberFormatId = 172, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top } },    //15 0.00
                    new CellFormat() { NumberFormatId = 173, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top } },    //16 0.000
                    new CellFormat() { NumberFormatId = 174, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top } },    //17 0.0000
                    new CellFormat() { NumberFormatId = 175, ApplyNumberFormat = true, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true, Alignment = new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top } }     //18 0.00000
                ) { Count = 19 }
            );

            // Font 0, Segoe UI 8.5, is the body font whose digit width ConvertDataReaderToExcel
            // measures; font 1 and fill 2 give the header style 6 its colour and background.
            return defaultStyle;
        }

        /// <summary>
        /// Maps a 0-based index to column letters: 0 gives A and 25 gives Z; from 26 on it gives
        /// two letters, the first from index / 26 - 1 and the second from index % 26, so 26 gives
        /// AA, 51 gives AZ and 52 gives BA. Two letters cover indices up to 701, which gives ZZ.
        /// </summary>
        private static string GetExcelColumnName(int columnIndex)
        {
            if (columnIndex < 26)
            {
                return ((char)('A' + columnIndex)).ToString();
            }
            else
            {
                char firstChar = (char)('A' + columnIndex / 26 - 1);
                char secondChar = (char)('A' + columnIndex % 26);

                return string.Format("{0}{1}", firstChar, secondChar);
            }
        }

        /// <summary>
        /// Returns the index of value in the workbook's shared string table, adding the table part
        /// when there is none and appending the string when it is not found. Example: with items
        /// "a" and "b", looking up "b" returns 1, while "c" is appended and returns 2, because i
        /// then equals the count of existing items.
        /// </summary>
        private int InsertSharedStringItem(SpreadsheetDocument myDoc, string value)
        {
            // Look for sharedstringtablepart in myDoc.
            SharedStringTablePart stringTableParts = null;
            bool SharedStringFound = false;
            if (myDoc.WorkbookPart.GetPartsOfType<SharedStringTablePart>().Count() > 0)
                stringTableParts = myDoc.WorkbookPart.GetPartsOfType<SharedStringTablePart>().First();
            else
                stringTableParts = myDoc.WorkbookPart.AddNewPart<SharedStringTablePart>();

            // Insert the text into the sharedstringtablepart.
            SharedStringTable stringTable = stringTableParts.SharedStringTable;
            if (stringTable == null)
            {
                stringTable = new SharedStringTable();
            }
            //Index for the text
            int i = 0;
            // Loop though the shared string to check if we have the text
            // if so exit
            foreach (SharedStringItem item in stringTable.Elements<SharedStringItem>())
            {
                if (item.InnerText == value)
                {
                    SharedStringFound = true;
                    break;
                }
                i++;
            }

            // The string is new, insert it.
            if (!(SharedStringFound))
            {
                stringTable.AppendChild(new SharedStringItem(new DocumentFormat.OpenXml.Spreadsheet.Text(value)));
                // The table is saved into the part right after appending, so a newly created table
                // becomes the part's content.
                stringTable.Save(stringTableParts);
            }

            return i;
        }
        #endregion
    }
}
