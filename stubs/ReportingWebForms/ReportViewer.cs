// Stands in for Microsoft.Reporting.WebForms (the ReportViewer control of SQL Server Reporting Services), with only
// what ReportRender and ExportPrintReports.ExportReport use. The report server is a renderer that can't be had here:
// ServerReport.Render gives a plain text rendering of the report server, report path, format and parameters it was
// given, as UTF-8 bytes.
using System;
using System.Collections.Generic;
using System.Text;

namespace Microsoft.Reporting.WebForms
{
    public class ReportViewer
    {
        private readonly ServerReport serverReport = new ServerReport();

        public ServerReport ServerReport
        {
            get { return serverReport; }
        }
    }

    public class ReportParameter
    {
        private readonly List<string> values = new List<string>();

        public ReportParameter(string name, string[] values)
        {
            Name = name;
            this.values.AddRange(values);
        }

        public string Name { get; private set; }

        public IList<string> Values
        {
            get { return values; }
        }
    }

    public class Warning
    {
    }

    public class ServerReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public Uri ReportServerUrl { get; set; }

        public string ReportPath { get; set; }

        /// <summary>
        /// Sets each parameter, replacing one of the same name set before.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> reportParameters)
        {
            foreach (ReportParameter parameter in reportParameters)
            {
                parameters.RemoveAll(delegate (ReportParameter p) { return string.Equals(p.Name, parameter.Name, StringComparison.OrdinalIgnoreCase); });
                parameters.Add(parameter);
            }
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            if (string.IsNullOrEmpty(ReportPath))
            {
                throw new InvalidOperationException("The report has no ReportPath.");
            }
            StringBuilder text = new StringBuilder();
            text.AppendLine("Report server: " + ReportServerUrl);
            text.AppendLine("Report: " + ReportPath);
            text.AppendLine("Format: " + format);
            foreach (ReportParameter parameter in parameters)
            {
                text.AppendLine("Parameter " + parameter.Name + " = " + string.Join(", ", parameter.Values));
            }
            mimeType = "text/plain";
            encoding = "utf-8";
            fileNameExtension = (format ?? string.Empty).ToLowerInvariant();
            streams = new string[0];
            warnings = new Warning[0];
            return Encoding.UTF8.GetBytes(text.ToString());
        }
    }
}
