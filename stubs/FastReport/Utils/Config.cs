// Stand-in for FastReport (report engine), the real one can't be had here: the global settings
// (the designer's custom save hook).
using System;
using FastReport.Design;

namespace FastReport.Design
{
    public class OpenSaveReportEventArgs : EventArgs
    {
        public OpenSaveReportEventArgs(Report report) { Report = report; }
        public Report Report { get; }
    }

    public delegate void OpenSaveReportEventHandler(object sender, OpenSaveReportEventArgs e);
}

namespace FastReport.Utils
{
    public class DesignerSettings
    {
        public event OpenSaveReportEventHandler CustomSaveReport;

        internal void OnCustomSaveReport(Report report)
        {
            CustomSaveReport?.Invoke(report, new OpenSaveReportEventArgs(report));
        }
    }

    public static class Config
    {
        public static DesignerSettings DesignerSettings { get; } = new DesignerSettings();
    }
}
