using System;
using System.Collections.Generic;
using System.Data;

namespace PELTANIX.Windows.Tracking.Data
{
    /// <summary>
    /// Helpers for the tracking configuration tables.
    /// </summary>
    public static class DataHelper
    {
        /// <summary>
        /// A table of one column, fieldName, holding each distinct value of that column among the rows that match the
        /// filter, in the order of sort (a DataTable.Select sort; empty keeps the table's order).
        /// </summary>
        public static DataTable SelectDistinct(DataTable sourceTable, string fieldName, string filter, string sort)
        {
            DataTable distinctTable = new DataTable(sourceTable.TableName);
            distinctTable.Columns.Add(fieldName, sourceTable.Columns[fieldName].DataType);
            HashSet<object> seen = new HashSet<object>();
            foreach (DataRow row in sourceTable.Select(filter, sort))
            {
                if (seen.Add(row[fieldName]))
                {
                    distinctTable.Rows.Add(row[fieldName]);
                }
            }
            return distinctTable;
        }

        /// <summary>
        /// The display format of a tracking data type when its table field names none: the formats that the XLSX
        /// export knows for dates, decimals and currency, and none for the other types.
        /// </summary>
        public static string GetColumnFormat(string dataType)
        {
            switch ((dataType ?? string.Empty).Trim().ToUpperInvariant())
            {
                case "DATETIME":
                    return "MM/dd/yyyy";
                case "DECIMAL":
                    return "0.00";
                case "CURRENCY":
                    return "C2";
                default:
                    return string.Empty;
            }
        }
    }
}
