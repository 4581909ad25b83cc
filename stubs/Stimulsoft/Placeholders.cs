// Stand-in for the Stimulsoft Reports engine (the host that loads the plug-in), which can't be had here.
// 003_Gestor names these namespaces in using lines; one empty type each keeps the namespace in place.
namespace Stimulsoft.Report.Components
{
    public static class StiComponentsPlaceholder { }
}

namespace Stimulsoft.Report.Events
{
    public static class StiEventsPlaceholder { }
}

namespace Stimulsoft.Report.Export
{
    public static class StiExportPlaceholder { }
}

namespace Stimulsoft.Report.Print
{
    public static class StiPrintPlaceholder { }
}
