/*
 * Checks the mail sent for a job run's outcome. A scheduled run mails each address of the job's
 * EmailId, a job without one sends none, and SendMailForMannualRun mails a manual run's failure.
 * Mails are read back by subject from the SMTP server the test scripts start.
 */
using System;
using PELTANIX.ZALSALOR.Scheduler.Data;
using PELTANIX.ZALSALOR.Scheduler.Types;
using Xunit;

namespace Scheduler.Tests
{
    /// <summary>
    /// The mail of a run's outcome, through the SMTP stand-in that scripts/hosts.sh starts.
    /// </summary>
    public class MailTests
    {
        private readonly SchedulerData scheduler = new SchedulerData();

        /// <summary>
        /// A job with one procedure step whose parameters are the job's name and "mail";
        /// whenToSendEmail is passed as given.
        /// </summary>
        private static JobDetailsType ProcedureJob(string name, DateTime runAt, string emailId, string whenToSendEmail)
        {
            JobDetailsType job = SchedulerDb.Job(name, runAt,
                SchedulerDb.Step("insert sample", SchedulerDb.ProcedureType, 1, 1, SchedulerDb.QuitJob, name, "mail"));
            job.EmailId = emailId;
            job.WhenToSendEmail = whenToSendEmail;
            return job;
        }

        [Fact]
        public void ScheduledRun_MailsItsOutcomeToTheJobsEmailId_AndAJobWithoutOneOnlyRecordsItsRun()
        {
            // Two addresses separated by ";" give two mails, one per envelope recipient; with
            // "010" the successful run is mailed.
            JobDetailsType mailed = ProcedureJob("mailed", DateTime.Now.AddSeconds(20), "ops@localhost;audit@localhost", "010");
            JobDetailsType silent = ProcedureJob("silent", DateTime.Now.AddSeconds(20), string.Empty, "000");
            long mailedId = scheduler.SaveJobDetails(mailed, string.Empty);
            long silentId = scheduler.SaveJobDetails(silent, string.Empty);

            // The subject has two spaces after "job" and must match exactly.
            string subject = "Execution Result of job  " + mailed.JobName;
            // Waits for both mails and for a history row of the silent job, so the check that it
            // sent no mail comes after its run.
            ServiceTests.RunServiceUntil(() => SchedulerDb.MailsWith(subject).Length == 2 && ServiceTests.HistoryCount(silentId) > 0);

            string[] mails = SchedulerDb.MailsWith(subject);
            Assert.Equal(2, mails.Length);
            Assert.Contains(mails, m => m.Contains("X-Envelope-To: <ops@localhost>") && m.Contains("Execution Successful"));
            Assert.Contains(mails, m => m.Contains("X-Envelope-To: <audit@localhost>"));
            Assert.Empty(SchedulerDb.MailsWith(silent.JobName));
            Assert.Equal(1, ServiceTests.HistoryCount(silentId));
        }

        [Fact]
        public void SendMailForMannualRun_MailsTheManualRunsOutcome()
        {
            JobDetailsType job = ProcedureJob("manual", DateTime.Now.AddDays(1), "ops@localhost", "100");
            // A second step named "run false"; the mail must name it as the step of the failure.
            job.JobSteps.Add(SchedulerDb.Step("run false", SchedulerDb.ExecutableType, 3, 2, SchedulerDb.QuitJob));
            long jobId = scheduler.SaveJobDetails(job, string.Empty);
            string result = scheduler.RunJob(jobId);

            // RunJob gives a status, a comma and the run's detail; the text after the first comma
            // is passed on with status 2.
            scheduler.SendMailForMannualRun(jobId, 2, result.Substring(result.IndexOf(',') + 1));

            string mail = Assert.Single(SchedulerDb.MailsWith("Execution Result of job  " + job.JobName));
            Assert.Contains("Execution Failed", mail);
            Assert.Contains("Step Name:run false", mail);
        }
    }
}
