/*
 * Unit tests for the export-report base class, using a private report whose query returns one
 * table "Results" holding a single "Value" row of "42". Each test calls through a base-class
 * reference, so the overrides are reached polymorphically.
 */
namespace EARfit5.BaseExportReport.Tests
{
    using EF5.DataTables;

    using Xunit;

    public class BaseExportReportTests
    {
        private class TestReport : BaseEarfitExportReport
        {
            #region Public Properties

            public override string Name => "Test report";

            public override string Description => "For tests";

            public override bool ShowNotification => false;

            #endregion

            #region Public Methods and Operators

            public override EF5DataSet ExecuteQuery(ISupportReportParameters support)
            {
                var dataSet = new EF5DataSet();
                dataSet.Tables.Add("Results").Columns.Add("Value");
                dataSet.Tables[0].Rows.Add("42");
                return dataSet;
            }

            #endregion
        }

        [Fact]
        public void ToStringGivesTheReportName()
        {
            BaseEarfitExportReport report = new TestReport();
            // TestReport does not override ToString, so this checks that the base class returns
            // the Name value.
            Assert.Equal("Test report", report.ToString());
        }

        [Fact]
        public void ExecuteQueryHandsBackTheFilledDataSet()
        {
            BaseEarfitExportReport report = new TestReport();
            // The lookup by table and column name relies on the names set in ExecuteQuery, and
            // null support is accepted because the override ignores it.
            Assert.Equal("42", report.ExecuteQuery(null).Tables["Results"].Rows[0]["Value"]);
        }
    }
}
