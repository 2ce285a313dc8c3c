/*
 * Runs report steps of the subcategory "Job Run Report" end to end: an SSRS step run directly and
 * written to disk, and a CrystalReports step that the service runs and mails. Each test reads back
 * the produced file or mail and checks the report text line by line. That text gives the report,
 * the format, then one "Parameter" line each. ReportStep builds both steps alike, differing only
 * in process type, destination and source XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using PELTANIX.ZALSALOR.Scheduler.Data;
using PELTANIX.ZALSALOR.Scheduler.Types;
using Xunit;

namespace Scheduler.Tests
{
    /// <summary>
    /// Report steps over the subcategory "Job Run Report" of reports.sql: SSRS through the report server's stand-in, and
    /// CrystalReports through the report form's stand-in (PELTANIX.Windows.Reports).
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Ids of the seeded report category and subcategory, the reports step type and the
        /// job-name and run-date search fields that the parameters refer to.
        /// </summary>
        private const int ReportCategory = 2, JobRunReport = 2, ReportsTypeId = 2, JobNameField = 10, RunDateField = 11;
        /// <summary>
        /// PdfFormat gives the ".PDF" extension checked in the file names.
        /// </summary>
        private const int PdfFormat = 1, EmailDestination = 1, DiskDestination = 4;

        private readonly SchedulerData scheduler = new SchedulerData();

        [Fact]
        public void RunJob_SsrsStepToDisk_WritesTheRenderedReport()
        {
            // A new folder for each run, so the single file in it can only be this step's report.
            string folder = Path.Combine(Path.GetTempPath(), "ssrsreport-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            JobStepsType step = ReportStep("ssrs report", SchedulerDb.SsrsType, DiskDestination,
                                           "<Disk><PathName>" + SecurityElement.Escape(folder) + "</PathName></Disk>");
            JobDetailsType job = SchedulerDb.Job("ssrs", DateTime.Now.AddDays(1), step);
            // Each parameter is a field id, a value and an operator; the run date is a DateRange
            // XML with BETWEEN, the job name has no operator.
            step.Parameters = SchedulerDb.Parameters(new[] { JobNameField.ToString(), job.JobName, null },
                new[] { RunDateField.ToString(), "<DateRange><FromDate>01/01/2020</FromDate><ToDate>01/31/2020</ToDate></DateRange>", "BETWEEN" });
            long jobId = scheduler.SaveJobDetails(job, string.Empty);

            // RunJob's result starts with "1," when the run succeeds.
            Assert.StartsWith("1,", scheduler.RunJob(jobId));

            string file = Assert.Single(Directory.GetFiles(folder));
            // The file name is the report's name, an underscore, 17 digits, then the format's
            // extension.
            Assert.Matches(@"^Job Run Report_\d{17}\.PDF$", Path.GetFileName(file));
            string[] lines = File.ReadAllLines(file);
            // The SSRS text gives the server URL, the report path and the format, then the
            // parameters under the report's own names; the date line is checked only for holding
            // both dates.
            Assert.Equal(new[] { "Report server: http://localhost/ReportServer", "Report: /Scheduler/JobRuns", "Format: PDF",
                                 "Parameter JobName = " + job.JobName }, lines.Take(4));
            Assert.StartsWith("Parameter RunDate = ", lines[4]);
            Assert.Contains("01/01/2020", lines[4]);
            Assert.Contains("01/31/2020", lines[4]);
            scheduler.DeleteJob(jobId);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CrystalReportsStepToEmail_RunByTheService_MailsTheReportFormsFile()
        {
            string subject = "Job run report " + Guid.NewGuid().ToString("N");
            JobStepsType step = ReportStep("crystal report", SchedulerDb.CrystalType, EmailDestination,
                                           "<Email><EmailTo>reports@localhost</EmailTo><EmailSubject>" + subject + "</EmailSubject><EmailBody>The job runs.</EmailBody></Email>");
            JobDetailsType job = SchedulerDb.Job("crystal", DateTime.Now.AddSeconds(20), step);
            step.Parameters = SchedulerDb.Parameters(new[] { JobNameField.ToString(), job.JobName, null });
            long jobId = scheduler.SaveJobDetails(job, string.Empty);

            // The report form is loaded from the folder of the running program: the service's.
            ServiceTests.RunServiceUntil(() => SchedulerDb.MailsWith(subject).Length > 0);

            string mail = Assert.Single(SchedulerDb.MailsWith(subject));
            Assert.Contains("X-Envelope-To: <reports@localhost>", mail);
            // Finds the PDF attachment by its file name, skips its remaining header lines to the
            // blank line and captures the base64 body.
            Match attachment = Regex.Match(mail, "filename=\"?(?<name>Job Run Report_\\d{17}\\.PDF)\"?(?:\\r?\\n[^\\r\\n]+)*\\r?\\n\\r?\\n(?<content>[A-Za-z0-9+/=\\r\\n]+)");
            Assert.True(attachment.Success, mail);
            // Whitespace is stripped from the base64 body before decoding it to the report's text.
            string text = Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Replace(attachment.Groups["content"].Value, @"\s", string.Empty)));
            // The report form writes Report and Format, then a line for each parameter element
            // that has a matching OPERATOR element, in document order; USERID and DISTRIBUTIONID
            // come besides the job name.
            Assert.Equal(new[] { "Report: Job Runs", "Format: PDF", "Parameter JOBNAME Equal To " + job.JobName,
                                 "Parameter USERID Equal To 1", "Parameter DISTRIBUTIONID Equal To 0" },
                         text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
            // Deletes the report file from the temp folder under the attachment's name.
            File.Delete(Path.Combine(Path.GetTempPath(), attachment.Groups["name"].Value));
            scheduler.DeleteJob(jobId);
        }

        /// <summary>
        /// A step of the report subcategory, as the screens give it (typeid 2 for SSRS and CrystalReports), to PDF.
        /// </summary>
        private static JobStepsType ReportStep(string name, int processTypeId, int destination, string source)
        {
            // Both tests share the category, subcategory and PDF output; Source carries the
            // destination's settings XML.
            return new JobStepsType
            {
                StepName = name,
                TypeId = ReportsTypeId,
                ProcessTypeId = processTypeId,
                ProcessCategoryid = ReportCategory,
                ProcessId = JobRunReport,
                StepSequence = 1,
                ActionOnSuccessId = SchedulerDb.NextStep,
                ActionOnFailureId = SchedulerDb.QuitJob,
                OutPutFormat = PdfFormat,
                Destination = destination,
                Source = source
            };
        }
    }
}
