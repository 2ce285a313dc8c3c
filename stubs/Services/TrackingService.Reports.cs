// Stands in for the Tracking web service of the wider product (TrackingService.asmx): its report methods. See
// TrackingService.cs.
using System;
using System.Data;
using System.Xml;

namespace PELTANIX.ZALSALOR.Scheduler.Data.Service.Tracking
{
    public partial class TrackingService
    {
        // TODO issue 7: the report settings template (SHOWMESSAGEBOX, USERINTERACTION, REPORTACTION, TYPE, FILENAME,
        // PATH, PRINTERNAME, PARAMETERLIST and the report server's settings that ReportRender reads).
        public XmlNode GetReportSettings(string condition)
        {
            throw new NotImplementedException("TODO issue 7: GetReportSettings");
        }

        // TODO issue 7: the report parameter template (PARAMETERNAME, FIELDNAME, TYPE, VALUE, DATATYPE, OPERATOR).
        public XmlNode GetReportParameter()
        {
            throw new NotImplementedException("TODO issue 7: GetReportParameter");
        }

        // TODO issue 7: runs the report's preprocess procedure (called only from dead code).
        public bool PreProcessReport(XmlNode reportSettings)
        {
            throw new NotImplementedException("TODO issue 7: PreProcessReport");
        }

        // TODO issue 7: the report's data from its report procedure (called only from dead code).
        public DataSet GetReportData(XmlNode reportSettings)
        {
            throw new NotImplementedException("TODO issue 7: GetReportData");
        }
    }
}
