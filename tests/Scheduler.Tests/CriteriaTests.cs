/*
 * Feeds CommonData.ConstructTableFieldCriteria one TABLEFIELD row and a PARAMVALUE table, then
 * compares the text it appends to a StringBuilder with the expected condition for each data type
 * and operator. Each expected condition ends in " AND ", and a value that doesn't fit the field's
 * type appends nothing at all.
 */
using System;
using System.Data;
using System.Text;
using PELTANIX.ZALSALOR.Scheduler.Data;
using Xunit;

namespace Scheduler.Tests
{
    /// <summary>
    /// The search conditions that a tracking step's parameter values make (CommonData.ConstructTableFieldCriteria).
    /// </summary>
    public class CriteriaTests
    {
        private static string Condition(string dataType, string operatorDescription, string value, string valueOperator)
        {
            DataTable fields = new DataTable("TABLEFIELD");
            foreach (string column in new[] { "TABLEFIELDID", "TABLENAME", "FIELDNAME", "DATATYPEDESCRIPTION", "DATAMODEDESCRIPTION", "OPERATORDESCRIPTION" })
            {
                fields.Columns.Add(column);
            }
            // The row's TABLEFIELDID 5 matches the PARAMID of the first value row; the second row,
            // for field 6, never shows in the expected output. TABLENAME r and FIELDNAME RUNDATE
            // give the column r.RUNDATE.
            DataRow field = fields.Rows.Add("5", "r", "RUNDATE", dataType, "", operatorDescription);
            DataTable values = new DataTable("PARAMVALUE");
            foreach (string column in new[] { "PARAMID", "ParamValue", "OPERATOR" })
            {
                values.Columns.Add(column);
            }
            values.Rows.Add("5", value, valueOperator);
            values.Rows.Add("6", "other field", "=");

            StringBuilder criteria = new StringBuilder();
            new CommonData().ConstructTableFieldCriteria(field, criteria, values);
            return criteria.ToString();
        }

        [Fact]
        public void ConstructTableFieldCriteria_MakesEachOperatorsCondition()
        {
            // The quote in the value is doubled inside the string literal.
            Assert.Equal("r.RUNDATE = 'O''Neil' AND ", Condition("String", "Equal To", "O'Neil", null));
            Assert.Equal("r.RUNDATE LIKE '%ab%' AND ", Condition("String", "%Like%", "ab", null));
            Assert.Equal("r.RUNDATE <= 7 AND ", Condition("Integer", "Less Than Or Equal To", "7", null));
            // A non-numeric Integer value gives an empty string, as does a Guid field given 7,
            // rather than a condition.
            Assert.Equal(string.Empty, Condition("Integer", "Equal To", "seven", null));
            Assert.Equal("r.RUNDATE > 2.5 AND ", Condition("Decimal", "Greater Than", "2.5", null));
            Assert.Equal(string.Empty, Condition("Guid", "Equal To", "7", null));
            Assert.Equal("r.RUNDATE BETWEEN '01/01/2020' AND '01/31/2020' AND ",
                         Condition("DateTime", "", "<DateRange><FromDate>01/01/2020</FromDate><ToDate>01/31/2020</ToDate></DateRange>", "Between"));
            // The range is read with or without the DateRange wrapper.
            Assert.Equal("r.RUNDATE BETWEEN '01/01/2020' AND '01/31/2020' AND ",
                         Condition("DateTime", "", "<FromDate>01/01/2020</FromDate><ToDate>01/31/2020</ToDate>", "Between"));
            // CustomReference 0m-7d0y gives the date seven days before today, and this condition
            // carries two spaces before AND.
            Assert.Equal("r.RUNDATE = '" + DateTime.Today.AddDays(-7).ToString("MM/dd/yyyy") + "'  AND ",
                         Condition("DateTime", "", "<FromDate>0m-7d0y</FromDate>", "CustomReference"));
            // The first of the current month: on the 15th, AddDays(1 - 15) goes back 14 days. LAST
            // MONTH then runs from one month before that day to the day before it.
            DateTime monthStart = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            Assert.Equal("r.RUNDATE BETWEEN '" + monthStart.AddMonths(-1).ToString("MM/dd/yyyy") + "' AND '" + monthStart.AddDays(-1).ToString("MM/dd/yyyy") + "' AND ",
                         Condition("DateTime", "", "LAST MONTH", "Custom"));
        }
    }
}
