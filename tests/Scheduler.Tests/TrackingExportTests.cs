/*
 * Runs Tracking steps of the Job Runs subcategory through SchedulerData.RunJob and checks the
 * files they write to disk in each output format, the narrowing that step parameters give, the
 * database connections left open, the configured look-ups and the workbook that ExportExcelXLSX
 * writes. Each test saves a job with a GUID-suffixed name, adds earlier runs straight into
 * Scheduler_JobHistory with AddRun, works in its own temp folder, and deletes the job and folder
 * at its end. Files are read back per format by ExportedText, CsvRows and XlsxRows. The static
 * constructor makes System.Web's configuration switch before any test of the class runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using iTextSharp.text.pdf;
using PELTANIX.ZALSALOR.Scheduler.Data;
using PELTANIX.ZALSALOR.Scheduler.Types;
using Xunit;

namespace Scheduler.Tests
{
    /// <summary>
    /// Tracking steps over the subcategory "Job Runs" of tracking.sql (the scheduler's own runs), and its look-ups.
    /// </summary>
    public class TrackingExportTests
    {
        /// <summary>
        /// Ids of the seeded category and subcategory and of the Disk destination, which
        /// TrackingStep puts in every step.
        /// </summary>
        private const int SchedulerCategory = 1, JobRunsSubCategory = 1, DiskDestination = 4;
        /// <summary>
        /// Table field ids that a step's parameter rows name; DeliveryTests uses JobNameField too.
        /// </summary>
        internal const int JobNameField = 1, RunDateField = 2;
        /// <summary>
        /// The grid columns of the search result layout in display order, checked exactly against
        /// the CSV header, the workbook's first row and the configured fields.
        /// </summary>
        private static readonly string[] DisplayColumns = { "Run Id", "Job Name", "Run Date", "Start Time", "End Time", "Run Status", "Message" };

        private readonly SchedulerData scheduler = new SchedulerData();

        /// <summary>
        /// A static constructor runs once, before any test of this class, so the switch is made
        /// before an EXCEL or XLS export first loads System.Web.
        /// </summary>
        static TrackingExportTests()
        {
            WebConfigurationSwitch.MakeAndUndo();
        }

        /// <summary>
        /// Each format with its output format id and the extension its file gets; TEXT gets none.
        /// </summary>
        [Theory]
        [InlineData("CSV", 3, ".CSV")]
        [InlineData("TEXT", 13, "")]
        [InlineData("XML", 11, ".XML")]
        [InlineData("HTML", 2, ".HTM")]
        [InlineData("PDF", 1, ".PDF")]
        [InlineData("EXCEL", 7, ".XLS")]
        [InlineData("XLS", 10, ".XLS")]
        [InlineData("XLSX", 12, ".XLSX")]
        public void RunJob_TrackingStepToDisk_WritesTheJobsRunsWithTheDisplayColumns(string format, int formatId, string extension)
        {
            string folder = NewFolder();
            JobStepsType step = TrackingStep("export " + format, 1, formatId, folder);
            JobDetailsType job = SchedulerDb.Job("trk-" + format.ToLower(), DateTime.Now.AddDays(1), step);
            // The parameters are set after Job, since the filter needs the job's name with its
            // GUID suffix.
            step.Parameters = SchedulerDb.Parameters(new[] { JobNameField.ToString(), job.JobName, null });
            long jobId = scheduler.SaveJobDetails(job, string.Empty);
            // One earlier run; RunJob adds the running one, so the file holds two rows with the
            // job's name.
            AddRun(jobId, "01152020", "Job Executed Successfully <see log>");

            Assert.StartsWith("1,", scheduler.RunJob(jobId));

            string file = Assert.Single(Directory.GetFiles(folder));
            Assert.StartsWith("Job Runs_", Path.GetFileName(file));
            Assert.Equal(extension, Path.GetExtension(file));
            string text = ExportedText(file, format);
            // Both sides are squeezed, as the PDF's table wraps cells and splits their text.
            Assert.All(DisplayColumns, column => Assert.Contains(Squeeze(column), text));
            // The raw JOBID column is not among the shown columns.
            Assert.DoesNotContain("JOBID", text);
            Assert.Equal(2, Regex.Matches(text, Regex.Escape(Squeeze(job.JobName))).Count);
            // The angle brackets in this message must come back as text: the HTML is decoded and
            // the XML parsed before the check.
            Assert.Contains(Squeeze("Job Executed Successfully <see log>"), text);
            Assert.Contains(Squeeze("Job Running"), text);
            scheduler.DeleteJob(jobId);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RunJob_TrackingStepToDiskWithoutAPath_WritesToTheTempFolder()
        {
            // A step with an empty PathName; its file is then looked for in the temp folder.
            long jobId = scheduler.SaveJobDetails(SchedulerDb.Job("trk-temp", DateTime.Now.AddDays(1), TrackingStep("export runs", 1, 3, string.Empty)), string.Empty);
            string[] before = Directory.GetFiles(Path.GetTempPath(), "Job Runs_*.CSV");

            Assert.StartsWith("1,", scheduler.RunJob(jobId));

            // Only the file that wasn't there before the run is taken, and it is deleted.
            File.Delete(Assert.Single(Directory.GetFiles(Path.GetTempPath(), "Job Runs_*.CSV").Except(before)));
            scheduler.DeleteJob(jobId);
        }

        [Fact]
        public void TrackingExports_GiveBackTheirDatabaseConnections()
        {
            string folder = NewFolder();
            long jobId = scheduler.SaveJobDetails(SchedulerDb.Job("trk-connections", DateTime.Now.AddDays(1), TrackingStep("export runs", 1, 3, folder)), string.Empty);
            // Criteria for the workbook export, with the stored procedure that the search layout
            // names.
            XmlNode criteria = CommonData.GetTrackingService().GetTrackingCriteria();
            criteria.SelectSingleNode("//*[local-name()='STOREDPROCEDURENAME']").InnerText = "USP_TRK_SCH_GetJobRuns";
            DataSet ui = CommonData.GetUserInterfaceData("Scheduler", "Job Runs", "Search");
            // One run before the baseline, so the three runs after it are compared with a server
            // that has already served a tracking export.
            scheduler.RunJob(jobId);
            int connections = ServerConnections();

            for (int run = 0; run < 3; run++)
            {
                Assert.StartsWith("1,", scheduler.RunJob(jobId));
                // A blank export folder gives no file.
                Assert.Equal(string.Empty, new ExportExcelXLSX().GenerateFileOnServer("1", ui, "Excel", "Scheduler", "Job Runs", criteria.OuterXml, "JobRuns", " "));
            }

            // After three more runs and three workbook calls the server has no more connections
            // than at the baseline.
            Assert.InRange(ServerConnections(), 0, connections);
            scheduler.DeleteJob(jobId);
            Directory.Delete(folder, true);
        }

        private static int ServerConnections()
        {
            // SHOW STATUS gives name and value columns, and column 1 is the count. Query's own
            // connection is open while it counts, alike in both measurements.
            return Convert.ToInt32(SchedulerDb.Query("SHOW STATUS LIKE 'Threads_connected'").Rows[0][1]);
        }

        [Fact]
        public void RunJob_TrackingStepParameters_NarrowTheRowsByEqualToAndDateRange()
        {
            // A job with no steps and a run dated today, whose name the parameter filters must
            // keep out.
            JobDetailsType decoy = SchedulerDb.Job("trk-decoy", DateTime.Now.AddDays(1));
            long decoyId = scheduler.SaveJobDetails(decoy, string.Empty);
            AddRun(decoyId, DateTime.Today.ToString("MMddyyyy"), "Job Executed Successfully");
            string byName = NewFolder(), byNameAndDate = NewFolder();
            JobStepsType first = TrackingStep("by name", 1, 3, byName);
            JobStepsType second = TrackingStep("by name and date", 2, 3, byNameAndDate);
            JobDetailsType job = SchedulerDb.Job("trk-narrow", DateTime.Now.AddDays(1), first, second);
            string[] name = { JobNameField.ToString(), job.JobName, null };
            // From yesterday to tomorrow: today's running run falls inside it, while the run added
            // below on an earlier day does not.
            string range = string.Format("<DateRange><FromDate>{0:MM/dd/yyyy}</FromDate><ToDate>{1:MM/dd/yyyy}</ToDate></DateRange>",
                                         DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            first.Parameters = SchedulerDb.Parameters(name);
            second.Parameters = SchedulerDb.Parameters(name, new[] { RunDateField.ToString(), range, "BETWEEN" });
            long jobId = scheduler.SaveJobDetails(job, string.Empty);
            AddRun(jobId, "01152020", "Job Executed Successfully");

            Assert.StartsWith("1,", scheduler.RunJob(jobId));

            List<string[]> all = CsvRows(Assert.Single(Directory.GetFiles(byName)));
            Assert.Equal(DisplayColumns, all[0]);
            // The first file has both runs of this job, the added one first and the running one
            // second; the decoy is left out.
            Assert.Equal(new[] { job.JobName, job.JobName }, all.Skip(1).Select(row => row[1]));
            Assert.Equal(new[] { "Job Executed Successfully", "Job Running" }, all.Skip(1).Select(row => row[6]));
            List<string[]> today = CsvRows(Assert.Single(Directory.GetFiles(byNameAndDate)));
            // The date range leaves one row, today's run.
            string[] run = Assert.Single(today.Skip(1));
            Assert.Equal(job.JobName, run[1]);
            Assert.Equal(DateTime.Today, DateTime.Parse(run[2]).Date);
            Assert.Equal("Job Running", run[6]);
            scheduler.DeleteJob(jobId);
            scheduler.DeleteJob(decoyId);
            Directory.Delete(byName, true);
            Directory.Delete(byNameAndDate, true);
        }

        [Fact]
        public void TrackingLookups_GiveTheConfiguredCategorySubcategoryLayoutsAndFields()
        {
            DataSet ui = scheduler.GetTrackingUIData("Scheduler", "Job Runs", "Search");
            Assert.Equal(5, ui.Tables.Count);
            Assert.Equal("Scheduler", ui.Tables[0].Rows[0]["CATEGORYNAME"]);
            Assert.Equal("Job Runs", ui.Tables[1].Rows[0]["SUBCATEGORYNAME"]);

            DataSet configured = CommonData.GetUserInterfaceData("Scheduler", "Job Runs", CommonData.CategoryType.Search.ToString());
            // The expected table names and order are those that GetTrackingData's LoadDataSet
            // gives.
            Assert.Equal(new[] { "CATEGORY", "SUBCATEGORY", "LAYOUT", "TABLEFIELD", "REPORT" }, configured.Tables.Cast<DataTable>().Select(t => t.TableName));
            Assert.Equal(SchedulerCategory, Convert.ToInt32(configured.Tables["CATEGORY"].Rows[0]["CATEGORYID"]));
            Assert.Equal(JobRunsSubCategory, Convert.ToInt32(configured.Tables["SUBCATEGORY"].Rows[0]["SUBCATEGORYID"]));
            DataRow criteria = Assert.Single(configured.Tables["LAYOUT"].Select("LAYOUTDESCRIPTION='SearchCriteriaLayout'"));
            Assert.Equal("USP_TRK_SCH_GetJobRuns", criteria["STOREDPROCEDURENAME"]);
            // The fields of the criteria layout in TABLEFIELDID order: the first is compared by
            // Equal To, the second is a DateTime.
            DataRow[] criteriaFields = configured.Tables["TABLEFIELD"].Select("SUBCATEGORYLAYOUTID=" + criteria["SUBCATEGORYLAYOUTID"], "TABLEFIELDID");
            Assert.Equal(new object[] { "Equal To", "DateTime" }, new[] { criteriaFields[0]["OPERATORDESCRIPTION"], criteriaFields[1]["DATATYPEDESCRIPTION"] });
            DataRow result = Assert.Single(configured.Tables["LAYOUT"].Select("LAYOUTDESCRIPTION='SearchResultLayout'"));
            // Only fields with SHOWINGRID=1, sorted by GRIDDISPLAYORDER, have to match the display
            // columns.
            Assert.Equal(DisplayColumns, configured.Tables["TABLEFIELD"].Select("SUBCATEGORYLAYOUTID=" + result["SUBCATEGORYLAYOUTID"] + " AND SHOWINGRID=1", "GRIDDISPLAYORDER").Select(r => r["DISPLAYTEXT"]));
            Assert.Empty(configured.Tables["REPORT"].Rows);
            // Job Runs has no configuration under the Report type, so its CATEGORY table is empty.
            Assert.Empty(CommonData.GetUserInterfaceData("Scheduler", "Job Runs", CommonData.CategoryType.Report.ToString()).Tables["CATEGORY"].Rows);

            XmlNode source = CommonData.GetConfiguredTrackingSource("Scheduler", "Job Runs", "Search");
            // Besides the three names, the source gets USERID 1 and APPLICATIONNAME Scheduler.
            Assert.Equal(new[] { "Scheduler", "Job Runs", "Search", "1", "Scheduler" },
                         new[] { "CATEGORYNAME", "SUBCATEGORYNAME", "CATEGORYTYPE", "USERID", "APPLICATIONNAME" }.Select(e => source.SelectSingleNode("//*[local-name()='" + e + "']").InnerText));

            // The TABLE source type reads the operator table whole.
            Assert.Contains("Equal To", scheduler.GetListControlData("TRK_OPERATOR", "TABLE").Tables[0].Select().Select(r => r["OPERATORDESCRIPTION"]));
            Assert.Equal("Scheduler", Assert.Single(scheduler.GetProcessName("Search").Select())["CATEGORYNAME"]);
            Assert.Equal("Job Runs", Assert.Single(scheduler.GetProcessCategory("Search", "Scheduler", string.Empty).Select())["SUBCATEGORYNAME"]);
        }

        [Fact]
        public void GenerateFileOnServer_WritesTheWorkbookOfTheTrackingData_AndTheServiceLimitsItsRows()
        {
            JobDetailsType job = SchedulerDb.Job("trk-workbook", DateTime.Now.AddDays(1));
            long jobId = scheduler.SaveJobDetails(job, string.Empty);
            AddRun(jobId, "01152020", "Job Executed Successfully");
            AddRun(jobId, "02202021", "Job Failed");
            XmlNode criteria = CommonData.GetTrackingService().GetTrackingCriteria();
            criteria.SelectSingleNode("//*[local-name()='STOREDPROCEDURENAME']").InnerText = "USP_TRK_SCH_GetJobRuns";
            criteria.SelectSingleNode("//*[local-name()='WHEREQUERY']").InnerText = "V_TRK_SCH_JOBRUN.JOBNAME = '" + job.JobName + "'";
            // limit goes in as the most rows to keep and comes back as the rows found: the first
            // row is kept at found 0, the second is skipped at found 1, and found ends at 2.
            int limit = 1;
            DataSet entityData = CommonData.GetTrackingService().GetTrackingEntityDataAndRecordCount(criteria, ref limit);
            Assert.Equal(job.JobName, Assert.Single(entityData.Tables[0].Select())["JOBNAME"]);
            Assert.Equal(2, limit);
            DataSet ui = CommonData.GetUserInterfaceData("Scheduler", "Job Runs", "Search");
            string folder = NewFolder();

            // The file is written to the folder and only its bare name is returned.
            string fileName = new ExportExcelXLSX().GenerateFileOnServer("1", ui, "Excel", "Scheduler", "Job Runs", criteria.OuterXml, "JobRuns", folder);

            // Fourteen digits follow the category, subcategory and 1 in the name.
            Assert.Matches(@"^Scheduler_Job Runs_1_\d{14}\.XLSX$", fileName);
            List<List<string>> rows = XlsxRows(Path.Combine(folder, fileName));
            Assert.Equal(DisplayColumns, rows[0]);
            Assert.Equal(new[] { job.JobName, job.JobName }, rows.Skip(1).Select(row => row[1]));
            // Run dates are stored as OLE Automation numbers; FromOADate turns them back into the
            // days that AddRun wrote.
            Assert.Equal(new[] { new DateTime(2020, 1, 15), new DateTime(2021, 2, 20) }, rows.Skip(1).Select(row => DateTime.FromOADate(double.Parse(row[2]))));
            Assert.Equal(new[] { "Job Executed Successfully", "Job Failed" }, rows.Skip(1).Select(row => row[6]));
            // Without the user interface data there are no columns to show.
            Assert.Empty(XlsxRows(Path.Combine(folder, new ExportExcelXLSX().GenerateFileOnServer("1", null, "Excel", "Scheduler", "Job Runs", criteria.OuterXml, "JobRuns", folder)))[0]);
            scheduler.DeleteJob(jobId);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A Tracking step of "Job Runs" that writes its output format to the folder (a Disk destination).
        /// </summary>
        internal static JobStepsType TrackingStep(string name, int sequence, int outputFormatId, string folder)
        {
            // The folder is escaped with SecurityElement.Escape so that characters such as & or <
            // in a path keep the Disk XML well formed; Parameters is an empty PARAMVALUE table
            // that callers may replace.
            return new JobStepsType
            {
                StepName = name,
                TypeId = SchedulerDb.TrackingType,
                ProcessTypeId = SchedulerDb.TrackingType,
                ProcessCategoryid = SchedulerCategory,
                ProcessId = JobRunsSubCategory,
                StepSequence = sequence,
                ActionOnSuccessId = SchedulerDb.NextStep,
                ActionOnFailureId = SchedulerDb.QuitJob,
                OutPutFormat = outputFormatId,
                Destination = DiskDestination,
                Source = "<Disk><PathName>" + SecurityElement.Escape(folder) + "</PathName></Disk>",
                Parameters = SchedulerDb.Parameters()
            };
        }

        /// <summary>
        /// A finished run of the job on an earlier day (rundate MMddyyyy), as RunJob records one.
        /// </summary>
        private static void AddRun(long jobId, string runDate, string message)
        {
            // Start and end times are fixed; RUNSTATUSID is 2 for the message Job Failed and 1 for
            // any other.
            SchedulerDb.Query("INSERT INTO Scheduler_JobHistory (JOBID, RUNDATE, STARTTIME, ENDTIME, RUNSTATUSID, RUNMESSAGE) VALUES (@p0, @p1, '090000', '090005', @p2, @p3)",
                              jobId, runDate, message == "Job Failed" ? 2 : 1, message);
        }

        private static string NewFolder()
        {
            // A new GUID-named folder, so Directory.GetFiles in a test sees only that test's file.
            string folder = Path.Combine(Path.GetTempPath(), "trackingexport-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// The text of an exported file without white space (the PDF's table wraps its cells): the PDF's drawn strings,
        /// the cells of the XLSX, the column names and values of the XML, and the text of the others.
        /// </summary>
        private static string ExportedText(string file, string format)
        {
            string text;
            if (format == "PDF")
            {
                text = PdfText(file);
            }
            else if (format == "XLSX")
            {
                // Cells are joined row by row; a null cell adds nothing.
                text = string.Join("\n", XlsxRows(file).SelectMany(row => row));
            }
            else if (format == "HTML")
            {
                // The text that the page shows: its tags left out and its character references read.
                text = WebUtility.HtmlDecode(Regex.Replace(File.ReadAllText(file), "<[^>]*>", string.Empty));
            }
            else if (format == "XML")
            {
                DataSet dataSet = new DataSet();
                dataSet.ReadXml(file);
                DataTable table = dataSet.Tables[0];
                // Column names first, then every cell of every row as text.
                text = string.Join("\n", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Concat(table.Select().SelectMany(r => r.ItemArray.Select(Convert.ToString))));
            }
            else
            {
                text = File.ReadAllText(file);
            }
            return Squeeze(text);
        }

        private static string Squeeze(string text)
        {
            return Regex.Replace(text, @"\s+", string.Empty);
        }

        private static string PdfText(string file)
        {
            StringBuilder text = new StringBuilder();
            PdfReader reader = new PdfReader(file);
            for (int page = 1; page <= reader.NumberOfPages; page++)
            {
                PdfContentParser parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(page)));
                List<PdfObject> operands = new List<PdfObject>();
                // Parse fills operands with one operation's operands and its operator last; an
                // empty list means the page content is done.
                while (parser.Parse(operands).Count > 0)
                {
                    string op = operands[operands.Count - 1].ToString();
                    // Tj draws its one string; TJ draws an array where strings and spacing numbers
                    // mix, and OfType keeps only the strings.
                    IEnumerable<PdfObject> drawn = op == "Tj" ? operands.Take(1) : op == "TJ" ? ((PdfArray)operands[0]).ArrayList : Enumerable.Empty<PdfObject>();
                    foreach (PdfString drawnString in drawn.OfType<PdfString>())
                    {
                        // ISO-8859-1 turns each byte into exactly one character.
                        text.Append(Encoding.GetEncoding("iso-8859-1").GetString(drawnString.GetBytes()));
                    }
                }
            }
            reader.Close();
            return text.ToString();
        }

        private static List<List<string>> XlsxRows(string file)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(file, false))
            {
                WorkbookPart workbook = document.WorkbookPart;
                // Only the first sheet is read.
                Sheet sheet = workbook.Workbook.Sheets.Elements<Sheet>().First();
                WorksheetPart worksheet = (WorksheetPart)workbook.GetPartById(sheet.Id);
                return worksheet.Worksheet.Descendants<Row>()
                    .Select(row => row.Elements<Cell>().Select(cell => cell.InlineString != null ? cell.InlineString.InnerText : cell.CellValue != null ? cell.CellValue.Text : null).ToList())
                    .ToList();
            }
        }

        /// <summary>
        /// The rows of a CSV export, its values unquoted (the values here hold no commas).
        /// </summary>
        private static List<string[]> CsvRows(string file)
        {
            // Blank lines are dropped and each value loses its surrounding quotes.
            return File.ReadAllLines(file).Where(line => line.Length > 0).Select(line => line.Split(',').Select(value => value.Trim('"')).ToArray()).ToList();
        }
    }

    /// <summary>
    /// Under Mono, the first use of System.Web (the EXCEL and XLS exports write through its HttpResponse) switches
    /// ConfigurationManager to System.Web's configuration system, which outside a web host reads the entry assembly's
    /// .config; a test host's domain has no entry assembly, so the tests after it would lose the settings. System.Web
    /// makes that switch once: it is made here at once and the domain's own configuration system put back.
    /// </summary>
    internal static class WebConfigurationSwitch
    {
        public static void MakeAndUndo()
        {
            // Type.GetType gives null when the assembly can't be loaded, and then init stays null.
            Type webConfiguration = Type.GetType("System.Web.Configuration.WebConfigurationManager, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            MethodInfo init = webConfiguration == null ? null : webConfiguration.GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Static);
            MethodInfo change = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo current = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // Off Mono, or when any of these private members is absent, nothing is changed.
            if (Type.GetType("Mono.Runtime") == null || init == null || change == null || current == null)
            {
                return;
            }
            // The domain's own configuration system is kept before Init replaces it, then handed
            // back through ChangeConfigurationSystem.
            object own = current.GetValue(null);
            init.Invoke(null, null);
            change.Invoke(null, new[] { own });
        }
    }
}
