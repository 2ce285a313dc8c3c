namespace PELTANIX.ZALSALOR.Scheduler.Types
{
    /// <summary>
    /// One parameter value of a job step, as SaveJobInfo saves it.
    /// </summary>
    public class ParamValues
    {
        public string ParamId { get; set; }
        public string ParamValue { get; set; }
        public string Operator { get; set; }
    }
}
