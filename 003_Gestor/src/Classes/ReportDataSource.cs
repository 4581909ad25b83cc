/*
 * Pairs a non-generic enumerable data set with a name string.
 */
namespace Gestor.Classes
{
    public class ReportDataSource
    {
        public System.Collections.IEnumerable DataSource { get; set; }

        public string Nome { get; set; }
    }
}
