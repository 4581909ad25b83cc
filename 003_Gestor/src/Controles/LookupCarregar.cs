using DevExpress.XtraEditors;
using Gestor.Controllers.Core;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;
using System.Linq;

namespace Gestor.Controles
{
    /// <summary>As listas de clientes e de empresas dos lookups das telas de filtro.</summary>
    public static class LookupCarregar
    {
        public static void CarregarClientes(this GridLookUpEdit lookup)
        {
            lookup.Properties.DataSource = new CRUDController().GetAll<Pessoa>().Where(p => p.Cliente).ToList();
        }

        public static void CarregarEmpresas(this GridLookUpEdit lookup)
        {
            lookup.Properties.DataSource = new CRUDController().GetAll<Empresa>().ToList();
        }
    }
}
