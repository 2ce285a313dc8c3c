// Stands in for Crystal Reports' runtime (CrystalDecisions.CrystalReports.Engine and CrystalDecisions.Shared), a
// report renderer that can't be had here, with only what ExportPrintReports.ExportReports calls. A .rpt file's
// layout can't be read without that runtime, so a loaded report has no subreports and no parameter fields of its
// own, and it can be neither exported nor printed. ExportReports is called by nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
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

        /// <summary>
        /// Crystal Reports reads the report's layout here, but this stub only checks that the file
        /// exists and takes its name, so Subreports and ParameterFields stay empty.
        /// </summary>
        public void Load(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("The report file was not found.", fileName);
            }
            Name = Path.GetFileNameWithoutExtension(fileName);
        }

        /// <summary>
        /// This stub ignores the table, which Crystal Reports binds to the report.
        /// </summary>
        public void SetDataSource(DataTable dataTable)
        {
        }

        public void Refresh()
        {
        }

        /// <summary>
        /// Crystal Reports writes the report as ExportOptions say; this stub always throws.
        /// </summary>
        public void Export()
        {
            throw new NotSupportedException("No report renderer can be had here (report '" + Name + "').");
        }

        /// <summary>
        /// Crystal Reports prints the pages; this stub ignores its arguments and always throws.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            throw new NotSupportedException("No report printer can be had here (printer '" + printOptions.PrinterName + "').");
        }

        public void Close()
        {
        }

        public void Dispose()
        {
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
        public void AddValue(object value)
        {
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
