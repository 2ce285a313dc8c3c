using System.Collections;

namespace PELTANIX.ZALSALOR.Scheduler.Types
{
    /// <summary>
    /// A scheduler job as SchedulerData reads it from and saves it to the database: its schedule, its run state and
    /// its steps.
    /// </summary>
    public class JobDetailsType
    {
        public long JobId { get; set; }
        public string JobName { get; set; }
        public string JobDescription { get; set; }
        public int IsActive { get; set; }
        public string EmailId { get; set; }

        /// <summary>
        /// Three flags, '1' or '0' (PrepareMail): mail when the run failed, when it succeeded, when the job is completed.
        /// </summary>
        public string WhenToSendEmail { get; set; }
        public int IsScheduled { get; set; }
        public int ScheduleTypeId { get; set; }
        public string OccurenceType { get; set; }
        public int OccurenceTypeId { get; set; }
        public int OccurenceIntervel { get; set; }
        public int OccurenceSubDayTypeId { get; set; }
        public string OccurencePeriod { get; set; }
        public int DailyFreqTypeId { get; set; }
        public int DailyFreqIntervel { get; set; }
        public int DailyFreqRecurence { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string LastRunDate { get; set; }
        public string LastRunTime { get; set; }
        public string NextRunDate { get; set; }
        public string NextRunTime { get; set; }
        public int LastStatusId { get; set; }
        public int CurrentStatusid { get; set; }
        public string IsCompleted { get; set; }
        public string RecurrenceInfo { get; set; }

        /// <summary>
        /// SUCCESS or FAILURE of the last save or read through SaveJobInfo and GetJobInfo, and its message.
        /// </summary>
        public string Status { get; set; }
        public string Response { get; set; }

        /// <summary>
        /// The job's steps, each a JobStepsType.
        /// </summary>
        public ArrayList JobSteps { get; set; }
    }
}
