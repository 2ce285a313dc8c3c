// Stands in for Crystal Reports' runtime (CrystalDecisions.CrystalReports.Engine and CrystalDecisions.Shared), a
// report renderer that can't be had here, with only what ExportPrintReports.ExportReports calls. A .rpt file's
// layout can't be read without that runtime, so a loaded report has no subreports and no parameter fields of its
// own; Export writes a plain text rendering of the report's name, values and data rows to the export file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        private DataTable dataSource;
        private readonly Subreports subreports = new Subreports();
        private readonly ParameterFields parameterFields = new ParameterFields();
        private readonly ExportOptions exportOptions = new ExportOptions();
        private readonly PrintOptions printOptions = new PrintOptions();

        public string Name { get; private set; }

        public Subreports Subreports
        {
            get { return subreports; }
        }

        public ParameterFields ParameterFields
        {
            get { return parameterFields; }
        }

        public ExportOptions ExportOptions
        {
            get { return exportOptions; }
        }

        public PrintOptions PrintOptions
        {
            get { return printOptions; }
        }

        public void Load(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("The report file was not found.", fileName);
            }
            Name = Path.GetFileNameWithoutExtension(fileName);
        }

        public void SetDataSource(DataTable dataTable)
        {
            dataSource = dataTable;
        }

        public void Refresh()
        {
        }

        /// <summary>
        /// Writes the report as text to the DiskFileDestinationOptions' file.
        /// </summary>
        public void Export()
        {
            DiskFileDestinationOptions destination = exportOptions.DestinationOptions as DiskFileDestinationOptions;
            if (exportOptions.ExportDestinationType != ExportDestinationType.DiskFile || destination == null)
            {
                throw new InvalidOperationException("Only an export to a disk file can be done.");
            }
            StringBuilder text = new StringBuilder();
            text.AppendLine("Report: " + Name);
            text.AppendLine("Format: " + exportOptions.ExportFormatType);
            foreach (ParameterField field in parameterFields)
            {
                text.AppendLine("Parameter " + field.Name + " = " + string.Join(", ", field.CurrentValues.Values));
            }
            if (dataSource != null)
            {
                List<string> names = new List<string>();
                foreach (DataColumn column in dataSource.Columns)
                {
                    names.Add(column.ColumnName);
                }
                text.AppendLine(string.Join("\t", names));
                foreach (DataRow row in dataSource.Rows)
                {
                    text.AppendLine(string.Join("\t", row.ItemArray));
                }
            }
            File.WriteAllText(destination.DiskFileName, text.ToString());
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            throw new NotSupportedException("No report printer can be had here (printer '" + printOptions.PrinterName + "').");
        }
    }

    public class Subreports
    {
        private readonly List<ReportDocument> reports = new List<ReportDocument>();

        public int Count
        {
            get { return reports.Count; }
        }

        public ReportDocument this[int index]
        {
            get { return reports[index]; }
        }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }
}

namespace CrystalDecisions.Shared
{
    public enum ParameterValueKind
    {
        NumberParameter,
        StringParameter,
        DateParameter
    }

    public enum ExportFormatType
    {
        PortableDocFormat,
        Excel,
        WordForWindows
    }

    public enum ExportDestinationType
    {
        DiskFile
    }

    public class ParameterValues
    {
        internal readonly List<object> Values = new List<object>();

        public void AddValue(object value)
        {
            Values.Add(value);
        }
    }

    public class ParameterField
    {
        private readonly ParameterValues currentValues = new ParameterValues();

        public string Name { get; set; }

        public ParameterValueKind ParameterValueType { get; set; }

        public ParameterValues CurrentValues
        {
            get { return currentValues; }
        }
    }

    public class ParameterFields : IEnumerable
    {
        private readonly List<ParameterField> fields = new List<ParameterField>();

        public IEnumerator GetEnumerator()
        {
            return fields.GetEnumerator();
        }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class ExportOptions
    {
        public ExportFormatType ExportFormatType { get; set; }

        public object DestinationOptions { get; set; }

        public ExportDestinationType ExportDestinationType { get; set; }
    }
}
