/*
 * Saves a tracking export job whose CSV step goes to an e-mail or FTP destination, runs it with
 * RunJob and looks for what the mail and FTP hosts wrote under the run folder. Each test tells its
 * own output from earlier output by a GUID in the subject or by the folder's file list taken
 * before the run. Settings that a test changes are written to the test host's configuration file
 * by SetAppSetting and put back in a finally block, so later tests read the values they started
 * with.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using PELTANIX.ZALSALOR.Scheduler.Data;
using PELTANIX.ZALSALOR.Scheduler.Types;
using Xunit;

namespace Scheduler.Tests
{
    /// <summary>
    /// A tracking export delivered by e-mail and by FTP, to the hosts that scripts/hosts.sh starts.
    /// </summary>
    public class DeliveryTests
    {
        /// <summary>
        /// CsvFormat is the output format id of the CSV case in TrackingExportTests; the
        /// destination ids replace the Disk destination that TrackingStep sets.
        /// </summary>
        private const int CsvFormat = 3, EmailDestination = 1, FtpDestination = 2;
        private readonly SchedulerData scheduler = new SchedulerData();

        private long SaveExportJob(string name, int destination, string source)
        {
            // TrackingStep gives a Disk step with no parameters; its Destination and Source are
            // then replaced by the e-mail or FTP ones.
            JobStepsType step = TrackingExportTests.TrackingStep("export runs", 1, CsvFormat, Path.GetTempPath());
            step.Destination = destination;
            step.Source = source;
            return scheduler.SaveJobDetails(SchedulerDb.Job(name, DateTime.Now.AddDays(1), step), string.Empty);
        }

        [Fact]
        public void EmailDestination_SendsTheExportedFileToTheStepsAddresses()
        {
            string subject = "Runs " + Guid.NewGuid().ToString("N");
            long jobId = SaveExportJob("mail-export", EmailDestination, "<Email><EmailTo>ops@localhost;audit@localhost</EmailTo><EmailCC></EmailCC><EmailBCC></EmailBCC>"
                + "<EmailSubject>" + subject + "</EmailSubject><EmailBody>The job runs are attached.</EmailBody></Email>");

            // Without a DATEFORMAT setting the file name still takes the time.
            string before = SetAppSetting("DATEFORMAT", string.Empty);
            try
            {
                // RunJob's result starts with "1," when the job succeeds, which each test here
                // checks first.
                Assert.StartsWith("1,", scheduler.RunJob(jobId));
            }
            finally
            {
                SetAppSetting("DATEFORMAT", before);
            }

            string mail = Assert.Single(SchedulerDb.MailsWith(subject));
            // The two addresses, separated by a semicolon in EmailTo, must both reach the SMTP
            // host as envelope recipients.
            Assert.Contains("X-Envelope-To: <ops@localhost>, <audit@localhost>", mail);
            Assert.Contains("The job runs are attached.", mail);
            // Seventeen digits follow the name even though DATEFORMAT was empty during the run.
            Assert.Matches("filename=\"?JobRuns_Local_\\d{17}\\.CSV", mail);
        }

        [Fact]
        public void DoNotSendExtractWhenNoData_RecordsNoDataForAMailedSearchWithoutRuns_AndStillMailsOneWithRuns()
        {
            string withoutRuns = "No runs " + Guid.NewGuid().ToString("N"), withRuns = "Runs " + Guid.NewGuid().ToString("N");
            JobStepsType empty = TrackingExportTests.TrackingStep("search without runs", 1, CsvFormat, Path.GetTempPath());
            JobStepsType found = TrackingExportTests.TrackingStep("search with runs", 2, CsvFormat, Path.GetTempPath());
            JobDetailsType job = SchedulerDb.Job("no-data", DateTime.Now.AddDays(1), empty, found);
            foreach (JobStepsType step in new[] { empty, found })
            {
                step.Destination = EmailDestination;
                step.Source = "<Email><EmailTo>ops@localhost</EmailTo><EmailCC></EmailCC><EmailBCC></EmailBCC><EmailSubject>"
                    + (step == empty ? withoutRuns : withRuns) + "</EmailSubject><EmailBody>Runs.</EmailBody></Email>";
                // The empty step filters on a job name that never ran; the other filters on this
                // job's own name, whose current run gives a row.
                step.Parameters = SchedulerDb.Parameters(new[] { TrackingExportTests.JobNameField.ToString(), step == empty ? "never ran " + Guid.NewGuid().ToString("N") : job.JobName, null });
            }
            long jobId = scheduler.SaveJobDetails(job, string.Empty);

            // The setting is 1 only during RunJob; the finally block restores it even when RunJob
            // throws, since the file is shared with later tests.
            string before = SetAppSetting("DoNotSendExtractWhenNoData", "1");
            string result;
            try
            {
                result = scheduler.RunJob(jobId);
            }
            finally
            {
                SetAppSetting("DoNotSendExtractWhenNoData", before);
            }

            Assert.StartsWith("1,", result);
            Assert.Empty(SchedulerDb.MailsWith(withoutRuns));
            Assert.Matches("filename=\"?JobRuns_Local_\\d{17}\\.CSV", Assert.Single(SchedulerDb.MailsWith(withRuns)));
            DataTable steps = SchedulerDb.Query("SELECT s.STATUSMESSAGE FROM Scheduler_JobStepStatusHistory s JOIN SCHEDULER_JOBSTEP t ON t.STEPID = s.STEPID "
                + "WHERE s.JOBID = @p0 ORDER BY t.STEPSEQUENCE", jobId);
            // Steps are read in STEPSEQUENCE order: the step without rows records NO DATA and
            // mails nothing, and the job still goes on to the second step.
            Assert.Equal(new object[] { "NO DATA", "Executed Successfully" }, steps.Select().Select(row => row[0]));
        }

        /// <summary>
        /// Saves the setting in the test host's configuration file and has ConfigurationManager read it again; gives
        /// the value it had. Mono's RefreshSection does nothing and its configuration system keeps the file it read
        /// in its field cfg, which is cleared for that.
        /// </summary>
        private static string SetAppSetting(string key, string value)
        {
            // The file mapped is the one this domain reads its settings from, so the change
            // reaches ConfigurationManager.
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            // The key must already be in the file; a missing key makes Settings[key] null and this
            // line throws.
            string before = config.AppSettings.Settings[key].Value;
            config.AppSettings.Settings[key].Value = value;
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            FieldInfo cached = system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance);
            // Only a configuration system that has a cfg field has it cleared; otherwise
            // RefreshSection alone is relied on.
            if (cached != null)
            {
                cached.SetValue(system, null);
            }
            return before;
        }

        [Fact]
        public void FtpDestination_UploadsTheExportedFileToTheServersFolder()
        {
            string ftpFolder = SchedulerDb.RunFolder("ftp");
            // The files already there are noted so that Except leaves only the one this run
            // uploads.
            string[] before = Directory.GetFiles(ftpFolder);
            long jobId = SaveExportJob("ftp-export", FtpDestination, "<FTP><FTPServer>127.0.0.1</FTPServer><Port>2121</Port>"
                + "<UserName>scheduler</UserName><Password>scheduler</Password><FolderPath>\\</FolderPath></FTP>");

            Assert.StartsWith("1,", scheduler.RunJob(jobId));

            string file = Assert.Single(Directory.GetFiles(ftpFolder).Except(before));
            Assert.Matches("^JobRuns_Local_\\d{17}\\.CSV$", Path.GetFileName(file));
            // The uploaded CSV starts with the display header.
            Assert.StartsWith("Run Id,Job Name,", File.ReadAllText(file));
        }
    }
}
