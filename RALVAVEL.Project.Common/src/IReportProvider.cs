namespace RALVAVEL.Project.Common
{
    using System.IO;

    /// <summary>
    /// Defines what a GUI Element must implement to spawn a report section for itself.
    /// </summary>
    public interface IReportProvider
    {
        /// <summary>
        /// Generates a report section for the calling element.
        /// </summary>
        /// <param name="type">Type of report being generated.</param>
        /// <param name="writer">TextWriter Object to write results to.</param>
        void Report(Report.ReportType type, TextWriter writer);
    }
}
