/*
 * Declares a class whose instances hold string fields that all start empty, plus a SchedulerData
 * object.
 */
using System.Data.Common;

using System.Net.Mail;

using Microsoft.Practices.EnterpriseLibrary.Data;

using PELTANIX.ZALSALOR.Scheduler.Types;

namespace PELTANIX.ZALSALOR.Scheduler.Data
{
  public class JobSchedulingData
  {
    private string gConnectionString = string.Empty;
    private string mMessageString    = string.Empty;
    private string mJobName          = string.Empty;
    /// <summary>
    /// Each instance creates its own SchedulerData, so none is shared between instances.
    /// </summary>
    private SchedulerData mSchData   = new SchedulerData();
    private string mMailFromID       = string.Empty;

    public JobSchedulingData()
    {
    }
  }
}
