// Stand-in for the Stimulsoft Reports engine (the host that loads the plug-in), which can't be had here.
using System.ComponentModel;

namespace Stimulsoft.Report.Dictionary.Design
{
    /// <summary>Type converter for databases in the designer's property grid.</summary>
    public class StiSqlDatabaseConverter : TypeConverter
    {
    }

    /// <summary>Type converter for SQL data sources in the designer's property grid.</summary>
    public class StiSqlSourceConverter : TypeConverter
    {
    }
}
