/*
 * Defines a sample export report that turns the process's command-line arguments into a one-column
 * table, and a console entry point that prints the report's label and description and then one
 * line per argument row.
 */
namespace ExportReportExample
{
    using System;
    using System.Data;

    using EARfit5.BaseExportReport;
    using EF5.DataTables;

    public class ArgumentsReport : BaseEarfitExportReport
    {
        #region Public Properties

        public override string Name => "Arguments report";

        public override string Description => "Lists the command-line arguments";

        public override bool ShowNotification => false;

        #endregion

        #region Public Methods and Operators

        public override EF5DataSet ExecuteQuery(ISupportReportParameters support)
        {
            var dataSet = new EF5DataSet();
            var table = dataSet.Tables.Add("Arguments");
            table.Columns.Add("Argument");
            var arguments = Environment.GetCommandLineArgs();
            // Starts at 1 because element 0 of GetCommandLineArgs is the program's own path;
            // running with "x y" gives the rows "x" and "y".
            for (var i = 1; i < arguments.Length; i++)
            {
                table.Rows.Add(arguments[i]);
            }

            return dataSet;
        }

        #endregion
    }

    public static class Program
    {
        public static void Main()
        {
            BaseEarfitExportReport report = new ArgumentsReport();
            Console.WriteLine(report + ": " + report.Description);
            // Passing null works here because this ExecuteQuery never reads its support argument,
            // and Tables[0] is the only table it adds.
            foreach (DataRow row in report.ExecuteQuery(null).Tables[0].Rows)
            {
                Console.WriteLine(row[0]);
            }
        }
    }
}
