using System;
using System.IO;
using System.Linq;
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
        private const int CsvFormat = 3, EmailDestination = 1, FtpDestination = 2;
        private readonly SchedulerData scheduler = new SchedulerData();

        private long SaveExportJob(string name, int destination, string source)
        {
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

            Assert.StartsWith("1,", scheduler.RunJob(jobId));

            string mail = Assert.Single(SchedulerDb.MailsWith(subject));
            Assert.Contains("X-Envelope-To: <ops@localhost>, <audit@localhost>", mail);
            Assert.Contains("The job runs are attached.", mail);
            Assert.Matches("filename=\"?JobRuns_Local_\\d{14}\\.CSV", mail);
        }

        [Fact]
        public void FtpDestination_UploadsTheExportedFileToTheServersFolder()
        {
            string ftpFolder = SchedulerDb.RunFolder("ftp");
            string[] before = Directory.GetFiles(ftpFolder);
            long jobId = SaveExportJob("ftp-export", FtpDestination, "<FTP><FTPServer>127.0.0.1</FTPServer><Port>2121</Port>"
                + "<UserName>scheduler</UserName><Password>scheduler</Password><FolderPath>\\</FolderPath></FTP>");

            Assert.StartsWith("1,", scheduler.RunJob(jobId));

            string file = Assert.Single(Directory.GetFiles(ftpFolder).Except(before));
            Assert.Matches("^JobRuns_Local_\\d{14}\\.CSV$", Path.GetFileName(file));
            Assert.StartsWith("Run Id,Job Name,", File.ReadAllText(file));
        }
    }
}
