// Stand-in for FastReport (report engine), the real one can't be had here: namespaces Gestor
// imports without using their members; each holds one plain report object so it exists.
namespace FastReport.Table
{
    public class TableObject : FastReport.Base { }
}

namespace FastReport.Bars
{
    public class BarcodeObject : FastReport.Base { public string Text { get; set; } = ""; }
}

namespace FastReport.PivotGrid
{
    public class PivotGridObject : FastReport.Base { }
}

namespace FastReport.PivotGrid.Params
{
    public class PivotParams { public string DataSource { get; set; } = ""; }
}
