using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.Reporting.WebForms;

namespace PELTANIX.ZALSALOR.ReportViewer.Web.HelperClasses
{
    /// <summary>
    /// Sets up a Reporting Services report viewer from the report settings XML that ExportPrintReports builds.
    /// </summary>
    public class ReportRender
    {
        public ReportRender()
        {
        }

        /// <summary>
        /// A ReportViewer whose ServerReport has the settings' report server (REPORTSERVERURL), report path
        /// (REPORTFOLDER, when given, and REPORTNAME, as /folder/name) and parameters (each PARAMETER of PARAMETERLIST
        /// by its PARAMETERNAME, with its VALUE; parameters of one name give one report parameter of several values,
        /// and one without a value is left to the report's default). Elements are found by local name.
        /// </summary>
        public object GenerateReport(string settingsXml)
        {
            XmlDocument settings = new XmlDocument();
            settings.LoadXml(settingsXml);

            Microsoft.Reporting.WebForms.ReportViewer viewer = new Microsoft.Reporting.WebForms.ReportViewer();

            string serverUrl = ReadSetting(settings, "REPORTSERVERURL");
            if (serverUrl.Length > 0)
                viewer.ServerReport.ReportServerUrl = new Uri(serverUrl);

            string folder = ReadSetting(settings, "REPORTFOLDER").Trim('/');
            string reportName = ReadSetting(settings, "REPORTNAME").Trim('/');
            viewer.ServerReport.ReportPath = "/" + (folder.Length > 0 ? folder + "/" : string.Empty) + reportName;

            List<string> names = new List<string>();
            Dictionary<string, List<string>> values = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (XmlNode parameter in settings.SelectNodes("//*[local-name()='PARAMETERLIST']/*[local-name()='PARAMETER']"))
            {
                XmlNode nameNode = parameter.SelectSingleNode("*[local-name()='PARAMETERNAME']");
                XmlNode valueNode = parameter.SelectSingleNode("*[local-name()='VALUE']");
                if (nameNode == null || nameNode.InnerText.Trim().Length == 0 || valueNode == null)
                    continue;
                List<string> parameterValues = ReadValues(valueNode);
                if (parameterValues.Count == 0)
                    continue;
                string name = nameNode.InnerText.Trim();
                if (!values.ContainsKey(name))
                {
                    names.Add(name);
                    values[name] = new List<string>();
                }
                values[name].AddRange(parameterValues);
            }

            List<ReportParameter> reportParameters = new List<ReportParameter>();
            foreach (string name in names)
                reportParameters.Add(new ReportParameter(name, values[name].ToArray()));
            viewer.ServerReport.SetParameters(reportParameters);

            return viewer;
        }

        /// <summary>
        /// A VALUE holds its text, or a list (rows of id and text, as for a searchable combo) whose ids are the values.
        /// </summary>
        private static List<string> ReadValues(XmlNode valueNode)
        {
            List<string> result = new List<string>();
            XmlNode list = null;
            foreach (XmlNode child in valueNode.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element)
                {
                    list = child;
                    break;
                }
            }
            if (list == null)
            {
                if (valueNode.InnerText.Trim().Length > 0)
                    result.Add(valueNode.InnerText.Trim());
                return result;
            }
            foreach (XmlNode row in list.ChildNodes)
            {
                if (row.NodeType == XmlNodeType.Element && row.FirstChild != null)
                {
                    XmlNode id = row.SelectSingleNode("*");
                    if (id != null)
                        result.Add(id.InnerText.Trim());
                }
            }
            return result;
        }

        /// <summary>
        /// The text of the first element of that name, or string.Empty.
        /// </summary>
        private static string ReadSetting(XmlDocument settings, string name)
        {
            XmlNode node = settings.SelectSingleNode("//*[local-name()='" + name + "']");
            return node == null ? string.Empty : node.InnerText.Trim();
        }
    }
}
