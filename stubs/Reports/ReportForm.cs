// Stands in for the report form of the wider product's report engine (PELTANIX.Windows.Reports.dll, a renderer that
// can't be had here), with the one member the scheduler calls by reflection: ExportPrintReports.ExportGRNetReport
// loads this assembly from the folder of the running executable and calls LoadHiddenModeReportForm. Instead of
// rendering the report, it writes a plain text rendering of the report description and parameters it is given to the
// file the properties XML names (PATH, FILENAME and the extension of the output format TYPE), where the scheduler then
// looks for the report to mail it or send it by FTP.
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace PELTANIX.Windows.Reports
{
    public class ReportForm
    {
        /// <summary>
        /// Writes the report without showing a form. parameters is the ROOT XML of ExportPrintReports.BuildParametersString
        /// (an element per parameter, each followed by its NAME + "OPERATOR" element); propertiesXml the report settings
        /// of BuildPropertiesText, whose REPORTACTION (Export), TYPE, PATH and FILENAME are read. The scheduler passes null
        /// for owner and reportData and string.Empty for text; they and settingsKeyField are not used here.
        /// </summary>
        public static void LoadHiddenModeReportForm(object owner, string parameters, string description, string text, object reportData,
                                                    string settingsKeyField, string propertiesXml)
        {
            XmlDocument properties = new XmlDocument();
            properties.LoadXml(propertiesXml);
            string action = Setting(properties, "REPORTACTION");
            if (!string.Equals(action, "Export", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("The report form stand-in only exports to a file; it cannot " + action + " the report.");
            }
            string format = Setting(properties, "TYPE");

            StringBuilder report = new StringBuilder();
            report.AppendLine("Report: " + description);
            report.AppendLine("Format: " + format);
            if (!string.IsNullOrEmpty(parameters))
            {
                XmlDocument values = new XmlDocument();
                values.LoadXml(parameters);
                foreach (XmlNode value in values.DocumentElement.SelectNodes("*"))
                {
                    XmlNode op = values.DocumentElement.SelectSingleNode(value.Name + "OPERATOR");
                    if (op != null)
                    {
                        report.AppendLine("Parameter " + value.Name + " " + op.InnerText + " " + value.InnerText);
                    }
                }
            }

            // The file name as ExportGRNetReport forms it: PATH, a backslash unless PATH ends with one, FILENAME, then the
            // extension of the output format (".txt" for a format without one of its own).
            string path = Setting(properties, "PATH");
            string fileName = (path.EndsWith("\\") ? path : path + "\\") + Setting(properties, "FILENAME") + "." + Extension(format);
            File.WriteAllText(fileName, report.ToString());
        }

        private static string Extension(string format)
        {
            switch (format.ToUpperInvariant())
            {
                case "PDF": return "PDF";
                case "HTML": return "HTML";
                case "EXCEL": return "XLS";
                case "XLS": return "XLS";
                case "XLSX": return "XLSX";
                case "CSV": return "CSV";
                case "WORD": return "DOC";
                case "XML": return "XML";
                default: return "txt";
            }
        }

        private static string Setting(XmlDocument properties, string name)
        {
            XmlNode node = properties.SelectSingleNode("//*[local-name()='" + name + "']");
            return node == null ? string.Empty : node.InnerText.Trim();
        }
    }
}
