using System.Collections;
using System.Data;

namespace PELTANIX.ZALSALOR.Scheduler.Types
{
    /// <summary>
    /// One step of a scheduler job: the process it runs, what to do after it, its parameters, and for export steps
    /// the output format and the destination whose settings Source holds as XML.
    /// </summary>
    public class JobStepsType
    {
        public long StepId { get; set; }
        public long JobId { get; set; }
        public string StepName { get; set; }
        public int StepSequence { get; set; }
        public int TypeId { get; set; }
        public long ProcessId { get; set; }
        public string ProcessName { get; set; }
        public long ProcessTypeId { get; set; }
        public string ProcessType { get; set; }
        public long ProcessCategoryid { get; set; }
        public string ProcessCategory { get; set; }
        public string SourceFileType { get; set; }

        /// <summary>
        /// 1 = go to the next step, 2 = quit the job.
        /// </summary>
        public int ActionOnSuccessId { get; set; }
        public string ActionOnSuccess { get; set; }
        public int ActionOnFailureId { get; set; }
        public string ActionOnFailure { get; set; }

        public long OutPutFormat { get; set; }
        public string OutputFormatName { get; set; }
        public long Destination { get; set; }
        public string DestinationTypeName { get; set; }

        /// <summary>
        /// The destination's settings as XML (read by Disk, Email, Printer and FTPData).
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// The step's saved parameter values, in table PARAMVALUE.
        /// </summary>
        public DataSet Parameters { get; set; }

        /// <summary>
        /// The parameter values to save, each a ParamValues.
        /// </summary>
        public ArrayList ParamValue { get; set; }
    }
}
