#region

using System.Collections.Generic;
using System.Windows.Forms;
using PELTANIX.ZALSALOR.Scheduler.Types;
using PELTANIX.ZALSALOR.ReportViewer.Web;
using System.Web;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Net.Mail;

#endregion

namespace PELTANIX.ZALSALOR.Scheduler.Data
{
    #region Class:InstructorSchReportData

    #endregion

    #region Class:ClassrmSchReportData

    #endregion

    #region Class: ClassSummaryData

    #endregion

    #region Class: Instructor List

    #endregion

    #region Class: DSRData

    #endregion

    #region Class: WaitListData

    #endregion

    #region Class: FacilityListData

    #endregion
}
